/*
 * Builds the end-of-stage popup in timed steps. StartMakeUI stops the main camera's audio. It then
 * picks a sound, title and message from the game state (win, out of bullets, or wall destroyed)
 * and types the message out. Three seconds later UpdateContents shows days survived and kills. Two
 * seconds after that, UpdategoldInStage counts the stage gold up one step every 0.05 seconds with
 * a beep.
 */
using UnityEngine;

public class PopupGameResult: MonoBehaviour{
	public UILabel title;
	public UILabel message;
	public GameObject contents;
	public UILabel goldInStage;
	public UILabel goldTotal;
	public AudioClip beep;
	public AudioClip winSound;
	public AudioClip loseSound;
	/// <summary>
	/// Counter shared across the repeated UpdategoldInStage calls; it starts at 0 and is never
	/// reset here, so the count-up runs once per component.
	/// </summary>
	private int goldCount;
	
	private void Start(){
		audio.volume = 0.3f;
	}
	
	public void StartMakeUI(){
		Camera.main.audio.Stop();
		
		if(StaticsRZ.currentGameState == StaticsRZ.gameState.WinStage){
			audio.PlayOneShot(winSound);
			title.text = new JLang("생존성공", "Survived").GetString();
			
			string strKor = "오늘 하루도 간신히 살아남아 \n나의 동료들을 좀비로부터 지켜냈다. 언제쯤 이 지옥같은 날들이 끝나게 될까?";
			string strEng = "Just survived the day \n my colleagues protected from zombies. When will this hell end up?";
			message.text = new JLang(strKor, strEng).GetString();
		}
		
		if(StaticsRZ.currentGameState == StaticsRZ.gameState.FailStage){
			audio.PlayOneShot(loseSound);
			title.text = new JLang("총알이 바닥났다...", "Gun empty").GetString();
			
			string strKor = "이렇게 허무하게 나의 최후를 맞이할 줄이야... 이제 남은 동료들은 어떻게 되는 걸까....";
			string strEng = "No... I can not protect my colleagues from zombies,";
			message.text = new JLang(strKor, strEng).GetString();
		}
		
		if(StaticsRZ.currentGameState == StaticsRZ.gameState.WallDestroyed){
			audio.PlayOneShot(loseSound);
			title.text = new JLang("방어벽 파괴", "Wall destroyed").GetString();
			
			string strKor = "이렇게 허무하게 나의 최후를 맞이할 줄이야... 이제 남은 동료들은 어떻게 되는 걸까....";
			string strEng = "No... I can not protect my colleagues from zombies,";
			message.text = new JLang(strKor, strEng).GetString();
		}
		
		((TypewriterEffect) message.gameObject.AddComponent ("TypewriterEffect")).charsPerSecond = 25;
		
		// The bonus is ten per day, e.g. day 7 gives 70.
		StaticsRZ.livingBouns = StaticsRZ.day * 10;
		Invoke("UpdateContents",3.0f);
	}
	

	private void UpdateContents(){
		// Days survived is shown as day minus 1, e.g. day 5 shows 4.
		string strDays = new JLang("생존 ", "Survived ").GetString() + (StaticsRZ.day - 1)+ new JLang("일 째", "days").GetString();
		string strKills = new JLang("퇴치한 좀비수 : ", "Zombie kills").GetString() + StaticsRZ.killCurrent + new JLang("마리", string.Empty).GetString();
		
		contents.GetComponent<UILabel>().text = strDays + "\n" + strKills;
		// Enabling the TypewriterEffect already on the contents object starts typing the new text;
		// GetComponent needs that component to be present.
		contents.GetComponent<TypewriterEffect>().enabled = true;
		
		InvokeRepeating("UpdategoldInStage",2.0f,0.05f);
	}
	
	private void UpdategoldInStage(){
		
		// Shows 0 up to goldInStage inclusive, e.g. goldInStage 3 shows 0, 1, 2, 3 over four
		// ticks. The next tick finds goldCount 4, stops the repeat and writes back 4 - 1 = 3,
		// leaving goldInStage unchanged.
		if(goldCount <= StaticsRZ.goldInStage){
			goldInStage.text = string.Empty + goldCount;
			audio.PlayOneShot(beep);
			goldCount++;
		}
		else if (goldCount > StaticsRZ.goldInStage){
			CancelInvoke("UpdategoldInStage");
			StaticsRZ.goldInStage = goldCount-1;
		}
	}
	
	
}
