/*
 * One text in several languages. GetString gives the Korean text when AppInfo's language is
 * Korean, and the English text for every other language.
 */
public class JLang {
	private string kor;
	private string eng;
	private string jap;
	private string spa;

	public JLang (string kor, string eng) : this(kor, eng, "", "") {}

	public JLang (string kor, string eng, string jap, string spa) {
		this.kor = kor;
		this.eng = eng;
		this.jap = jap;
		this.spa = spa;
	}

	public string GetString () {
		if (AppInfo.instance.lang == AppInfo.Lang.KOREAN) return kor;
		return eng;
	}
}
