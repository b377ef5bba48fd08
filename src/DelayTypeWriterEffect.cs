/*
 * Waits one frame, then adds a TypewriterEffect and sets it to fifteen characters per second.
 */
using UnityEngine;
using System.Collections;

public class DelayTypeWriterEffect : MonoBehaviour {
	// Use this for initialization
	IEnumerator Start () {
		yield return null;
		gameObject.AddComponent<TypewriterEffect>();
		gameObject.GetComponent<TypewriterEffect>().charsPerSecond=15;
	}
}
