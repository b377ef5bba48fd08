/*
 * The console host: it does the Unity player's part for the game's scripts on the stand-in engine.
 * It loads the scene Title, then reads commands, one a line, until the input ends or "quit", and
 * echoes each before its output:
 *   load SCENE                          load a scene, then one frame
 *   send OBJECT[#N] MESSAGE [ARGUMENT]  a message to the N-th object of that name, then one frame
 *   click X Y                           a mouse press at that screen point for one frame
 *   tilt X Y                            the device's tilt from then on
 *   wait SECONDS                        frames for that many seconds
 *   show                                what the screen shows, as text: labels, sliders, sprites,
 *                                       lights, animations and zombies
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Program {
	public static void Main () {
		Console.OutputEncoding = Encoding.UTF8;
		Engine.SceneBuilder = Scenes.Build;
		Run("load Title");
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
			Console.WriteLine("> " + line);
			try { Run(line); }
			catch (Exception e) { Console.WriteLine("error: " + e.Message); }
		}
	}

	public static void Run (string line) {
		string[] words = line.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		switch (words[0]) {
		case "load":
			Engine.Load(words[1]);
			Engine.Frame();
			break;
		case "send":
			Send(words[1], words[2], words.Length > 3 ? words[3] : null);
			Engine.Frame();
			break;
		case "click":
			Engine.Click(Number(words[1]), Number(words[2]));
			break;
		case "tilt":
			Input.acceleration = new Vector3(Number(words[1]), Number(words[2]), 0);
			break;
		case "wait":
			Engine.Run(Number(words[1]));
			break;
		case "show":
			Show();
			break;
		default:
			Console.WriteLine("commands: load SCENE, send OBJECT[#N] MESSAGE [ARGUMENT], click X Y, tilt X Y, wait SECONDS, show, quit");
			break;
		}
	}

	static float Number (string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

	static void Send (string target, string message, string argument) {
		string[] parts = target.Split('#');
		int n = parts.Length > 1 ? int.Parse(parts[1]) : 1;
		GameObject receiver = Engine.Objects.Where(g => g.name == parts[0]).ElementAtOrDefault(n - 1);
		if (receiver == null) Console.WriteLine("no object " + target);
		else if (!receiver.active) Console.WriteLine(target + " is not active");
		else receiver.SendMessage(message, argument);
	}

	static void Show () {
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "scene {0}, state {1}, time {2:F2}", Application.loadedLevelName, StaticsRZ.currentGameState, Time.time));
		foreach (GameObject g in Engine.Objects.Where(g => g.active).ToList()) {
			UILabel label = g.GetComponent<UILabel>();
			if (label != null && label.enabled && label.text != "") Console.WriteLine("label " + g.name + ": " + label.text.Replace("\n", " | "));
			UISlider slider = g.GetComponent<UISlider>();
			if (slider != null) Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "slider {0}: {1:F2}", g.name, slider.sliderValue));
			UISprite sprite = g.GetComponent<UISprite>();
			if (sprite != null && sprite.enabled) Console.WriteLine("sprite " + g.name + ": " + sprite.color);
			Light light = g.GetComponent<Light>();
			if (light != null && light.enabled) Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "light {0}: {1:F2} at {2}", g.name, light.intensity, g.transform.position));
			if (g.animation != null && g.animation.playing != null && label == null && g.tag != "Enemy") Console.WriteLine("animation " + g.name + ": " + g.animation.playing + " at " + g.transform.position);
			if (g.tag != "Enemy") continue;
			MonoBehaviour zombie = g.GetComponent<MonoBehaviour>();
			Vector3 spot = Camera.main.WorldToScreenPoint(g.transform.position + new Vector3(0, 1, 0));
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "enemy {0} hp {1} state {2} clip {3} at {4} click {5:F0} {6:F0}",
				g.name.Replace("(Clone)", ""), zombie.GetType().GetField("hp").GetValue(zombie), zombie.GetType().GetField("state").GetValue(zombie),
				g.animation.playing, g.transform.position, spot.x, spot.y));
		}
	}
}
