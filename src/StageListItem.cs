/*
 * One row of the stage list. SetUI labels the row with a day. If that day lies beyond the last day
 * reached in the current mode, SetUI greys the row out and deactivates its start button. StartGame
 * stores the chosen day, then asks the scene manager and stage manager, found by name in Start, to
 * switch to the story and set up the stage.
 */
using UnityEngine;

public class StageListItem: MonoBehaviour{
	public UILabel labelDay;
	public UISlicedSprite bg;
	public UIButtonMessage btnStart;
	public UILabel labelBtnStart;
	public UISlicedSprite btnBg;
	private GameObject sceneManager;
	private GameObject stageManager;
	private int day;
	private int finalDay;	
	private void Start(){
		
		// GameObject.Find needs these exact object names and returns null if no such object is
		// active.
		sceneManager = GameObject.Find("1_Scene Manager");
		stageManager = GameObject.Find("4_StageManager");
		
		print(StaticsRZ.currentGameMode);
	}
	
	public void SetUI(int day){
		if(StaticsRZ.currentGameMode == StaticsRZ.gameMode.Easy){
			finalDay = StaticsRZ.dayEasy;
		}
		if(StaticsRZ.currentGameMode == StaticsRZ.gameMode.Normal){
			finalDay = StaticsRZ.dayNormal;
		}
		if(StaticsRZ.currentGameMode == StaticsRZ.gameMode.Hard){
			finalDay = StaticsRZ.dayHard;
		}
		print(finalDay);
		labelDay.text = "Day " + day;
		this.day = day;
		// finalDay keeps its earlier value, initially 0, when the mode matches none of the three
		// checks above.
		if(day > finalDay){
			bg.color = new Color(0.3f,0.3f,0.3f,1);
			labelBtnStart.text = "X";
			btnStart.active = false;
			btnBg.color = new Color(0.5f,0.5f,0.5f,0.3f);
		}			
	}
	
	public void StartGame(){
		StaticsRZ.day = day;
		sceneManager.GetComponent<SceneManagerRZ>().ToStroy();
		stageManager.GetComponent<StageManager>().SetStage();
		stageManager.GetComponent<StageManager>().SetStory();		
	}
}
