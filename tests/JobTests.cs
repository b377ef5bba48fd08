/*
 * Exercises the game's jobs end to end through the host's commands. Each test starts from the
 * fresh game that Game's constructor builds, then sets StaticsRZ figures or the language directly
 * and drives scenes with load, wait, send and click. It checks labels, zombie states and
 * PlayerPrefs. Game time passes only through wait commands, so the wait lengths decide which
 * moment each check sees. Job16 alone runs the host as two separate processes that share the same
 * save file. All of them depend on the static game state and on the serial run declared in Game.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of the game, driven through the host's scenes and commands.
public class JobTests : Game
{
	[Fact]
	public void Job01_TitleStartsANewGameOrContinuesTheSavedOne () {
		// The array order is day, gold, bulletCurrent, browningLv, bulletPower, magazineMax, read
		// right after the constructor's load Title; later tests lean on these starting values,
		// such as gold 0 and bulletPower 3.
		Assert.Equal(new[] { 1, 0, 300, 1, 3, 6 }, new[] { StaticsRZ.day, StaticsRZ.gold, StaticsRZ.bulletCurrent, StaticsRZ.browningLv, StaticsRZ.bulletPower, StaticsRZ.magazineMax });
		ZombieAni zombie = Find<ZombieAni>("Zombie");
		// The test expects the title zombie to be walking and past z 14 after 29 s, and playing
		// its attack animation by 30.1 s.
		Run("wait 29");
		Assert.Equal(ZombieAni.states.walk, zombie.state);
		Assert.True(zombie.transform.position.z > 14);
		Run("wait 1.1");
		Assert.Contains("animation Zombie: attack", Show());

		// Saving with isFirstTime set to 1 and reloading Title is expected to bring the saved gold
		// of 777 back.
		StaticsRZ.gold = 777;
		StaticsRZ.isFirstTime = 1;
		StaticsRZ.SavePlayerPref();
		Run("load Title");
		Assert.Equal(777, StaticsRZ.gold);
	}

	[Fact]
	public void Job02_GarageShowsThePlayersAndTheUpgradesFigures () {
		StaticsRZ.gold = 120;
		Run("load Garage");
		Assert.Equal("Gold : 120", Find<UILabel>("gold").text);
		Assert.Equal("Easy\n1\n59\n0\n\n300", Find<UILabel>("playerInfo").text);
		Assert.Equal("100\n5\n100\n30\n1", Find<UILabel>("upgradeInfo").text);
		// Garage is loaded again so that its labels are built under the Korean setting.
		AppInfo.instance.lang = AppInfo.Lang.KOREAN;
		Run("load Garage");
		Assert.Equal("보유골드 : 120", Find<UILabel>("gold").text);
		Assert.StartsWith("난이도\n생존일수", Find<UILabel>("player").text);
	}

	[Fact]
	public void Job03_AModeIsChosenOnlyOnceTheModeBeforeItIsCleared () {
		Run("load Mode", "send ModeManager ToNormal");
		ModeManager mode = Find<ModeManager>("ModeManager");
		Assert.Equal(0.3f, mode.btnSurvivalBg.color.r);
		// The message is checked in Korean even though the base constructor picks English.
		Assert.Equal("스트레스해소 모드를\n먼저 클리어하세요.", mode.message.text);
		Assert.Equal(StaticsRZ.gameMode.Easy, StaticsRZ.currentGameMode);

		// With dayEasy at 60 the Normal choice is accepted; day is set to 17 first to show that
		// choosing a mode resets it to 1 and saves the mode.
		StaticsRZ.dayEasy = 60;
		StaticsRZ.day = 17;
		Run("load Mode", "send ModeManager ToNormal");
		mode = Find<ModeManager>("ModeManager");
		Assert.Equal(1f, mode.btnSurvivalBg.color.r);
		Assert.Equal("서바이벌 모드가\n선택되었습니다.", mode.message.text);
		Assert.Equal(StaticsRZ.gameMode.Normal, StaticsRZ.currentGameMode);
		Assert.Equal(1, StaticsRZ.day);
		Assert.Equal((int)StaticsRZ.gameMode.Normal, PlayerPrefs.GetInt("currentGameMode"));
	}

	[Fact]
	public void Job04_AChapterListsItsTenDaysWithTheUnreachedOnesLocked () {
		StaticsRZ.dayEasy = 12;
		Run("load StageSelect", "send ChapterSelect OnSelectionChange Chapter 1", "send ChapterSelect OnSelectionChange Chapter 2");
		// The chapter's list items are found among the engine's objects by their clone name. With
		// dayEasy 12, chapter 2 should list days 11 to 20, with only days 11 and 12 open; the
		// third item, day 13, is expected to show "X" and a bg dimmed to a red of 0.3.
		StageListItem[] items = Engine.Objects.Where(g => g.name == "StageItem(Clone)").Select(g => g.GetComponent<StageListItem>()).ToArray();
		Assert.Equal(Enumerable.Range(11, 10).Select(day => "Day " + day), items.Select(item => item.labelDay.text));
		Assert.Equal(new[] { true, true, false, false, false, false, false, false, false, false }, items.Select(item => item.btnStart.gameObject.active));
		Assert.Equal("X", items[2].labelBtnStart.text);
		Assert.Equal(0.3f, items[2].bg.color.r);
	}

	[Fact]
	public void Job05_StartingAnOpenDaySetsItsStageAndLoadsItsStory () {
		StaticsRZ.dayEasy = 3;
		// Starting day 3 while dayEasy is 3 is expected to load Story, set day 3 and give the
		// stage 26 fat zombies.
		Run("load StageSelect", "send ChapterSelect OnSelectionChange Chapter 1", "send BtnStart#3 OnClick");
		Assert.Equal("Story", Application.loadedLevelName);
		Assert.Equal(3, StaticsRZ.day);
		Assert.Equal(26, StaticsRZ.fatInStage);
		Assert.StartsWith("Samuel Peterson", StaticsRZ.naration.Trim());
	}

	[Fact]
	public void Job06_TheStoryTypesTheDaysDiaryInTheLanguage () {
		AppInfo.instance.lang = AppInfo.Lang.KOREAN;
		StaticsRZ.day = 2;
		// StageSelect is loaded before Story because, as the day 48 and 49 check below shows,
		// loading StageSelect is what fills StaticsRZ.naration for the current day.
		Run("load StageSelect", "load Story", "wait 1");
		StoryManager story = Find<StoryManager>("StoryManager");
		Assert.Equal("생존일지 <생존 2 일 째>", story.title.text);
		Assert.StartsWith("아직도", story.naration.text);
		// After 1 s the diary is still being typed, so it is shorter than the full text; it is
		// complete 20 s later.
		Assert.True(story.naration.text.Length < StaticsRZ.naration.Length);
		Run("wait 20");
		Assert.Equal(StaticsRZ.naration, story.naration.text);

		AppInfo.instance.lang = AppInfo.Lang.ENGLISH;
		StaticsRZ.day = 48;
		// Each StageSelect load refreshes the narration for the day set just before it, so days 48
		// and 49 must give different texts.
		Run("load StageSelect");
		string day48 = StaticsRZ.naration;
		StaticsRZ.day = 49;
		Run("load StageSelect");
		Assert.NotEqual(day48, StaticsRZ.naration);
	}

	[Fact]
	public void Job07_AStageCountsInThenAClickHurtsAZombie () {
		// The expected timeline is "DAY 1" on load, "Ready" by 2.1 s, "Start!" by 4.1 s, and the
		// message hidden with play running by 5.6 s, which is the wait that Play uses.
		Run("load Game");
		PlayerRZ player = Find<PlayerRZ>("Player");
		Assert.Equal("DAY 1", player.message.text);
		Run("wait 2.1");
		Assert.Equal("Ready", player.message.text);
		Run("wait 2");
		Assert.Equal("Start!", player.message.text);
		Run("wait 1.5");
		Assert.False(player.message.enabled);
		Assert.Equal(StaticsRZ.gameState.Playing, StaticsRZ.currentGameState);

		// Polls for up to 15 s in 0.1 s steps, then waits 0.5 s more before aiming at the first
		// enemy.
		Assert.True(Until(() => Enemies().Length > 0, 15));
		Run("wait 0.5");
		GameObject fat = Enemies()[0];
		Assert.NotNull(fat.GetComponent<ZombieFat>());
		int hp = Hp(fat);
		Shoot(fat);
		// One shot takes 3 hp, the starting bulletPower, and one of the 6 rounds in the magazine.
		// The 300 bullets show as 299 only after the 0.1 s wait; the label name bulletCurret is
		// used as it stands.
		Assert.Equal(hp - 3, Hp(fat));
		Assert.Equal(5, StaticsRZ.magazineCurrent);
		Run("wait 0.1");
		Assert.Equal("299", Find<UILabel>("bulletCurret").text);
		// The stage clock should read between 01:50 and 01:59.
		Assert.Matches("^01:5[0-9]:[0-9]{2}$", Find<UILabel>("timeLeft").text);
	}

	/// <summary>
	/// Each case pairs a zombie kind with the gold one kill of it is expected to pay: 50 for
	/// Goliath and 10 for the rest.
	/// </summary>
	[Theory]
	[InlineData("Fat", 10)]
	[InlineData("Tanker", 10)]
	[InlineData("Crawler", 10)]
	[InlineData("Bomber", 10)]
	[InlineData("Goliath", 50)]
	[InlineData("Hydra", 10)]
	public void Job08_EachZombieWalksStaggersWhenHitAndDiesForGold (string kind, int gold) {
		// Play zeroes every other kind's count, so the one enemy that appears is of this kind.
		Play(kind, 1);
		Assert.True(Until(() => Enemies().Length == 1, 30));
		Run("wait 0.1");
		GameObject zombie = Enemies()[0];
		Assert.Equal(kind + "(Clone)", zombie.name);
		float z = zombie.transform.position.z;
		// Walking is shown by the zombie's z growing by more than 0.5 within 5 s.
		Assert.True(Until(() => zombie.transform.position.z > z + 0.5f, 5));

		int hp = Hp(zombie);
		Shoot(zombie);
		Assert.Equal(hp - 3, Hp(zombie));
		Assert.Contains(State(zombie), new[] { "hit1", "hit2", "fallBack", "fallToFace" });
		// Shots come 0.5 s apart and stop at 80, so a zombie that never dies fails the assertions
		// below instead of looping forever.
		for (int shots = 0; Hp(zombie) > 0 && shots < 80; shots++) {
			Run("wait 0.5");
			Shoot(zombie);
		}
		// Gold starts at 0, so after one kill it equals that kind's reward.
		Assert.Equal(new[] { 1, 1, gold }, new[] { StaticsRZ.killCurrent, StaticsRZ.zombieRecord, StaticsRZ.gold });
		Assert.Equal("fallBack", State(zombie));
		Run("wait 8");
		// The implicit bool of Object is false once the zombie is destroyed, which the test
		// expects within 8 s of its death.
		Assert.False(zombie);
	}

	[Fact]
	public void Job09_KillingTheLastZombieWinsTheDayAndCountsItsGold () {
		Play("Fat", 1);
		// With one zombie left in the stage, this single kill should end the day.
		StaticsRZ.zombieInStage = 1;
		Assert.True(Until(() => Enemies().Length == 1, 30));
		Run("wait 0.1");
		GameObject fat = Enemies()[0];
		for (int shots = 0; Hp(fat) > 0 && shots < 20; shots++) {
			Shoot(fat);
			Run("wait 0.5");
		}
		// The gun runs empty too, before the win comes: the win stays.
		StaticsRZ.bulletCurrent = 0;
		Run("wait 2");
		Assert.Equal(StaticsRZ.gameState.WinStage, StaticsRZ.currentGameState);
		PopupGameResult popup = Find<PopupGameResult>("PopupResult");
		// The result popup is checked right after the win; its message, contents and gold are
		// filled only by the later 8 s wait.
		Assert.Equal("Popup", popup.animation.playing);
		Assert.Equal("Survived", popup.title.text);
		Run("wait 8");
		Assert.StartsWith("Just survived the day", popup.message.text);
		Assert.Equal("Survived 1days\nZombie kills1", popup.contents.GetComponent<UILabel>().text);
		Assert.Equal("10", popup.goldInStage.text);
		Assert.Equal(StaticsRZ.gameState.WinStage, StaticsRZ.currentGameState);
		// The win is expected to move day and dayEasy from 1 to 2 and to save both day and
		// isFirstTime.
		Assert.Equal(new[] { 2, 2, 2, 1 }, new[] { StaticsRZ.day, StaticsRZ.dayEasy, PlayerPrefs.GetInt("day"), PlayerPrefs.GetInt("isFirstTime") });
	}

	[Fact]
	public void Job10_BuyingAWeaponTakesGoldRaisesItsLevelAndEquipsIt () {
		StaticsRZ.gold = 1000;
		Run("load Shop", "wait 0.2");
		ShopManagerRZ shop = Find<ShopManagerRZ>("ShopManager");
		Assert.Equal("450 Gold", shop.labelBrowningCost.text);
		Assert.Equal("<Lv. 2>", shop.labelBrowningLv.text);
		Assert.Equal("Browning", shop.weapon.title.text);
		Assert.StartsWith("Level : 1\nCategory : Hand gun\nPower : 3\nMagazine : 6\nReload speed : ", shop.weapon.info.text);
		Run("send ShopManager BuyBrowning");
		// Worked figures for the purchase: gold 1000 - 450 = 550, browningLv 1 to 2, bulletPower 3
		// to 4 and magazineMax 6 to 7.
		Assert.Equal(new[] { 550, 2, 4, 7 }, new[] { StaticsRZ.gold, StaticsRZ.browningLv, StaticsRZ.bulletPower, StaticsRZ.magazineMax });
		Assert.Equal("Purchase complete!", shop.message.text);
		Assert.StartsWith("Level : 3\n", shop.weapon.info.text);
		Assert.Equal("<Lv. 3>", shop.labelBrowningLv.text);
	}

	[Fact]
	public void Job11_EquippingAnOwnedWeaponSetsItsFiguresAndSaves () {
		StaticsRZ.coltLv = 2;
		Run("load Inventory");
		InventoryManager inventory = Find<InventoryManager>("InventoryManager");
		// With coltLv set to 2, the Browning and Colt items are shown and the Smith item is
		// hidden.
		Assert.Equal(new[] { true, true, false }, new[] { inventory.ItemBrowning.active, inventory.ItemColt.active, inventory.ItemSmith.active });
		Assert.Equal("<Lv.2>", inventory.labelColtLv.text);
		Assert.Equal("Gold : 0", inventory.gold.text);
		Run("send InventoryManager EquipColt");
		Assert.Equal(StaticsRZ.weapon.Colt, StaticsRZ.currentWeapon);
		Assert.Equal(new[] { 11, 9 }, new[] { StaticsRZ.bulletPower, StaticsRZ.magazineMax });
		// The float figures are compared through FloatEquality, which accepts a difference under
		// 0.0001.
		Assert.Equal(new[] { 0.16f, 0.6f }, new[] { StaticsRZ.magazineReloadSpeed, StaticsRZ.coolTimeMax }, new FloatEquality());
		// The confirmation is checked in Korean while English is set.
		Assert.Equal("교체 완료!", inventory.message.text);
		Assert.Equal(11, PlayerPrefs.GetInt("bulletPower"));
	}

	[Fact]
	public void Job12_AnUpgradeTakesItsCostRaisesItsFigureAndSaves () {
		StaticsRZ.gold = 1000;
		// coolTimeMax is set before loading so that both upgrade costs read 450.
		StaticsRZ.coolTimeMax = 1.1f;
		Run("load Upgrade");
		UpgradeManager upgrade = Find<UpgradeManager>("UpgradeManager");
		Assert.Equal("450 Gold needed", upgrade.powerGold.text);
		Assert.Equal("450 Gold needed", upgrade.coolTimeGold.text);
		Run("send UpgradeManager UpgradePower");
		// Worked figures for the upgrade: gold 1000 - 450 = 550 and bulletPower 3 to 4, saved to
		// PlayerPrefs; the next power step is expected to cost 500.
		Assert.Equal(new[] { 550, 4, 4 }, new[] { StaticsRZ.gold, StaticsRZ.bulletPower, PlayerPrefs.GetInt("bulletPower") });
		Assert.Equal("500 Gold needed", upgrade.powerGold.text);
		Assert.Equal("Upgrade Complete!", upgrade.message.text);
	}

	[Fact]
	public void Job13_TextFollowsTheLanguage () {
		// The 0.1 s wait lets the Title button labels be filled before they are read.
		Run("wait 0.1");
		Assert.Equal("Power", JDic.instance.GetString(JDic.key_power));
		Assert.Equal(new[] { "New game", "Continue" }, new[] { Find<UILabel>("BtnNewGame").text, Find<UILabel>("BtnContinue").text });
		AppInfo.instance.lang = AppInfo.Lang.KOREAN;
		Run("load Title", "wait 0.1");
		Assert.Equal("파워", JDic.instance.GetString(JDic.key_power));
		Assert.Equal(new[] { "새 게임", "이어하기" }, new[] { Find<UILabel>("BtnNewGame").text, Find<UILabel>("BtnContinue").text });
		// A key the dictionary lacks is expected to throw KeyNotFoundException instead of giving a
		// fallback.
		Assert.Throws<KeyNotFoundException>(() => JDic.instance.GetString("Armour"));
	}

	[Fact]
	public void Job14_TheCloseButtonSlidesThePopupAway () {
		// The close button is clicked right after load, and Show's printout is searched for the
		// popup's toLeft animation.
		Run("load Game", "send BtnClose OnClick");
		Assert.Contains("animation PopupResult: toLeft", Show());
	}

	[Fact]
	public void Job15_TheEndingZombieWalksAsTheSpotDims () {
		Run("load Ending", "wait 4.9");
		ZombieAniEnding zombie = Find<ZombieAniEnding>("Zombie");
		// At 4.9 s the spot is still at full intensity while the zombie has walked past z 2.4; a
		// second later the printout should show an intensity below 1.
		Assert.Equal(1f, zombie.spot.intensity);
		Assert.True(zombie.transform.position.z > 2.4f);
		Assert.Contains("animation Zombie: walk", Show());
		Run("wait 1");
		Assert.Matches("light spot: 0\\.[0-9]+ at", Show());
	}

	[Fact]
	public void Job16_ASecondStartOfTheHostContinuesTheSavedGame () {
		List<string> first, second;
		// Runs the real host process, the way a player starts it, against the same save file as
		// the in-process tests.
		using (HostProcess host = new HostProcess(SaveFile)) {
			host.Say("load Garage");
			host.Say("load Game");
			host.Say("wait 8");
			// Each of up to 60 rounds shows the screen and stops once one kill is counted.
			// Otherwise it clicks the first enemy line whose fourth word parses above 0, using
			// that line's last two words as the click point, then waits 1.1 s.
			for (int i = 0; i < 60; i++) {
				List<string> screen = host.Say("show");
				if (screen.Contains("label killCurrent: 1")) break;
				string[] enemy = screen.Where(line => line.StartsWith("enemy ")).Select(line => line.Split(' ')).FirstOrDefault(words => int.Parse(words[3]) > 0);
				if (enemy != null) host.Say("click " + enemy[enemy.Length - 2] + " " + enemy[enemy.Length - 1]);
				host.Say("wait 1.1");
			}
			// After a long extra wait the first run returns to Garage to capture the saved
			// figures.
			host.Say("wait 130");
			host.Say("load Garage");
			first = host.Say("show");
		}
		using (HostProcess host = new HostProcess(SaveFile)) {
			host.Say("load Garage");
			second = host.Say("show");
		}
		// The first run must have earned gold, and a second start of the host must show the same
		// playerInfo and gold lines, so the save carried over between processes.
		Assert.DoesNotContain("label gold: Gold : 0", first);
		Assert.Contains(first.First(line => line.StartsWith("label playerInfo")), second);
		Assert.Contains(first.First(line => line.StartsWith("label gold")), second);
	}
}
