/*
 * The game's shared state. InitiateGame starts a new game, or the saved one once a game was saved
 * (isFirstTime is 1 from then on); SavePlayerPref and LoadPlayerPref keep in PlayerPrefs every
 * figure a player earns or buys, and loading keeps the current value for a key never saved.
 */
using UnityEngine;

/// <summary>
/// Every figure is static, so it outlives scene loads; within this class only InitiateGame and
/// LoadPlayerPref assign them.
/// </summary>
public static class StaticsRZ {
	public enum gameState { Prepare, Playing, WinStage, FailStage, WallDestroyed }
	public enum gameMode { Easy, Normal, Hard }
	public enum weapon { Browning, Colt, SmithAndWesson }

	/// <summary>
	/// The host's show command prints this state.
	/// </summary>
	public static gameState currentGameState;
	public static gameMode currentGameMode;
	public static weapon currentWeapon;

	public static int day;
	public static int dayMax;
	public static int dayEasy;
	public static int dayNormal;
	public static int dayHard;

	public static int gold;
	public static int goldInStage;
	public static int killCurrent;
	public static int zombieRecord;
	public static int livingBouns;

	public static int bulletCurrent;
	public static int bulletPower;
	public static int magazineMax;
	public static int magazineCurrent;
	public static float magazineReloadSpeed;
	public static float coolTimeMax;
	public static float coolTimeCurrent;

	public static float bulletTimeMax;
	public static float bulletTimeCurrent;
	public static float bulletTimeChargeSpeed;

	public static float wallHpMax;
	public static float wallHpCurrent;

	public static float spotLightAngle;
	public static float spotLightRange;
	public static float spotLightIntensity;
	public static float stageLightValue;
	public static float stageLightMin;
	public static float stageLightOffDuration;

	public static int stageTime;
	public static float stageTimeLeft;

	public static int zombieInStage;
	public static int zombieEnable;
	public static float zombieRegenTime;
	public static int zombieLevelCurrent;
	public static int fatInStage;
	public static int tankerInStage;
	public static int crawlerInStage;
	public static int bomberInStage;
	public static int goliathInStage;
	public static int hydraInStage;

	public static int browningLv;
	public static int coltLv;
	public static int smithLv;

	public static int isFirstTime;
	public static string naration;

	/// <summary>
	/// Sets the defaults for a new game, then lays the saved figures over them when the stored
	/// isFirstTime is 1. Fields it does not name, such as goldInStage or stageTime, keep whatever
	/// they held.
	/// </summary>
	public static void InitiateGame () {
		currentGameState = gameState.Prepare;
		currentGameMode = gameMode.Easy;
		currentWeapon = weapon.Browning;

		day = 1;
		dayMax = 60;
		dayEasy = 1;
		dayNormal = 1;
		dayHard = 1;

		gold = 0;
		zombieRecord = 0;
		bulletCurrent = 300;

		// The Browning of level 1, as WeaponManager.SetBrowning(1) makes it.
		browningLv = 1;
		coltLv = 0;
		smithLv = 0;
		bulletPower = 3;
		magazineMax = 6;
		magazineReloadSpeed = 0.28f;
		coolTimeMax = 1.0f;
		coolTimeCurrent = 0f;

		bulletTimeMax = 100f;
		bulletTimeChargeSpeed = 5f;
		wallHpMax = 100f;
		spotLightAngle = 30f;
		spotLightRange = 30f;
		spotLightIntensity = 1f;
		stageLightValue = 0.5f;

		// It is reset to 0 here, so a game counts as saved only if isFirstTime is 1 when
		// SavePlayerPref runs. A save made with 0 stores 0, and the next InitiateGame keeps the
		// defaults.
		isFirstTime = 0;
		naration = string.Empty;

		// PlayerPrefs.GetInt gives 0 for a key that was never stored, so on a fresh device the
		// defaults above stay.
		if (PlayerPrefs.GetInt("isFirstTime") == 1) LoadPlayerPref();
	}

