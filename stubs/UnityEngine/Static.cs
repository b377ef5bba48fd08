/*
 * Stand-in for the Unity engine (UnityEngine.dll): its static services. Time advances by the
 * host's frames; Input is what the host gives (mouse presses, tilt); Application loads scenes
 * through the host's builder and takes the language from the machine's UI culture; PlayerPrefs is
 * a plain text file named by the environment variable PLAYERPREFS (by default PlayerPrefs.txt in
 * the working folder). There is no device to vibrate. Only the members that the game calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1;
		public static int frameCount;
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		public static Vector3 acceleration;

		public static bool GetMouseButtonDown (int button) { return button == 0 && Engine.mouseDown; }
	}

	public enum SystemLanguage { English, Korean }

	public static class Application
	{
		public static string loadedLevelName;

		public static SystemLanguage systemLanguage {
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko" ? SystemLanguage.Korean : SystemLanguage.English; }
		}

		public static void LoadLevel (string name) { Engine.levelToLoad = name; }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine(message); }
	}

	public static class Handheld
	{
		public static void Vibrate () {}
	}

	public static class PlayerPrefs
	{
		static string Path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt"; } }

		static string loadedPath;
		static Dictionary<string, string> prefs;

		// The file is read when it is first asked for, and written again at each change.
		static Dictionary<string, string> Prefs {
			get {
				if (prefs != null && loadedPath == Path) return prefs;
				loadedPath = Path;
				prefs = new Dictionary<string, string>();
				if (File.Exists(loadedPath))
					foreach (string line in File.ReadAllLines(loadedPath)) {
						int i = line.IndexOf('=');
						prefs[line.Substring(0, i)] = line.Substring(i + 1);
					}
				return prefs;
			}
		}

		static void Write (string key, string value) {
			Prefs[key] = value;
			File.WriteAllLines(loadedPath, prefs.Select(p => p.Key + "=" + p.Value));
		}

		public static int GetInt (string key) { return GetInt(key, 0); }

		public static int GetInt (string key, int defaultValue) {
			string value;
			return Prefs.TryGetValue(key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : defaultValue;
		}

		public static float GetFloat (string key, float defaultValue) {
			string value;
			return Prefs.TryGetValue(key, out value) ? float.Parse(value, CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetInt (string key, int value) { Write(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat (string key, float value) { Write(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static void DeleteAll () { File.Delete(Path); prefs = null; }
	}
}
