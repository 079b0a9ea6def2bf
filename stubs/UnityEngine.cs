// Stand-in for the Unity engine, which is not here: only the members that the scripts in src/, the
// example and the tests call, each doing its plain work. Engine plays one frame at a time; the
// example (or a test) registers the scenes and drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public virtual string name { get; set; }

		// A GameObject leaves the scene, a component its object; with t, after t seconds of game time.
		public static void Destroy(Object obj, float t = 0) {
			if (t > 0) Engine.timed.Add((obj, Engine.time + t));
			else if (obj is GameObject go) Engine.objects.Remove(go);
			else if (obj is Component c) c.gameObject.components.Remove(c);
		}

		// A copy with copies of the components, put in the scene where the original stands.
		public static GameObject Instantiate(GameObject original) {
			var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
			copy.components.Clear();
			foreach (var c in original.components) copy.Add((Component)c.MemberwiseClone());
			return copy;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
		internal Component Add(Component c) { c.gameObject = this; components.Add(c); return c; }
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Transform transform => GetComponent<Transform>();
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Collider2D collider2D => GetComponent<Collider2D>();
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
	}

	public class Component : Object {
		public GameObject gameObject;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public Collider2D collider2D => gameObject.collider2D;
		public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;
	}

	public class MonoBehaviour : Component {
		public void InvokeRepeating(string methodName, float time, float repeatRate) =>
			Engine.repeats.Add(new Engine.Repeat { behaviour = this, method = methodName, due = Engine.time + time, rate = repeatRate });
	}

	public class Transform : Component {
		public Vector3 position;
		public void Translate(Vector3 translation) => position = position + translation;
	}

	public struct Material { public Color color; }

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material { color = Color.white };
	}

	public class AudioSource : Component {
		// Heard only while the listener is neither silenced nor paused.
		public void Play() {
			if (AudioListener.volume > 0 && !AudioListener.pause) Engine.Print("sound: " + name);
		}
		public void Pause() { }
	}

	public static class AudioListener {
		public static float volume = 1;
		public static bool pause;
	}

	public class Collider2D : Component {
		public Vector2 size = new Vector2(1, 1);
		public bool isTrigger;
		// Whether this box overlaps a box of that size about that centre.
		internal bool Overlaps(Vector3 centre, Vector2 other) =>
			Math.Abs(transform.position.x - centre.x) * 2 < size.x + other.x
			&& Math.Abs(transform.position.y - centre.y) * 2 < size.y + other.y;
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public struct RaycastHit2D {
		public Collider2D collider;
		public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
	}

	public static class Physics2D {
		// Only the zero direction is used: the collider whose box holds the point.
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) =>
			new RaycastHit2D { collider = Engine.Colliders().LastOrDefault(c => c.Overlaps(origin, Vector2.zero)) };
	}

	// One fixed orthographic camera looking at (1, 0), 12 units tall: 160 pixels a unit.
	public class Camera {
		public static Camera main = new Camera();
		const float centreX = 1, scale = Screen.height / 12f;
		public Vector3 ScreenToWorldPoint(Vector3 p) =>
			new Vector3((p.x - Screen.width / 2f) / scale + centreX, (p.y - Screen.height / 2f) / scale, 0);
		public Vector3 WorldToScreenPoint(Vector3 p) =>
			new Vector3((p.x - centreX) * scale + Screen.width / 2f, p.y * scale + Screen.height / 2f, 0);
	}

	public static class Screen {
		public const int width = 1080, height = 1920;
	}

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime => timeScale / 60f;
	}

	public enum TouchPhase { Began, Stationary }
	public enum KeyCode { None, LeftArrow, RightArrow, Escape }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input {
		internal static Touch? touch;
		internal static KeyCode key;
		public static int touchCount => touch == null ? 0 : 1;
		public static Touch GetTouch(int index) => touch.Value;
		public static bool GetKeyDown(KeyCode k) => k == key;
	}

	public static class Application {
		public static void LoadLevel(string name) => Engine.pending = name;
		public static void Quit() => Engine.quit = true;
	}

	// Kept in playerprefs.txt in the working folder, a "key=value" line each, as a phone keeps them.
	public static class PlayerPrefs {
		const string file = "playerprefs.txt";
		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Prefs() => prefs ??= File.Exists(file)
			? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) => Prefs().TryGetValue(key, out var v) ? v : defaultValue;

		public static void SetInt(string key, int value) {
			Prefs()[key] = value;
			File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Debug {
		public static void Log(object message) => Engine.Print("log: " + message);
	}

	public static class GUI {
		public static GUISkin skin;
		public static Color color = Color.white;

		public static void Label(Rect position, string text) => Engine.drawn.Add((position, text, false));

		// True when this frame's touch begins inside the rect (GUI rects count y from the top).
		public static bool Button(Rect position, string text) {
			Engine.drawn.Add((position, text, true));
			return Input.touch is Touch t && t.phase == TouchPhase.Began
				&& position.Contains(new Vector2(t.position.x, Screen.height - t.position.y));
		}
	}

	public static class GUILayout {
		public static void Label(string text) => GUI.Label(new Rect(0, 0, 200, 20), text);
	}

	public class GUISkin : Object { }
	public class Texture2D : Object { }

	public class WaitForSeconds {
		public WaitForSeconds(float seconds) { }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }
		public static Color black => new Color(0, 0, 0);
		public static Color white => new Color(1, 1, 1);
		public override string ToString() => $"({r}, {g}, {b})";
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public static class Random {
		static readonly System.Random random = new System.Random();
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}

	// The bridge to Java, which isn't here: it writes the class name and the arguments.
	public class AndroidJavaObject {
		public AndroidJavaObject(string className, params object[] args) =>
			Engine.Print(className + ": " + string.Join(", ", args));
	}

	// The engine's loop: scenes by name, the objects of the loaded one, and one frame a call.
	public static class Engine {
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<string> printed = new List<string>();
		public static List<(Rect rect, string text, bool button)> drawn = new List<(Rect, string, bool)>();
		public static string scene, pending;
		public static bool quit;
		internal static float time;
		internal static readonly List<(Object obj, float due)> timed = new List<(Object, float)>();
		internal static readonly List<Repeat> repeats = new List<Repeat>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();

		internal class Repeat { public MonoBehaviour behaviour; public string method; public float due, rate; }

		public static void Print(string line) {
			printed.Add(line);
			Console.WriteLine(line);
		}

		// The scene's objects go and the named scene's builder makes its own.
		public static void Load(string name) {
			if (!scenes.TryGetValue(name, out var build)) { Print("no scene named " + name); return; }
			objects.Clear(); timed.Clear(); repeats.Clear(); started.Clear(); contacts.Clear();
			scene = name;
			Print("scene: " + name);
			build();
		}

		internal static List<Collider2D> Colliders() => objects.Select(g => g.collider2D).Where(c => c != null).ToList();

		// One frame, in the engine's order: Start, physics and its messages, the touch as a mouse
		// click, Update, due invokes and destroys, OnGUI, then a pending scene load.
		public static void Frame(Touch? touch = null, KeyCode key = KeyCode.None) {
			Input.touch = touch;
			Input.key = key;
			time += Time.deltaTime;
			foreach (var b in Behaviours()) if (started.Add(b)) Send(b, "Start");
			foreach (var go in objects) if (go.rigidbody2D is Rigidbody2D r) go.transform.Translate((Vector3)r.velocity * Time.deltaTime);
			Contacts();
			if (touch?.phase == TouchPhase.Began) {
				var hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(touch.Value.position), Vector2.zero);
				if (hit) SendAll(hit.collider.gameObject, "OnMouseDown");
			}
			foreach (var b in Behaviours()) Send(b, "Update");
			foreach (var r in repeats.ToList()) if (r.due <= time) { r.due += r.rate; Send(r.behaviour, r.method); }
			foreach (var t in timed.ToList()) if (t.due <= time) { timed.Remove(t); Object.Destroy(t.obj); }
			drawn = new List<(Rect, string, bool)>();
			foreach (var b in Behaviours()) Send(b, "OnGUI");
			if (pending != null) { var name = pending; pending = null; Load(name); }
		}

		// Boxes that begin to overlap: a collision, or a trigger where either box is one.
		static void Contacts() {
			var cs = Colliders();
			var now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < cs.Count; i++)
				for (int j = i + 1; j < cs.Count; j++) {
					Collider2D a = cs[i], b = cs[j];
					if (!a.Overlaps(b.transform.position, b.size) || !now.Add((a, b)) || contacts.Contains((a, b))) continue;
					if (a.isTrigger || b.isTrigger) {
						SendAll(a.gameObject, "OnTriggerEnter2D", b);
						SendAll(b.gameObject, "OnTriggerEnter2D", a);
					} else {
						SendAll(a.gameObject, "OnCollisionEnter2D", new Collision2D { gameObject = b.gameObject });
						SendAll(b.gameObject, "OnCollisionEnter2D", new Collision2D { gameObject = a.gameObject });
					}
				}
			contacts = now;
		}

		static List<MonoBehaviour> Behaviours() => objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		static void SendAll(GameObject go, string message, object arg = null) {
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) Send(b, message, arg);
		}

		// Messages are found by name, private ones too; none goes to an object that has left the scene.
		static void Send(MonoBehaviour b, string message, object arg = null) {
			var m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || !objects.Contains(b.gameObject)) return;
			m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null);
		}
	}
}
