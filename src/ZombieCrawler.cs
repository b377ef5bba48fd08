/*
 * Runs a crawling zombie: Crawl and Pause call each other through Invoke, crawling for 1 to 2 s
 * and halting for 0.5 to 3 s. FixedUpdate moves it only in the crawl state. Entering a
 * Human-tagged trigger starts Attack, which damages the wall through StaticsRZ and reschedules
 * itself every attackSpeed seconds. A shot cancels all pending calls: during combat it resumes
 * attacking 1 s later, otherwise it is knocked down.
 */
using UnityEngine;

public class ZombieCrawler : MonoBehaviour {
	
	public enum states {
		idle, shamble, walk, stop, fallToFace, beginToCrawl, crawl, 
		pause, standUp, fallBack, hit1, hit2, attack1, attack2
									};
	public AudioClip pain1;
	public AudioClip die1;
	public AudioClip attack1;
	
	public int hp;
	public float speed;
	public float attackSpeed;
	public float power;
	
	public bool hasTarget;
	public bool isFighting;
	public bool isAttacked;
	
	public states state;
	
	private int level;
	
	// Use this for initialization
	void Start () {
		
		level = StaticsRZ.zombieLevelCurrent;
		// hp is level × 5 to 7, since the int upper bound is excluded.
		hp = level * Random.Range(5, 8);
		
		speed = Random.Range(4f, 6f);
		
		attackSpeed = Random.Range(0.5f, 0.8f);
		
		// Wall damage per attack; level 4 gives 2, and with attackSpeed 0.5 that drains 4 wall HP
		// per second.
		power = level*0.5f;
		
		Crawl();
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		if (hp > 0) {
			if (state == states.walk)
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
			if (state == states.shamble)
				transform.Translate(Vector3.forward * Time.deltaTime * speed * 1.2f);
			if (state == states.crawl)
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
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
					// Both hit reactions lead to Fall. The crawler then lies 5 s from Fall plus 3
					// s from Lying before crawling again.
					Invoke("Fall", 0);
				}
				if (rnd >= 5 && rnd < 10) {
					PlayAudio();
					state = states.hit2;
					animation.PlayQueued("hit2", QueueMode.CompleteOthers);
					Invoke("Fall", 0);
				}
			}
			if(isFighting){
				PlayAudio();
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
			Invoke("Die", 3);
			}
	}
	
	void Fall() {
		
		CancelInvoke();
		int rnd = Random.Range(0, 10);
		if (rnd >= 0 && rnd < 5) {
			state = states.fallBack;
			// Both branches play the fallToFace clip; only the state differs.
			animation.CrossFadeQueued("fallToFace", 0.3f, QueueMode.CompleteOthers);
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
		if (rnd >= 0 && rnd < 5) {
			Invoke("Crawl", 3.0f);
			}
		if (rnd >= 5 && rnd < 10) {
			Invoke("Crawl", 3.0f);
			}
		}
	
	void Die() {
		Destroy(gameObject);
	}
	
	void Attack() {
		
		CancelInvoke();
		
		audio.PlayOneShot(attack1);
		
		// Each call damages the wall and, while hp is above zero, queues the next call attackSpeed
		// seconds later.
		StaticsRZ.wallHpCurrent -= power;
		
		if (hp > 0) {
			isFighting = true;
			int rnd = Random.Range(0, 10);
			if (rnd >= 0 && rnd < 5) {
				state = states.attack1;
				animation.CrossFadeQueued("attack1", 0.3f, QueueMode.CompleteOthers);
				Invoke("Attack", attackSpeed);
				}
			if (rnd >= 5 && rnd < 10) {
				state = states.attack2;
				animation.CrossFadeQueued("attack2", 0.3f, QueueMode.CompleteOthers);
				Invoke("Attack", attackSpeed);
				}
			}
	}
	 
	void Crawl() {
		state = states.crawl;
		animation.CrossFade("crawl", 0.3f);
		animation["crawl"].speed = speed;
		Invoke("Pause", Random.Range(1f, 2f));
		}
	
	void Pause() {

		state = states.pause;
		// Zero speed freezes the crawl clip, and FixedUpdate does not move the pause state.
		animation["crawl"].speed = 0f;
		Invoke("Crawl", Random.Range(0.5f, 3f));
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
