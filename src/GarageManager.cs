/*
 * Fills the garage screen's labels once at start, after reloading saved preferences into
 * StaticsRZ. The caption labels get Korean text or, for any other language, English text. The
 * value labels get the current upgrade and progress numbers. Captions and values sit in separate
 * labels, so each value line must stay in step with its caption line.
 */
using UnityEngine;

public class GarageManager: MonoBehaviour {
	public UILabel player;
	public UILabel upgrade;
	public UILabel gold;
	public UILabel btnWeaponChange;
	public UILabel btnShop;
	public UILabel btnUpgrade;
	public UILabel btnModeChange;
	public UILabel btnStageChage;
	public UILabel btnGameStart;
	public UILabel upgradeInfo;
	public UILabel playerInfo;

	private void Start() {
		StaticsRZ.isFirstTime = 1;
		StaticsRZ.LoadPlayerPref();
		
		switch ( AppInfo.instance.lang ) {
		case AppInfo.Lang.KOREAN:
			player.text =
				"난이도\n" +
				"생존일수\n" +
				"구조까지 남은 일수\n" +
				"퇴치한 좀비수\n" +
				"\n" +
				"보유총알";
			upgrade.text =
				"방어벽 내구도\n" +
				"<불릿타임> 리차지속도\n" +
				"<불릿타임> 캐파시티\n" +
				"전등 범위\n" +
				"전등 밝기";
			gold.text = "보유골드 : " + StaticsRZ.gold;
			btnWeaponChange.text = "무기 교체";
			btnShop.text = "무기 상점";
			btnUpgrade.text = "기타 업그레이드";
			btnModeChange.text = "모드 변경";
			btnStageChage.text = "스테이지 선택";
			btnGameStart.text = "바로 시작!";
			break;
			
		// Any language other than Korean lands here and gets English text.
		default:
			player.text =
				"Difficuty\n" +
				"Day\n" +
				"Days left\n" +
				"Zombie kills\n" +
				"\n" +
				"Bullets";
			upgrade.text =
				"Wall Hp\n" +
				"<Bullet Time> Recharge\n" +
				"<Bullet Time> Capa.\n" +
				"Light Range\n" +
				"Light Intensity";
			gold.text = "Gold : " + StaticsRZ.gold;
			btnWeaponChange.text = "Weapon Change";
			btnShop.text = "Weapon Shop";
			btnUpgrade.text = "Upgrade";
			btnModeChange.text = "Mode Change";
			btnStageChage.text = "Stage Change";
			btnGameStart.text = "Game Start!";
			break;
		}
		
		// One value per line, in the same order as the captions in upgrade.text, so a new caption
		// needs a matching value at the same position.
		upgradeInfo.text =
			StaticsRZ.wallHpMax + "\n" +
			StaticsRZ.bulletTimeChargeSpeed + "\n" +
			StaticsRZ.bulletTimeMax + "\n" +
			StaticsRZ.spotLightAngle + "\n" +
			StaticsRZ.spotLightIntensity;
		
		// Days left is dayMax minus day, e.g. dayMax 30 and day 12 gives 18; the empty line lines
		// up with the blank caption line before the bullets caption.
		playerInfo.text =
			StaticsRZ.currentGameMode + "\n" +
			StaticsRZ.day + "\n" + 
			(StaticsRZ.dayMax - StaticsRZ.day) + "\n" +
			StaticsRZ.zombieRecord + "\n" +
			"\n" +
			StaticsRZ.bulletCurrent;
	}
}
