/*
 * Sets up each day's stage settings and narration by writing them into static fields of StaticsRZ,
 * where other code can read them. Start runs once when the component starts and calls SetStage and
 * then SetStory. Both methods read StaticsRZ.day, so the day must already be set when Start runs.
 * SetStage picks one of six ten-day bands, works out enemy counts, lighting ranges, a cap on
 * active enemies and a regen time, and then totals the counts. SetStory picks the narration text
 * for that day, in Korean or English, based on AppInfo's language. The class keeps no state of its
 * own; all its results live in StaticsRZ's statics.
 */
using UnityEngine;

/// <summary>
/// Has no instance fields. Because every result is written to static fields, the values stay in
/// place after this component is gone, and they are only replaced when SetStage or SetStory runs
/// again. Both methods are public, so other code can call them again after changing StaticsRZ.day
/// to rebuild the stage without reloading.
/// </summary>
public class StageManager : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		// SetStage runs first, but neither method reads anything the other writes, so swapping
		// these two calls would not change any result. Both read StaticsRZ.day as it is at this
		// moment, and a later change to the day has no effect until one of them is called again.
		SetStage ();
		// SetStory reads AppInfo.instance.lang straight away. If AppInfo.instance is still null
		// when this Start runs, a NullReferenceException is thrown here and no narration is set.
		SetStory ();
	}

	/// <summary>
	/// Fills the per-day stage values in StaticsRZ. The stage time and the enemy total are always
	/// recomputed. Every other value is written only when the day falls in 1 to 60, inside one of
	/// six bands of ten days. Each band uses its own base numbers and adds per-day steps through i,
	/// the day's position within the band (1 to 10). For day 0, negative days or days above 60, no
	/// band matches, so counts, lighting, cap and regen time keep whatever values an earlier call
	/// left behind.
	/// </summary>
	public void SetStage() 
	{	
		// Integer division makes the time go up by 20 once every ten days. Days 1 to 9 give 120,
		// days 10 to 19 give 140, and day 60 gives 240. The step falls on multiples of ten, which
		// is one day before each band change: day 10 is still in the first band but already gets
		// 140. C# division rounds toward zero, so day 0 and days -1 to -9 all give 120.
		StaticsRZ.stageTime = 120 + 20 * ( StaticsRZ.day / 10 );


		// First band, days 1 to 10. The band checks are separate if statements, but their ranges
		// do not overlap, so at most one block runs for any day.
		if ( StaticsRZ.day > 0 && StaticsRZ.day <= 10 ) {

			// The day itself is the offset here, so i runs from 1 to 10, the same as in the later
			// bands where ten times the band index is subtracted.
			int i = StaticsRZ.day;

			// Fat counts go from 22 on day 1 to 40 on day 10. For example, day 5 gives 20 + 5 * 2
			// = 30. This is the only kind of enemy in this band.
			StaticsRZ.fatInStage = 20 + i * 2;
			// The kinds this band does not use are set to zero on purpose. These are shared static
			// fields, so without this reset, counts left from a later day would carry into an
			// early day when a stage is replayed or the day is set back.
			StaticsRZ.tankerInStage = 0;
			StaticsRZ.crawlerInStage = 0;
			StaticsRZ.bomberInStage = 0;
			StaticsRZ.goliathInStage = 0;
			StaticsRZ.hydraInStage = 0;

			// A new minimum light level is drawn on every call, so calling SetStage again for the
			// same day gives a different value. In this band it stays between 0 and 0.5. Later
			// bands let it go below zero.
			StaticsRZ.stageLightMin = Random.Range(0.0f, 0.5f);
			// The range's upper limit grows by one with each band: 1, 2, 3, 4, 5 and then 6. From
			// the fourth band on, the lower limit also rises from 0 to 0.5.
			StaticsRZ.stageLightOffDuration = Random.Range (0.0f, 1.0f);

			// The cap on active enemies starts at 4 on day 1 and rises by one per day until it
			// reaches 8 on day 5 (3 + 5). It stays at 8 for days 5 to 10.
			StaticsRZ.zombieEnable = Mathf.Min( 8 , 3 + i );
			// The regen time is the same for every day in a band and rises from band to band: 0.5,
			// 0.9, 1.3, 2.1, 2.7 and then 3.0.
			StaticsRZ.zombieRegenTime = 0.5f; 
		}

		// Second band, days 11 to 20, with i going from 1 to 10 again.
		if ( StaticsRZ.day > 10 && StaticsRZ.day <= 20 ) {

			int i = StaticsRZ.day - 10;

			// Fat counts start lower than where the first band ended (17 on day 11, against 40 on
			// day 10), and tankers are added. For example, day 15 gives i = 5, so fat is 25 and
			// tanker is 10.
			StaticsRZ.fatInStage = 15 + i * 2;
			StaticsRZ.tankerInStage = 5 + i;
			// Crawler, bomber, goliath and hydra are set to zero for the same reason as in the
			// first band: they are shared static fields.
			StaticsRZ.crawlerInStage = 0;
			StaticsRZ.bomberInStage = 0;
			StaticsRZ.goliathInStage = 0;
			StaticsRZ.hydraInStage = 0;

			// The minimum light range now starts below zero, from -0.3 to 0.5, so the drawn value
			// may be negative.
			StaticsRZ.stageLightMin = Random.Range(-0.3f, 0.5f);
			StaticsRZ.stageLightOffDuration = Random.Range (0.0f, 2.0f);

			// The cap starts at 5 on day 11 and reaches its ceiling of 9 when 4 + i equals 9, at i
			// = 5 (day 15).
			StaticsRZ.zombieEnable = Mathf.Min( 9 ,  4 + i );
			StaticsRZ.zombieRegenTime = 0.9f; 
		}

		// Third band, days 21 to 30. Crawlers are added, and every count now grows by 2 per day.
		// For example, day 25 gives i = 5, so fat is 22, tanker is 13 and crawler is 15.
		if ( StaticsRZ.day > 20 && StaticsRZ.day <= 30 ) {

			int i = StaticsRZ.day - 20;

			StaticsRZ.fatInStage = 12 + i * 2;
			StaticsRZ.tankerInStage = 3 + i * 2;
			StaticsRZ.crawlerInStage = 5 + i * 2;
			StaticsRZ.bomberInStage = 0;
			StaticsRZ.goliathInStage = 0;
			StaticsRZ.hydraInStage = 0;

			// The upper limit is 0.4 here, tighter than the 0.5 used in the first two bands.
			StaticsRZ.stageLightMin = Random.Range(-0.3f, 0.4f);
			StaticsRZ.stageLightOffDuration = Random.Range (0.0f, 3.0f);

			// The cap is 6 on day 21 and reaches 9 when 5 + i equals 9, at i = 4 (day 24).
			StaticsRZ.zombieEnable = Mathf.Min( 9 ,  5 + i);
			StaticsRZ.zombieRegenTime = 1.3f; 
		}

		// Fourth band, days 31 to 40. Bombers are added and grow by 3 per day, from 6 on day 31 to
		// 33 on day 40. Fat, tanker and crawler counts grow by 2 per day.
		if ( StaticsRZ.day > 30 && StaticsRZ.day <= 40 ) {

			int i = StaticsRZ.day - 30;

			StaticsRZ.fatInStage = 10 + i * 2;
			StaticsRZ.tankerInStage = 3 + i * 2;
			StaticsRZ.crawlerInStage = 3 + i * 2;
			StaticsRZ.bomberInStage = 3 + i * 3;
			StaticsRZ.goliathInStage = 0;
			StaticsRZ.hydraInStage = 0;

			StaticsRZ.stageLightMin = Random.Range(-0.3f, 0.3f);
			// This is the first band where the off duration has a lower limit above zero, so it is
			// always at least 0.5.
			StaticsRZ.stageLightOffDuration = Random.Range (0.5f, 4.0f);

			// The cap is 7 on day 31 and reaches 9 when 6 + i equals 9, at i = 3 (day 33).
			StaticsRZ.zombieEnable = Mathf.Min( 9 ,  6 + i);
			StaticsRZ.zombieRegenTime = 2.1f; 
		}

		// Fifth band, days 41 to 50. Bombers now grow by 2 per day, down from 3, and goliaths
		// appear.
		if ( StaticsRZ.day > 40 && StaticsRZ.day <= 50 ) {

			int i = StaticsRZ.day - 40;

			StaticsRZ.fatInStage = 8 + i * 2;
			StaticsRZ.tankerInStage = 3 + i * 2;
			StaticsRZ.crawlerInStage = 3 + i * 2;
			StaticsRZ.bomberInStage = 3 + i * 2;
			// Integer division makes goliaths rise in steps: i = 1 to 3 gives 1, i = 4 to 7 gives
			// 2, and i = 8 to 10 gives 3 (day 50).
			StaticsRZ.goliathInStage = 1+  i / 4;
			StaticsRZ.hydraInStage = 0;

			StaticsRZ.stageLightMin = Random.Range(-0.3f, 0.3f);
			StaticsRZ.stageLightOffDuration = Random.Range (0.5f, 5.0f);

			// This is the same formula as the fourth band, so the cap again reaches 9 on the
			// band's third day, day 43.
			StaticsRZ.zombieEnable = Mathf.Min( 9 ,  6 + i);
			StaticsRZ.zombieRegenTime = 2.7f; 
		}

		// Sixth and last band, days 51 to 60. Hydras are added and grow by 2 per day, from 5 on
		// day 51 to 23 on day 60.
		if ( StaticsRZ.day > 50 && StaticsRZ.day <= 60 ) {

			int i = StaticsRZ.day - 50;

			StaticsRZ.fatInStage = 6 + i * 2;
			StaticsRZ.tankerInStage = 3 + i * 2;
			StaticsRZ.crawlerInStage = 3 + i * 2;
			StaticsRZ.bomberInStage = 3 + i * 2;
			// Goliaths rise more slowly here than in the fifth band: i = 1 to 4 gives 1, i = 5 to
			// 9 gives 2, and i = 10 gives 3.
			StaticsRZ.goliathInStage = 1+  i / 5;
			StaticsRZ.hydraInStage = 3  +  i * 2;

			StaticsRZ.stageLightMin = Random.Range(-0.3f, 0.3f);
			StaticsRZ.stageLightOffDuration = Random.Range (0.5f, 6.0f);

			// This is the only band with a ceiling of 10. The cap is 7 on day 51 and reaches 10
			// when 6 + i equals 10, at i = 4 (day 54).
			StaticsRZ.zombieEnable = Mathf.Min( 10 ,  6 + i);
			StaticsRZ.zombieRegenTime = 3.0f; 
		}

		// The total adds only the fat, tanker, crawler and bomber counts; goliath and hydra counts
		// are not part of it. For example, day 35 gives i = 5: fat 20, tanker 13, crawler 13 and
		// bomber 18, for a total of 64. For a day outside 1 to 60, the total is rebuilt from
		// whatever counts are still stored.
		StaticsRZ.zombieInStage = StaticsRZ.fatInStage + StaticsRZ.tankerInStage + StaticsRZ.crawlerInStage + StaticsRZ.bomberInStage;

	} // SetStage

	/// <summary>
	/// Sets StaticsRZ.naration to the text for the current day. Any language other than KOREAN uses
	/// the English set. Each day from 1 to 60 has one entry in each language. Each day is checked
	/// with its own if, not else-if, but the day does not change during the call, so at most one
	/// text is assigned. For a day outside 1 to 60, naration keeps its previous text.
	/// </summary>
	public void SetStory() 
	{	
		// Only the KOREAN language value picks this branch. Every other value of AppInfo.Lang,
		// including any added later, falls through to the English entries in the else branch.
		if(AppInfo.instance.lang == AppInfo.Lang.KOREAN)
		{
			// The Korean entries are keyed by the same day numbers as SetStage's bands, so each
			// stage's difficulty and its narration both come from one StaticsRZ.day value.
			if( StaticsRZ.day == 1 ){
				// Line breaks come from the \n escape sequences inside the string, and \n\n leaves
				// a blank line. There is no other formatting in the text, so how it is displayed
				// depends on whatever reads naration.
				StaticsRZ.naration = "내이름은 루시아 권... \n\n'그 날'로부터 살아남은 소수의 생존자 중 한명.. \n\n자랑스러운 아빠의 딸...\n...\n....\n그리고 씻을수 없는 원죄를 가진 자... \n...\n지금부터 나는 내가 알고 있는 조각조각의 진실들을 조금씩 기록하고자 합니다...";}
			if( StaticsRZ.day == 2 ){
				StaticsRZ.naration = "아직도 나는 그날을 기억한다. \n\n사랑하는 나의 아빠이자.. 자랑스러운 한국인 과학자 권진우..\n\n'이 작은 첫걸음은 인류가 모든 고통과 질병으로부터 해방되는 그 날의 초석이 될 것입니다.'\n\n 아빠의 기자회견장에서 내가 잠시 느꼈던 불안감은 단순한 기우일 뿐이라 생각했다..";}
			if( StaticsRZ.day == 3 ){
				StaticsRZ.naration = "사무엘 피터슨.. \n\n 가족들과 함께 초대된 호화로운 만찬에서 만난 이 남자는 다국적기업인제너럴메디슨사의 회장이라고 했다. \n\n 그는 아빠의 대학선배이자 그 자신도 유명한 생화학자로 앞으로 아빠와 함께 연구를진행하며 자금적인 지원을 하게 된다고 했다.";}
			if( StaticsRZ.day == 4 ){
				StaticsRZ.naration = "아직까지 이곳은 비교적 안전한 듯하다. \n이곳은 센트럴 시티의 서부의 한 폐차장으로 나를 포함해서 12명의 생존자들이잠시 머물고 있는 곳이다. \n'죽은자'들의 숫자도 아직은 많지 않고 여기저기서 생필품도 구할 수 있다. \n난 정말이지 센트럴시티내에 이런 고물천지가 있을 거라곤 생각도 하지 못했다.";}
			if( StaticsRZ.day == 5 ){
				StaticsRZ.naration = "다른 생존자 그룹으로 부터 이상한 소식을 들었다. \n\n지금까지 와는 조금 다른 좀비를 발견했다고한다.그들은 조금더 느리지만 잘 죽지않는다고 했다..\n.....\n'죽는다'라는 말을 이미 죽은 사람에게도 쓸수가 있는 걸까?\n...\n별로 느낌이 좋지않다...";}
			if( StaticsRZ.day == 6 ){
				StaticsRZ.naration = "아빠의 연구는 순조롭게 진행되는 듯 했다. \n하지만 난 이미 아빠의 얼굴을 한달이 넘도록 보지 못해서운한 마음 밖에 들지 않는다. \n 한번 몰두하면 좀체로 다른 일에는 신경을 쓰지 않는게 아빠의 단점이다..\n\n그래서 엄마는 아빠를 떠나간 걸까? \n.....\n 생각난 김에 이번 주말엔 엄마집에 잠시 내려가야겠다. 에릭이 보고 싶기도 하고...";}
			if( StaticsRZ.day == 7 ){
				StaticsRZ.naration = "오늘 아빠의 연구실로 놀러가기로 마음 먹었다. \n 어쩌겠어.. 보고 싶은 사람이 찾아가야지..\n서투른 솜씨지만 도시락도 쌌다.. \n\n연구실내로 들어서려는 순간 아빠의 다소 격앙된 듯한 목소리가 내 걸음을 멈추게 만들었다.";}
			if( StaticsRZ.day == 8 ){
				StaticsRZ.naration = "소문으로 들었던 그 새로운 형태의 '죽은자'는 아직까지 한번도 나타나지 않았다. \n 밖은 여전히 위험하고죽은자들로 득시글대지만 아직까지 우리는 서로를 보호할 수 있다. \n\n 지금은 12명이 하루에 6시간씩 각 방향을 맡아 보초를 서고있다.좀더 안전하게 머물수 있는 곳을 찾고 싶지만 아직은 엄두가 나질 않는다...";}
			if( StaticsRZ.day == 9 ){
				StaticsRZ.naration = "'선배님! 이런 방향은 아니지 않습니까?!' 아빠의 고함소리가 실험실 밖으로 흘러나왔다. '자네는 너무 이상적으로만 생각하고 있네.. 이 문제는 돈이 있다고 해서 해결될 문제가 아니란 말일세.. 도대체 누구를 대상으로 '인체실험'을 할 수 있단 말인가?! 지금이 좋은 기횔세!!' 이 목소리는 지난번 파티에서 만난 사무엘 피터슨이 틀림없다.\n 솔직히 난 그가 별로 마음에 들지 않는다...";}
			if( StaticsRZ.day == 10 ){
				StaticsRZ.naration = "다행인 것은 생존자 중에 기계를 굉장히 잘 다루는 마이클창이라는 중국인이 있다는 점이다.그는 폐차장에서 모은 부품으로 구조요청을 위한 장비를 만들고 있다.. \n 어제 그가 그 장비에 대해 설명을 했지만 솔직히 나는 무슨말인지 잘 알아들을 수가 없었다.. 장비가 완성되기 전까지 좋든싫든 이 폐차장에 머물러야 한다는 사실만은확실한 듯 하다...";}
			if( StaticsRZ.day == 11 ){
				StaticsRZ.naration = "'사형수라고 해도 그들은 인간입니다. 아직까지 사람을 상대로 '이것'을 실험할 순 없어요... 선배님도 잘 아시지 않습니까?' \n\n '아니! 나는 이해할 수 없네!! 어차피 인체실험은 필수불가결한 요소야! 도대체 무엇이 문젠가?' 국가에서 모든 책임을 지겠다고 하지 않나? 이건 흔치 않은 기회야!' \n\n 정확히 알 순 없지만 사무엘 피터슨이라는 사람은 아빠가 개발한 신약을 사람에게 실험하고자 하는 듯 했다!";}
			if( StaticsRZ.day == 12 ){
				StaticsRZ.naration = "소문은 사실이었다... \n\n 새로운 형태의 죽은자 들이 나타났다... \n 잘 죽지 않는 그들을 '탱커'라고부른다고 한다. 절망적인 것은 그것이 다가 아니라는 점이다. \n 죽은자들은 빠른 속도로 진화하고 있는 듯 하다.. \n더 많은 살아있는 자들을 데려가기 위해서...";}
			if( StaticsRZ.day == 13 ){
				StaticsRZ.naration = "아빠의 연구는 중지되었다... \n아니 정확하게 말하자면 그 프로젝트에서 아빠가 배제되었다는 표현이맞겠다.. \n\n나중에 알게된 사실이지만 아빠는 인체실험을 중단시키고자 프로젝트에서 잠시 빠지고자 했지만 제너럴메디슨사에서막대한 금액의 손해배상을 빌미로 연구결과물 일체를 요구했다고한다.";}
			if( StaticsRZ.day == 14 ){
				StaticsRZ.naration = "어제 한명의 동료를 잃었다. \n\n마이클창이 만들고 있는 장비의 부품을 구하러 밖으로 나간 그는 새벽이되어도 돌아오지 않았다... 무전기로도 통신이 되지 않는 것을 보아 그가 살아있을 가능성은 그다지 높아보이지 않는다....오늘 밤은 더욱 어둡게만 느껴진다... 죽은자들의 신음소리가 멀리서 들려오는 듯 하다.";}
			if( StaticsRZ.day == 15 ){
				StaticsRZ.naration = "집으로 돌아온 아빠는 오랫동안 개인연구구실에서 나오지 않았다. 다른 여러회사들에서 아빠에게 러브콜이왔지만 모두 거절했다고 한다. 며칠만에 연구실에서 나온 아빠의 모습은 너무나도 초쵀해 보였다... \n\n 루시아.. 내가 너무나도 큰 실수를 한 것 같구나..... \n\n 이때까지만 해도 난 전혀 상황의 심각성을 알지 못했다.";}
			if( StaticsRZ.day == 16 ){
				StaticsRZ.naration = "살아남은 생존자 그룹들은 모두들 공포와 혼란으로 반쯤 제정신이 아닌 듯하다.\n\n 이 지역에도우리외에 몇몇 생존자 그룹들이 있지만 나는 때때로 죽은자들보다 그들이 더 무섭게 느껴질 때가 있다. 그중에서도 대형마트를장악하고 있는 무리들은 오히려 이런 상황을 즐기고 있는 듯 하다. 그들은 미친 것이 틀림없다...\n\n 특히 그 리더라는작자가 나를 쳐다보는 눈빛은 정말이지 소름끼친다...";}
			if( StaticsRZ.day == 17 ){
				StaticsRZ.naration = "'아빠 실수라니?\n...\n...\n'아.. 아니다..'\n아빠는 종종 정신적으로 내게 많이 기대곤 한다. 엄마와 헤어지고 난 뒤로는 더 그렇다...\n곧있으면 방학이 끝나고 난 기숙사로 돌아가야 하는데.. 혼자 남겨질 아빠가 너무 걱정스럽다.";}
			if( StaticsRZ.day == 18 ){
				StaticsRZ.naration = "이곳에서 친해진 친구가 있다.. 그녀의 이름은 시오리.. 일본인이다. 같은 동양인이라 그런지쉽게 친해질 수 있었다. \n '도대체 왜 이런일이 벌어진 거지?' \n 깊은 한숨에 섞인 그녀의 질문이 나의 심장을후벼파는 듯 하다. \n '아빠.. 난 어떻게 해야하는 거죠?' 혼자 마음속으로 물어본다...";}
			if( StaticsRZ.day == 19 ){
				StaticsRZ.naration = "영생... \n 영원한 삶... \n 그 프로젝트의 이름이다... \n\n '아빠는 사람이 접근해서는 안되는신의 영역을 넘보는 거에요!! 당장 그 일을 그만두세요!' \n 예전에 내가 아빠의 프로젝트를 처음 알게 되었을 때울면서 아빠에게 했던말이다. \n 아빠는 내 말에 힘없이 웃으며 대답했다... \n\n '알고있단다...'";}
			if( StaticsRZ.day == 20 ){
				StaticsRZ.naration = "또 다른 변이체에게 다른 생존그룹 하나가 전멸당했다는 소식을 들었다. \n 그 변이체는 마치 거미처럼벽이나 천정을 자유롭게 기어다닌다고 한다. 더이상 단순히 죽은자가 걸어다니는 시체에 불과하지 않다는 사실에 공포감이스멀스멀 피어난다. 그 변이체는 크라울러라고 부른다고 우리의 동료이자 든든한 파수꾼인 제이슨이 알려줬다.";}
			if( StaticsRZ.day == 21 ){
				// Some entries start with an angle-bracket marker. That marker is part of the
				// string itself and is stored in naration with the rest of the text.
				StaticsRZ.naration = "아빠가 영생프로젝트에서 빠진 지 1년 남짓 지났을 무렵 세계는 제너럴메디슨사에서 한 발표 때문에발칵뒤집어졌다. \n\n '지금껏 인류를 괴로워왔던 질병과 고통, 노화의 공포로부터 바로 이 순간을 기점으로 모든 사람이자유로워지게 되었음을 공표하는 바입니다! 제너럴메디슨사의 기적같은 신약! 에버라이프를 소개합니다!!' \n\n번쩍이는 카메라의 플래시불빛 속에 사무엘피터슨회장의 눈동자가 번들거렸다...";}
			if( StaticsRZ.day == 22 ){
				StaticsRZ.naration = "제이슨.. 그는 우리 생존자 그룹의 실질적인 리더를 맡고 있는 인물이다. 육군대위인 그의 리더쉽과 강인한 힘 덕분에 저 대형마트의 미친 생존자 무리들도 우리그룹만큼은 어떻게 하질 못한다. 물론 안타깝게도 그 자들은 식량이라는 강력한 무기를 가진 덕분에 여전히 이 구역내에서 가장 강력한 영향력을 행사하고 있다. 다른 식량 공급처를 찾기 위해 계속 노력하고 있지만 쉽지는 않다.";}
			if( StaticsRZ.day == 23 ){
				StaticsRZ.naration = "'모든 사람이 아니라 돈있는 사람이겠지..' \n 나의 룸메이트가 티비를 보다 냉소했다. \n'너 저 에버라이프라는 약의 가격이 얼만줄 아니?'\n '아니.. 얼만데?' \n 알고 있지만 모르는 척 짐짓 되물었다.\n '얘 말도마라.. 300만불이랜다.. 300만불.' \n 300만불.. 내 모국인 한국에서는 30억원에 이르는 돈이다.";}
			if( StaticsRZ.day == 24 ){
				StaticsRZ.naration = "'이게 다 가진 놈들 때문이라구!' \n\n 마이클창이 폐차에서 카오디오를 끙끙거리며 때어내며 말했다.\n '빌어먹을! 이 녀석도 안되겠어.. 죄다 망가졌잖아!' 마이클이 말한 부품을 찾기위해 나도 폐차 사이를 이리저리 왔다갔다하고 있지만 솔직히 내가 뭘 찾아야 하는 건지도 잘 모르겠다. \n '이봐 루시아.. 넌 좀 쉬어.. 어차피 넌 봐도 몰라..'\n 마이클이 피식 웃으며 말했다.";}
			if( StaticsRZ.day == 25 ){
				StaticsRZ.naration = "당신이 곧 죽음을 앞두고 있고.. 당신을 살릴 수 있는 약이 있다면 당신은 얼마를 돈으로 지불할 용의가 있는가?\n ... \n ... \n 만약 당신이 세계의 상위 1% 라면? \n...\n...\n 에버라이프는 빠른 속도로 세계에 확산되기 시작했다.";}
			if( StaticsRZ.day == 26 ){
				StaticsRZ.naration = "'크으윽...!!' \n '정신차려 도리스!' \n\n 부상자가 생겼다. \n\n 자동차 외판원을 하던 도리스이다.오늘 새벽 보초를 서다가 크라울러에게 어깨를 깊게 물렸다고 한다. 때마침 교대하러온 제이슨이 아니었다면 틀림없이 그는죽고 말았을 것이다... 죽은자들에게 당해 부상을 입을 바에는 차라리 죽는 것이 나을지도 모른다.";}
			if( StaticsRZ.day == 27 ){
				StaticsRZ.naration = "에버라이프가 양산된 이후 기적같은 일들이 계속되었다. 사경을 헤메던 환자들이 기력을 되찾았고..죽음을 눈앞에 둔 노인들이 자리에서 일어났다...\n 심지어 처음에 반대입장을 표명하던일부 종교계에서조차 입장을 바꾸기 시작했다. \n\n죽음을 피하는 약.. \n\n신에 대한 인간의 도전은 그렇게 시작되었다.\n.....\n그리고 그것은 성공을 하는 것처럼 보였다.";}
			if( StaticsRZ.day == 28 ){
				StaticsRZ.naration = "도리스의 상태는 시간이 지날수록 악화되고 있다.\n죽은 자의 타액은 살아있는 자를 죽은 자로 만든다.\n 눈은 붉게 충혈되고 살은 푸르게 죽어간다. 악취가 심해지고.. 알수없는 말을 내뱉기 시작한다. 도리스는 지금죽어가고 있다. 그리고 분명히 다시 돌아올 것이다..";}
			if( StaticsRZ.day == 29 ){
				StaticsRZ.naration = "<회상> \n30억원을 약값으로 지불할 수 있는 사람은 그렇지 못한 사람에 비해 상대적으로비교할 수 없을 정도로 적다. \n\n하지만 30억원이 없다고 하여 있는 사람에 비해 죽음에 대한 절박함이 덜한 것은 아니다.\n사실 여부는 알 수 없지만 제너럴메디슨사는 약을 만들기 위한 원가가 매우 높기 때문에 가격을 내릴 수 없다는입장만을 반복했다. \n\n그것을 누가 반박할 수 있겠는가?";}
			if( StaticsRZ.day == 30 ){
				StaticsRZ.naration = "'이제 결정을 내려야 합니다.' \n맞는 말이다. 침대에 묶인 채 몸부림 치는 도리스는 더 이상사람이라고 할 수 없는 상태다. 언제까지나 그를 저런 상태로 놓아둘 수는 없다. 하지만 아무도 뭐라고 대답하지 못했다. 리더인  제이슨은 다시한번 우리가 떠넘긴 책임을 어깨에 짊어지고 어려운 결정을 해야만 할 것이다. \n'모두 나가 주세요..'\n. 제이슨이 나지막히 말했다. 우리는 모두 그 둘이 절친한 친구라는 사실을 알고있다..";}
			if( StaticsRZ.day == 31 ){
				StaticsRZ.naration = "<회상> \n당연한 수순이었다. 얼마지나지 않아 시중에 에버라이프의 모조품들이 나타나기 시작했다.\n 약 1억원 정도로구입 할 수 있는 그 약은 삽시간에 세계로 퍼져나갔다. \n누가 만들었는지 어떻게 만들었는지는 아무도 알지 못했다...\n\n혹자는 제너럴메디슨사에서 비판매용으로 제작한 시험용 약품의 재고들이 시장에 풀리는 거라고 말들을 했지만... \n그것은아무도 모를 일이다...";}
			if( StaticsRZ.day == 32 ){
				StaticsRZ.naration = "'탕' \n\n날카로운 총성이 차가운 폐차장의 공기를 가른다. \n도리스가 고통없이 갔기를 바란다.. \n\n사람들은 점점 지쳐가고 있다. \n이제 우리 생존자 그룹의 남은 사람은 열명.. \n\n'며칠내로 장비가 완성될 것 같아..'\n마이클창이 무겁게 입을 연다. \n'그럼 구조신호를 보낼 수 있어...모두들 기운내자...' \n\n그래.. 나는 아직 죽을 수 없다.";}
			if( StaticsRZ.day == 33 ){
				StaticsRZ.naration = "<회상> \n모두가 행복해 진 듯 보였다. \n약값이 비싸든 모조품이 활개를 치든 그건 별로 중요하지 않은 것처럼 보였다. \n그래 그럼 된것이다. 어차피 나와는 상관없는 일이니... \n\n어제 아빠의 호출메시지를 받았다. \n나는 지금 아빠를 만나기 위해 센트럴시티로로돌아가고 잇는 중이다.";}
			if( StaticsRZ.day == 34 ){
				StaticsRZ.naration = "또다른 형태의 죽은자가 나타났다. \n심한 악취를 풍기며 걸어다니는 그들은 마치 살아있는 폭약과 같았다.\n존재의 이유자체가 파괴를 위함인 것 만 같다. \n파괴하기 위해 태어났고.. 파괴하기 위해 죽는다. \n\n신은 그런 종류의 생명체를 만들지 않는다.. \n\n저것은 인간이 만든 것이다....";}
			if( StaticsRZ.day == 35 ){
				StaticsRZ.naration = "<회상> \n집에 도착한 나는 소스라치게 놀랄 수 밖에 없었다. \n마치 폭풍이 휩쓸고 간 자리처럼여기저기 흩어진 서류뭉치들과 깨진 유리들.. \n\n'아빠!!!' \n\n다급하게 아빠를 불렀지만 아무도 대답하지 않았다. \n도대체무슨일이 있었던 거지?!!! \n나는 아빠의 개인연구실로 곧장 달려갔다.";}
			if( StaticsRZ.day == 36 ){
				StaticsRZ.naration = "'그 날' 이후 센트럴시티는 외부와 완전히 격리되었다. \n\n센트럴 시티와 외부를 이어주는 동부의다섯개의 다리들은 군대에 의해 모두 파괴되었다고 한다... \n세계 최고의 최첨단 인공섬, \n금융과 IT의 메카로 누구나부러워 하던 이 곳은 지금 외부와 완전히 단절된 버려진 섬이다.";}
			if( StaticsRZ.day == 37 ){
				StaticsRZ.naration = "<회상> \n아빠의 개인 연구실은 더 처참했다. \n\n모든 것들이 깨어지고 부서져 있는 것 처럼 보였다.\n차라리 아빠가 보이지 않아 얼마나 안도가 되었는지 모른다. \n곧장 경찰에 연락한 나는 다급하게 아빠에게 전화를걸었다. \n.....\n역시 받지 않는다. \n떨리는 발걸음으로 연구실을 나서는 순간 누군가 나의 이름을 불렀다.";}
			if( StaticsRZ.day == 38 ){
				StaticsRZ.naration = "'장비가 완성되었어!!' \n\n웃으면 눈이 잘 보이지 않는 이 중국인 친구는 정말 대단한 사람임이 틀림없다.\n누군가 버린 고물더미에서 저런 장비를 만들 수 있을거라고 누가 상상이나 할 수 있을까. \n\n'이걸로 구조를 요청하면 돼\n'제이슨 아저씨가 알려준 군대전용 핫라인으로 말이야!' \n\n오랫만에 그가 웃는 모습을 본다.";}
			if( StaticsRZ.day == 39 ){
				StaticsRZ.naration = "<회상> \n'루시아님께 남겨진 메시지가 있습니다.' \n\n홈관리 인공지능 비키이다! \n아빠가 비키를 통해나에게 메시지를 남겨놓은 거다! \n\n'만약 지금 니가 이 메시지를 듣고 있다면 아마도 나는 니가 올 수 없는 곳에 있을 거야..\n\n루시아... 우리 가족의 추억이 담겨 있는 그곳.. 그리고 '그 나무'의 아래에 너를 위해 남겨 둔 것이 있어..\n\n시간이 없구나.. 사랑한다. 내 딸아'";}
			if( StaticsRZ.day == 40 ){
				StaticsRZ.naration = "군인 출신인 제이슨과 엔지니어인 마이클창이 우리 그룹에 있다는 건 정말 다행한 일이다.\n\n몇번의 시도끝에 우리는 군대의 직통핫라인에 연결할 수 있었다.\n\n'앞으로 20일?!! 그게 말이 되는 얘깁니까?!! 지금 이곳에서 하루를 버티는 것도 힘겨운 일이란 말이오!!'\n\n제이슨의 굵은 목에 핏대가 섰다... \n사람들의 표정이 다시 어두워진다...";}
			if( StaticsRZ.day == 41 ){
				StaticsRZ.naration = "아빠의 실종후 벌써 며칠이 지났지만 경찰에서는 아무런 단서도 잡지못한 듯 하다. 나는 센트럴 시티의인공호수옆 아빠의 별장으로 가기로 마음먹었다. 엄마와 아빠가 헤어진 후 몇년동안 그곳은 계속 방치된 채 남겨져 있다.하지만 내가 어릴 적 그곳은 정말 아름답고 즐거운 장소였다. '도대체 아빠가 내게 남겨놓은 것은 뭘까? 아빠는 어디로 사라진 걸까?' 너무나 혼란스럽다.";}
			if( StaticsRZ.day == 42 ){
				StaticsRZ.naration = "'20일 이라니.. 좀비들의 움직임이 예사롭지 않아요.. 돌연변이들도 너무 많아졌고..''당장 오늘하루를 버틸 수 있을지 걱정인 판에.. 도대체 왜 그렇게 늦게 온다는 겁니까?'당황한 사람들이 웅성거리고 있다. '바깥쪽 상황도 그다지 좋지 않은 모양입니다... 조금더 기다려보죠..'하지만 제이슨의 표정도 그다지 밝아보이지 않는다...";}
			if( StaticsRZ.day == 43 ){
				StaticsRZ.naration = "아빠가 직접 그네를 달아준 나무... 우리 가족이 함께 행복했던 추억이 남아 있는 곳..아빠는 이곳에 무엇을 남겨둔 걸까? 나는 천천히 나무주변을 살펴보기 시작했다. 그리고 나무둥치 아래쪽에서 누군가 뭔가를 파묻어 둔 듯 한 자국을 발견했다. 조그마한 저장디스크 하나가 비닐에 쌓인채 숨겨져 있었다..";}
			if( StaticsRZ.day == 44 ){
				StaticsRZ.naration = "'도대체 바깥에서는 무슨 일이 벌어지고 있는 걸까? 왜 바로 구출하러 오지 못한다는 거지?'시오리가 나에게 물어오지만 그녀도 내가 대답할 수 있다는 것을 알고 있을 것이다.그저 구조대가 오기 전까지 살아남는 것.. 그것만이 지금 우리가 할 수 있는 유일한 일이다.";}
			if( StaticsRZ.day == 45 ){
				StaticsRZ.naration = "'루시아.. 내가 영생 프로젝트의 연구를 시작한 것은 내 자신의 명예를 위해서도부를 얻기 위해서도 아니었단다.. 너는 아마도 기억하기 못하겠지만 니가 열네살이 되었을 때의 일이다..... 너는 그 때 이 호수에서 놀다가 발을 헛딛어 물에 빠지고 말았단다..' 아빠의 말은 사실이다..나는 열여덟살 이전의 기억이 부분적으로 없다..";}
			if( StaticsRZ.day == 46 ){
				StaticsRZ.naration = "하루하루 버티는 것이 점점 힘들어지고 있다. 마치 약속이라도 한 듯 죽은자들은 시시각각이곳으로 몰려들고 있다.. 마치 이곳에 생존자들이 아직 남아있다는 걸 알기라도 한 것처럼..며칠전 부터 나타난 거대한 좀비는 이 일대를 온통 폐허로 만들고 있다.. 마이클창이 무기를 강화시켜주고 있지만얼마나 더 버틸수 있을지 자신이 없다.";}
			if( StaticsRZ.day == 47 ){
				StaticsRZ.naration = "'믿을 수 없겠지만 그 때 너는 생물학 적으로는 완전히 숨이 끊어지고 말았다..하지만 난 너를 절대로 포기할 수가 없었어.. 그래서 나는 그 연구를 시작하게 되었다..'도대체 아빠는 나에게 무슨 말을 하고 있는 거야?!!! 죽었던 나를 되살렸다는 말인가?!!!";}
			if( StaticsRZ.day == 48 ){
				StaticsRZ.naration = "이제 생존자들은 정신력만으로 하루하루를 버텨내고 있다. 이런 상황에서 생필품을 찾기 위해밖으로 나간다는 것은 자살행위이다... '다른 곳으로 은신처를 옮겨야 해요.' 제이미가 말했다.그녀는 '그날'이 오기전까지 잘나가는 금융권의 커리어우먼이라고 했다. '이 폐차장은 더이상 안전하지 않아요..'이미 마이클창이 장비를 만든 이상 더는 이곳에 머물필요가 없어보인다...";}
			if( StaticsRZ.day == 49 ){
				StaticsRZ.naration = "'그때 나는 니가 사고를 당해 사망했다는 사실은 아무에게도 말하지 않았다. 오직 엄마와에릭외에는 아무도 모르게 철저히 숨겼지... 나는 너를 잠시 냉동한 상태로 숨겨두기로 마음먹었다..그리고 너를 다시 되살리기 위한 프로젝트를 시작했다...'";}
			if( StaticsRZ.day == 50 ){
				StaticsRZ.naration = "사람들의 의견은 반으로 나뉘어졌다.. 혹시라도 모를 혼선을 피해서 구조대가 오기전까지 이 폐차장에기다려야 한다는 그룹과.. 장비가 있으니 다른 안전한 장소에서 구조장소를 바꾸면된다는 그룹..어느 한쪽도 정답은 없다. 내가 아는 건 어떤 장소도 더이상은 안전하지 않다는 것이다.";}
			if( StaticsRZ.day == 51 ){
				StaticsRZ.naration = "'연구는 생각했던 것 보다 훨씬 어려웠다.. 나는 그 연구를 지속하기 위해서 내가 할 수 있는모든 일들을 했다. 사람이 해서는 안 될 행동까지도... 나는 너를 되살릴 수 있다면 어떠한 일이라도 하겠다고 생각했다.하지만 너의 엄마는 나와 생각이 달랐지.. 나는 그녀에게 너무 큰 빚을 진 것 같다...'";}
			if( StaticsRZ.day == 52 ){
				StaticsRZ.naration = "의논 끝에 우리는 우리가 은신할 장소를 옮기기로 했다. 폐차장은 머물러 있기에는 너무 넓고또 방어하기 위해서 신경을 써야 할 부분들이 많다. 아마도 네블럭쯤 떨어진 쇼핑몰의 최상층이 좋을 것 같다는데모두 의견을 같이했다. 그곳의 옥상에는 구조용헬기가 착륙하기도 좋을 것이다.";}
			if( StaticsRZ.day == 53 ){
				StaticsRZ.naration = "'그 때 나를 도와준 사람이 제너럴메디슨사의 사무엘피터슨 회장이다.. 그 때까지 나는 악마와 손을 잡았다는 사실을 모르고 있었다.. 아니.. 그 때나는 너를 살리기 위해서라면악마가 되어도 좋다고 생각했다.. 너를 살리기 위해.. 난...' 아빠의 목소리가 떨리며 잦아들었다...";}
			if( StaticsRZ.day == 54 ){
				StaticsRZ.naration = "4년동안의 연구 끝에 나는 너를 되살릴 수 있었다... 너는 되살아 났고.. 이제부터 모든 것을원점으로 돌이킬 수 있다고 생각했다... 그때 나는 도대체 무슨 생각을 했던 걸까..살아난 너는 사고이전의 일을 전혀 기억하지 못했지만.. 나는 하나하나 너의 기억들을 되살려 낼 수 있었다..";}
			if( StaticsRZ.day == 55 ){
				StaticsRZ.naration = "쇼핑몰로 이동하기 위해 우리는 우리가 할 수 있는 모든 준비를 했다. 이런 상황이 아니었다면10분만 걸으면 갈 수 있는 거리지만.. 지금은 과연 우리가 그곳에 도착할 수 있을지조차 의문이다.. 나는당분간 이사람들과 함께 있을 것이다. 어떠한 결정을 내리기엔 아직 너무나도 혼란스럽다.";}
			if( StaticsRZ.day == 56 ){
				StaticsRZ.naration = "'하지만 첫번째 문제는 몇몇 되살아난 실험체들의 일부가...  너를 살리기 위해 수많은 실험체들에게시험을 했었다.. 그 실험체들의 일부가 전혀 예상하지 못한 방향으로 행동을 했다는 것이다. 처음에 그들은 매우 정상적으로보였다. 아직도 나는 나에게 고마워 했던 한 실험체를 또렸히 기억한다...'";}
			if( StaticsRZ.day == 57 ){
				StaticsRZ.naration = "두번째 블럭을 지나는 도중 습격이 시작되었다. 강한 부식성의 액체를 뱉아내는 괴이한 돌연변이그것은 도저히 인간이라고 말할 수 없는 것이었다. 순식간에 세명의 동료를 잃은 우리는 모두 이성을 잃고 약속된장소로 달리기 시작했다.";}
			if( StaticsRZ.day == 58 ){
				StaticsRZ.naration = "마치 악마에 의해 만들어진 악마들처럼 그 실험체은 연구원을 공격하기 시작했다. 상황은 긴급하게투입된 경비인력에 의해 진압되고 사무엘피터슨 회장이 사건을 무마시켰지만 그제서야 나는 뭔가 잘못되었다는 사실을깨닫기 시작했다. 그리고 얼마지나지 않아 나의 실수가 무엇인지 알수 있었다..' 아빠는 계속 말을 이어나갔다.";}
			if( StaticsRZ.day == 59 ){
				StaticsRZ.naration = "쇼핑몰에 도착한 사람은 오직 다섯명.. 또다시 이밤 다섯명의 소중한 동료들을 잃고 말았다..살아남은 안도감보다 동료를 지키지 못한 자책감이 파도처럼 밀려온다.. 마이클창과 제이슨은 통신장비를 통해구조신호를 보내고있다. 갑자기 견딜수 없을정도의 피로감이 밀려온다.";}
			if( StaticsRZ.day == 60 ){
				// Day 60 is the last day with an entry. From day 61 on, neither branch matches, so
				// the day-60 text stays in naration.
				StaticsRZ.naration = "오늘은 구조대를 기다리는 마지막 밤이다.. 내가 결정을 내려야 할 마지막 밤이기도 하다. 나는아마도 이들과 함께 할 수 없을 것 같다.. 나는 아직까지 이곳을 떠날 수 없다.";}
		}
		else
		{
			// The English entries use the same day numbers as the Korean ones. To change the story
			// for a day, both entries for that day need to be edited, or one language will be left
			// out of step.
			if( StaticsRZ.day == 1 ){
				StaticsRZ.naration = "My name is Lucia rights ... \n \n ' that day ' , one of the survivors from a small number of surviving .. \n \n proud father of a daughter ...\n ... \n .. .. \n and indelible characters with original sin ... \n ... \n pieces, now I know a little bit of the truth that  want to record ... ";}
			if( StaticsRZ.day == 2 ){
				StaticsRZ.naration = " I still remember that day . \n \n loving my dad and proud . Gwonjinwoo Korean scientist ..\n \n ' is a small first step in the liberation of humanity from all the pain and sickness of the day will be the cornerstone . ' \n \n dad's press conference is just a groundless one , I thought the only place I felt anxious thought . ";}
			if( StaticsRZ.day == 3 ){
				StaticsRZ.naration = "Samuel Peterson .. \n \n lavish family dinner with invited two men met in the multinational  General Chairman was called Madison . \n \n dad's college senior and he is famous for his own biological research in the future with my dad as a  to make progress , and that support was funded . ";}
			if( StaticsRZ.day == 4 ){
				StaticsRZ.naration = " It still seems to be relatively safe . \n This is a junkyard of Central City West 12 survivors , including me.  Where is temporarily staying . \n ' dead ' is the number of commodities is still not much can be found here and there . \n I really mean to Central City  All I have in this junk strewn did not even think about it . ";}
			if( StaticsRZ.day == 5 ){
				StaticsRZ.naration = " From a group of other survivors heard strange . \n \n found so far said that unlike some other zombies .They were a little slower , but not dead well .. \n ..... \n ' die ' and write the word for those who have already died for all? \n ... \n feel very bad ...";}
			if( StaticsRZ.day == 6 ){
				StaticsRZ.naration = "Dad 's study seemed to progress smoothly . \n dad's face, but I already do not see for more than a month  I do not only like seounhan . \n Once you immerse Hardly better not care about the other one has the disadvantage of Dad .\n \n wonder why mom dad gone ? \n ..... \n Incidentally , I think this weekend I have to go down to her house for a while , Eric also want to see the ...";}
			if( StaticsRZ.day == 7 ){
				StaticsRZ.naration = "Today is my dad 's lab , I decided to play around with . \n supposed to do ... I want to find the person should go .. \n Botch , but also cheap lunch .. \n \n dad's study room to lift a little incensed at the moment seems to want a voice made my steps to stop ";}
			if( StaticsRZ.day == 8 ){
				StaticsRZ.naration = " Heard rumors that a new form of ' dead ' is never still did not appear . \n out is still dangerous and  Only the dead yet to land a swarm we can protect each other . \n \n now 12 people in six hours a day in each direction has to take stand guard . I want to find a place can stay safer is still dare not ring a bell ...";}
			if( StaticsRZ.day == 9 ){
				StaticsRZ.naration = "' Seniors ! 's Not such a direction is not it ? !' Dad poured out of the lab shouting ' You are  Ideally, only a million too .. The problem is that the money you 're not a problem to be solved . Whoever target dir ' Human experiments ' to be coming to mean? ! Hoelse now is a good group !  The last time the voice of Samuel Peterson must be met at the party . \n To be honest, I do not like him much ...";}
			if( StaticsRZ.day == 10 ){
				StaticsRZ.naration = " The good news is that it is very good with the machine during survivor named Michael Chang is that the Chinese are .He is part of a collection in the junkyard of equipment for making a request to the structure .. \n yesterday that he describes the equipment , but To be honest , I could not understand what I mean . Equipment is completed well before the junkyard to stay , like it or not, the fact that only aSure seem to be ...";}
			if( StaticsRZ.day == 11 ){
				StaticsRZ.naration = "' It is death that they are human . Still against someone ' this ' We do not want to test ... Catherine is  You know that, do not you? ' \n \n ' No! , I can not possibly understand ! human experimentation is an indispensable element anyway it! hell what 's the matter with you? '  He would take full responsibility in the country , is not it ? It's a rare chance! ' \n \n Samuel Peterson know exactly that order , but It is my dad who has developed a new drug that seemed to want to experiment !";}
			if( StaticsRZ.day == 12 ){
				StaticsRZ.naration = " The rumor was true ... \n \n appeared dead in the form of a new ... \n they do not die well ' tanker ' says  Invite you to . Hopeless approach is that it is not the point . \n The Dead seems to be evolving faster .. \n In order to bring more to the living ...";}
			if( StaticsRZ.day == 13 ){
				StaticsRZ.naration = "Dad 's study was stopped ... \n dad not preclude precisely those projects that representation is Matgetda .. \n \n dad is true, but later learned to stop human experimentation in the project while the person who falls in Madison company in general , but  Tremendous amount of any damages to the probable cause requirement is that the research results ";}
			if( StaticsRZ.day == 14 ){
				StaticsRZ.naration = "Yesterday hanmyeongui lost colleagues . \n \n Michael windows making machine parts , he went out to rescue dawn  ... Did not come back , even if the radio is also seen that the communication is not very high chance that he does not seem to be alive ... Tonight is a darker feel , but ... of the dead seem to hear the moaning sounds from a distance . ";}
			if( StaticsRZ.day == 15 ){
				StaticsRZ.naration = " Dad is coming home for a long time did not come out in the role of private research other dad love calls from various companies is But refused to both a few days in the lab , but the look is so chochwae from dad looked ...\n \n Lucia .. I think you're one big mistake too ..... \n \n Until this time , I really did not know the gravity of the situation ";}
			if( StaticsRZ.day == 16 ){
				StaticsRZ.naration = " Groups are all survivors of fear and confusion that seems to be half-way insane . \n \n The area is We have a group in addition to some survivors , but they are more than the dead, I sometimes feel scary sometimes . Among Mart to  Dominate the flock would rather seem to be enjoying this situation , they must have been crazy ... \n \n In particular, the leader called Eyes looking at me, the author of the really creepy ...";}
			if( StaticsRZ.day == 17 ){
				// This entry mixes real \n escapes with the sequence "/ n". Only the \n escapes
				// become line breaks, and the "/ n" characters are stored as they appear.
				StaticsRZ.naration = "' Dad Rani mistake ? \n ... \n ... \n' Oh, no . ' / n dad is often a lot of expectations gon be me mentally . Behind The Yes Mom and I broke up .../ n soon after the break to get back to the dorm ... I'm left alone too worried father ";}
			if( StaticsRZ.day == 18 ){
				StaticsRZ.naration = "It has a familiar friend ... her name is . Siohri Japanese. Referred to as Asian grunge Could easily get along . \n ' why did this happened , right?  \n mixed with a deep sigh to her question in my heart  Hubyeo seems to be selling . \n ' Dad, I do need it? ' Ask your mind alone . ";}
			if( StaticsRZ.day == 19 ){
				StaticsRZ.naration = "And this is life eternal ... \n eternal life ... \n the name of the project ... \n \n ' dad who should not have access  We'll watch over God's area ! 're After doing that right now ! \n I used to be when my dad first learned of the project  Dad had said , crying . \n dad said I smiled weakly at the end of ... \n \n ' itdanda know ... '";}
			if( StaticsRZ.day == 20 ){
				StaticsRZ.naration = "Another group of variants to one another to survive the annihilation suffered heard . \n if its like a spider variant  Free gear 's going to the wall or ceiling . Longer simply walking around dead bodies on the fear of the fact that not only is Peer fly seumeol seumeol that I call him Wooler variants Clark Keeper of our strong partner and let Jason gave ";}
			if( StaticsRZ.day == 21 ){
				StaticsRZ.naration = "Daddy fell into eternal life projects around the world for a year or so passed four to one announced in Madison because of the general  Balkak turned upside down . \n \n ' 've been suffering from disease and suffering humanity , from the fear of aging, starting from this very moment everyone is  The bar announced that become free ! General Medicine 's miracle drug ! Ever introduce the life ! ' \n \n  Flashing lights in the flash of the camera is bundled with the eyes of President Samuel Peterson stumbled ...";}
			if( StaticsRZ.day == 22 ){
				StaticsRZ.naration = " Jason ... he is our real leader in charge of a group of survivors figure. Army captain in his leadership and  Thanks to the strong force that hypermarkets are a bunch of crazy survivors, not doing anything as much as our group of course, unfortunately, that person will  With the help of food is still a powerful weapon in this section are the most powerful influence on other food supplier to the  Easy to find , but is not trying to keep up . ";}
			if( StaticsRZ.day == 23 ){
				StaticsRZ.naration = " 'Everyone who is not pulling in the money ..' \n cynical than my roommate was on TV . \n 'You called me about the price of Life Ever How much you know? '\n ' not .. How much ?' \n doemuleotda let him know, but do not pretend . \n ' ... Do not say he is 300 million dollars , 300 million dollars Arlanda .' \n 300 million . 3 billion won in my home country of South Korea , from the money. ";}
			if( StaticsRZ.day == 24 ){
				StaticsRZ.naration = "' That 's what it is all they have !' \n \n Michael and obsessing window around for car audio in the scrapping naemyeo reserved just said. \n ' shit! .. I can not do this guy was invariably broke me! ' Michael told me to find a junk car parts have been back and forth between  I went , but I honestly do not know what to look for that thing is . \n ' Hey Lucia .. anyway you look ... you know you get some rest .' \n pisik Michael said, smiling . ";}
			if( StaticsRZ.day == 25 ){
				StaticsRZ.naration = "You will soon be ahead of death can save you about this ... if you are willing to pay much money is there ?\n ... \n ... \n If you are in the world of the top 1 %, then ? \n ... \n ... \n Ever Life is rapidly began to spread in the world ";}
			if( StaticsRZ.day == 26 ){
				StaticsRZ.naration = "' Ow link ...! ' \n ' Doris wake up !' \n \n We got injured . \n \n Doris is a car salesman and was .  Earlier today, Chrysler Wooler is a sentinel at the shoulder and carefully stitched . Apropos these shifts have come if it was not for Jason , he is arguably  ... That will never die and the dead, and cause injury to the bar of art , it is better to die rather may ";}
			if( StaticsRZ.day == 27 ){
				StaticsRZ.naration = " Ever since the mass production of life are such things as miracles continued. Hemedeon came to the patient regained their vigor . Placed in front of the elderly deaths rose from their seats ... \n even had initially expressed opposition to  Even some religious groups began to change position . \n \n about avoiding death .. \n \n for a new challenge is that humans began. \n ..... \n and it seemed to succeed . ";}
			if( StaticsRZ.day == 28 ){
				StaticsRZ.naration = " Doris 's condition has become worse over the time . \n the dead as the living dead make saliva .\n eyes are bloodshot red and bluish -year-old is dying . stink worse . naebaetgi inexplicably begins to speak . Doris is now  Dying , and will definitely come back again .";}
			if( StaticsRZ.day == 29 ){
				// The text starts with \n30, which C# reads as a newline followed by the
				// characters 30, because \n is a complete escape and the digits after it are not
				// part of it.
				StaticsRZ.naration = "< Recalled > \n30 billion in drug costs to pay people who can not and do not relative to the  Incomparably less . \n \n 3 billion won , but there is no comparison to the death of a person is not the less urgency .\n can not know what it's about for making the general cost of living in Madison is to lower the price so high you can not  Repeated the position only . \n \n refuted who else could it ?";}
			if( StaticsRZ.day == 30 ){
				StaticsRZ.naration = " 'Now you must make a decision .' \n true. Doris writhing on the bed is no longer bound with People say you can not condition. Ever he can not put it like that state , but no one answered what does  Did . Leader Jason once again, we are left to shoulder the responsibility passed and difficult decisions will have to bear . \n ' Get out of here all .' \n. najimakhi Jason said, we are all aware of the fact that those two are close friends .";}
			if( StaticsRZ.day == 31 ){
				StaticsRZ.naration = "< Recalled > \n natural procedure was soon on the market are imitations of life began to appear Everton . \n about 100 million won enough  You can buy that spread around the world on the sapsigan . \n What you have created is what made anyone who did not know ...\n \n Some people in the non- sale of General Medicine four test drugs produced by extracting the stock market, I'd have to say , but ... \n It is No I do not get is ... ";}
			if( StaticsRZ.day == 32 ){
				StaticsRZ.naration = " 'Tang ' \n \n sharp shots of cold air capacity. Junkyard . \n Doris hopes went without pain .\n \n People are becoming more and more tired . \n Now we have ten people who the rest of the survivors group .. \n \n ' equipment is to be completed within the next few days I think .' \n Michael opens the window heavily worn . \n ' then you can send a distress signal to all the guys got it ... let's ...' \n \n So ... I can not die yet . ";}
			if( StaticsRZ.day == 33 ){
				StaticsRZ.naration = "< Recalled > \n Everyone seemed happy with gin . \n all prescriptions are expensive imitation chideun moved in. It's not that important  It looked like . \n Okay, well , paying is anyway going on has nothing to do with me ... \n \n dad yesterday received a call message . \n I have to meet my dad in Central City is  Being back linking ";}
			if( StaticsRZ.day == 34 ){
				StaticsRZ.naration = "Another form of the dead appeared . \n punggimyeo severe odor was like walking explosives as they live .\n the presence of reason itself, it seeks only to destroy like . \n born to destroy . die to destroy . \n \n That kind of God is  Do not make life .. \n \n That will be a man-made ....";}
			if( StaticsRZ.day == 35 ){
				StaticsRZ.naration = "< Recalled > \n arrived home I could only exclaimed, surprised . \n if digit swept like a storm  Here and there with a bunch of broken glass scattered in documents .. \n \n ' Dad ! ' \n \n urgently did not answer , but no one ever called me by my dad . \n hell  What happened ?!!! \n I ran straight to my dad 's private lab . ";}
			if( StaticsRZ.day == 36 ){
				StaticsRZ.naration = "' The day after' Central City was completely isolated from the outside world . \n \n connects the external and the eastern part of Central City Five feet shall have been destroyed by the army ... \n world's leading state-of-the-art artificial island , \n all the Mecca of finance and IT  This is now the envy was completely cut off from the outside and the island is abandoned . ";}
			if( StaticsRZ.day == 37 ){
				StaticsRZ.naration = "< Recalled > \n dad had a private lab is more tragic . \n \n broken and destroyed everything in it looked like .\n dad do not see how relieved I'd rather not know the make . \n straight one , I urgently call the police to call my dad , Hung . \n ..... \n also does not receive . \n trembling footsteps leaving the lab at the moment of someone called my name ";}
			if( StaticsRZ.day == 38 ){
				StaticsRZ.naration = "' Equipment became complete ! ' \n \n I do not see eye smile is a great friend of the Chinese people imyi no doubt. \n someone like that in a pile of discarded junk equipment would be able to make it , who could imagine . \n \n ' request With this structure you have to do is \n ' Uncle Jason gave the army a dedicated hotline at me! ' \n \n Good to see him smile . ";}
			if( StaticsRZ.day == 39 ){
				StaticsRZ.naration = "< Recalled > \n ' Lucia God has left you a message .' \n \n home management of artificial intelligence out of the way ! \n dad is out of the way through the I was gonna leave a message ! \n \n ' If you hear this message , if you're so maybe I 'll be there You can not come .\n \n Lucia filled with the memories of our family there ... and The Tree at the bottom of it for you to be left behind .\n \n time have no idea .. I love my daughter '";}
			if( StaticsRZ.day == 40 ){
				StaticsRZ.naration = " A former soldier and engineer Jason Michael in the window that our group is very fortunate that .\n \n at the end of a few attempts we were able to connect to the army 's direct hotline .\n \n ' for the next 20 days? ! Does that make sense to you talking about? ! prop here and now it is hard for us to say the day Oh !' \n \n pitdae is turned on Jason's thick neck ... \n again darken the expression of the people ...";}
			if( StaticsRZ.day == 41 ){
				StaticsRZ.naration = "Dad 's been a few days , but already after the disappearance of the police seems to be not caught no clue I Central City  Dad's cottage beside a man-made lake , I decided to go , Mom and Dad broke up several years later while left unattended will continue to be there .But I have a good childhood was a place where there are really beautiful . ' Fuck me daddy left behind is what? Dad is Where are the missing junk? ' So confusing. ";}
			if( StaticsRZ.day == 42 ){
				StaticsRZ.naration = " The movement of the 20th day extraordinary um ... not a zombie ... so many mutations are now ... '' Get to the game today . Worried why so late in coming on board here? ' People are male georigo be embarrassed . ' Situation is very bad outside appearance is ... let's wait a little longer .' But Jason's facial expression does not look much brighter .";}
			if( StaticsRZ.day == 43 ){
				StaticsRZ.naration = "Dad dalahjun own tree swing and we were happy with our family where memories remain . What does your dad left the junk? , I slowly began to examine the surrounding trees , and the trees at the bottom of dungchi Somebody put something seemed to bury the country and found a little less cluttered storage disk was hidden in one of the plastic .";}
			if( StaticsRZ.day == 44 ){
				StaticsRZ.naration = "' What the hell is going on in the outside wonder why, just can not come to the rescue of me? ' Siohri ohjiman she asked me to know that I will be able to answer .Just survive until the rescue team to come .. it's only now that the only thing we can do . ";}
			if( StaticsRZ.day == 45 ){
				StaticsRZ.naration = "' Eternal Lucia .. I began my own research project and also for the honor of  I was not part also for obtaining danda .. but you probably can not remember when you were fourteen years old, the days .. ... When you're not playing in the lake, the water falls in the foot dineo never in vain . Danda 'he say is true .I am eighteen years of age not previously part of the memory .";}
			if( StaticsRZ.day == 46 ){
				StaticsRZ.naration = " It is getting harder day by day a prop , as if the dead were ever seemed even promised  Flocking here and here .. if there are survivors still as if he knows . A few days ago appeared a huge zombie from all over the ruins of the one making them .. Michael windows enhance the weapon but How many more lies they do not obtain to pass ";}
			if( StaticsRZ.day == 47 ){
				StaticsRZ.naration = "' Be unable to believe that when you are biologically broken and fell completely breathtaking .But I could not and I would never give up ... so I started the research was . '  Dad told me what the hell is going on? ! Evoked for me the dead mean? !";}
			if( StaticsRZ.day == 48 ){
				StaticsRZ.naration = "Now the survivors are out mentality only be in there day to day . Commodity to find in this situation , Suicide is the act of getting out of out ...  I need to move shelter elsewhere . ' Jamie said,  She said, ' That ' is a career woman came along it was the financial sector to the coolest , 'This junkyard is not safe anymore .' Already made Michael more than window equipment do not have to stay here longer seem ...";}
			if( StaticsRZ.day == 49 ){
				StaticsRZ.naration = "' At that time I told no one that you had died in an accident . Only your mother and Eric knew; I hid it from everyone else ... I decided to keep you hidden, frozen, for a while .. And I began the project to bring you back to life ...'";}
			if( StaticsRZ.day == 50 ){
				StaticsRZ.naration = "People's opinion was divided in half .. Do you even know that before coming to the rescue to avoid confusion on the junkyard  Wait .. that group and other equipment in a safe place , so that the group structure change places .Which one is the correct answer there is no longer any place I know that is not as safe . ";}
			if( StaticsRZ.day == 51 ){
				StaticsRZ.naration = "' Research is much more difficult than I thought ... I continued the research I can do to All things were . Someone you should not be able to recover the action even ... I would think even if you had no one .But your mother is with me .. I think differently. Indebted to her, it seems too big ... '";}
			if( StaticsRZ.day == 52 ){
				StaticsRZ.naration = " At the end we discussed moving to a place we were hiding . Junkyard itgie is too wide to stay  In addition, care must defend it there are a lot of parts , probably about four blocks away on the top floor of the mall seems to be good neunde Everyone was like feedback , where the helicopter landed in the roof structure also would be nice to have ";}
			if( StaticsRZ.day == 53 ){
				StaticsRZ.naration = "' The people who helped me when Madison 's Samuel Peterson, president of the General . In the meantime , I took the hand of the devil and did not know that .. no .. then I would let you save to  I think the devil was even alive ... for you ... I ... 'he heard the voice of the silenced tteolrimyeo ...";}
			if( StaticsRZ.day == 54 ){
				StaticsRZ.naration = " I'm at the end of four years of research could revive you ... you ... Now all that natgo revived  I think that was the origin of irreversible ... then I wonder what the hell were you thinking . You survived the accident with no memory of the previous day .. I did one was able to jog your memories .";}
			if( StaticsRZ.day == 55 ){
				StaticsRZ.naration = " We have to go to the mall we can do all the preparation. These circumstances it was not the If I can go 10 minutes , but ... now georiji really whether we can get there .. I was wondering is  For the time being there will be two people with no association with any decision there is still too confusing. ";}
			if( StaticsRZ.day == 56 ){
				StaticsRZ.naration = "' But the first problem is that some of the specimens revived ... you have to make use of some of the specimens to a number of  Some of the test specimens at all ... it had an unexpected direction that will act initially, they are very normal , Group. Still I had one specimen to another , or to thank ryeothi remember ... '";}
			if( StaticsRZ.day == 57 ){
				StaticsRZ.naration = " During the second raid began passing through the block . Spit out strong corrosive liquids, strange mutations It can not be said that it was hardly human . Quickly lost three colleagues losing everything we promised Began running in place ";}
			if( StaticsRZ.day == 58 ){
				StaticsRZ.naration = "It was created by the devil , like the devil to attack silheomcheeun researchers began an urgent situation is  Repression committed by the security personnel and incident diffuse President Samuel Peterson sikyeotjiman the fact that they feel that I am doing something wrong , Began to realize , and soon know what my mistake was . ' ... Went to my dad has been saying . ";}
			if( StaticsRZ.day == 59 ){
				StaticsRZ.naration = " Only five people who arrived at the mall .. again tonight fell five losing valuable allies . A sense of relief than surviving waves of remorse , as fellow did not keep coming .. Michael windows and Jason pushed through the communication equipment  Sending a distress signal . Suddenly pushed withstand fatigue comes from not enough ";}
			if( StaticsRZ.day == 60 ){
				// The last English entry, for day 60. As in the Korean branch, any later day
				// leaves this text in naration.
				StaticsRZ.naration = "Today is the last night of waiting for the rescue team to make it last night .. I also decided I Maybe they will not be able to with the same ... I still can not leave this place . ";}
		}
	}
}
