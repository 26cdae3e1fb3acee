using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// The scenes, built in code the way the Unity scenes hold them; the helpers here, one file a scene.
public static partial class Scenes {
	public static void Register() {
		Engine.scenes["MainMeun"] = MainMeun;
		Engine.scenes["level1"] = Level1;
		Engine.scenes["Start_Game"] = StartGame;
	}

	// an NGUI widget under its parent where it shows, with the TweenPosition it carries (off until it runs)
	static GameObject UI(string name, GameObject parent, float x = 0, float y = 0) {
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, 0);
		go.AddComponent<TweenPosition>().enabled = false;
		return go;
	}

	static UILabel Label(string name, GameObject parent, string text, float x = 0, float y = 0) {
		UILabel label = UI(name, parent, x, y).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	// an inactive window with a child for each GameObject field of its initializer, top to bottom; the BackButton at -300
	static GameObject Window(string name, Type initializer) {
		GameObject root = UI(name, null);
		float y = 350;
		foreach (FieldInfo f in initializer.GetFields().Where(f => f.FieldType == typeof(GameObject)))
			UI(f.Name, root, 0, f.Name == "BackButton" ? -300 : (y -= 20));
		root.SetActive(false);
		return root;
	}

	static GameObject Child(GameObject root, string name) {
		if (string.Equals(root.name, name, StringComparison.OrdinalIgnoreCase)) return root;
		return root.transform.children.Select(c => Child(c.gameObject, name)).FirstOrDefault(c => c != null);
	}

	// adds T to the object (else the root) and sets each GameObject field to the object of that name in root
	static T Wire<T>(GameObject root, GameObject on = null) where T : Component, new() {
		T c = (on ?? root).AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject))) {
			GameObject match = Child(root, f.Name);
			if (match != null) f.SetValue(c, match);
		}
		return c;
	}

	// hides the window once the tween on the object ends; off until a fly-out turns it on
	static WindowCallWhenFinished Finisher(GameObject on, GameObject window) {
		WindowCallWhenFinished finisher = on.AddComponent<WindowCallWhenFinished>();
		finisher.m_window = window;
		finisher.enabled = false;
		return finisher;
	}

	static QualitySettingsHelper Loader() {
		GameObject loader = new GameObject("SettingsLoader") { tag = "SettingsLoader" };
		QualitySettingsHelper helper = loader.AddComponent<QualitySettingsHelper>();
		helper.settingLoader = loader;
		loader.AddComponent<SetLocalLanguage>();
		loader.AddComponent<ApplicationStartQuitEvent>();
		return helper;
	}
}
