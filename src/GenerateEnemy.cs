/*
 * Spawns enemy prefabs on a timer, drawing on per-type stage quotas kept in StaticsRZ. Start makes
 * CallZombies repeat every zombieRegenTime seconds and picks a level floor and a divisor by game
 * mode. Each call, while Playing, rolls a zombie level from the day count and picks one of six
 * enemy types at random. That type spawns only if its quota is positive and no more than
 * zombieEnable objects tagged Enemy exist; otherwise that tick spawns nothing. Each spawn lowers
 * the type's quota by one.
 */
using UnityEngine;

public class GenerateEnemy : MonoBehaviour {
	public GameObject fat;
	public GameObject tanker;
	public GameObject crawler;
	public GameObject bomber;
	public GameObject goliath;
	public GameObject hydra;
	
	private int zombieLeftInStage;
	private int tankersLeftInStage;
	private int minLv;
	private float modeValue;

	private void Start () {
		zombieLeftInStage = StaticsRZ.zombieInStage;
		InvokeRepeating("CallZombies", 0f, StaticsRZ.zombieRegenTime);
		
		// Higher modes raise the level floor and use a smaller divisor, so the level range widens
		// faster as days pass.
		if (StaticsRZ.currentGameMode == StaticsRZ.gameMode.Easy) {
			minLv = 0;
			modeValue = 2.2f;
		}
	
		if (StaticsRZ.currentGameMode == StaticsRZ.gameMode.Normal) {
			minLv = 30;
			modeValue = 1.5f;
		}
		
		if (StaticsRZ.currentGameMode == StaticsRZ.gameMode.Hard) {
			minLv = 60;
			modeValue = 1f;
		}
	}
	
	private void CallZombies () {
		if (StaticsRZ.currentGameState == StaticsRZ.gameState.Playing) {
			
			int lengthEnemy = GameObject.FindGameObjectsWithTag("Enemy").Length;
		
			// Example: Normal mode, day 9 gives Random.Range(32, 36); the int version excludes the
			// top, so 32 to 35. On Easy, day 0 gives a range of 0 to 0, and Max lifts the result
			// to 1.
			StaticsRZ.zombieLevelCurrent = Mathf.Max(1 + minLv, Random.Range(minLv + (int)(StaticsRZ.day / 4.5f), minLv + (int)(StaticsRZ.day / modeValue)));
			// Each value from 0 to 5 maps to exactly one enemy type below.
			int rnd = Random.Range(0, 6);
			if (rnd == 0 && lengthEnemy <= StaticsRZ.zombieEnable && StaticsRZ.fatInStage > 0) {
				GenFat();
			}
			
			if (rnd == 1 && lengthEnemy <= StaticsRZ.zombieEnable && StaticsRZ.tankerInStage > 0) {
				GenTanker();
			}
			
			if (rnd == 2 && lengthEnemy <= StaticsRZ.zombieEnable && StaticsRZ.crawlerInStage > 0) {
				GenCrawler();
			}
			
			if (rnd == 3 && lengthEnemy <= StaticsRZ.zombieEnable && StaticsRZ.bomberInStage > 0) {
				GenBomber();
			}
						
			if (rnd == 4 && lengthEnemy <= StaticsRZ.zombieEnable && StaticsRZ.goliathInStage > 0) {
				GenGoliath();
			}
			
			if (rnd == 5 && lengthEnemy <= StaticsRZ.zombieEnable && StaticsRZ.hydraInStage > 0) {
				GenHydra();
			}
		}
	}
	
	private void GenFat () {
		// Spawns at a random x with z = -12, turned by -1.1 times x degrees, so x = 5 faces -5.5°.
		// Goliath and hydra use the narrower band from -4 to 4.
		float x = Random.Range(-9f, 9f);
		Quaternion q = Quaternion.Euler(new Vector3(0, -x * 1.1f, 0));
		Instantiate(fat, new Vector3(x, 0,-12), q);
		StaticsRZ.fatInStage--;
	}
	
	private void GenTanker () {
		float x = Random.Range(-9f, 9f);
		Quaternion q = Quaternion.Euler(new Vector3(0, -x * 1.1f, 0));
		Instantiate(tanker, new Vector3(x, 0,-12), q);
		StaticsRZ.tankerInStage--;
	}
	
	private void GenCrawler () {
		float x = Random.Range(-9f, 9f);
		Quaternion q = Quaternion.Euler(new Vector3(0, -x * 1.1f, 0));
		Instantiate(crawler, new Vector3(x, 0,-12), q);
		StaticsRZ.crawlerInStage--;
	}
	
	private void GenBomber () {
		float x = Random.Range(-9f, 9f);
		Quaternion q = Quaternion.Euler(new Vector3(0, -x * 1.1f, 0));
		Instantiate(bomber, new Vector3(x, 0,-12), q);
		StaticsRZ.bomberInStage--;
	}

	private void GenGoliath () {
		float x = Random.Range(-4f, 4f);
		Quaternion q = Quaternion.Euler(new Vector3(0, -x * 1.1f, 0));
		Instantiate(goliath, new Vector3(x, 0,-12), q);
		StaticsRZ.goliathInStage--;
	}
	
	private void GenHydra () {
		float x = Random.Range(-4f, 4f);
		Quaternion q = Quaternion.Euler(new Vector3(0, -x * 1.1f, 0));
		Instantiate(hydra, new Vector3(x, 0,-12), q);
		StaticsRZ.hydraInStage--;
	}

}
