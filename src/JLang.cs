/*
 * One text in several languages. GetString gives the Korean text when AppInfo's language is
 * Korean, and the English text for every other language; the Japanese and Spanish texts that a
 * caller may give are not shown.
 */
public class JLang {
	private string kor;
	private string eng;

	public JLang (string kor, string eng) : this(kor, eng, "", "") {}

	public JLang (string kor, string eng, string jap, string spa) {
		this.kor = kor;
		this.eng = eng;
	}

	public string GetString () {
		if (AppInfo.instance.lang == AppInfo.Lang.KOREAN) return kor;
		return eng;
	}
}
