// Stand-in for Unity's built-in components (Rigidbody, AudioSource, Animation, Camera, GUITexture) and IMGUI (GUI, GUILayout): plain, not Unity's code.
using System.Collections.Generic;

namespace UnityEngine {
	// no gravity and no collisions: the host reports collisions
	public class Rigidbody : Component {
		public Vector3 velocity, angularVelocity;
		public bool isKinematic;
		bool sleeping;

		// a force for one frame on a body of mass 1
		public void AddForce(Vector3 force) {
			velocity = velocity + force * Time.deltaTime;
			sleeping = false;
		}

		public void Sleep() { sleeping = true; }
		public bool IsSleeping() { return sleeping || (velocity.magnitude == 0 && angularVelocity.magnitude == 0); }

		void FixedUpdate() {
			if (isKinematic) return;
			transform.position = transform.position + velocity * Time.deltaTime;
			if (velocity.magnitude > 0) sleeping = false;
		}
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;
		public float volume = 1;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class AnimationClip : Object {
		public float length;
	}

	// plays a clip for its length; the default clip plays when the scene starts
	public class Animation : Behaviour {
		public AnimationClip clip;
		readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
		string playing;
		float left;

		public void AddClip(AnimationClip clip, string newName) { clips[newName] = clip; }

		public bool Play(string name) {
			if (!clips.ContainsKey(name)) return false;
			playing = name;
			left = clips[name].length;
			return true;
		}

		public bool IsPlaying(string name) { return playing == name && left > 0; }

		void Start() {
			if (clip != null) Play(clip.name);
		}

		void Update() { left -= Time.deltaTime; }
	}

	public class Camera : Behaviour { }

	public class Texture : Object { }

	public class GUITexture : Behaviour {
		public Rect pixelInset;
	}

	public class GUISkin : Object { }

	// records what each OnGUI draws in the frame; a Button answers true once when the host clicked its caption
	public static class GUI {
		public delegate void WindowFunction(int id);
		public static List<string> drawn = new List<string>();
		public static string click;
		public static GUISkin skin;

		public static bool Button(Rect position, string text) {
			drawn.Add("Button " + text);
			if (click != text) return false;
			click = null;
			return true;
		}

		public static void Label(Rect position, string text) { drawn.Add("Label " + text); }
		public static void Box(Rect position, string text) { drawn.Add("Box " + text); }

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) {
			drawn.Add("Window " + text);
			func(id);
			return clientRect;
		}
	}

	public static class GUILayout {
		public static void Label(string text) { GUI.Label(new Rect(), text); }
	}
}
