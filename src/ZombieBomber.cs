/*
 * Runs a zombie that walks forward and explodes. Entering a Human-tagged trigger schedules Boom
 * after 2 s, and only that contact lets Boom damage the wall through StaticsRZ. Being shot to
 * death also ends in Boom, but without wall damage. Attacked first cancels every pending Invoke,
 * so each hit replaces the current timer.
 */
using UnityEngine;

public class ZombieBomber : MonoBehaviour {
	
	public enum states {
		idle, shamble, walk, stop, fallToFace, beginToCrawl, crawl, 
		standUp, fallBack, hit1, hit2, attack1, attack2
									};
	public AudioClip pain1;
	public AudioClip die1;
	public AudioClip attack1;
	public AudioClip boomSound;
	
	public GameObject body;
	public GameObject boom;
	public GameObject blood;
	
	public int hp;
	public float speed;
	public float power;
	
	public bool hasTarget;
	public bool isFighting;
	public bool isAttacked;
	
	public states state;
	
	private int level;
	private bool isHitWall;
	
	// Use this for initialization
	void Start () {
		
		level = StaticsRZ.zombieLevelCurrent;
		// The int overload excludes the upper bound, so hp is level × 7 to 10; level 3 gives 21 to
		// 30.
		hp = level * Random.Range(7, 11);
		
		speed = Random.Range(2f, 3);
		
		// Blast damage to the wall, 12 at level 3.
		power = level*4;
		
		StandingMove();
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
			// In contact, a surviving hit replaces the pending 2-second Boom with one 1 s after
			// the hit.
			if(isFighting){
				PlayAudio();
				state = states.hit2;
				animation.PlayQueued("hit2", QueueMode.CompleteOthers);
				Invoke("Boom", 1);
			}
		}
		if (hp <= 0) {
			PlayAudio();
			
			StaticsRZ.killCurrent++;
			StaticsRZ.zombieRecord++;
			// Kill reward is level × 10 gold, added both to the stage tally and to the total.
			StaticsRZ.goldInStage += level*10;
			StaticsRZ.gold += level*10;
			
			state = states.fallBack;
			animation.CrossFade("fallBack",0.3f);
			// With no rigidbody or collider left, the body takes no more raycast hits or triggers
			// while the fall plays.
			Destroy(rigidbody);
			Destroy(collider);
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
		state = states.standUp;
		animation["standUp"].speed = 0.3f;
		animation.CrossFadeQueued("standUp", 1f, QueueMode.CompleteOthers);
		Invoke("StandingMove", animation["standUp"].length);
		}
	
	/// <summary>
	/// Sets the walk state for movement, but plays the shamble clip at a rate equal to speed.
	/// </summary>
	void StandingMove() {
		
		state = states.walk;

			animation.CrossFade("shamble", 0.3f);
			animation["shamble"].speed = speed;
	}

	void Die() {
		Boom();
	}

	void Boom() {
		audio.PlayOneShot(boomSound);
		
		body.renderer.enabled = false;
		Destroy(collider);
		CancelInvoke();
		Instantiate(blood, transform.position, Quaternion.identity);
		Instantiate(boom, transform.position, Quaternion.identity);
		
		// isHitWall is set only in OnTriggerEnter, so a bomber shot down before contact explodes
		// without wall damage.
		if(isHitWall){
			StaticsRZ.wallHpCurrent -= power;
		}
		
		// The object, with its audio source playing the boom clip, stays alive for 4 s before
		// removal.
		Invoke("Destroy", 4);
	}
	
	void Destroy(){
		Destroy(gameObject);
	}
	
	void OnTriggerEnter(Collider other) {
		if (other.tag == "Human") {
			state = states.idle;
			animation.CrossFade("idle", 0.3f);
			isHitWall = true;
			isFighting = true;
			Invoke("Boom", 2);
		}
	}
	
	void PlayAudio(){
		audio.PlayOneShot(pain1);
	}
}
