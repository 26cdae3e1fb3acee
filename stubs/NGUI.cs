// Stand-in for NGUI (UILabel, UISlider, UIToggle, UISprite, UILocalize, Localization, tweens): a small working replacement, not NGUI's code.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text = "";
}

public class UISprite : MonoBehaviour {
	public Color color = new Color(1, 1, 1, 1);
}

// sliderValue and value are one value, 0..1; a change sends OnSliderChange to the slider's own object once it has started
public class UISlider : MonoBehaviour {
	float current;
	bool begun;

	public float value {
		get { return current; }
		set {
			float v = value < 0 ? 0 : value > 1 ? 1 : value;
			if (v == current) return;
			current = v;
			if (begun) SendMessage("OnSliderChange");
		}
	}

	public float sliderValue { get { return value; } set { this.value = value; } }

	public void ForceUpdate() { }

	void Start() {
		begun = true;
		SendMessage("OnSliderChange");
	}
}

// check boxes under one parent are a group; a change sends eventName to the box's own object
public class UIToggle : MonoBehaviour {
	public bool startsActive;
	public string eventName;
	bool value;

	public bool isChecked {
		get { return value; }
		set {
			if (value == this.value) return;
			this.value = value;
			if (value)
				foreach (UIToggle other in Group()) other.isChecked = false;
			if (eventName != null) SendMessage(eventName);
		}
	}

	IEnumerable<UIToggle> Group() {
		Transform parent = transform.parent;
		if (parent == null) return new UIToggle[0];
		return parent.children.Select(t => t.GetComponent<UIToggle>()).Where(t => t != null && t != this);
	}

	void Start() { isChecked = startsActive; }

	void OnClick() {
		if (isChecked && Group().Any()) return;
		isChecked = !isChecked;
	}
}

// the table is Assets/Resources/Localization.csv: a header line "KEY,language,...", then a line a key
public static class Localization {
	public static string language = "English";
	static string[][] table;

	public static string Get(string key) {
		if (table == null)
			table = ((TextAsset)Resources.Load("Localization")).text.Split('\n')
				.Where(l => l.Trim() != "").Select(l => l.TrimEnd('\r').Split(',')).ToArray();
		int column = System.Array.IndexOf(table[0], language);
		string[] row = table.FirstOrDefault(r => r[0] == key);
		return row == null || column < 1 ? key : row[column];
	}
}

// its label shows Localization.Get(key), again when the key or the language changes
public class UILocalize : MonoBehaviour {
	public string key;
	string shownKey, shownLanguage;

	void Update() {
		if (string.IsNullOrEmpty(key) || (key == shownKey && Localization.language == shownLanguage)) return;
		shownKey = key;
		shownLanguage = Localization.language;
		GetComponent<UILabel>().text = Localization.Get(key);
	}
}

// moves from the current value to the target over the duration, then disables itself
public abstract class UITweener : MonoBehaviour {
	Vector3 from, to;
	float duration, elapsed;
	protected abstract Vector3 current { get; set; }

	protected static T Begin<T>(GameObject go, float duration, Vector3 to) where T : UITweener, new() {
		T tween = go.GetComponent<T>() ?? go.AddComponent<T>();
		tween.from = tween.current;
		tween.to = to;
		tween.duration = duration;
		tween.elapsed = 0;
		tween.enabled = true;
		return tween;
	}

	void Update() {
		elapsed += Time.deltaTime;
		float t = duration <= 0 || elapsed >= duration ? 1 : elapsed / duration;
		current = Vector3.Lerp(from, to, t);
		if (t >= 1) enabled = false;
	}
}

public class TweenPosition : UITweener {
	protected override Vector3 current { get { return transform.localPosition; } set { transform.localPosition = value; } }
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { return Begin<TweenPosition>(go, duration, pos); }
}

public class TweenScale : UITweener {
	protected override Vector3 current { get { return transform.localScale; } set { transform.localScale = value; } }
	public static TweenScale Begin(GameObject go, float duration, Vector3 scale) { return Begin<TweenScale>(go, duration, scale); }
}

// the alpha of the object's sprite
public class TweenAlpha : UITweener {
	protected override Vector3 current {
		get { UISprite s = GetComponent<UISprite>(); return new Vector3(s ? s.color.a : 1, 0, 0); }
		set { UISprite s = GetComponent<UISprite>(); if (s) s.color = new Color(s.color.r, s.color.g, s.color.b, value.x); }
	}
	public static TweenAlpha Begin(GameObject go, float duration, float alpha) { return Begin<TweenAlpha>(go, duration, new Vector3(alpha, 0, 0)); }
}
