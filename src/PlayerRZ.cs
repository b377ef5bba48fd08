/*
 * Drives the player's shooting. A chain of Invoke calls (Ready, Set, StartGame, DisableLabel)
 * holds the shared game state at Prepare during the intro, then switches it to Playing, after
 * which Update turns taps into raycast shots. Ammo, cooldown, reload speed, light settings and
 * bullet-time charge are StaticsRZ fields shared with other scripts. Update spends rounds, Reload
 * refills the magazine one round per call, and zombies take damage through their Attacked methods.
 * BulletTime and the drain in Update work as a pair: one scales cooldown and reload time by 0.02,
 * the other by 50.
 */
using UnityEngine;

public class PlayerRZ : MonoBehaviour
{
	//이펙트 프리팹 등록
	public GameObject blood;
	public GameObject spark;
	public GameObject spot;
	
	//사운드 효과 등록
	public AudioClip shopPistol01;
	public AudioClip reload;
	public AudioClip reloadComplete;
	public AudioClip emptyTrigger;
	
	//다이나믹을 위해 라이트를 컨트롤
	public Light spotLight;
	public Light pointLight;
	
	//메세지 표시
	public UILabel message;
	
	//GUI 탄창
	public GameObject imgBullet;
	
	//각종 bool형 변수들
	private bool shotReady;
	private bool canReloading;
	private bool canBulletTime;
	private bool isBulletTime;
	
	private float screenTouchableTop;
	private float screenTouchableBottom;
	
	//재장전 GUI 글로벌 설정
	private GameObject[] bullets;
	
	void Start(){
	 
		canReloading = true;
		canBulletTime = false;
		isBulletTime = false;
		
		// Taps fire only between 20% and 95% of screen height, so the bottom controls don't shoot;
		// on a 1000-pixel screen that is y from 200 to 950.
		screenTouchableTop = Screen.height * 0.95f;
		screenTouchableBottom = Screen.height * 0.2f;
		
		pointLight.intensity = StaticsRZ.stageLightValue;
		spotLight.range = StaticsRZ.spotLightRange;
		spotLight.spotAngle = StaticsRZ.spotLightAngle;
		spotLight.intensity = StaticsRZ.spotLightIntensity;
		StaticsRZ.magazineCurrent = StaticsRZ.magazineMax;
		
		Ready();
		
		//재장전 GUI 초기 설정
		bullets = new GameObject[StaticsRZ.magazineMax];
		// One icon per magazine slot, placed at local x = i under the object named Magazine;
		// Update and Reload index them by the current magazine count.
		for(int i=0;i<StaticsRZ.magazineMax; i++){
			bullets[i] = Instantiate(imgBullet) as GameObject;
			bullets[i].transform.parent = GameObject.Find("Magazine").transform;
			bullets[i].transform.localPosition = new Vector3(i, 0, 0);
			bullets[i].transform.localScale = new Vector3(0.8f, 2, 1);
		}
	}
	
	void Ready(){
		StaticsRZ.currentGameState = StaticsRZ.gameState.Prepare;
		message.enabled = true;
		switch(AppInfo.instance.lang){
		case AppInfo.Lang.KOREAN:
			message.text = "DAY "+StaticsRZ.day +"\n구조까지 "+(StaticsRZ.dayMax - StaticsRZ.day)+"일";
			break;
		default:
			message.text = "DAY "+StaticsRZ.day;
			break;
		}
		message.animation.Play("Popup 1");
		// At timeScale 1 the intro shows the DAY message, then Ready after 2 s, then Start! 2 s
		// later, and play begins 1.5 s after that, 5.5 s in all.
		Invoke("Set", 2.0f);
	}
	
	void Set(){
		message.enabled = true;
		message.text = "Ready";
		message.animation.Play("Popup 1");
		Invoke("StartGame", 2.0f);
	}

	void StartGame(){
		message.enabled = true;
		message.text = "Start!";
		message.animation.Play("Popup 1");
		Invoke("DisableLabel", 1.5f);
	}
	
	void DisableLabel(){
		message.enabled = false;
		shotReady = true;
		StaticsRZ.currentGameState = StaticsRZ.gameState.Playing;
	}
	
