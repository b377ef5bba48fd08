/*
 * Weapon selection screen for three handguns. Start computes each gun's stats from its saved level
 * in StaticsRZ, then a tenth of a second later shows whichever gun is equipped. The Show methods
 * switch which gun model is active and print its stats using the LocalManager labels. The Equip
 * methods also record the weapon, recompute its stats, copy them into the shared bulletPower,
 * magazine and timing values used in play, and save.
 */
using UnityEngine;

public class WeaponManager : MonoBehaviour {
	public LocalManager local;
	
	public GameObject browning;
	public GameObject colt;
	public GameObject smith;
	
	public UILabel title;
	public UILabel info;
	
	public UILabel message;
	
	private int browningLv;
	private int browningPower;
	private int browningMagagine;
	private float browningReload;
	private float browningCool;
	
	private int coltLv;
	private int coltPower;
	private int coltMagagine;
	private float coltReload;
	private float coltCool;
	
	private int smithLv;
	private int smithPower;
	private int smithMagagine;
	private float smithReload;
	private float smithCool;

	private void Start () {
		SetBrowning(StaticsRZ.browningLv);
		SetColt (StaticsRZ.coltLv);
		SetSmith (StaticsRZ.smithLv);
		
		if (StaticsRZ.currentWeapon == StaticsRZ.weapon.Browning) Invoke("ShowBrowning", 0.1f);
		if (StaticsRZ.currentWeapon == StaticsRZ.weapon.Colt) Invoke("ShowColt", 0.1f);
		if (StaticsRZ.currentWeapon == StaticsRZ.weapon.SmithAndWesson) Invoke("ShowSmith", 0.1f);
	}
	
	/// <summary>
	/// Stats grow per level, with caps: power +1, magazine +1 up to 9, reload −0.02 down to 0.15,
	/// cool −0.1 down to 0.5. Level 3 gives power 5, magazine 8, reload 0.24 and cool 0.8.
	/// </summary>
	public void SetBrowning (int lv) {
		browningLv = lv;
		browningPower = 2 + lv * 1;
		browningMagagine = Mathf.Min(9, 5 + lv * 1);
		browningReload = Mathf.Max(0.15f, 0.3f - lv * 0.02f);
		browningCool = Mathf.Max(0.5f, 1.10f - lv * 0.1f);
	}
	
	/// <summary>
	/// Same scheme with higher bases. Level 6 gives power 15, magazine capped at 12, and reload 0.1
	/// and cool 0.3, both at their floors.
	/// </summary>
	public void SetColt (int lv) {
		coltLv = lv;
		coltPower = 9 + lv * 1;
		coltMagagine = Mathf.Min(12, 7 + lv * 1);
		coltReload = Mathf.Max(0.1f, 0.2f - lv * 0.02f);
		coltCool = Mathf.Max(0.3f, 0.8f - lv * 0.1f);		
	}
	
	/// <summary>
	/// Highest bases of the three; magazine caps at 15, reload at 0.05 and cool at 0.2.
	/// </summary>
	public void SetSmith (int lv) {
		smithLv = lv;
		smithPower = 19 + lv * 1;
		smithMagagine = Mathf.Min(15, 11 + lv * 1);
		smithReload = Mathf.Max(0.05f, 0.15f - lv * 0.02f);
		smithCool = Mathf.Max(0.2f, 0.6f - lv * 0.1f);
	}
	
	public void ShowBrowning () {
		browning.SetActiveRecursively(true);
		colt.active = false;
		smith.SetActiveRecursively(false);
		
		title.text = local.browning;
		// Alternates localized label prefixes with values, in the same order as the other two Show
		// methods.
		info.text = local.weaponLv + browningLv + local.weaponCategory + new JLang("권총", "Hand gun").GetString() + local.weaponPower + browningPower + local.magazine + browningMagagine + local.reloadSpeed + browningReload + local.cooltime + browningCool;
	}
	
	public void ShowColt () {
		browning.SetActiveRecursively(false);
		colt.active = true;
		smith.SetActiveRecursively(false);
		
		title.text = local.colt;
		info.text = local.weaponLv + coltLv + local.weaponCategory + new JLang("권총", "Hand gun").GetString() + local.weaponPower + coltPower + local.magazine + coltMagagine + local.reloadSpeed + coltReload + local.cooltime + coltCool;
	}
	
	public void ShowSmith () {
		browning.SetActiveRecursively(false);
		colt.active = false;
		smith.SetActiveRecursively(true);
		
		title.text = local.smith;
		info.text = local.weaponLv + smithLv + local.weaponCategory + new JLang("권총", "Hand gun").GetString() + local.weaponPower + smithPower + local.magazine + smithMagagine + local.reloadSpeed + smithReload + local.cooltime + smithCool;
	}
	
	/// <summary>
	/// Replaces bulletPower, magazineMax, magazineReloadSpeed and coolTimeMax with this gun's level
	/// values, so any values raised in the upgrade shop are overwritten when a gun is equipped.
	/// </summary>
	public void EquipBrowning () {
		StaticsRZ.currentWeapon = StaticsRZ.weapon.Browning;
		ShowBrowning();
		// Recomputes from the saved level before copying, so the copied fields match
		// StaticsRZ.browningLv.
		SetBrowning(StaticsRZ.browningLv);
		StaticsRZ.bulletPower = browningPower;
		StaticsRZ.magazineMax = browningMagagine;
		StaticsRZ.magazineReloadSpeed = browningReload;
		StaticsRZ.coolTimeMax = browningCool;
		StaticsRZ.SavePlayerPref();
		print(StaticsRZ.bulletPower);
		print(StaticsRZ.magazineMax);
	}

	public void EquipColt () {
		StaticsRZ.currentWeapon = StaticsRZ.weapon.Colt;
		ShowColt();
		SetColt(StaticsRZ.coltLv);
		StaticsRZ.bulletPower = coltPower;
		StaticsRZ.magazineMax = coltMagagine;
		StaticsRZ.magazineReloadSpeed = coltReload;
		StaticsRZ.coolTimeMax = coltCool;
		StaticsRZ.SavePlayerPref();
		print(StaticsRZ.bulletPower);
		print(StaticsRZ.magazineMax);
	}
	
	public void EquipSmith () {
		StaticsRZ.currentWeapon = StaticsRZ.weapon.SmithAndWesson;
		ShowSmith();
		SetSmith(StaticsRZ.smithLv);
		StaticsRZ.bulletPower = smithPower;
		StaticsRZ.magazineMax = smithMagagine;
		StaticsRZ.magazineReloadSpeed = smithReload;
		StaticsRZ.coolTimeMax = smithCool;
		StaticsRZ.SavePlayerPref();
		print(StaticsRZ.bulletPower);
		print(StaticsRZ.magazineMax);
	}
	
	/// <summary>
	/// Shows a two-second popup message; HideMessage cancels any other pending hide.
	/// </summary>
	private void ShowMessage (string msg) {
		message.enabled = true;
		message.text = msg;
		
		message.animation.Play("Popup 2");
		Invoke("HideMessage", 2f);
	}
	
	private void HideMessage () {
		message.enabled = false;
		CancelInvoke("HideMessage");
	}
}
