/*
 * Moves a zombie forward at 0.5 units per second while walking. After 30 s, every 3 s it plays a
 * random attack, which also stops its movement because the state no longer equals walk.
 */
using UnityEngine;

public class ZombieAni : MonoBehaviour {

	public enum states {
		idle, shamble, walk, stop, fallToFace, beginToCrawl, crawl, 
		standUp, fallBack, hit1, hit2, attack1, attack2
									};
	public AudioClip pain1;
	public AudioClip die1;
	public AudioClip attack1;
	
	public float speed;
	public states state;
	
	// Use this for initialization
	void Start () {
		speed = 0.5f;
		state = states.walk;
		animation.CrossFade("walk", 0.3f);
		animation["walk"].speed = speed;
		InvokeRepeating("Attack", 30, 3);
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		if (state == states.walk)
			transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}
	
	void Attack() {
		state = states.attack1;
		
		// Random.Range(0, 10) returns 0 to 9, so each attack animation has a 50% chance; both play
		// the attack1 clip.
		int rnd = Random.Range(0, 10);
		if (rnd >= 0 && rnd < 5) {
			audio.PlayOneShot(attack1);
			state = states.attack1;
			animation.Stop();
			animation.Play("attack1");
			}
		if (rnd >= 5 && rnd < 10) {
			audio.PlayOneShot(attack1);
			state = states.attack2;
			animation.Stop();
			animation.Play("attack2");
			}
	}
}
