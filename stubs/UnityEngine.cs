// Stand-in for the Unity 4 engine core (Object, GameObject, Component, MonoBehaviour, Transform) and the host's side of it (Engine): not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		/// <summary>
		/// Works at once and only on a GameObject, any other object failing the cast; Unity's
		/// Destroy also takes components and assets and waits until after the current frame's
		/// update.
		/// </summary>
		public static void Destroy(Object o) { Engine.Remove((GameObject)o); }

		/// <summary>
		/// Only a GameObject can be copied here, while Unity's Instantiate also takes a component.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = ((GameObject)original).Copy();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Add(copy);
			return copy;
		}

		public static void DontDestroyOnLoad(Object o) { ((GameObject)o).kept = true; }

		internal Object Clone() { return (Object)MemberwiseClone(); }
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		internal bool awoken, started;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public void SendMessage(string method, object value = null) { gameObject.SendMessage(method, value); }
		internal virtual bool running { get { return true; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
		internal override bool running { get { return enabled; } }
	}

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component {
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal Transform parentTransform;
		public List<Transform> children = new List<Transform>();

		// a plain stand-in: a child's position and rotation are not moved by its parent's
		public Vector3 position { get { return localPosition; } set { localPosition = value; } }
		public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }
		public Vector3 up { get { return localRotation * Vector3.up; } }

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		public void Rotate(float x, float y, float z) { localRotation = localRotation * Quaternion.Euler(x, y, z); }
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool activeSelfValue = true, kept;
		internal List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Add(this);
		}

		GameObject() { }

		public bool activeSelf { get { return activeSelfValue; } }
		public bool activeInHierarchy { get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public void SetActive(bool value) {
			activeSelfValue = value;
			if (activeInHierarchy) Engine.Awaken(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (Engine.objects.Contains(this) && activeInHierarchy) Engine.Awaken(this);
			return c;
		}

		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c)); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component[] GetComponents(Type type) { return components.Where(c => type.IsInstanceOfType(c)).ToArray(); }

		/// <summary>
		/// A method that no component has is skipped without a word; Unity's SendMessage logs an
		/// error by default when nothing receives it.
		/// </summary>
		public void SendMessage(string method, object value = null) {
			foreach (Component c in components.ToArray()) Engine.Invoke(c, method, value);
		}

		public static GameObject Find(string name) {
			string[] path = name.Split('/');
			// A path here compares only the object's name and its parent's name; Unity follows the
			// whole path from the root.
			return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.name == path[path.Length - 1]
				&& (path.Length == 1 || (o.transform.parent != null && o.transform.parent.gameObject.name == path[path.Length - 2])));
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.objects.Where(o => o.activeInHierarchy && o.tag == tag).ToArray();
		}

		// Instantiate's copy: its components, with their references to the original's parts pointed at the copy's
		internal GameObject Copy() {
			GameObject copy = new GameObject { name = name + "(Clone)", tag = tag, activeSelfValue = activeSelfValue };
			var map = new Dictionary<object, object> { { this, copy } };
			foreach (Component c in components) {
				Component n = (Component)c.Clone();
				n.gameObject = copy;
				n.awoken = n.started = false;
				copy.components.Add(n);
				map[c] = n;
			}
			copy.transform = (Transform)map[transform];
			copy.transform.parentTransform = null;
			copy.transform.children = new List<Transform>();
			foreach (Component n in copy.components)
				foreach (FieldInfo f in n.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					object v = f.GetValue(n);
					if (v != null && !(v is ValueType) && map.ContainsKey(v)) f.SetValue(n, map[v]);
				}
			return copy;
		}
	}

	// The host's side of the engine: the scene list, the frame loop, scene loading and the device events the host prints.
	public static class Engine {
		public static List<GameObject> objects = new List<GameObject>();
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene;
		public static List<string> events = new List<string>();
		public static event Action<string> OnEvent;
		static bool building;
		static string pendingScene;
		internal static AsyncOperation loading;
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static void Event(string text) {
			events.Add(text);
			if (OnEvent != null) OnEvent(text);
		}

		internal static void Add(GameObject go) {
			objects.Add(go);
			if (!building && go.activeInHierarchy) Awaken(go);
		}

		internal static void Remove(GameObject go) {
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			objects.Remove(go);
		}

		// the prefab of an object: out of the scene, so that only its copies run
		public static GameObject Prefab(GameObject go) {
			objects.Remove(go);
			return go;
		}

		internal static void Awaken(GameObject go) {
			if (building || !objects.Contains(go)) return;
			foreach (Component c in go.components.ToArray())
				if (!c.awoken) {
					c.awoken = true;
					Invoke(c, "Awake", null);
				}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf) Awaken(child.gameObject);
		}

		public static void Reset() {
			foreach (GameObject go in objects.ToArray()) Remove(go);
			scene = pendingScene = null;
			loading = null;
			events.Clear();
			Input.Reset();
			AndroidJavaObject.answers.Clear();
		}

		public static void LoadScene(string name) {
			foreach (GameObject go in objects.ToArray())
				if (!go.kept && objects.Contains(go)) Remove(go);
			scene = name;
			Event("scene: " + name);
			building = true;
			scenes[name]();
			building = false;
			foreach (GameObject go in objects.ToArray())
				if (go.activeInHierarchy) Awaken(go);
		}

		internal static void Load(string name) { pendingScene = name; }

		public static void Invoke(Component c, string method, object value) {
			if (c.destroyed) return;
			string key = c.GetType().FullName + "." + method;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m)) {
				for (Type t = c.GetType(); m == null && t != null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == method && x.GetParameters().Length <= 1);
				methods[key] = m;
			}
			if (m == null) return;
			try {
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		static void Pass(string method) {
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go.components.ToArray())
					if (objects.Contains(go) && go.activeInHierarchy && c.running && c.awoken) {
						if (!c.started) {
							if (method != "Start") continue;
							c.started = true;
						} else if (method == "Start") continue;
						Invoke(c, method, null);
					}
		}

		/// <summary>
		/// Each pass runs exactly once a frame in this order, FixedUpdate included, and OnGUI once;
		/// Unity may run FixedUpdate several times or not at all in a frame and calls OnGUI once
		/// per GUI event.
		/// </summary>
		public static void Frame() {
			Pass("Start");
			Pass("FixedUpdate");
			Pass("Update");
			Pass("LateUpdate");
			GUI.drawn.Clear();
			Pass("OnGUI");
			GUI.click = null;
			if (loading != null && loading.Step()) {
				pendingScene = loading.scene;
				loading = null;
			}
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				LoadScene(name);
			}
		}
	}
}
