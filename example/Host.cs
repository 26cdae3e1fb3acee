/*
 * Drives the game from text commands. Start resets the engine, registers the scenes, loads one and
 * runs 60 frames. Do parses one command line, applies it to input, GUI, component or device-answer
 * state, then advances frames: 60 in all by default, counting any frames the command ran itself.
 * Missing or malformed arguments throw from indexing or parsing and reach the caller.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

// Plays Unity's part: loads a scene, runs the frames and turns commands into taps, keys, swipes and the device's answers.
public static class Host {
	public static void Start(string scene) {
		Engine.Reset();
		Scenes.Register();
		Engine.LoadScene(scene);
		Frames(60);
	}

	public static void Frames(int count) {
		for (int i = 0; i < count; i++) Engine.Frame();
	}

	/// <summary>
	/// Parses with the invariant culture, so "0.5" reads the same whatever the machine's locale.
	/// </summary>
	static float F(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static GameObject Find(string name) {
		GameObject go = GameObject.Find(name);
		if (go == null) throw new ArgumentException("no active object " + name);
		return go;
	}

	// runs the command, then a second of frames; show prints and runs none
	public static string Do(string line) {
		string[] a = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (a.Length == 0) return "";
		int frames = 60;
		switch (a[0]) {
			case "tap":
				// An active object of that name gets OnClick; otherwise the name is left in
				// GUI.click, so the next GUI.Button drawn with that caption returns true once.
				GameObject go = GameObject.Find(a[1]);
				if (go != null) go.SendMessage("OnClick");
				else GUI.click = a[1];
				break;
			case "check":
				Find(a[1]).SendMessage("OnClick");
				break;
			case "key":
				// The key is held for exactly one frame, and that frame counts toward the 60.
				Input.keys.Add((KeyCode)Enum.Parse(typeof(KeyCode), a[1]));
				Engine.Frame();
				Input.keys.Clear();
				frames--;
				break;
			case "swipe":
				// Three frames: the touch begins at (x1, y1), then moves to and ends at (x2, y2),
				// each phase alone in Input.touches for its frame.
				Touch(TouchPhase.Began, F(a[1]), F(a[2]));
				Touch(TouchPhase.Moved, F(a[3]), F(a[4]));
				Touch(TouchPhase.Ended, F(a[3]), F(a[4]));
				Input.touches.Clear();
				frames -= 3;
				break;
			case "tilt":
				Input.acceleration = new Vector3(F(a[1]), F(a[2]), F(a[3]));
				break;
			case "slide":
				Find(a[1]).GetComponent<UISlider>().sliderValue = F(a[2]);
				break;
			case "type":
				// Takes the rest of the line after the object's name, keeping inner spaces. For
				// "type Name hello  world" the search for "Name" starts after "type" and finds it
				// at 5, so the substring from 9 trims to "hello  world".
				Find(a[1]).GetComponent<UILabel>().text = line.Substring(line.IndexOf(a[1], line.IndexOf(a[0]) + a[0].Length) + a[1].Length).Trim();
				break;
			case "knock":
				Knock(a.Skip(1).Select(int.Parse).ToArray());
				break;
			case "answer":
				bool b;
				int n;
				// Stored as a bool if the value parses as one, else as an int, else as the raw
				// string: "true" gives true, "3" gives 3.
				AndroidJavaObject.answers[a[1]] = bool.TryParse(a[2], out b) ? b : int.TryParse(a[2], out n) ? (object)n : a[2];
				break;
			case "wait":
				frames = int.Parse(a[1]);
				break;
			case "show":
				return a.Length > 1 ? Show(a[1]) : Show();
			default:
				return "unknown command: " + a[0] + "\n";
		}
		Frames(frames);
		return "";
	}

	static void Touch(TouchPhase phase, float x, float y) {
		Input.touches.Clear();
		Input.touches.Add(new Touch { phase = phase, position = new Vector2(x, y) });
		Engine.Frame();
	}

	// the thrown walnut hits bottles (or the back), which fall; then all comes to rest
	static void Knock(int[] bottles) {
		GameObject nut = GameObject.FindWithTag("Balls");
		// The walnut's collision reports the first listed bottle, or the Back object when none is
		// listed.
		nut.SendMessage("OnCollisionEnter", new Collision { gameObject = GameObject.Find(bottles.Length > 0 ? "Bottle" + bottles[0] : "Back") });
		foreach (int i in bottles) {
			GameObject bottle = GameObject.Find("Bottle" + i);
			if (bottle == null) continue;
			// Each listed bottle that is still found is laid on its side and stopped; the others
			// are skipped.
			bottle.transform.rotation = Quaternion.Euler(90, 0, 0);
			bottle.rigidbody.velocity = bottle.rigidbody.angularVelocity = Vector3.zero;
		}
		nut.rigidbody.velocity = nut.rigidbody.angularVelocity = Vector3.zero;
	}

	static string Show() {
		var s = new StringBuilder("scene: " + Engine.scene + "\n");
		// Windows are the active root objects that have children.
		s.Append("windows: " + string.Join(", ", Engine.objects.Where(o => o.activeInHierarchy && o.transform.parent == null && o.transform.children.Count > 0).Select(o => o.name)) + "\n");
		foreach (GameObject o in Engine.objects.Where(o => o.activeInHierarchy)) {
			UILabel label = o.GetComponent<UILabel>();
			UIToggle box = o.GetComponent<UIToggle>();
			UISlider slider = o.GetComponent<UISlider>();
			UISprite sprite = o.GetComponent<UISprite>();
			if (label) s.Append("label " + o.name + ": " + label.text + "\n");
			if (box) s.Append("check " + o.name + ": " + (box.isChecked ? "on" : "off") + "\n");
			if (slider) s.Append("slider " + o.name + ": " + slider.value.ToString("0.00", CultureInfo.InvariantCulture) + "\n");
			if (sprite) s.Append("sprite " + o.name + ": " + sprite.color + "\n");
		}
		foreach (string drawn in GUI.drawn) s.Append("gui: " + drawn + "\n");
		return s.ToString();
	}

	static string Show(string name) {
		// Active objects sort first, so a shared name such as MenuButton resolves to the one on
		// screen.
		GameObject o = Engine.objects.OrderBy(x => !x.activeInHierarchy).FirstOrDefault(x => x.name == name);
		if (o == null) return "no object " + name + "\n";
		Transform t = o.transform;
		// Lists every component but the Transform, leaving out disabled Behaviours.
		var enabled = o.GetComponents(typeof(Component)).Where(c => !(c is Transform) && (!(c is Behaviour) || ((Behaviour)c).enabled));
		return name + ": " + (o.activeInHierarchy ? "active" : "inactive") + ", position " + t.localPosition + ", rotation " + t.localRotation
			+ ", scale " + t.localScale + "\ncomponents: " + string.Join(", ", enabled.Select(c => c.GetType().Name)) + "\n";
	}
}
