/*
 * Walks a zombie forward at 0.5 units per second and, after 5 s, dims the spot by 0.003 every 0.01
 * s, about 0.3 per second, so an intensity of 1 fades in roughly 3.3 s.
 */
using UnityEngine;

public class ZombieAniEnding : MonoBehaviour {
	
	public enum states {
		idle, shamble, walk, stop, fallToFace, beginToCrawl, crawl, 
		standUp, fallBack, hit1, hit2, attack1, attack2
									};
	public float speed;
	public states state;
	
	public Light spot;
	
	// Use this for initialization
	void Start () {
		speed = 0.5f;
		state = states.walk;
		animation.CrossFade("walk", 0.3f);
		animation["walk"].speed = speed;
		InvokeRepeating("TurnOffSpot", 5, 0.01f);
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		if (state == states.walk)
			transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}

	void TurnOffSpot(){
		spot.intensity -= 0.003f;
	}
}
