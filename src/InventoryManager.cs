/*
 * Shows the player's owned weapons. At start it writes the gold label and hides each weapon item
 * whose stored level is below 1. Every frame it rewrites the level labels from StaticsRZ. Each
 * Equip method passes the stored level to the weapon manager, equips that weapon, pops up a
 * message and saves preferences. ShowMessage and HideMessage share one pending two-second timer.
 */
using UnityEngine;

public class InventoryManager: MonoBehaviour {
	public UILabel gold;
	public UILabel message;
	public GameObject ItemBrowning;
	public GameObject ItemColt;
	public GameObject ItemSmith;
	public WeaponManager weapon;
	public UILabel labelBrowningLv;
	public UILabel labelColtLv;	
	public UILabel labelSmithLv;	
	
	private void Start() {
		
		// Only Korean and English are handled, so for any other language the gold label keeps
		// whatever text it already had.
		if(AppInfo.instance.lang == AppInfo.Lang.KOREAN){
			gold.text = "보유골드 : " + StaticsRZ.gold;
		}
		if(AppInfo.instance.lang == AppInfo.Lang.ENGLISH){
			gold.text = "Gold : " + StaticsRZ.gold;
		}
		
		
		// Level 0 means the weapon is not owned, so its item and all its children are deactivated.
		if(StaticsRZ.browningLv >= 1){
			ItemBrowning.SetActiveRecursively(true);
		}
		else {
			ItemBrowning.SetActiveRecursively(false);
		}
		if(StaticsRZ.coltLv >= 1){
			ItemColt.SetActiveRecursively(true);
		}
		else {
			ItemColt.SetActiveRecursively(false);
		}
		if(StaticsRZ.smithLv >= 1){
			ItemSmith.SetActiveRecursively(true);
		}
		else {
			ItemSmith.SetActiveRecursively(false);
		}
	}

	private void Update(){
		// Rewriting the labels every frame makes any level change in StaticsRZ show at once.
		RefreshList();
	}

	private void RefreshList(){
		labelBrowningLv.text = "<Lv." + StaticsRZ.browningLv + ">";
		labelColtLv.text = "<Lv." + StaticsRZ.coltLv + ">";
		labelSmithLv.text = "<Lv." + StaticsRZ.smithLv + ">";
	}
	/// <summary>
	/// The level is handed over before EquipBrowning is called, and preferences are saved last so
	/// the equipped state is stored.
	/// </summary>
	private void EquipBrowning(){
		weapon.SetBrowning(StaticsRZ.browningLv);
		weapon.EquipBrowning();
		ShowMessage("교체 완료!");
		StaticsRZ.SavePlayerPref();
	}
	
	private void EquipColt(){
		weapon.SetColt(StaticsRZ.coltLv);
		weapon.EquipColt();
		ShowMessage("교체 완료!");
		StaticsRZ.SavePlayerPref();
	}

	private void EquipSmith(){
		weapon.SetSmith(StaticsRZ.smithLv);
		weapon.EquipSmith();
		ShowMessage("교체 완료!");
		StaticsRZ.SavePlayerPref();
	}
	
	private void ShowMessage(string msg){
		message.enabled = true;
		message.text = msg;
		message.animation.Play("Popup 2");
		
		// HideMessage cancels every pending hide. A second message shown one second after the
		// first is hidden by the first call's timer, after only one more second.
		Invoke("HideMessage",2.0f);
	}
	
	private void HideMessage(){
		message.enabled = false;
		CancelInvoke("HideMessage");
	}
}
