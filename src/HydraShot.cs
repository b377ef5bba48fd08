using UnityEngine;

public class HydraShot : MonoBehaviour {

	public GameObject explosion;

	private float power;
	
	// Use this for initialization
	void Start () {
		power = StaticsRZ.day / 1.5f;
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.forward * Time.deltaTime * 7);
	
		if(transform.position.z >= 17.7f)
			Hit ();
	}

	void Hit(){
		StaticsRZ.wallHpCurrent -= power;
		Instantiate(explosion, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
}
