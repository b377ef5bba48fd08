/*
 * The application's language: Korean on a machine set to Korean, English on any other.
 */
using UnityEngine;

public class AppInfo {
	public enum Lang { KOREAN, ENGLISH }

	public static AppInfo instance = new AppInfo();

	public Lang lang = Application.systemLanguage == SystemLanguage.Korean ? Lang.KOREAN : Lang.ENGLISH;
}
