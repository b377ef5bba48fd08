using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test begins from a new game on the host's Title scene, with its own saved-game file.
public abstract class Game
{
	protected static readonly string SaveFile = Path.Combine(Path.GetTempPath(), "tests-playerprefs-" + Environment.ProcessId + ".txt");

	protected Game () {
		Environment.SetEnvironmentVariable("PLAYERPREFS", SaveFile);
		PlayerPrefs.DeleteAll();
		Engine.SceneBuilder = Scenes.Build;
		AppInfo.instance.lang = AppInfo.Lang.ENGLISH;
		Time.timeScale = 1;
		Input.acceleration = new Vector3();
		UnityEngine.Random.seed = 3;
		Run("load Title");
	}

	protected static void Run (params string[] commands) {
		foreach (string command in commands) Program.Run(command);
	}

	// What the host's "show" prints.
	protected static string Show () {
		TextWriter console = Console.Out;
		StringWriter text = new StringWriter();
		Console.SetOut(text);
		try { Run("show"); }
		finally { Console.SetOut(console); }
		return text.ToString();
	}

	protected static T Find<T> (string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

	protected static GameObject[] Enemies () { return GameObject.FindGameObjectsWithTag("Enemy"); }

	protected static bool Until (Func<bool> done, float seconds) {
		for (float waited = 0; waited < seconds && !done(); waited += 0.1f) Run("wait 0.1");
		return done();
	}

	// A click on the screen point where the zombie's body shows.
	protected static void Shoot (GameObject zombie) {
		Vector3 spot = Camera.main.WorldToScreenPoint(zombie.transform.position + new Vector3(0, 1, 0));
		Run(string.Format(CultureInfo.InvariantCulture, "click {0} {1}", spot.x, spot.y));
	}

	// The Game scene up to "Start!", with only this kind of zombie left to come.
	protected static void Play (string kind, int count) {
		Run("load Game");
		foreach (string each in new[] { "fat", "tanker", "crawler", "bomber", "goliath", "hydra" })
			typeof(StaticsRZ).GetField(each + "InStage").SetValue(null, each == kind.ToLower() ? count : 0);
		Run("wait 5.6");
	}

	protected static int Hp (GameObject zombie) { return (int)zombie.GetComponent<MonoBehaviour>().GetType().GetField("hp").GetValue(zombie.GetComponent<MonoBehaviour>()); }

	protected static string State (GameObject zombie) { MonoBehaviour z = zombie.GetComponent<MonoBehaviour>(); return z.GetType().GetField("state").GetValue(z).ToString(); }
}
