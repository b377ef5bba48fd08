/*
 * Drives a melee enemy that walks toward the wall, attacks when it touches an object tagged Human,
 * and then damages the wall on a two-second loop. Start scales health, speed and power from the
 * current level, and StandingMove sets the walk state that FixedUpdate turns into movement. Hits
 * stagger it for 0.7 seconds or delay its next attack. On death it pays rewards and removes itself
 * after three seconds.
 */
using UnityEngine;

public class ZombieTanker : MonoBehaviour {
			public enum states{idle,shamble,walk,stop,fallToFace,beginToCrawl,crawl,standUp,fallBack,hit1,hit2,attack1,attack2,}
			public AudioClip pain1;
			public AudioClip die1;
			public AudioClip attack1;
			public int hp;
			public float speed;
			public float attackSpeed;
			public float power;
			public bool isFighting=false;
			public bool isAttacked=false;
			public states state=states.idle;
			private GameObject target;
	
	private int level;
	
	void Start () {
		level=StaticsRZ.zombieLevelCurrent;
		hp=level*Random.Range(14,18);
		// The upper speed bound grows only past level 15: at level 25 speed is 0.5 to 2.5, and
		// below level 15 it is 0.5 to 1.5.
		speed=Random.Range(0.5f,Mathf.Max(1.5f,level/10.0f));
		attackSpeed=Random.Range(1.0f,2.0f);
		// At level 10 each attack takes 12 to 17 from the wall.
		power=level*Random.Range(1.2f,1.7f);	
		StandingMove();
	}
	
	void FixedUpdate () {
		if(hp>0)
		{
			if(state==states.walk)
			{
				transform.Translate(Vector3.forward*(Time.deltaTime*speed));
			}
			if(state==states.shamble)
			{
				transform.Translate(Vector3.forward*(Time.deltaTime*speed*1.2f));
			}
			if(state==states.crawl)
			{
				transform.Translate(Vector3.forward*(Time.deltaTime*speed));
			}
		}
	}
	
	public void Attacked(int damage)
	{
		CancelInvoke();
		isAttacked=true;
		hp-=damage;
		// Integer Random.Range gives 0 to 9, so each branch below has even odds.
		int rnd=Random.Range(0,10);
		if(hp>0)
		{
			if(isFighting==false)
			{	
				if(rnd>=0 && rnd<5)
				{
					PlayAudio();
					state=ZombieTanker.states.hit1;
					animation.PlayQueued("hit1", QueueMode.PlayNow);
					Invoke( "StandingMove", 0.7f);
				}
				if(rnd>=5&&rnd<10)
				{
					PlayAudio();
					state=ZombieTanker.states.hit2;
					animation.PlayQueued("hit2", QueueMode.PlayNow);
					Invoke( "StandingMove", 0.7f);
				}
			}
			if(isFighting==true)
			{
				PlayAudio();
				state=ZombieTanker.states.hit2;
				animation.PlayQueued("hit2", QueueMode.PlayNow);
				// A hit during an attack resets the loop, so the next wall strike comes one second
				// later instead of after the remaining time.
				Invoke( "Attack", 1.0f);
			}
		}
		if(hp<=0)
		{
			StaticsRZ.killCurrent++;
			StaticsRZ.zombieRecord++;
			StaticsRZ.goldInStage+=level*10;
			StaticsRZ.gold+=level*10;
			audio.PlayOneShot(die1);
			state=ZombieTanker.states.fallBack;
			animation.CrossFade("fallBack",0.3f);
			Destroy(rigidbody);
			// Removing the physics components stops further hits and trigger contacts before the
			// object is destroyed.
			Destroy(collider);
			Invoke("Die", 3.0f);
		}	
	}
	
	void Fall()
	{
		CancelInvoke();
		int rnd=Random.Range(0,10);
		if(rnd>=0 && rnd<5)
		{
			state=states.fallBack;
			animation.CrossFadeQueued("fallBack",0.3f,QueueMode.PlayNow);
			Invoke("Lying",5.0f);
		}
		if(rnd>=5&&rnd<10)
		{
			state=states.fallToFace;
			animation.CrossFadeQueued("fallToFace",0.3f,QueueMode.PlayNow);
			Invoke("Lying",5.0f);
		}
	}
	
	void Lying()
	{
		CancelInvoke();
		int rnd=Random.Range(0,10);
		if(rnd>=0 && rnd<5)
		{
			state=states.standUp;
			animation["standUp"].speed=0.3f;
			animation.CrossFadeQueued("standUp",1.0f,QueueMode.PlayNow);
			Invoke( "StandingMove", animation["standUp"].length);
		}
		if(rnd>=5&&rnd<10)
		{
			Invoke("Crawl",3.0f);
		}
	}
	
	void StandingMove()
	{
		isFighting=false;
		isAttacked=false;
		// There is no health check here; the death path's CancelInvoke clears any pending call
		// first.
		state=ZombieTanker.states.walk;
		animation.CrossFade("walk",0.3f);
		animation["walk"].speed=speed;
	}
	
	void Die()
	{
		Destroy(gameObject);
	}
	
	void Attack()
	{
		CancelInvoke();
		audio.PlayOneShot(attack1);
		// Wall damage lands on every call, including the first one from OnTriggerEnter, before the
		// next strike is scheduled.
		StaticsRZ.wallHpCurrent-=power;
		if(hp>0)
		{
			isFighting=true;
			int rnd=Random.Range(0,10);
			if(rnd>=0 && rnd<5)
			{
				state=ZombieTanker.states.attack1;
				animation.CrossFade("attack1",0.3f);
				Invoke("Attack",2.0f);
			}
			if(rnd>=5 && rnd<10)
			{
				state=ZombieTanker.states.attack2;
				animation.CrossFade("attack2",0.3f);
				Invoke("Attack",2.0f);
			}
		}
	}
	
	void Crawl()
	{
		state=ZombieTanker.states.crawl;
		animation.CrossFade("crawl",0.3f);
		animation["crawl"].speed=speed;
	}
	
	/// <summary>
	/// Only objects tagged Human start combat; isFighting then makes later hits pause the attack
	/// instead of staggering.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="Human")
		{
			state=ZombieTanker.states.attack1;
			isFighting=true;
			Attack();
		}
	}
	
	void PlayAudio()
	{
		audio.PlayOneShot(pain1);	
	}
}
