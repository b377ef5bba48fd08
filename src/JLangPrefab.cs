/*
 * Holds one label's text in four languages, so that many labels can share it.
 */
using UnityEngine;

public class JLangPrefab : MonoBehaviour {
	public string kor;
	public string eng;
	public string jap;
	public string spa;
}
