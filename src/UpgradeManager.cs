/*
 * Shop screen that sells bullets and stat upgrades, paid from StaticsRZ.gold. Start loads the
 * saved prefs, then RefreshUI derives each price from the current stat and writes the price
 * labels. Each purchase handler checks gold against the cached price, changes one stat, deducts
 * the gold, saves, and calls RefreshUI so the next price follows the new stat. If gold is short,
 * or a stat is at its limit, the handler only shows a message, which hides after two seconds.
 */
using UnityEngine;

public class UpgradeManager : MonoBehaviour {

	public UILabel gold;
	
	public UILabel goldBullet;
	
	public UILabel power;
	public UILabel powerGold;
	
	public UILabel magagine;
	public UILabel magagineGold;
	
	public UILabel reload;
	public UILabel reloadGold;
	
	public UILabel coolTime;
	public UILabel coolTimeGold;
	
	public UILabel wall;
	public UILabel wallGold;
	
	public UILabel flashAngle;
	public UILabel flashAngleGold;
	
	public UILabel flashPower;
	public UILabel flashPowerGold;
	
	public UILabel bulletTimeCapaLv;
	public UILabel bulletTimeCapaGold;
	
	public UILabel bulletTimeSpeedLv;
	public UILabel bulletTimeSpeedGold;
	
	public UILabel message;
	
	private int bulletCost;
	private int powerCost;
	private int magagineCost;
	private int reloadCost;
	private int coolTimeCost;
	private int wallCost;
	private int flashAngleCost;
	private int flashPowerCost;
	private int bulletTimeCapaCost;
	private int bulletTimeSpeedCost;
	
	/// <summary>
	/// Loading must come first, because every price is derived from the loaded stats.
	/// </summary>
	private void Start () {
		StaticsRZ.LoadPlayerPref();
		RefreshUI();
	}

	private void RefreshUI () {
		bulletCost = 30;
		// Bullet power 4 gives 500; each level adds 50.
		powerCost = 300 + StaticsRZ.bulletPower * 50;
		// Magazine 6 gives 1200.
		magagineCost = StaticsRZ.magazineMax * 200;
		// Integer steps: speed 0.3 gives (int)333.3 = 333, then /100 = 3, then ×150 = 450. Speed
		// 0.15 gives 666, then 6, then 900, so faster reloads cost more.
		reloadCost = (int)(100 / StaticsRZ.magazineReloadSpeed) / 100 * 150;
		// Cool time 1.1 gives (int)90.9 = 90, then ×500 = 45000, then /100 = 450. Shorter cool
		// times cost more.
		coolTimeCost = (int)(100 / StaticsRZ.coolTimeMax) * 500 / 100;
		// Wall HP 100 gives 5 × 100 = 500.
		wallCost = (int)StaticsRZ.wallHpMax / 20 * 100;
		flashAngleCost = (int)StaticsRZ.spotLightAngle * 10;
		// The cast happens before the multiply, so intensity 1.5 costs 300, the same as 1.0.
		flashPowerCost = (int)StaticsRZ.spotLightIntensity * 300;
		// bulletTimeMax 100 gives 200; each extra point adds 200.
		bulletTimeCapaCost = ((int)StaticsRZ.bulletTimeMax - 99) * 200;
		bulletTimeSpeedCost = (int)StaticsRZ.bulletTimeChargeSpeed * 300;
		
		gold.text = new JLang("보유골드 : ", "Gold : ").GetString() + StaticsRZ.gold;
		goldBullet.text = bulletCost + new JLang(" Gold 필요", " Gold needed").GetString();
		power.text = string.Empty;
		powerGold.text = powerCost + new JLang(" Gold 필요", " Gold needed").GetString();
		magagine.text = string.Empty;
		magagineGold.text = magagineCost + new JLang(" Gold 필요", " Gold needed").GetString();
		reload.text = string.Empty;
		reloadGold.text = reloadCost + new JLang(" Gold 필요", " Gold needed").GetString();
		coolTime.text = string.Empty;
		coolTimeGold.text = coolTimeCost + new JLang(" Gold 필요", " Gold needed").GetString();
		wall.text = string.Empty;
		wallGold.text = wallCost + new JLang(" Gold 필요", " Gold needed").GetString();
		flashAngle.text = string.Empty;
		flashAngleGold.text = flashAngleCost + new JLang(" Gold 필요", " Gold needed").GetString();
		flashPower.text = string.Empty;
		flashPowerGold.text = flashPowerCost + new JLang(" Gold 필요", " Gold needed").GetString();
		bulletTimeCapaLv.text = string.Empty;
		bulletTimeCapaGold.text = bulletTimeCapaCost + new JLang(" Gold 필요", " Gold needed").GetString();
		bulletTimeSpeedLv.text = string.Empty;
		bulletTimeSpeedGold.text = bulletTimeSpeedCost + new JLang(" Gold 필요", " Gold needed").GetString();
	}
	
