/*
 * Runs one stage's HUD and its end conditions from the shared StaticsRZ state. Start resets the
 * per-stage counters. While the state is Playing, FixedUpdate copies those counters into sliders
 * and labels, counts down cool time and stage time, and cycles the scene light. When time runs
 * out, enough kills are made, bullets reach zero or the wall falls, it schedules Win, BulletEmpty
 * or WallBroken two seconds later. Each end handler cancels every pending invoke, moves the state
 * out of Playing so the checks stop, opens the result popup and saves player prefs.
 */
using UnityEngine;

public class GameManagerRZ : MonoBehaviour {
	public UISlider wallHpBar;
	public UISlider coolTimeBar;
	
	public UISlider bulletTimeBar;
	public UISprite bulletTimeBtn;
	
	public UILabel killCurrent;
	public UILabel bulletCurret;
	public UILabel timeLeft;
	
	public GameObject popUp;
	public Light light;

	private float wallHpRatio;
	private float coolTimeRatio;

	private bool lightOn;
	private float lightOffTimeLeft;

	/// <summary>
	/// Resets the per-stage counters so values left from an earlier stage cannot trip an end check
	/// at once; lightOn false starts the light in its dimming phase.
	/// </summary>
	private void Start () {
		print("Bullet power : " + StaticsRZ.bulletPower + ", " + StaticsRZ.currentWeapon);
		lightOffTimeLeft = StaticsRZ.stageLightOffDuration;
		StaticsRZ.killCurrent = 0;
		StaticsRZ.goldInStage = 0;
		StaticsRZ.bulletTimeCurrent = 0;
		StaticsRZ.stageTimeLeft = StaticsRZ.stageTime;
		StaticsRZ.wallHpCurrent = StaticsRZ.wallHpMax;
		lightOn = false;
	}
	
	private void FixedUpdate () {
		// Bullet-time fill. At 1 or above the button pulses: PingPong over 0.4 makes t rise from 0
		// to 1 and back over 0.8 s, blending red to cyan.
		bulletTimeBar.sliderValue = StaticsRZ.bulletTimeCurrent / StaticsRZ.bulletTimeMax;
		
		if (bulletTimeBar.sliderValue >= 1f) {
			float t = Mathf.PingPong (Time.time, 0.4f) / 0.4f;
			bulletTimeBtn.color = Color.Lerp (Color.red, Color.cyan, t);
		}
			
		if (StaticsRZ.currentGameState == StaticsRZ.gameState.Playing) {
			wallHpRatio = StaticsRZ.wallHpCurrent / StaticsRZ.wallHpMax;
			wallHpBar.sliderValue = wallHpRatio;
			
			// Counts cool time down only while it is non-negative, so it stops just below zero
			// until other code sets it again.
			if (StaticsRZ.coolTimeCurrent >= 0f) {
				StaticsRZ.coolTimeCurrent -= Time.deltaTime;
				coolTimeRatio = StaticsRZ.coolTimeCurrent / StaticsRZ.coolTimeMax;
				coolTimeBar.sliderValue = coolTimeRatio;
			}
			
			killCurrent.text = string.Empty + StaticsRZ.killCurrent;
			bulletCurret.text = string.Empty + StaticsRZ.bulletCurrent;
			if (StaticsRZ.stageTimeLeft > 0.01f) {
				StaticsRZ.stageTimeLeft -= Time.deltaTime;
				// Formats minutes:seconds:hundredths, e.g. 75.5 s gives 01:15:50.
				timeLeft.text = string.Format("{0:D2}", (int)(StaticsRZ.stageTimeLeft / 60f)) + ":" + string.Format("{0:D2}", (int)(StaticsRZ.stageTimeLeft % 60f)) + ":" + string.Format("{0:D2}", (int)((StaticsRZ.stageTimeLeft % 1) * 100));
			}
			
			// These checks run every fixed step while Playing, so a handler can be scheduled many
			// times within the two seconds; the first one to run calls CancelInvoke, which drops
			// the rest.
			if (StaticsRZ.stageTimeLeft <= 0.01f || StaticsRZ.killCurrent >= StaticsRZ.zombieInStage) Invoke("Win", 2f);
			if (StaticsRZ.bulletCurrent <= 0) Invoke("BulletEmpty", 2f);
			if (StaticsRZ.wallHpCurrent <= 0f) Invoke("WallBroken", 2f);
			
			light.intensity = StaticsRZ.stageLightValue;
			
			// Light cycle: dims at 0.1 per second to stageLightMin, stays dark for
			// stageLightOffDuration, then brightens at the same rate to 0.5 and starts dimming
			// again.
			if (!lightOn) {
				StaticsRZ.stageLightValue -= 0.1f * Time.deltaTime;
				if (StaticsRZ.stageLightValue <= StaticsRZ.stageLightMin) {
					lightOffTimeLeft -= Time.deltaTime;
					if (lightOffTimeLeft <= 0f) {
						lightOn = true;
						lightOffTimeLeft = StaticsRZ.stageLightOffDuration;
					}
				}
			}
			
			if (lightOn) {
				StaticsRZ.stageLightValue += 0.1f * Time.deltaTime;
				if (StaticsRZ.stageLightValue >= 0.5f) {
					lightOn = false;
				}
			}
		}
	}
	
	void Win () {
		// Counts a cleared day for the current mode and overall, and sets isFirstTime before
		// saving so the progress persists.
		CancelInvoke();
		
		StaticsRZ.currentGameState = StaticsRZ.gameState.WinStage;
				
		popUp.animation.Play();
		popUp.GetComponent<PopupGameResult>().StartMakeUI();
		
		if (StaticsRZ.currentGameMode == StaticsRZ.gameMode.Easy) {
			StaticsRZ.dayEasy++;
		}
		
		if (StaticsRZ.currentGameMode == StaticsRZ.gameMode.Normal) {
			StaticsRZ.dayNormal++;
		}
		
		if (StaticsRZ.currentGameMode == StaticsRZ.gameMode.Hard) {
			StaticsRZ.dayHard++;
		}
			
		StaticsRZ.day++;
		StaticsRZ.isFirstTime = 1;
		StaticsRZ.SavePlayerPref();
		print("Static" + StaticsRZ.isFirstTime);
		print("prefs" + PlayerPrefs.GetInt("isFirstTime"));
	}
	
	void BulletEmpty () {
		CancelInvoke();
		
		StaticsRZ.currentGameState = StaticsRZ.gameState.FailStage;
		
		popUp.animation.Play();
		popUp.GetComponent<PopupGameResult>().StartMakeUI();
				StaticsRZ.SavePlayerPref();
	}
	
	void WallBroken () {
		CancelInvoke();
		
		StaticsRZ.currentGameState = StaticsRZ.gameState.WallDestroyed;
		
		popUp.animation.Play();
		popUp.GetComponent<PopupGameResult>().StartMakeUI();
				StaticsRZ.SavePlayerPref();
	}


}
