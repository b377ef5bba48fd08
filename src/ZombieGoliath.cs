/*
 * Drives a slow, heavy melee enemy that walks forward, staggers when hit, strikes the wall after
 * touching an object tagged Human and pays rewards on death. Start scales health and power from
 * the current level, and StandingMove sets the walk state that FixedUpdate turns into movement.
 * Timed steps use Invoke, and each entry point calls CancelInvoke so only the newest pending step
 * remains.
 */
using UnityEngine;

public class ZombieGoliath : MonoBehaviour {
			public enum states{idle,shamble,walk,stop,fallToFace,beginToCrawl,crawl,standUp,fallBack,hit1,hit2,attack1,attack2,}
			public AudioClip pain1;
			public AudioClip die1;
			public AudioClip attack1;
			public int hp;
			public float speed;
			public float power;
			public bool hasTarget=false;
			public bool isFighting=false;
			public bool isAttacked=false;
			public states state=states.idle;
			private int level;
	
	void Start () {
		level=StaticsRZ.zombieLevelCurrent;
		// Integer Random.Range excludes the top value, so health is level times 30 to 59; at level
		// 2 that is 60 to 118.
		hp=level*Random.Range(30,60);
		speed=0.7f;
		power=level*5.0f;	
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
		// Clearing pending invokes first keeps a queued StandingMove or Attack from overriding the
		// hit reaction; each branch below schedules its own follow-up.
		CancelInvoke();
		isAttacked=true;
		hp-=damage;
		int rnd=Random.Range(0,10);
		if(hp>0)
		{
			if(isFighting==false)
			{	
				if(rnd>=0 && rnd<5)
				{
					PlayAudio();
					state=ZombieGoliath.states.hit1;
					animation.PlayQueued("hit1", QueueMode.PlayNow);
					animation.CrossFadeQueued("hit1",6.0f,QueueMode.PlayNow);
					Invoke( "StandingMove", 0.2f);
				}
				if(rnd>=5&&rnd<10)
				{
					PlayAudio();
					state=ZombieGoliath.states.hit2;
					animation.CrossFadeQueued("hit2",6.0f,QueueMode.PlayNow);
					Invoke( "StandingMove", 0.2f);
				}
			}
			if(isFighting==true)
			{
				PlayAudio();
				state=ZombieGoliath.states.hit2;
				animation.PlayQueued("hit2", QueueMode.PlayNow);
				// While it is fighting, a hit only pauses the attack loop, which resumes a second
				// later instead of walking on.
				Invoke( "Attack", 1.0f);
			}
		}
		if(hp<=0)
		{
			StaticsRZ.killCurrent++;
			StaticsRZ.zombieRecord++;
			// At level 2 a kill adds 20 to stage gold and 100 to total gold.
			StaticsRZ.goldInStage+=level*10;
			StaticsRZ.gold+=level*50;
			audio.PlayOneShot(die1);
			state=ZombieGoliath.states.fallBack;
			animation.CrossFade("fallBack",0.3f);
			animation["fallBack"].speed=0.3f;
			// Removing the rigidbody and collider stops further hits and trigger contacts while
			// the slowed fall plays for seven seconds before Die.
			Destroy(rigidbody);
			Destroy(collider);
			Invoke("Die", 7.0f);
		}	
	}
	
	void Lying()
	{
		CancelInvoke();
		int rnd=Random.Range(0,10);
		if(rnd>=0 && rnd<5)
		{
			state=ZombieGoliath.states.standUp;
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
		if(hp>0)
		{
			state=ZombieGoliath.states.walk;
			animation.CrossFade("walk",0.3f);
			// The walk animation plays at a quarter of move speed, which is 0.175 with the fixed
			// speed of 0.7.
			animation["walk"].speed=speed*0.25f;
		}
	}
	
	void Die()
	{
		Destroy(gameObject);
	}
	
	void Attack()
	{
		CancelInvoke();
		audio.PlayOneShot(attack1);
		// Wall damage applies on every call, and power is level times 5, so a level 2 Goliath
		// removes 10 every six seconds.
		StaticsRZ.wallHpCurrent-=power;
		if(hp>0)
		{
			isFighting=true;
			int rnd=Random.Range(0,10);
			if(rnd>=0 && rnd<5)
			{
				state=ZombieGoliath.states.attack1;
				animation.PlayQueued("attack1",QueueMode.PlayNow);
				animation["attack1"].speed=0.3f;
				Invoke("Attack",6.0f);
			}
			if(rnd>=5 && rnd<10)
			{
				state=ZombieGoliath.states.attack2;
				animation.PlayQueued("attack2",QueueMode.PlayNow);
				animation["attack2"].speed=0.3f;
				Invoke("Attack",6.0f);
			}
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="Human")
		{
			state=ZombieGoliath.states.attack1;
			isFighting=true;
			Attack();
		}
	}
	
	void PlayAudio()
	{
		audio.PlayOneShot(pain1);	
	}
}
