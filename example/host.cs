// The host's part of the game, in place of Unity's player: it builds each scene from the game's
// scripts, as the game's scenes would, and drives the stand-in engine with typed commands, one a
// line, on a 1000x600 screen. Skins hold blank styles named by their index; art is blank
// placeholders named after their field.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class host
{
	const int frames_per_second = 50;
	const float frame_seconds = 1f / frames_per_second;

	public static void Main ()
	{
		run (Console.In);
	}

	/// <summary>Starts the game at scene 1 and runs the commands until they end or the game quits.</summary>
	public static void run (TextReader commands)
	{
		engine.start (build_scene, 1);
		engine.frame (frame_seconds);
		string line;
		while (!engine.quit && (line = commands.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			switch (words [0]) {
			case "show":
				Console.WriteLine ("scene " + Application.loadedLevel + " timescale " + Time.timeScale.ToString (CultureInfo.InvariantCulture));
				foreach (var (what, _) in engine.drawn)
					Console.WriteLine (what);
				break;
			case "click":
				var (button, where) = engine.drawn.LastOrDefault (drawing => drawing.what == "button " + words [1]);
				if (button == null) {
					Console.WriteLine ("no button " + words [1] + " on screen");
					break;
				}
				// The tap's frame, then one more, so that a scene it loads is up.
				engine.frame (frame_seconds, (where.x + where.width / 2, where.y + where.height / 2));
				engine.frame (frame_seconds);
				break;
			case "key":
				engine.frame (frame_seconds, key: Enum.Parse<KeyCode> (words [1]));
				engine.frame (frame_seconds);
				break;
			case "wait":
				decimal frames = Math.Ceiling (decimal.Parse (words [1], CultureInfo.InvariantCulture) * frames_per_second);
				for (int i = 0; i < frames && !engine.quit; i++)
					engine.frame (frame_seconds);
				break;
			case "set":
				PlayerPrefs.SetInt (words [1], int.Parse (words [2]));
				break;
			case "get":
				string text = PlayerPrefs.GetString (words [1]);
				Console.WriteLine (text != "" ? text : PlayerPrefs.GetInt (words [1]).ToString ());
				break;
			default:
				Console.WriteLine ("commands: show, click STYLE, key Escape, wait SECONDS, set KEY INT, get KEY");
				break;
			}
		}
	}

	/// <summary>Builds scene level: 1 menu, 2 pre-match, 3 match, 4 result, 5 the cup's end.</summary>
	public static void build_scene (int level)
	{
		// The menu keeps the "Ads" object across scenes; a scene started on its own makes one.
		adsJD ads = GameObject.Find ("Ads")?.GetComponent<adsJD> () ?? new GameObject ("Ads").AddComponent<adsJD> ();
		var click = new AudioClip { name = "click" };
		if (level == 1) {
			var menu_object = new GameObject ("menu");
			menu_object.AddComponent<AudioSource> ();
			var game_menu = menu_object.AddComponent<menu> ();
			game_menu.main_menu_skin = skin (39);
			game_menu.click = click;
			game_menu.setting = new Texture { name = "setting" };
			game_menu.exit_bg = new Texture { name = "exit_bg" };
			game_menu.dsdi = new Font { name = "dsdi" };
			game_menu.ads = ads;
			new GameObject ("check_rand").AddComponent<check_rand> ();
		}
		if (level >= 2 && level <= 4) {
			var overlay = new GameObject ("UI");
			overlay.AddComponent<AudioSource> ();
			var ui = overlay.AddComponent<UI> ();
			ui.Gameplay = skin (30);
			ui.BG = new Texture { name = "BG" };
			ui.panel = new Texture { name = "panel" };
			ui.click = click;
			ui.ads = ads;
		}
		if (level == 3) {
			new GameObject ("timeee").AddComponent<timeee> ();
			var camera = new GameObject ("Main Camera");
			camera.AddComponent<Camera> ();
			camera.AddComponent<InGameState_Script> ();
		}
		if (level == 4) {
			var camera = new GameObject ("Main Camera");
			camera.AddComponent<Camera> ();
			camera.AddComponent<friendly_win_camera1> ();
		}
		if (level >= 4) {
			var celebration = new GameObject ("OOP");
			celebration.AddComponent<Animation> ();
			celebration.AddComponent<OOP_manager> ();
		}
	}

	static GUISkin skin (int styles)
	{
		return new GUISkin { customStyles = Enumerable.Range (0, styles).Select (index => new GUIStyle { name = index.ToString () }).ToArray () };
	}
}
