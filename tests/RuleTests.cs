/*
 * Exercises the game's upgrade, shop, mode, stage, zombie, gun, lighting, popup and save rules
 * through the Game fixture. The tests write StaticsRZ's shared static figures directly, then drive
 * scenes with command strings passed to Run (load, send, wait, click, tilt) or start a stage with
 * Play. They read results back from the statics, from PlayerPrefs and from components fetched by
 * name with Find. Figures are set before the scene that reads them is loaded, so the scene starts
 * from them. Timed rules are checked either with fixed waits or with Until and a time limit.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : Game
{
	[Fact]
	public void UpgradeCostsFollowTheirFormulas () {
		// Each figure set here feeds one price label, so changing any of these values changes the
		// expected string at the same position below.
		StaticsRZ.bulletPower = 10;
		StaticsRZ.magazineMax = 8;
		StaticsRZ.magazineReloadSpeed = 0.1f;
		StaticsRZ.coolTimeMax = 0.5f;
		StaticsRZ.wallHpMax = 150;
		StaticsRZ.spotLightAngle = 45;
		StaticsRZ.spotLightIntensity = 2.5f;
		StaticsRZ.bulletTimeMax = 105;
		StaticsRZ.bulletTimeChargeSpeed = 7;
		// The scene is loaded only after the figures are set, so the labels are built from these
		// values.
		Run("load Upgrade");
		UpgradeManager u = Find<UpgradeManager>("UpgradeManager");
		// The labels end in " Gold needed", which is stripped so that only the number is compared.
		// goldBullet's 30 matches the BuyBullet cost checked in the next test.
		Assert.Equal(new[] { "30", "800", "1600", "1500", "1000", "700", "450", "600", "1200", "2100" },
			new[] { u.goldBullet, u.powerGold, u.magagineGold, u.reloadGold, u.coolTimeGold, u.wallGold, u.flashAngleGold, u.flashPowerGold, u.bulletTimeCapaGold, u.bulletTimeSpeedGold }
				.Select(label => label.text.Replace(" Gold needed", "")));
	}

	[Theory]
	[InlineData("BuyBullet", "bulletCurrent", 100, 30)]
	[InlineData("UpgradeMagagine", "magazineMax", 1, 1200)]
	[InlineData("UpgradeReload", "magazineReloadSpeed", -0.02f, 450)]
	[InlineData("UpgradeCoolTime", "coolTimeMax", -0.02f, 500)]
	[InlineData("UpgradeWall", "wallHpMax", 10, 500)]
	[InlineData("UpgradeFlashAngle", "spotLightAngle", 1, 300)]
	[InlineData("UpgradeFlashPower", "spotLightIntensity", 0.1f, 300)]
	[InlineData("UpgradeBulletTimeCapa", "bulletTimeMax", 1, 200)]
	[InlineData("UpgradeBulletTimeSpeed", "bulletTimeChargeSpeed", 1, 1500)]
	public void EachUpgradeRaisesItsOwnFigure (string handler, string figure, float step, int cost) {
		// 2000 gold covers the dearest cost in the table (1500), so every handler is expected to
		// succeed.
		StaticsRZ.gold = 2000;
		Run("load Upgrade");
		// The field is found by name and its value converted to float, so int figures like
		// magazineMax and float ones like magazineReloadSpeed share one check.
		float before = Convert.ToSingle(typeof(StaticsRZ).GetField(figure).GetValue(null));
		Run("send UpgradeManager " + handler);
		// The comparison is made to 4 decimals because steps such as -0.02f do not add exactly in
		// float arithmetic.
		Assert.Equal(before + step, Convert.ToSingle(typeof(StaticsRZ).GetField(figure).GetValue(null)), 4);
		Assert.Equal(2000 - cost, StaticsRZ.gold);
		// The new balance must also be written to PlayerPrefs under "gold". For example,
		// UpgradeWall leaves 2000 - 500 = 1500 both in StaticsRZ.gold and in the saved key.
		Assert.Equal(2000 - cost, PlayerPrefs.GetInt("gold"));
	}

	[Fact]
	public void UpgradesAreRefusedForLackOfGoldAndAtTheReloadAndCoolTimeMaximum () {
		// No gold is set here, so the magazine upgrade is expected to be refused and magazineMax
		// to stay at 6.
		Run("load Upgrade", "send UpgradeManager UpgradeMagagine");
		Assert.Equal("Lack of funds", Find<UpgradeManager>("UpgradeManager").message.text);
		Assert.Equal(6, StaticsRZ.magazineMax);

		StaticsRZ.gold = 10000;
		// 0.05 and 0.3 are the values this test treats as the reload and cool-time limits. With
		// 10000 gold, price cannot be the reason either upgrade is refused.
		StaticsRZ.magazineReloadSpeed = 0.05f;
		StaticsRZ.coolTimeMax = 0.3f;
		Run("load Upgrade", "send UpgradeManager UpgradeReload");
		Assert.Equal("Max upgrade reached!", Find<UpgradeManager>("UpgradeManager").message.text);
		Run("send UpgradeManager UpgradeCoolTime");
		Assert.Equal(new[] { 0.05f, 0.3f }, new[] { StaticsRZ.magazineReloadSpeed, StaticsRZ.coolTimeMax });
		// Gold is unchanged at 10000, so a refused upgrade charges nothing.
		Assert.Equal(10000, StaticsRZ.gold);
	}

	[Fact]
	public void TheShopRefusesForLackOfGoldAndBeforeDayTenAndDayTwenty () {
		// The 0.1 s wait lets the Shop scene come up before the purchase is sent.
		Run("load Shop", "wait 0.1", "send ShopManager BuyBullet");
		ShopManagerRZ shop = Find<ShopManagerRZ>("ShopManager");
		Assert.Equal("Lack of funds hold!", shop.message.text);
		Assert.Equal(300, StaticsRZ.bulletCurrent);
		StaticsRZ.gold = 5000;
		// On day 9 the Colt is refused by date. On day 19 it sells, but the Smith still waits for
		// day 20.
		StaticsRZ.day = 9;
		Run("send ShopManager BuyColt");
		Assert.Equal("Available after Day 10.", shop.message.text);
		StaticsRZ.day = 19;
		Run("send ShopManager BuyColt");
		Assert.Equal(1, StaticsRZ.coltLv);
		Run("send ShopManager BuySmith");
		Assert.Equal("Available after Day 20.", shop.message.text);
		// Only the Colt was paid for: 5000 - 4400 = 600, the same price seen in the next test.
		Assert.Equal(new[] { 0, 4400 }, new[] { StaticsRZ.smithLv, StaticsRZ.gold });
	}

	[Fact]
	public void BuyingTheColtAndTheSmithEquipsThem () {
		StaticsRZ.gold = 1500;
		StaticsRZ.day = 20;
		Run("load Shop", "wait 0.1", "send ShopManager BuyColt");
		// 1500 - 600 = 900 after the Colt, which also sets bulletPower to 10 and equips the Colt.
		Assert.Equal(new[] { 1, 10, 900 }, new[] { StaticsRZ.coltLv, StaticsRZ.bulletPower, StaticsRZ.gold });
		Assert.Equal(StaticsRZ.weapon.Colt, StaticsRZ.currentWeapon);
		Run("send ShopManager BuySmith");
		// The Smith then costs the remaining 900, leaving 0 gold and doubling bulletPower to 20.
		Assert.Equal(new[] { 1, 20, 0 }, new[] { StaticsRZ.smithLv, StaticsRZ.bulletPower, StaticsRZ.gold });
		Assert.Equal(StaticsRZ.weapon.SmithAndWesson, StaticsRZ.currentWeapon);
		Assert.StartsWith("Smith & Wesson", Find<ShopManagerRZ>("ShopManager").weapon.title.text);
	}

	[Fact]
	public void HardIsChosenOnlyOnceNormalIsClearedAndEasyAlways () {
		StaticsRZ.currentGameMode = StaticsRZ.gameMode.Normal;
		// The first attempt is made before dayNormal is set to 60, so Hard is refused and the mode
		// stays Normal.
		Run("load Mode", "send ModeManager ToHard");
		ModeManager mode = Find<ModeManager>("ModeManager");
		Assert.Equal("서바이벌 모드를\n먼저 클리어하세요.", mode.message.text);
		Assert.Equal(StaticsRZ.gameMode.Normal, StaticsRZ.currentGameMode);
		StaticsRZ.dayNormal = 60;
		// The scene is reloaded so the mode buttons are rebuilt from dayNormal = 60.
		Run("load Mode", "send ModeManager ToHard");
		mode = Find<ModeManager>("ModeManager");
		// The red channel tells the two buttons apart: survival at 0.3 and hardcore at 1 once Hard
		// is chosen.
		Assert.Equal(new[] { 0.3f, 1f }, new[] { mode.btnSurvivalBg.color.r, mode.btnHardcoreBg.color.r });
		Assert.Equal(StaticsRZ.gameMode.Hard, StaticsRZ.currentGameMode);
		// Easy needs no condition and replaces Hard at once.
		Run("send ModeManager ToEasy");
		Assert.Equal("스트레스해소 모드가\n선택되었습니다.", mode.message.text);
		Assert.Equal(StaticsRZ.gameMode.Easy, StaticsRZ.currentGameMode);
	}

	/// <summary>
	/// Each row gives a day and the expected count of each zombie kind, the enabled kinds, the
	/// stage total and the stage time. The total is not always the sum of the kinds: on day 45 they
	/// add to 59 but 57 is expected.
	/// </summary>
	[Theory]
	[InlineData(1, 22, 0, 0, 0, 0, 0, 4, 22, 120)]
	[InlineData(15, 25, 10, 0, 0, 0, 0, 9, 35, 140)]
	[InlineData(25, 22, 13, 15, 0, 0, 0, 9, 50, 160)]
	[InlineData(35, 20, 13, 13, 18, 0, 0, 9, 64, 180)]
	[InlineData(45, 18, 13, 13, 13, 2, 0, 9, 57, 200)]
	[InlineData(60, 26, 23, 23, 23, 3, 23, 10, 95, 240)]
	public void EachTenDaysHaveTheirOwnZombies (int day, int fat, int tanker, int crawler, int bomber, int goliath, int hydra, int enable, int inStage, int time) {
		StaticsRZ.day = day;
		Run("load Game");
		Assert.Equal(new[] { fat, tanker, crawler, bomber, goliath, hydra, enable, inStage, time },
			new[] { StaticsRZ.fatInStage, StaticsRZ.tankerInStage, StaticsRZ.crawlerInStage, StaticsRZ.bomberInStage, StaticsRZ.goliathInStage, StaticsRZ.hydraInStage, StaticsRZ.zombieEnable, StaticsRZ.zombieInStage, StaticsRZ.stageTime });
	}

	[Theory]
	[InlineData(StaticsRZ.gameMode.Normal)]
	[InlineData(StaticsRZ.gameMode.Hard)]
	public void TheStageListOpensTheDaysThatTheModeReached (StaticsRZ.gameMode mode) {
		StaticsRZ.currentGameMode = mode;
		StaticsRZ.dayEasy = 60;
		// In either case the chosen mode's day is 3, so button 4 must stay locked and button 3
		// must open.
		StaticsRZ.dayNormal = mode == StaticsRZ.gameMode.Normal ? 3 : 60;
		StaticsRZ.dayHard = 3;
		// The chapter is selected first so that the start buttons belong to Chapter 1.
		Run("load StageSelect", "send ChapterSelect OnSelectionChange Chapter 1", "send BtnStart#4 OnClick");
		Assert.Equal("StageSelect", Application.loadedLevelName);
		Run("send BtnStart#3 OnClick");
		// Clicking the open button loads Story and sets the current day to the button's day, 3.
		Assert.Equal(new object[] { "Story", 3 }, new object[] { Application.loadedLevelName, StaticsRZ.day });
	}

	[Theory]
	[InlineData("time", "Survived", StaticsRZ.gameState.WinStage, 2)]
	[InlineData("bullets", "Gun empty", StaticsRZ.gameState.FailStage, 1)]
	[InlineData("wall", "Wall destroyed", StaticsRZ.gameState.WallDestroyed, 1)]
	public void EachEndOfAStageShowsItsTitle (string end, string title, StaticsRZ.gameState state, int day) {
		// Play starts a stage whose second argument is 0 here and 1 in the zombie tests. Each case
		// then forces one ending condition.
		Play("Fat", 0);
		if (end == "time") StaticsRZ.stageTimeLeft = 0.5f;
		if (end == "bullets") StaticsRZ.bulletCurrent = 0;
		if (end == "wall") StaticsRZ.wallHpCurrent = 0;
		// After 1.5 s the state must still be Playing, which shows the result comes after a delay.
		// It is checked again at 3 s.
		Run("wait 1.5");
		Assert.Equal(StaticsRZ.gameState.Playing, StaticsRZ.currentGameState);
		Run("wait 1.5");
		Assert.Equal(state, StaticsRZ.currentGameState);
		Assert.Equal(title, Find<PopupGameResult>("PopupResult").title.text);
		// Only surviving the time limit advances the day, from 1 to 2. Failing the stage or losing
		// the wall keeps day 1.
		Assert.Equal(day, StaticsRZ.day);
	}

	[Theory]
	[InlineData("Fat")]
	[InlineData("Tanker")]
	[InlineData("Crawler")]
	[InlineData("Goliath")]
	public void AZombieAtTheWallStrikesItAgainAndAgain (string kind) {
		Play(kind, 1);
		// The zombie is allowed up to 100 time units to reach the wall, detected by the wall's HP
		// dropping below its maximum.
		Assert.True(Until(() => StaticsRZ.wallHpCurrent < StaticsRZ.wallHpMax, 100));
		GameObject zombie = Enemies()[0];
		Assert.StartsWith("attack", State(zombie));
		// z > 15 places the attacking zombie at the wall.
		Assert.True(zombie.transform.position.z > 15);
		// One shot must not stop it: the wall keeps losing HP over the next 6.5 s.
		Shoot(zombie);
		float wall = StaticsRZ.wallHpCurrent;
		Run("wait 6.5");
		Assert.True(StaticsRZ.wallHpCurrent < wall);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TheBomberExplodesAtTheWall (bool shot) {
		Play("Bomber", 1);
		// The bomber is waited for until it stands idle at the wall (z > 15), so the optional shot
		// lands before it explodes.
		Assert.True(Until(() => Enemies().Length == 1 && Enemies()[0].transform.position.z > 15 && State(Enemies()[0]) == "idle", 60));
		GameObject bomber = Enemies()[0];
		if (shot) Shoot(bomber);
		Run("wait 2.1");
		// The wall ends at 96 whether or not the bomber was shot, so a shot neither prevents nor
		// adds to the blast.
		Assert.Equal(96f, StaticsRZ.wallHpCurrent);
		Assert.False(bomber.GetComponent<ZombieBomber>().body.renderer.enabled);
		Assert.NotNull(GameObject.Find("Boom(Clone)"));
		// A second shot after the explosion must not hurt the wall again. Within 4 s the bomber
		// object must be destroyed, which Unity's bool conversion reports as false.
		Shoot(bomber);
		Run("wait 4");
		Assert.Equal(96f, StaticsRZ.wallHpCurrent);
		Assert.False(bomber);
	}

	[Fact]
	public void TheHydraStopsShortAndItsShotsHitTheWall () {
		Play("Hydra", 1);
		Assert.True(Until(() => GameObject.Find("HydraShot(Clone)") != null, 60));
		GameObject hydra = Enemies()[0];
		float z = hydra.transform.position.z;
		// The hydra stops short of the wall, between z 7 and 10.2.
		Assert.InRange(z, 7f, 10.2f);
		Assert.True(Until(() => StaticsRZ.wallHpCurrent < 100, 3));
		// One shot costs 1 / 1.5 of a point: 100 - 0.667 = 99.333, checked to 3 decimals.
		Assert.Equal(100 - 1 / 1.5f, StaticsRZ.wallHpCurrent, 3);
		Assert.NotNull(GameObject.Find("Explosion(Clone)"));
		Run("wait 4");
		// The same z 4 s later shows it stays where it stopped.
		Assert.Equal(z, hydra.transform.position.z);
	}

	[Fact]
	public void TheGunKeepsItsCoolTimeMagazineAndReload () {
		Play("Fat", 0);
		PlayerRZ player = Find<PlayerRZ>("Player");
		// Two clicks 0.5 s apart spend only one bullet (300 to 299), so the second click falls
		// within the cool time.
		Run("click 480 320", "wait 0.5", "click 480 320");
		Assert.Equal(299, StaticsRZ.bulletCurrent);
		Run("send Player BtnReload", "wait 0.5");
		Assert.Equal(6, StaticsRZ.magazineCurrent);
		// Six shots 1 s apart empty the 6-round magazine, taking the reserve from 299 to 293 and
		// starting a reload.
		for (int shot = 0; shot < 6; shot++) Run("wait 1", "click 480 320");
		Assert.Equal(new[] { 293, 0 }, new[] { StaticsRZ.bulletCurrent, StaticsRZ.magazineCurrent });
		Assert.Equal("Reloading", player.message.text);
		// A click 1.1 s into the reload fires nothing. The magazine is full again 1 s later, and
		// the Reloading message is hidden.
		Run("wait 1.1", "click 480 320");
		Assert.Equal(293, StaticsRZ.bulletCurrent);
		Run("wait 1");
		Assert.Equal(6, StaticsRZ.magazineCurrent);
		Assert.False(player.message.enabled);
		// Every bullet icon on screen must be visible again after the refill.
		Assert.All(Engine.Objects.Where(g => g.name == "Bullet(Clone)"), bullet => Assert.True(bullet.GetComponent<UISprite>().enabled));
	}

	[Fact]
	public void AFullChargeOpensABulletTimeThatSlowsTheGameAndEnds () {
		Play("Fat", 1);
		Assert.True(Until(() => Enemies().Length == 1, 30));
		Run("wait 0.1");
		// Starting at 97, one hit on the zombie is expected to fill the bar to 1.
		StaticsRZ.bulletTimeCurrent = 97;
		Shoot(Enemies()[0]);
		Run("wait 0.1");
		Assert.Equal(1f, Find<UISlider>("bulletTimeBar").sliderValue);
		Run("send Player BulletTime");
		// Bullet time slows time to 0.1 and cuts coolTimeMax to 0.02. After 4 s both are expected
		// back at 1.
		Assert.Equal(new[] { 0.1f, 0.02f }, new[] { Time.timeScale, StaticsRZ.coolTimeMax }, new FloatEquality());
		Run("wait 4");
		Assert.Equal(new[] { 1f, 1f }, new[] { Time.timeScale, StaticsRZ.coolTimeMax }, new FloatEquality());
	}

	[Fact]
	public void TheStageLightDimsAndComesBackAndTheTiltMovesTheSpot () {
		StaticsRZ.spotLightIntensity = 1.3f;
		Play("Fat", 0);
		Light light = Find<Light>("light");
		// stageLightMin is lowered after the stage starts, and the light dims toward it.
		StaticsRZ.stageLightMin = 0.2f;
		Run("wait 1");
		// After 1 s the value reads 0.4 to one decimal, and the Light component follows it to
		// within 0.01.
		Assert.Equal(0.4f, StaticsRZ.stageLightValue, 1);
		Assert.InRange(light.intensity - StaticsRZ.stageLightValue, 0f, 0.01f);
		// The light must reach the 0.2 floor within 3 s, then climb back to at least 0.49 within 8
		// s.
		Assert.True(Until(() => StaticsRZ.stageLightValue <= 0.2f, 3));
		Assert.True(Until(() => StaticsRZ.stageLightValue >= 0.49f, 8));

		GameObject spot = Find<PlayerRZ>("Player").spot;
		Assert.Equal(new Vector3(0, 0, -4), spot.transform.position);
		// A tilt of -1, -1 held for 2 s moves the spot from (0, 0, -4) to (6, 0, 17). Show then
		// lists it with the 1.30 intensity set above.
		Run("tilt -1 -1", "wait 2");
		Assert.Equal(new Vector3(6, 0, 17), spot.transform.position);
		Assert.Contains("light Spot: 1.30 at (6.0, 0.0, 17.0)", Show());
	}

	[Theory]
	[InlineData(HidePopup.Trigger.OnMouseOver, "OnHover true", "OnHover false")]
	[InlineData(HidePopup.Trigger.OnMouseOut, "OnHover false", "OnHover true")]
	[InlineData(HidePopup.Trigger.OnPress, "OnPress true", "OnPress false")]
	[InlineData(HidePopup.Trigger.OnRelease, "OnPress false", "OnPress true")]
	public void ThePopupSlidesOnlyOnItsTrigger (HidePopup.Trigger trigger, string fires, string ignored) {
		Run("load Game");
		HidePopup close = Find<HidePopup>("BtnClose");
		close.trigger = trigger;
		// The next object is given an Animation so that its playing clip can be checked.
		close.nextObj = new GameObject("Next");
		close.nextObj.AddComponent<Animation>();
		// Neither the opposite event nor a plain click may start the slide.
		Run("send BtnClose " + ignored, "send BtnClose OnClick");
		Assert.Null(close.popup.animation.playing);
		Run("send BtnClose " + fires);
		// The matching event slides the popup out with toLeft and the next object in with
		// fromLeft.
		Assert.Equal(new[] { "toLeft", "fromLeft" }, new[] { close.popup.animation.playing, close.nextObj.animation.playing });
	}

	[Fact]
	public void LoadingGivesBackEverySavedFigureAndKeepsTheUnsavedOnes () {
		StaticsRZ.gold = 1234; StaticsRZ.bulletCurrent = 55; StaticsRZ.day = 7; StaticsRZ.dayEasy = 60; StaticsRZ.dayNormal = 8; StaticsRZ.dayHard = 2;
		StaticsRZ.currentGameMode = StaticsRZ.gameMode.Hard; StaticsRZ.currentWeapon = StaticsRZ.weapon.SmithAndWesson;
		StaticsRZ.browningLv = 3; StaticsRZ.coltLv = 2; StaticsRZ.smithLv = 1; StaticsRZ.bulletPower = 21; StaticsRZ.magazineMax = 12;
		StaticsRZ.magazineReloadSpeed = 0.11f; StaticsRZ.coolTimeMax = 0.4f; StaticsRZ.wallHpMax = 130; StaticsRZ.spotLightAngle = 33;
		StaticsRZ.spotLightIntensity = 1.3f; StaticsRZ.bulletTimeMax = 104; StaticsRZ.bulletTimeChargeSpeed = 6; StaticsRZ.zombieRecord = 99;
		// Every saved figure is given a value that is not its default, so the round trip can be
		// told apart from the defaults.
		StaticsRZ.isFirstTime = 1;
		object[] saved = Figures();
		StaticsRZ.SavePlayerPref();
		// Loading the Title scene restores the figures from PlayerPrefs. The snapshot must match
		// element by element.
		Run("load Title");
		Assert.Equal(saved, Figures());

		// With every key deleted, LoadPlayerPref must keep the in-memory gold of 5 instead of
		// replacing it.
		PlayerPrefs.DeleteAll();
		StaticsRZ.gold = 5;
		StaticsRZ.LoadPlayerPref();
		Assert.Equal(5, StaticsRZ.gold);
	}

	/// <summary>
	/// Takes a boxed snapshot of all saved figures in a fixed order, so Assert.Equal can compare
	/// two snapshots position by position.
	/// </summary>
	static object[] Figures () {
		return new object[] { StaticsRZ.gold, StaticsRZ.bulletCurrent, StaticsRZ.day, StaticsRZ.dayEasy, StaticsRZ.dayNormal, StaticsRZ.dayHard,
			StaticsRZ.currentGameMode, StaticsRZ.currentWeapon, StaticsRZ.browningLv, StaticsRZ.coltLv, StaticsRZ.smithLv, StaticsRZ.bulletPower,
			StaticsRZ.magazineMax, StaticsRZ.magazineReloadSpeed, StaticsRZ.coolTimeMax, StaticsRZ.wallHpMax, StaticsRZ.spotLightAngle,
			StaticsRZ.spotLightIntensity, StaticsRZ.bulletTimeMax, StaticsRZ.bulletTimeChargeSpeed, StaticsRZ.zombieRecord, StaticsRZ.isFirstTime };
	}

	[Fact]
	public void ASecondJDicDestroysItselfAndKeepsTheFirst () {
		JDic first = JDic.instance;
		// A clone of the existing JDic is created, and after 0.1 s the clone must be gone while
		// JDic.instance is still the first one.
		GameObject copy = (GameObject)UnityEngine.Object.Instantiate(first.gameObject);
		Run("wait 0.1");
		Assert.False(copy);
		Assert.Same(first, JDic.instance);
	}

	[Fact]
	public void TheCountdownAndTheShopFollowKorean () {
		// Switching the language to Korean before the scenes load is expected to localise the day
		// countdown, the weapon title, the refusal message and the weapon info.
		AppInfo.instance.lang = AppInfo.Lang.KOREAN;
		Run("load Game");
		Assert.Equal("DAY 1\n구조까지 59일", Find<PlayerRZ>("Player").message.text);
		// The shop is given 0.2 s here instead of 0.1 s before the purchase is sent.
		Run("load Shop", "wait 0.2", "send ShopManager BuyBullet");
		ShopManagerRZ shop = Find<ShopManagerRZ>("ShopManager");
		Assert.Equal(new[] { "브라우닝", "보유자금 부족!" }, new[] { shop.weapon.title.text, shop.message.text });
		Assert.StartsWith("레벨 : 1\n종류 : 권총", shop.weapon.info.text);
	}
}
