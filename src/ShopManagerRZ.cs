/*
 * Runs the weapon shop. Every frame, Update rewrites the gold label, and RefreshUI recomputes
 * prices from the current weapon levels. RefreshUI also labels each weapon with the level a
 * purchase would reach. The buy methods check gold, plus a minimum day for Colt and Smith, then
 * raise the level, take the gold and equip. Whether or not a purchase succeeds, each buy method
 * ends by previewing the next level through the weapon manager.
 */
using UnityEngine;

public class ShopManagerRZ: MonoBehaviour {
	public GameObject browning;
	public GameObject colt;
	public GameObject smith;
	public WeaponManager weapon;
	public UILabel title;
	public UILabel info;
	public UILabel gold;
	public UILabel message;
	public UILabel labelBulletCost;
	public UILabel labelBrowningCost;
	public UILabel labelColtCost;
	public UILabel labelSmithCost;
	public UILabel labelBrowningLv;
	public UILabel labelColtLv;	
	public UILabel labelSmithLv;	
	/// <summary>
	/// Written by RefreshUI, and the buy methods compare gold against these cached prices, which
	/// stay current because Update refreshes them each frame.
	/// </summary>
	private int bulletCost;
	private int browningCost;
	private int coltCost;
	private int smithCost;
	

	
	private void Start() {
	}
		
	
	
	private void Update () {
		gold.text = 
			new JLang("보유골드 : ", "Gold : ").GetString() 
				+ StaticsRZ.gold;
		RefreshUI();
	}
	
	private void RefreshUI(){
		bulletCost = 30;
		// Price grows with level, e.g. browningLv 2 gives 300 + 2 * 150 = 600; Colt adds 300 per
		// level from 600 and Smith adds 500 per level from 900.
		browningCost = 300 + StaticsRZ.browningLv * 150;
		coltCost = 600 + StaticsRZ.coltLv * 300;
		smithCost = 900 + StaticsRZ.smithLv * 500;
		
		labelBulletCost.text = "" + bulletCost + " Gold";	
		labelBrowningCost.text = "" + browningCost + " Gold";	
		labelColtCost.text = "" + coltCost + " Gold";	
		labelSmithCost.text = "" + smithCost + " Gold";	
		
		// Shows the level a purchase would give, one above the stored level.
		labelBrowningLv.text = "<Lv. " + (StaticsRZ.browningLv + 1) + ">";
		labelColtLv.text = "<Lv. " + (StaticsRZ.coltLv + 1) + ">";
		labelSmithLv.text = "<Lv. " + (StaticsRZ.smithLv + 1) + ">";
	}
	
	
	/// <summary>
	/// Loads next-level stats into the weapon manager and shows the weapon as a preview, without
	/// changing the stored level.
	/// </summary>
	private void Browning () {
		weapon.SetBrowning(StaticsRZ.browningLv + 1);
		weapon.ShowBrowning();

	}
	private void Colt () {
		weapon.SetColt(StaticsRZ.coltLv + 1);
		weapon.ShowColt();

	}
	private void Smith () {
		weapon.SetSmith(StaticsRZ.smithLv + 1);
		weapon.ShowSmith();
	}
	
	private void BuyBullet(){
		
		if(StaticsRZ.gold >= bulletCost){
			// 30 gold buys 100 bullets.
			StaticsRZ.bulletCurrent += 100;
			StaticsRZ.gold -= bulletCost;
			RefreshUI();
			ShowMessage(new JLang("구매 완료!", "Purchase complete!").GetString());
		}
		else {
			ShowMessage(new JLang("보유자금 부족!", "Lack of funds hold!").GetString());
		}
	}
	
	private void BuyBrowning () {
		if(StaticsRZ.gold >= browningCost){
			StaticsRZ.browningLv ++;
			StaticsRZ.gold -= browningCost;
			ShowMessage(new JLang("구매 완료!", "Purchase complete!").GetString());
			weapon.EquipBrowning();
		}
		else {
			ShowMessage(new JLang("보유자금 부족!", "Lack of funds hold!").GetString());
		}
		// Runs after both success and failure, so after a purchase the preview moves on to the new
		// next level.
		Browning();
	}
	private void BuyColt () {
		// Needs both enough gold and day 10 or later; if both fail, the funds message is shown
		// because its branch is checked first.
		if(StaticsRZ.gold >= coltCost && StaticsRZ.day >= 10){
			StaticsRZ.coltLv ++;
			StaticsRZ.gold -= coltCost;
			ShowMessage(new JLang("구매 완료!", "Purchase complete!").GetString());
			weapon.EquipColt();
		}
		else if (StaticsRZ.gold < coltCost){
			ShowMessage(new JLang("보유자금 부족!", "Lack of funds hold!").GetString());
		}
		else if (StaticsRZ.day < 10){
			ShowMessage(new JLang("Day 10 이후 구매가능합니다.", "Available after Day 10.").GetString());
		}
		Colt();
	}
	
	private void BuySmith () {
		// Same rule as Colt but with day 20 as the minimum.
		if(StaticsRZ.gold >= smithCost && StaticsRZ.day >= 20){
			StaticsRZ.smithLv ++;
			StaticsRZ.gold -= smithCost;
			ShowMessage(new JLang("구매 완료!", "Purchase complete!").GetString());
			weapon.EquipSmith();
		}
		else if (StaticsRZ.gold < smithCost){
			ShowMessage(new JLang("보유자금 부족!", "Lack of funds hold!").GetString());
		}
		else if (StaticsRZ.day < 20){
			ShowMessage(new JLang("Day 20 이후 구매가능합니다.", "Available after Day 20.").GetString());
		}
		Smith();
	}
	
	private void ShowMessage(string msg){
		message.enabled = true;
		message.text = msg;
		message.animation.Play("Popup 2");
		
		Invoke("HideMessage",2.0f);
	}
	
	private void HideMessage(){
		message.enabled = false;
		CancelInvoke("HideMessage");
	}
}