	/// <summary>
	/// dayMax, spotLightRange, stageLightValue and the stage and zombie figures are not stored
	/// here.
	/// </summary>
	public static void SavePlayerPref () {
		PlayerPrefs.SetInt("gold", gold);
		PlayerPrefs.SetInt("bulletCurrent", bulletCurrent);
		PlayerPrefs.SetInt("day", day);
		PlayerPrefs.SetInt("dayEasy", dayEasy);
		PlayerPrefs.SetInt("dayNormal", dayNormal);
		PlayerPrefs.SetInt("dayHard", dayHard);
		// Enums are stored as their ints: Hard as 2, and SmithAndWesson as 2.
		PlayerPrefs.SetInt("currentGameMode", (int)currentGameMode);
		PlayerPrefs.SetInt("currentWeapon", (int)currentWeapon);
		PlayerPrefs.SetInt("browningLv", browningLv);
		PlayerPrefs.SetInt("coltLv", coltLv);
		PlayerPrefs.SetInt("smithLv", smithLv);
		PlayerPrefs.SetInt("bulletPower", bulletPower);
		PlayerPrefs.SetInt("magazineMax", magazineMax);
		PlayerPrefs.SetFloat("magazineReloadSpeed", magazineReloadSpeed);
		PlayerPrefs.SetFloat("coolTimeMax", coolTimeMax);
		PlayerPrefs.SetFloat("wallHpMax", wallHpMax);
		PlayerPrefs.SetFloat("spotLightAngle", spotLightAngle);
		PlayerPrefs.SetFloat("spotLightIntensity", spotLightIntensity);
		PlayerPrefs.SetFloat("bulletTimeMax", bulletTimeMax);
		PlayerPrefs.SetFloat("bulletTimeChargeSpeed", bulletTimeChargeSpeed);
		PlayerPrefs.SetInt("zombieRecord", zombieRecord);
		PlayerPrefs.SetInt("isFirstTime", isFirstTime);
	}

	/// <summary>
	/// Each key is read with the field's current value as the default, so a key that was never
	/// saved leaves its field as it is.
	/// </summary>
	public static void LoadPlayerPref () {
		gold = PlayerPrefs.GetInt("gold", gold);
		bulletCurrent = PlayerPrefs.GetInt("bulletCurrent", bulletCurrent);
		day = PlayerPrefs.GetInt("day", day);
		dayEasy = PlayerPrefs.GetInt("dayEasy", dayEasy);
		dayNormal = PlayerPrefs.GetInt("dayNormal", dayNormal);
		dayHard = PlayerPrefs.GetInt("dayHard", dayHard);
		// The stored int is cast back with no range check, so a value other than 0, 1 or 2 gives
		// an enum value with no name.
		currentGameMode = (gameMode)PlayerPrefs.GetInt("currentGameMode", (int)currentGameMode);
		currentWeapon = (weapon)PlayerPrefs.GetInt("currentWeapon", (int)currentWeapon);
		browningLv = PlayerPrefs.GetInt("browningLv", browningLv);
		coltLv = PlayerPrefs.GetInt("coltLv", coltLv);
		smithLv = PlayerPrefs.GetInt("smithLv", smithLv);
		bulletPower = PlayerPrefs.GetInt("bulletPower", bulletPower);
		magazineMax = PlayerPrefs.GetInt("magazineMax", magazineMax);
		magazineReloadSpeed = PlayerPrefs.GetFloat("magazineReloadSpeed", magazineReloadSpeed);
		coolTimeMax = PlayerPrefs.GetFloat("coolTimeMax", coolTimeMax);
		wallHpMax = PlayerPrefs.GetFloat("wallHpMax", wallHpMax);
		spotLightAngle = PlayerPrefs.GetFloat("spotLightAngle", spotLightAngle);
		spotLightIntensity = PlayerPrefs.GetFloat("spotLightIntensity", spotLightIntensity);
		bulletTimeMax = PlayerPrefs.GetFloat("bulletTimeMax", bulletTimeMax);
		bulletTimeChargeSpeed = PlayerPrefs.GetFloat("bulletTimeChargeSpeed", bulletTimeChargeSpeed);
		zombieRecord = PlayerPrefs.GetInt("zombieRecord", zombieRecord);
		isFirstTime = PlayerPrefs.GetInt("isFirstTime", isFirstTime);
	}
}