	/// <summary>
	/// Shows the label, plays its popup animation and schedules a hide two seconds later.
	/// </summary>
	private void ShowMessage (string msg) {
		message.enabled = true;
		message.text = msg;
		
		message.animation.Play("Popup 2");
		Invoke("HideMessage", 2f);
	}
	
	private void HideMessage () {
		message.enabled = false;
		// Cancels every pending hide. If two messages are shown within two seconds, the first hide
		// also removes the second message early.
		CancelInvoke("HideMessage");
	}
	
	/// <summary>
	/// Bullets cost a flat 30 for 100 rounds. The gold check uses the price cached by the last
	/// RefreshUI.
	/// </summary>
	private void BuyBullet () {
		if (StaticsRZ.gold >= bulletCost) {
			StaticsRZ.bulletCurrent += 100;
			StaticsRZ.gold -= bulletCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("구매 완료!", "Purchase complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradePower () {
		if (StaticsRZ.gold >= powerCost) {
			StaticsRZ.bulletPower++;
			StaticsRZ.gold -= powerCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeMagagine () {
		if (StaticsRZ.gold >= magagineCost) {
			StaticsRZ.magazineMax++;
			StaticsRZ.gold -= magagineCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeReload () {
		if (StaticsRZ.gold >= reloadCost) {
			// Reload speed drops by 0.02 per purchase and stops once it is 0.05 or below; at the
			// cap no gold is taken.
			if (StaticsRZ.magazineReloadSpeed <= 0.05f) {
				ShowMessage(new JLang("업그레이드 최대치입니다!", "Max upgrade reached!").GetString());
			}
			else {
				StaticsRZ.magazineReloadSpeed -= 0.02f;
				StaticsRZ.gold -= reloadCost;
				StaticsRZ.SavePlayerPref();
				RefreshUI();
				
				ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
			}
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeCoolTime () {
		if (StaticsRZ.gold >= coolTimeCost) {
			// Cool time drops by 0.02 per purchase, with a floor of 0.3.
			if (StaticsRZ.coolTimeMax <= 0.3f) {
				ShowMessage(new JLang("업그레이드 최대치입니다!", "Max upgrade reached!").GetString());
			}
			else {
				StaticsRZ.coolTimeMax -= 0.02f;
				StaticsRZ.gold -= coolTimeCost;
				StaticsRZ.SavePlayerPref();
				RefreshUI();
				
				ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
			}
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeWall () {
		if (StaticsRZ.gold >= wallCost) {
			// Each purchase adds 10 HP, which also raises the next price through wallCost.
			StaticsRZ.wallHpMax += 10f;
			StaticsRZ.gold -= wallCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeFlashAngle () {
		if (StaticsRZ.gold >= flashAngleCost) {
			StaticsRZ.spotLightAngle++;
			StaticsRZ.gold -= flashAngleCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeFlashPower () {
		if (StaticsRZ.gold >= flashPowerCost) {
			// Adds 0.1 per purchase. The price only steps up when the intensity crosses a whole
			// number.
			StaticsRZ.spotLightIntensity += 0.1f;
			StaticsRZ.gold -= flashPowerCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeBulletTimeCapa () {
		if (StaticsRZ.gold >= bulletTimeCapaCost) {
			StaticsRZ.bulletTimeMax++;
			StaticsRZ.gold -= bulletTimeCapaCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}
	
	private void UpgradeBulletTimeSpeed () {
		if (StaticsRZ.gold >= bulletTimeSpeedCost) {
			StaticsRZ.bulletTimeChargeSpeed++;
			StaticsRZ.gold -= bulletTimeSpeedCost;
			StaticsRZ.SavePlayerPref();
			RefreshUI();
			
			ShowMessage(new JLang("업그레이드 완료!", "Upgrade Complete!").GetString());
		}
		else ShowMessage(new JLang("보유자금 부족!", "Lack of funds").GetString());
	}

}
