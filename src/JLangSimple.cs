/*
 * Sets this object's UILabel text once, one frame after Start begins, from the language selected
 * in AppInfo. A linked JLangPrefab takes precedence over this component's own strings. Korean gets
 * kor, and every other language falls back to eng.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JLangSimple : MonoBehaviour {
	public JLangPrefab jlangPrefab;
	public string kor;
	public string eng;
	public string jap;
	public string spa;

	IEnumerator Start () {
		yield return null;

		if (jlangPrefab) {
			switch (AppInfo.instance.lang) {
				case AppInfo.Lang.KOREAN :
					GetComponent<UILabel>().text = jlangPrefab.kor;
					break;
				case AppInfo.Lang.ENGLISH :
					GetComponent<UILabel>().text = jlangPrefab.eng;
					break;
				default :
					GetComponent<UILabel>().text = jlangPrefab.eng;
					break;			
			}
		} else {
			switch (AppInfo.instance.lang) {
				case AppInfo.Lang.KOREAN :
					GetComponent<UILabel>().text = kor;
					break;
				case AppInfo.Lang.ENGLISH :
					GetComponent<UILabel>().text = eng;
					break;
				default :
					GetComponent<UILabel>().text = eng;
					break;			
			}
		}
	}
}
