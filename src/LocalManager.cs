/*
 * The weapon shop's words in AppInfo's language: the weapons' names, and the labels that
 * WeaponManager puts before each figure of a weapon's info, each on its own line after the first.
 */
using UnityEngine;

public class LocalManager : MonoBehaviour {
	public string browning;
	public string colt;
	public string smith;
	public string weaponLv;
	public string weaponCategory;
	public string weaponPower;
	public string magazine;
	public string reloadSpeed;
	public string cooltime;

	private void Awake () {
		browning = new JLang("브라우닝", "Browning").GetString();
		colt = new JLang("콜트", "Colt").GetString();
		smith = new JLang("스미스 앤 웨슨", "Smith & Wesson").GetString();
		weaponLv = new JLang("레벨 : ", "Level : ").GetString();
		weaponCategory = new JLang("\n종류 : ", "\nCategory : ").GetString();
		weaponPower = new JLang("\n파워 : ", "\nPower : ").GetString();
		magazine = new JLang("\n장탄수 : ", "\nMagazine : ").GetString();
		reloadSpeed = new JLang("\n장전속도 : ", "\nReload speed : ").GetString();
		cooltime = new JLang("\n연사속도 : ", "\nCool time : ").GetString();
	}
}
