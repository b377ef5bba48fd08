/*
 * Loads the scene Story when its ToStroy method is called.
 */
using UnityEngine;

public class SceneManagerRZ : MonoBehaviour {
	public void ToStroy () {
		Application.LoadLevel("Story");
	}
}
