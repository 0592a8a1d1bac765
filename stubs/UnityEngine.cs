// Stand-in for the Unity engine, which can't be had here and isn't rebuilt: only the UnityEngine
// members the game's scripts call, plus a plain player loop (engine) that a host drives frame by
// frame. Sounds, animations, opened addresses, scene loads and the quit print a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void DontDestroyOnLoad (Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).dont_destroy = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool dont_destroy;

		public GameObject (string name)
		{
			this.name = name;
			engine.objects.Add (this);
		}

		public static GameObject Find (string name)
		{
			return engine.objects.Find (game_object => game_object.name == name);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public AudioSource audio => GetComponent<AudioSource> ();
		public Animation animation => GetComponent<Animation> ();

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		/// <summary>Calls the named method after time, then every repeatRate seconds of scaled game time.</summary>
		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			engine.repeating_calls.Add (new repeating_call { target = this, method = methodName, due = engine.game_time + time, rate = repeatRate });
		}

		internal void send (string message)
		{
			GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	class repeating_call
	{
		public MonoBehaviour target;
		public string method;
		public float due, rate;
	}

	public class Camera : Component
	{
		public static Camera main => engine.objects.Select (game_object => game_object.GetComponent<Camera> ()).FirstOrDefault (camera => camera != null);
	}

	public class AudioSource : Component
	{
		public void Play (ulong delay)
		{
			Console.WriteLine ("sound: play at volume " + AudioListener.volume);
		}

		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine ("sound: " + clip.name + " at volume " + AudioListener.volume);
		}
	}

	public class Animation : Component
	{
		public void Play (string animation)
		{
			Console.WriteLine ("animation: " + animation);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class AudioClip : Object { }
	public class Texture : Object { }
	public class Font : Object { }

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	public class GUIStyle
	{
		public string name;
		public Font font;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState ();
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public struct Color
	{
		public float r, g, b, a;
		public static Color black => new Color { a = 1f };
		public static Color red => new Color { r = 1f, a = 1f };
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width = 1000, height = 600;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static KeyCode? key_down;

		public static bool GetKeyDown (KeyCode key)
		{
			return key_down == key;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
	}

	public static class Random
	{
		static readonly System.Random numbers = new System.Random ();

		/// <summary>A whole number from min up to, not including, max.</summary>
		public static int Range (int min, int max)
		{
			return numbers.Next (min, max);
		}
	}

	/// <summary>Kept in memory and written to file by Save, so a saved choice survives a restart.</summary>
	public static class PlayerPrefs
	{
		public static string file = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "cup_game", "prefs");
		static Dictionary<string, object> values;

		static Dictionary<string, object> prefs => values ??= load ();

		public static int GetInt (string key)
		{
			return prefs.TryGetValue (key, out var value) && value is int number ? number : 0;
		}

		public static string GetString (string key)
		{
			return prefs.TryGetValue (key, out var value) && value is string text ? text : "";
		}

		public static void SetInt (string key, int value)
		{
			prefs[key] = value;
		}

		public static void SetString (string key, string value)
		{
			prefs[key] = value;
		}

		public static void Save ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (file));
			File.WriteAllLines (file, prefs.Select (pair => pair.Key + "\t" + (pair.Value is int ? "int" : "string") + "\t" + pair.Value));
		}

		static Dictionary<string, object> load ()
		{
			var loaded = new Dictionary<string, object> ();
			if (File.Exists (file))
				foreach (var fields in File.ReadAllLines (file).Select (line => line.Split ('\t')))
					loaded[fields[0]] = fields[1] == "int" ? int.Parse (fields[2]) : fields[2];
			return loaded;
		}

		internal static void forget ()
		{
			values = null;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Takes effect after the current frame.</summary>
		public static void LoadLevel (int index)
		{
			engine.level_to_load = index;
		}

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			engine.quit = true;
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("url: " + url);
		}
	}

	/// <summary>
	/// Immediate-mode GUI: each call records what it drew in this pass. A tap is taken by the first
	/// button drawn in the pass whose rect holds it, and is used up.
	/// </summary>
	public static class GUI
	{
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			engine.drawn.Add (("button " + style.name, position));
			if (engine.tap is not var (x, y) || x < position.x || y < position.y || x > position.x + position.width || y > position.y + position.height)
				return false;
			engine.tap = null;
			return true;
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			engine.drawn.Add (("label " + style.name + " " + text, position));
		}

		public static void DrawTexture (Rect position, Texture image)
		{
			engine.drawn.Add (("texture " + image.name, position));
		}
	}

	/// <summary>The stand-in's player loop, which the host drives one frame at a time.</summary>
	public static class engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<repeating_call> repeating_calls = new List<repeating_call> ();
		/// <summary>What the last OnGUI pass drew, in order.</summary>
		public static readonly List<(string what, Rect where)> drawn = new List<(string, Rect)> ();
		internal static (float x, float y)? tap;
		internal static int? level_to_load;
		internal static float game_time;
		static Action<int> build_scene;

		public static bool quit { get; internal set; }

		/// <summary>Starts the game afresh, as a new process would, at the given scene.</summary>
		public static void start (Action<int> scene_builder, int level)
		{
			objects.Clear ();
			repeating_calls.Clear ();
			drawn.Clear ();
			quit = false;
			game_time = 0f;
			Time.timeScale = 1f;
			AudioListener.volume = 1f;
			PlayerPrefs.forget ();
			build_scene = scene_builder;
			load (level);
		}

		/// <summary>
		/// One frame: Start once for each new script, Update for all, due repeating calls, then one
		/// OnGUI pass, which a tap or key pressed for this frame reaches. A scene load asked for in
		/// the frame happens after it.
		/// </summary>
		public static void frame (float seconds, (float x, float y)? tap_at = null, KeyCode? key = null)
		{
			tap = tap_at;
			Input.key_down = key;
			Time.deltaTime = seconds * Time.timeScale;
			game_time += Time.deltaTime;
			foreach (var script in scripts ().Where (script => !script.started)) {
				script.started = true;
				script.send ("Start");
			}
			foreach (var script in scripts ())
				script.send ("Update");
			foreach (var call in repeating_calls.ToList ())
				for (; call.due <= game_time; call.due += call.rate)
					call.target.send (call.method);
			drawn.Clear ();
			foreach (var script in scripts ())
				script.send ("OnGUI");
			tap = null;
			Input.key_down = null;
			if (level_to_load is int level) {
				level_to_load = null;
				load (level);
			}
		}

		static List<MonoBehaviour> scripts ()
		{
			return objects.SelectMany (game_object => game_object.components).OfType<MonoBehaviour> ().ToList ();
		}

		static void load (int level)
		{
			objects.RemoveAll (game_object => !game_object.dont_destroy);
			repeating_calls.RemoveAll (call => !call.target.gameObject.dont_destroy);
			Application.loadedLevel = level;
			Console.WriteLine ("scene " + level + " loaded");
			build_scene (level);
		}
	}
}
