/*
 * Drives a ranged enemy that walks forward until it reaches a random depth, then stands and fires
 * projectiles on a timer. Start randomises health, speed and the stopping depth from the current
 * level, and StandingMove picks walk or shamble, which FixedUpdate turns into movement. Hits
 * either stagger it, knock it down through Fall and Lying, or briefly pause the firing loop. All
 * timed steps go through Invoke and are cleared by CancelInvoke at each entry.
 */
using UnityEngine;

public class ZombieHydra : MonoBehaviour {
			public enum states{idle,shamble,walk,stop,fallToFace,beginToCrawl,crawl,standUp,fallBack,hit1,hit2,attack1,attack2,}
			public AudioClip pain1;
			public AudioClip die1;
			public AudioClip attack1;
			public int hp;
			public float speed;
			public float power;
			public bool isFighting=false;
			public bool isAttacked=false;
			public states state=states.idle;
			public GameObject hydraShot;
			private int level;
			private float stopPosition;
	
	void Start () {
		level=StaticsRZ.zombieLevelCurrent;
		hp=level*Random.Range(5,10);
		speed=Random.Range(0.5f,2.0f);
		power=level;
		// The stopping depth is a world z between 7 and 10, and FixedUpdate compares the position
		// with it on every step.
		stopPosition=Random.Range(7.0f,10.0f);
		isFighting=false;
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
			// isFighting guards this check, so the attack loop starts once rather than on every
			// physics step past the line.
			if(transform.position.z>=stopPosition && isFighting==false)
			{
				state=states.attack1;
				isFighting=true;
				Attack();
			}
		}
	}
	
	public void Attacked(int damage)
	{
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
					state=states.hit1;
					animation.PlayQueued("hit1", QueueMode.PlayNow);
					Invoke( "StandingMove", 1.0f);
				}
				if(rnd>=5&&rnd<10)
				{
					PlayAudio();
					state=states.hit2;
					animation.PlayQueued("hit2", QueueMode.PlayNow);
					Invoke( "Fall", 0.0f);
				}
			}
			if(isFighting==true)
			{
				PlayAudio();
				state=states.hit2;
				animation.PlayQueued("hit2", QueueMode.PlayNow);
				// A hit while firing cancels the pending shot and schedules the next one three
				// seconds later.
				Invoke( "Attack", 3.0f);
			}
		}
		if(hp<=0)
		{
			StaticsRZ.killCurrent++;
			StaticsRZ.zombieRecord++;
			StaticsRZ.goldInStage+=level*10;
			// At level 3 a kill adds 30 to both stage gold and total gold.
			StaticsRZ.gold+=level*10;
			audio.PlayOneShot(die1);
			state=states.fallBack;
			animation.CrossFade("fallBack",0.3f);
			Destroy(rigidbody);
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
			// Either fall leaves it down for five seconds before Lying picks its next step.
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
		// Integer Random.Range gives 0 to 9, so 0 to 4 picks walk and 5 to 9 picks shamble, which
		// FixedUpdate moves 1.2 times faster.
		int rnd=Random.Range(0,10);
		if(hp>0)
		{
			if(rnd>=0 && rnd<5)
			{
				state=states.walk;
				animation.CrossFade("walk",0.3f);
				animation["walk"].speed=speed;
			}
			if(rnd>=5 && rnd<10)
			{
				state=states.shamble;
				animation.CrossFade("shamble",0.3f);
				animation["shamble"].speed=speed;
			}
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
		// Each shot spawns 2 units above the enemy and 0.5 units further along z, with no
		// rotation.
		Vector3 shotPosition=new Vector3(transform.position.x,transform.position.y+2.0f,transform.position.z+0.5f);
		Instantiate(hydraShot,shotPosition,Quaternion.identity);
		if(hp>0)
		{
			isFighting=true;
			int rnd=Random.Range(0,10);
			if(rnd>=0 && rnd<5)
			{
				state=states.attack1;
				animation.CrossFadeQueued("attack1",0.3f,QueueMode.PlayNow);
				// Both branches re-arm the same four-second loop; only the animation differs.
				Invoke("Attack",4.0f);
			}
			if(rnd>=5 && rnd<10)
			{
				state=states.attack2;
				animation.CrossFadeQueued("attack2",0.3f,QueueMode.PlayNow);
				Invoke("Attack",4.0f);
			}
		}
	}
	
	void PlayAudio()
	{
		audio.PlayOneShot(pain1);	
	}
}
