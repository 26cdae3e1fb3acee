// Stand-in for Unity's device side (Time, Screen, Input, Application, PlayerPrefs, QualitySettings, Resources, AndroidJavaClass/AndroidJavaObject): set and read by the host, not Unity's code.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Time {
		static readonly Stopwatch clock = Stopwatch.StartNew();
		/// <summary>
		/// Fixed at one sixtieth of a second in this stub, where Unity measures the real time since
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return 1f / 60; } }
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
	}

	public static class Screen {
		/// <summary>
		/// A fixed 480 by 800 in this stub; Unity reports the device's own screen size.
		/// </summary>
		public static int width { get { return 480; } }
		public static int height { get { return 800; } }
	}

	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum LocationServiceStatus { Stopped, Running }

	public class LocationService {
		public LocationServiceStatus status;
		public void Start() { status = LocationServiceStatus.Running; }
		public void Stop() { status = LocationServiceStatus.Stopped; }
	}

	public static class Input {
		public static List<KeyCode> keys = new List<KeyCode>();
		public static List<Touch> touches = new List<Touch>();
		public static Vector3 acceleration;
		public static LocationService location = new LocationService();
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		internal static void Reset() {
			keys.Clear();
			touches.Clear();
			acceleration = Vector3.zero;
			location = new LocationService();
		}
	}

	public enum SystemLanguage { Chinese, English, French, Unknown }

	public class AsyncOperation {
		public float progress;
		public bool allowSceneActivation = true;
		internal string scene;

		// progress climbs to 0.9 over 30 frames, then the scene loads once activation is allowed
		internal bool Step() {
			progress = Math.Min(0.9f, progress + 0.03f);
			if (progress < 0.9f || !allowSceneActivation) return false;
			progress = 1;
			return true;
		}
	}

	public static class Application {
		/// <summary>
		/// Always false in this stub; Unity gives true when the game runs in the editor.
		/// </summary>
		public static bool isEditor { get { return false; } }

		public static SystemLanguage systemLanguage {
			get {
				string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				SystemLanguage result;
				try {
					string english = new CultureInfo(lang.Split('.', '_')[0]).EnglishName.Split(' ')[0];
					if (lang.Length >= 2 && Enum.TryParse(english, out result)) return result;
				} catch (CultureNotFoundException) { }
				return SystemLanguage.Unknown;
			}
		}

		public static void LoadLevel(string name) { Engine.Load(name); }

		public static AsyncOperation LoadLevelAsync(string name) {
			Engine.loading = new AsyncOperation { scene = name };
			return Engine.loading;
		}

		/// <summary>
		/// Only records the address as an event here; Unity opens it.
		/// </summary>
		public static void OpenURL(string url) { Engine.Event("url: " + url); }

		public static void Quit() {
			foreach (GameObject go in Engine.objects.ToArray()) go.SendMessage("OnApplicationQuit");
			Engine.Event("quit");
		}
	}

	// kept in one file in the working directory
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";

		static Dictionary<string, string> Read() {
			if (!File.Exists(path)) return new Dictionary<string, string>();
			return File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1]);
		}

		public static string GetString(string key) {
			string value;
			return Read().TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value) {
			Dictionary<string, string> all = Read();
			all[key] = value;
			File.WriteAllLines(path, all.Select(p => p.Key + "\t" + p.Value));
		}
	}

	public static class QualitySettings {
		public static string[] names { get { return new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" }; } }
		public static int level;
		/// <summary>
		/// The second argument is ignored in this stub.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
	}

	public class TextAsset : Object {
		public string text;
	}

	// a text file Assets/Resources/NAME.* beside the program
	public static class Resources {
		public static Object Load(string name) {
			string dir = Path.Combine(AppContext.BaseDirectory, "Assets", "Resources");
			string file = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault() : null;
			return file == null ? null : new TextAsset { name = name, text = File.ReadAllText(file) };
		}
	}

	// The game's Android activity stands behind currentActivity: each call is recorded; a typed call answers what the host set, else the default.
	public class AndroidJavaObject : IDisposable {
		public static Dictionary<string, object> answers = new Dictionary<string, object>();

		// no native reference stands behind the stand-in, so there is nothing to release
		public void Dispose() { }

		public void Call(string method, params object[] args) {
			Engine.Event("activity: " + method + "(" + string.Join(", ", args) + ")");
		}

		public T Call<T>(string method, params object[] args) {
			object answer;
			return answers.TryGetValue(method, out answer) ? (T)answer : default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		static readonly AndroidJavaObject activity = new AndroidJavaObject();
		readonly string className;
		public AndroidJavaClass(string className) { this.className = className; }

		public T GetStatic<T>(string field) {
			// Only UnityPlayer.currentActivity resolves here, always to the same one object; any
			// other class or field throws, where Unity reads the real Java static field.
			if (className == "com.unity3d.player.UnityPlayer" && field == "currentActivity") return (T)(object)activity;
			throw new InvalidOperationException("no static " + className + "." + field);
		}
	}
}