	void Update()
	{
		//지구방위대 같은 슈팅은 드래그를 사용하지 않습니다.
		//다만 다른게임과는 다르게 화면의 아무곳만 찍어주면 발사처리가 됩니다.
		//하단의 조이스틱, 재장전 버튼은 근처를 클릭했을때는 발사가 안되게 한다.
		if(Input.mousePosition.y > screenTouchableBottom)
		if(Input.mousePosition.y < screenTouchableTop)
		if (StaticsRZ.currentGameState == StaticsRZ.gameState.Playing){
			//빈탄창 클릭 피드백
			if(Input.GetMouseButtonDown(0))
			if(!shotReady)
				audio.PlayOneShot(emptyTrigger);
				
			// A shot needs shotReady, an expired cooldown and at least one round left in the total
			// supply bulletCurrent; the magazine count is tracked separately for reloads.
			if (Input.GetMouseButtonDown(0) && shotReady)
			if (StaticsRZ.coolTimeCurrent <= 0
			&& StaticsRZ.bulletCurrent > 0){
				// Decrementing magazineCurrent before the icon is hidden makes it a valid index:
				// in a 6-round magazine the first shot hides icon 5 and the sixth hides icon 0.
				StaticsRZ.bulletCurrent --;
				StaticsRZ.magazineCurrent --;
				StaticsRZ.coolTimeCurrent = StaticsRZ.coolTimeMax;
				
				//재장전 GUI 사라지게
				bullets[StaticsRZ.magazineCurrent].GetComponent<UISprite>().enabled = false;
				
				//탄창 개념 탄창을 다쓰면 다시 이를 적용
				if(StaticsRZ.magazineCurrent <= 0){
					// An empty magazine blocks shooting and manual reload until the automatic
					// refill finishes.
					shotReady = false;
					canReloading = false;
					message.enabled = true;
					message.text = new JLang("재장전중", "Reloading").GetString();
					message.animation.Play("Popup 1");
					Invoke("Reload", StaticsRZ.magazineReloadSpeed);
				}
				
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				
				//PlayOneShot은 animation에 관여하지 않으며 사운드 우선순위를 무시하고
				//즉시 실행되는 특징이 있습니다. 다만 한번에 많은 사운드가 들어가면 노이즈가 들어가고
				//stop  이나 repeat 이 안되는 단점이 있습니다.
				audio.PlayOneShot(shopPistol01);
				
				//빛발사에 딜레이가 약간 생기는 현상이 있음
				pointLight.intensity = 1.0f;
				// Muzzle flash: the point light stays at 1.0 for 0.03 s of game time before
				// TurnOffLight restores the stage value.
				Invoke("TurnOffLight", 0.03f);
				
				//빛 발사 부분에서 카메라와 마우스 포지션 기준으로 ray 발사가 되었음
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit, 100)){
					//이펙트 발생
					Instantiate(spark, hit.point, Quaternion.identity);
	
					if(hit.transform.tag == "Enemy"){
		
						if(!isBulletTime){
							// Charge builds only outside bullet time. The clamp below sits outside
							// this if and runs on every enemy hit: with max 100 and charge 30,
							// hits take 90 to 120, which clamps to 100 and arms canBulletTime.
							if(StaticsRZ.bulletTimeCurrent < StaticsRZ.bulletTimeMax)
								StaticsRZ.bulletTimeCurrent += StaticsRZ.bulletTimeChargeSpeed;
								if(StaticsRZ.bulletTimeCurrent >= StaticsRZ.bulletTimeMax){
									StaticsRZ.bulletTimeCurrent = StaticsRZ.bulletTimeMax;
									canBulletTime = true;
								}
						}
						
						
						// Each zombie script present on the hit object receives bulletPower, so an
						// object carrying two of them takes it twice.
						if(hit.transform.gameObject.GetComponent<ZombieTanker>()!=null)
							hit.transform.gameObject.GetComponent<ZombieTanker>().Attacked(StaticsRZ.bulletPower);
						if(hit.transform.gameObject.GetComponent<ZombieFat>()!=null)
							hit.transform.gameObject.GetComponent<ZombieFat>().Attacked(StaticsRZ.bulletPower);
						if(hit.transform.gameObject.GetComponent<ZombieCrawler>()!=null)
							hit.transform.gameObject.GetComponent<ZombieCrawler>().Attacked(StaticsRZ.bulletPower);
						if(hit.transform.gameObject.GetComponent<ZombieBomber>()!=null)
							hit.transform.gameObject.GetComponent<ZombieBomber>().Attacked(StaticsRZ.bulletPower);
						if(hit.transform.gameObject.GetComponent<ZombieGoliath>()!=null)
							hit.transform.gameObject.GetComponent<ZombieGoliath>().Attacked(StaticsRZ.bulletPower);
						if(hit.transform.gameObject.GetComponent<ZombieHydra>()!=null)
							hit.transform.gameObject.GetComponent<ZombieHydra>().Attacked(StaticsRZ.bulletPower);
							
						Instantiate(blood, hit.point, Quaternion.identity);
					}
				}
			}
		}
		
		LightControl();
		
		if(isBulletTime){
			// Time.deltaTime is already scaled by timeScale 0.1 here, so the charge drains at 30
			// per real second; a charge of 100 lasts about 3.3 real seconds.
			StaticsRZ.bulletTimeCurrent -= 300 * Time.deltaTime;
			if(StaticsRZ.bulletTimeCurrent <= 0){
				// Multiplying by 50 undoes the 0.02 applied in BulletTime (0.02 × 50 = 1).
				StaticsRZ.coolTimeMax *= 50;
				StaticsRZ.magazineReloadSpeed *= 50;
				
				isBulletTime = false;
				canBulletTime = false;
				Time.timeScale = 1;
			}
		}
	}
	
	void VibrationOff(){
		CancelInvoke("VibrationOff");
		Handheld.Vibrate();
	}
	
	void TurnOffLight(){
		CancelInvoke("TurnOffLight");
		pointLight.intensity = StaticsRZ.stageLightValue;
	}
	 
	void BtnReload(){
		// Refused while an automatic refill is running, since canReloading is false then.
		if(canReloading)
			Reload();
	}
	
	void Reload(){
			
			//총알 개수만큼만 재장전해준다.
			if(StaticsRZ.magazineCurrent < StaticsRZ.magazineMax){
				canReloading = false;
			
				//재장전 GUI 보여주기
				bullets[StaticsRZ.magazineCurrent].GetComponent<UISprite>().enabled = true;			
				StaticsRZ.magazineCurrent ++;
				Invoke("Reload", StaticsRZ.magazineReloadSpeed);
			}
			else{ //탄창용량이 최대로 쓰임
				message.enabled = false;
				shotReady = true;
				canReloading = true;
				audio.PlayOneShot(reloadComplete);
				CancelInvoke("Reload");
			}
	}
	
	/// <summary>
	/// The spot slides with device tilt at 32 units per second per unit of acceleration. The -0.85
	/// offset sets the neutral pose: at acceleration.y of about -0.65 forward drift is near zero,
	/// and a flat device drifts toward z = -4.
	/// </summary>
	void LightControl(){
		//전후좌우로 라이트를 돌립니다.
		spot.transform.position += new Vector3(-Input.acceleration.x, 0, 
		-Input.acceleration.y*1.3f-0.85f) * Time.deltaTime * 32;
		// Keeps the spot within x -6 to 6 and z -4 to 17.
		spot.transform.position = new Vector3(
			Mathf.Clamp(spot.transform.position.x, -6f, 6f),
			spot.transform.position.y,
			Mathf.Clamp(spot.transform.position.z, -4f, 17f));
	}
	
	void BulletTime(){
		if(canBulletTime){
			isBulletTime = true;
			canBulletTime = false;
			// Cooldown and reload delay shrink to 2%. Invoke runs on scaled time, so at 0.1 speed
			// a reload step takes 0.02 / 0.1, one fifth of its usual real time.
			Time.timeScale = 0.1f;
			
			StaticsRZ.coolTimeMax *= 0.02f;
			StaticsRZ.magazineReloadSpeed *= 0.02f;
		}
	}
}
