/*
 * Handles choosing a game mode. Easy can always be chosen. Normal needs dayEasy to reach dayMax,
 * and Hard needs dayNormal to reach dayMax. A successful choice resets day to 1 and saves
 * preferences; a refused one only shows a popup.
 */
using UnityEngine;

public class ModeManager: MonoBehaviour {
	public UILabel message;
	public UISlicedSprite btnSurvivalBg;
	public UISlicedSprite btnHardcoreBg;
	
	private void Start(){
		
		//Survival
		if(StaticsRZ.dayEasy < StaticsRZ.dayMax){
			// A button is dimmed while the mode before it is not cleared, using the same
			// comparisons as ToNormal and ToHard.
			btnSurvivalBg.color = new Color(0.3f,0.3f,0.3f,1);
		}
		if(StaticsRZ.dayNormal < StaticsRZ.dayMax){
			btnHardcoreBg.color = new Color(0.3f,0.3f,0.3f,1);
		}
	}
	
	private void ToEasy(){
		StaticsRZ.currentGameMode = StaticsRZ.gameMode.Easy;
		StaticsRZ.day = 1;
		ShowMessage("스트레스해소 모드가\n선택되었습니다.");
		StaticsRZ.SavePlayerPref();
	}
	
	private void ToNormal(){
		// A dayEasy at or above dayMax counts as Easy being cleared.
		if(StaticsRZ.dayEasy >= StaticsRZ.dayMax){
			StaticsRZ.currentGameMode = StaticsRZ.gameMode.Normal;
			StaticsRZ.day = 1;
			ShowMessage("서바이벌 모드가\n선택되었습니다.");
			StaticsRZ.SavePlayerPref();
		}
		else {
			ShowMessage("스트레스해소 모드를\n먼저 클리어하세요.");
		}
		
	}
	
	private void ToHard(){
		if(StaticsRZ.dayNormal >= StaticsRZ.dayMax){
			StaticsRZ.currentGameMode = StaticsRZ.gameMode.Hard;
			StaticsRZ.day = 1;
			ShowMessage("하드코어 모드가\n선택되었습니다.");
			StaticsRZ.SavePlayerPref();
		}
		else {
			ShowMessage("서바이벌 모드를\n먼저 클리어하세요.");
		}
	}
	
	private void ShowMessage(string msg){
		message.enabled = true;
		message.text = msg;
		message.animation.Play("Popup 2");
		
		Invoke("HideMessage",2.0f);
	}
	
	private void HideMessage(){
		message.enabled = false;
		CancelInvoke("HideMessage");
	}
}
