/*
 * Fills the story screen with a day-numbered title, Korean for that language and English for any
 * other, plus the narration text from StaticsRZ.
 */
using UnityEngine;

public class StoryManager : MonoBehaviour {
	
	public UILabel title;
	public UILabel naration;
			
	private void Start () {
		switch (AppInfo.instance.lang) {
		case AppInfo.Lang.KOREAN:
			title.text = "생존일지 <생존 " + StaticsRZ.day + " 일 째>";
			break;
		default:
			title.text = "Survival Diary <Day " + StaticsRZ.day + ">";
			break;
		}
		naration.text = StaticsRZ.naration;
	}
}
