/*
 * Runs a heavy zombie that starts walking or crawling, chosen 70/30. A hit cancels every pending
 * Invoke and picks a reaction. Outside combat it staggers back into StandingMove, or falls, lies 5
 * s, then stands or crawls. In combat it resumes Attack after 1 s. Entering a Human-tagged trigger
 * starts Attack, which damages the wall through StaticsRZ every 2 s until the zombie dies.
 */
using UnityEngine;

public class ZombieFat : MonoBehaviour {
	
	public enum states {
		idle, shamble, walk, stop, fallToFace, beginToCrawl, crawl, 
		standUp, fallBack, hit1, hit2, attack1, attack2
									};
	public AudioClip pain1;
	public AudioClip die1;
	public AudioClip attack1;
	
	public int hp;
	public float speed;
	public float power;
	
	public bool hasTarget;
	public bool isFighting;
	public bool isAttacked;
	
	public states state;
	
	private int level;
	
	// Use this for initialization
	void Start () {
		
		level = StaticsRZ.zombieLevelCurrent;
		hp = level * Random.Range(5, 10);
		
		// Level caps the speed range: level 1 draws from 1 to 2, level 2 from 1 to 4, and level 3
		// and above from 1 to 4.5.
		speed = Random.Range(1f, Mathf.Min(4.5f, level*2));
		
		power = level;
		
		hasTarget = false;
		
		int rnd = Random.Range(0, 10);
		// 0 to 6 (70%) start upright and 7 to 9 (30%) start crawling.
		if (rnd >= 0 && rnd < 7) {
			StandingMove();
			}
		if (rnd >= 7 && rnd < 10) {
			Crawl();
			}
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		if (hp > 0) {
			if (state == states.walk)
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
			if (state == states.shamble)
				transform.Translate(Vector3.forward * Time.deltaTime * speed * 1.2f);
			if (state == states.crawl) {
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
			}
		}
	}

	public void Attacked(int damage) {

		CancelInvoke();
			
		isAttacked = true;
		
		hp -= damage;
		
		int rnd = Random.Range(0, 10);
		
		if (hp > 0) {
			if (!isFighting){
				if (rnd >= 0 && rnd < 5) {
					PlayAudio();
					state = states.hit1;
					animation.PlayQueued("hit1", QueueMode.CompleteOthers);
					Invoke("StandingMove", 1);
				}
				if (rnd >= 5 && rnd < 10) {
					PlayAudio();
					state = states.hit2;
					animation.PlayQueued("hit2", QueueMode.CompleteOthers);
					Invoke("Fall", 0);
				}
			} 
			// isFighting stays true in combat, so a surviving hit only restarts the 2-second
			// attack loop 1 s later.
			if(isFighting){
				PlayAudio();
				state = states.hit2;
				animation.PlayQueued("hit2", QueueMode.CompleteOthers);
				Invoke("Attack", 1);
			}
		}
		if (hp <= 0) {
			StaticsRZ.killCurrent++;
			StaticsRZ.zombieRecord++;
			StaticsRZ.goldInStage += level*10;
			StaticsRZ.gold += level*10;
			
			audio.PlayOneShot(die1);
			state = states.fallBack;
			animation.CrossFade("fallBack",0.3f);
			Destroy(rigidbody);
			Destroy(collider);
			// With no rigidbody or collider left, the body takes no more hits during the 3-second
			// fall before Die destroys it.
			Invoke("Die", 3);
			}
	}

	void Fall() {
		
		CancelInvoke();
		int rnd = Random.Range(0, 10);
		if (rnd >= 0 && rnd < 5) {
			state = states.fallBack;
			animation.CrossFadeQueued("fallBack", 0.3f, QueueMode.CompleteOthers);
			Invoke("Lying", 5);
			}
		if (rnd >= 5 && rnd < 10) {
			state = states.fallToFace;
			animation.CrossFadeQueued("fallToFace", 0.3f, QueueMode.CompleteOthers);
			Invoke("Lying", 5);
			}
	}
	void Lying() {
		
		CancelInvoke();

		int rnd = Random.Range(0, 10);
		// Half the time it stands up at 0.3 speed and moves on via StandingMove; otherwise it
		// crawls after 3 s.
		if (rnd >= 0 && rnd < 5) {
			state = states.standUp;
			animation["standUp"].speed = 0.3f;
			animation.CrossFadeQueued("standUp", 1f, QueueMode.CompleteOthers);
			Invoke("StandingMove", animation["standUp"].length);
			}
		if (rnd >= 5 && rnd < 10) {
			Invoke("Crawl", 3.0f);
			}
	}
	
	void StandingMove() {
		// The flags are cleared even when dead, but a gait is chosen only while hp is above zero;
		// shamble moves at 1.2 × speed, walk at speed.
		isFighting = false;
		isAttacked = false;
		int rnd = Random.Range(0, 10);
		if (hp > 0) {
			if (rnd >= 0 && rnd < 5) {
				state = states.walk;
				animation.CrossFade("walk", 0.3f);
				animation["walk"].speed = speed;
				}
			if (rnd >= 5 && rnd < 10) {
				state = states.shamble;
				animation.CrossFade("shamble", 0.3f);
				animation["shamble"].speed = speed;
				}
			}
	}

	void Die() {
		Destroy(gameObject);
	}

	void Attack() {
		
		CancelInvoke();
		audio.PlayOneShot(attack1);
		
		// At level 5 each call takes 5 wall HP, so a fat zombie in contact drains 2.5 per second.
		StaticsRZ.wallHpCurrent -= power;

		if (hp > 0) {
			isFighting = true;
			int rnd = Random.Range(0, 10);
			if (rnd >= 0 && rnd < 5) {
				state = states.attack1;
				animation.CrossFadeQueued("attack1", 0.3f, QueueMode.CompleteOthers);
				Invoke("Attack", 2);
				}
			if (rnd >= 5 && rnd < 10) {
				state = states.attack2;
				animation.CrossFadeQueued("attack2", 0.3f, QueueMode.CompleteOthers);
				Invoke("Attack", 2);
				}
			}
	}
	 
	void Crawl() {
		state = states.crawl;
		animation.CrossFade("crawl", 0.3f);
		// No Pause is scheduled, so the crawl continues until a hit or contact changes the state.
		animation["crawl"].speed = speed;
	}

	void OnTriggerEnter(Collider other) {
		if (other.tag == "Human") {
			state = states.attack1;
			
			isFighting = true;
			Attack();
		}
	}
	
	void PlayAudio(){
		audio.PlayOneShot(pain1);
	}
}
