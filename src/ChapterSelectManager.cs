/*
 * Turns a chapter label chosen in the UI into a chapter number from 1 to 6 and passes it to the
 * stage select manager so it can refill its stage list.
 */
using UnityEngine;

public class ChapterSelectManager : MonoBehaviour {
	
	public StageSelectManager stageSelectManager;
	
	/// <summary>
	/// Labels are matched as exact strings, so a label with other spelling, spacing or casing falls
	/// through to the default case.
	/// </summary>
	void OnSelectionChange (string val) {
		switch(val)
		{
		case "Chapter 1":
			stageSelectManager.SetStageItem(1);
			break;
		case "Chapter 2":
			stageSelectManager.SetStageItem(2);
			break;
		case "Chapter 3":
			stageSelectManager.SetStageItem(3);
			break;
		case "Chapter 4":
			stageSelectManager.SetStageItem(4);
			break;
		case "Chapter 5":
			stageSelectManager.SetStageItem(5);
			break;
		case "Chapter 6":
			stageSelectManager.SetStageItem(6);
			break;
		default:
			//no action done if we reached here
			break;
		}
	}
}
