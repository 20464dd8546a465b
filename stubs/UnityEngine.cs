// Stand-in for the Unity engine (UnityEngine): not Unity and not a renderer or physics engine.
// It holds only the types and members that src/ and example/ call, and runs the frame loop
// (Awake, OnEnable, Start, Update, Invoke timers, coroutines, 2-D contacts, OnGUI, Destroy,
// scene loads) so that the game's scripts run unchanged in a console program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 up => new Vector2(0, 1);
		public static Vector2 left => new Vector2(-1, 0);
		public static Vector2 right => new Vector2(1, 0);
		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
		{
			Vector3 r = Vector3.MoveTowards(current, target, maxDistanceDelta);
			return new Vector2(r.x, r.y);
		}
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00})", x, y);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 d = target - current;
			float dist = MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			if (dist <= maxDistanceDelta || dist == 0f) return target;
			return current + d * (maxDistanceDelta / dist);
		}
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		// Unnormalised values are normalised; an all-zero quaternion counts as no rotation.
		Quaternion Normalized()
		{
			float n = MathF.Sqrt(x * x + y * y + z * z + w * w);
			return n == 0f ? identity : new Quaternion(x / n, y / n, z / n, w / n);
		}
		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			a = a.Normalized(); b = b.Normalized();
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			q = q.Normalized();
			float tx = 2 * (q.y * v.z - q.z * v.y), ty = 2 * (q.z * v.x - q.x * v.z), tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3(v.x + q.w * tx + (q.y * tz - q.z * ty), v.y + q.w * ty + (q.z * tx - q.x * tz), v.z + q.w * tz + (q.x * ty - q.y * tx));
		}
		public static Quaternion Inverse(Quaternion q) { q = q.Normalized(); return new Quaternion(-q.x, -q.y, -q.z, q.w); }
		public static Quaternion Euler(Vector3 e)
		{
			Quaternion Axis(float deg, float ax, float ay, float az)
			{
				float h = deg * MathF.PI / 360f;
				return new Quaternion(ax * MathF.Sin(h), ay * MathF.Sin(h), az * MathF.Sin(h), MathF.Cos(h));
			}
			return Axis(e.y, 0, 1, 0) * Axis(e.x, 1, 0, 0) * Axis(e.z, 0, 0, 1);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white => new Color(1, 1, 1, 1);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct LayerMask
	{
		public int value;
		public static implicit operator int(LayerMask m) => m.value;
		public static implicit operator LayerMask(int v) => new LayerMask { value = v };
	}

	public enum KeyCode { None, Space, Escape, P }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
		public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
		public static int Min(int a, int b) => a < b ? a : b;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine("[log] " + message);
	}

	public static class Time
	{
		/// <summary>
		/// Every frame lasts exactly 1/60 s, so deltaTime is 1/60 times timeScale; in Unity it
		/// follows the real frame time.
		/// </summary>
		public const float FrameSeconds = 1f / 60f;
		public static float timeScale = 1f;
		public static float deltaTime => FrameSeconds * timeScale;
		public static float time { get; internal set; }
	}

	public static class Screen
	{
		public static int width = 720;
		public static int height = 1280;
	}

	public static class Random
	{
		static System.Random rng = new System.Random();
		public static void InitState(int seed) => rng = new System.Random(seed);
		/// <summary>
		/// NextDouble stays below 1, so this never returns maxInclusive, while Unity's float Range
		/// can.
		/// </summary>
		public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : rng.Next(minInclusive, maxExclusive);
		public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)rng.NextDouble() * (maxInclusive - minInclusive);
	}

	/// <summary>Saved values, kept in a dictionary; the host chooses the file that Save writes.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static string FilePath;

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
		public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void DeleteAll() => values.Clear();
		public static IEnumerable<KeyValuePair<string, object>> All => values.OrderBy(p => p.Key, StringComparer.Ordinal);

		/// <summary>
		/// Nothing is written until Load has set FilePath, and otherwise values live only in
		/// memory; Unity keeps them in the platform's own store.
		/// </summary>
		public static void Save()
		{
			if (FilePath == null) return;
			File.WriteAllLines(FilePath, values.Select(p => (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + p.Key + "\t"
				+ Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}

		public static void Load(string path)
		{
			FilePath = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] part = line.Split('\t', 3);
				if (part.Length < 3) continue;
				values[part[1]] = part[0] == "i" ? int.Parse(part[2], CultureInfo.InvariantCulture)
					: part[0] == "f" ? float.Parse(part[2], CultureInfo.InvariantCulture) : (object)part[2];
			}
		}
	}

	/// <summary>Mouse (or one finger) and keys, set by the host for the next frames.</summary>
	public static class Input
	{
		static bool held, down, up;
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysHeld = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; private set; }

		public static void Press(float x, float y) { mousePosition = new Vector3(x, y, 0); held = true; down = true; }
		public static void Release() { if (held) up = true; held = false; }
		public static void PressKey(KeyCode key) { keysDown.Add(key); keysHeld.Add(key); }
		/// <summary>
		/// keysHeld is cleared along with keysDown, so GetKey is true only in the frame after
		/// PressKey, unlike Unity, where it stays true while the key is down.
		/// </summary>
		internal static void EndFrame() { down = false; up = false; keysDown.Clear(); keysHeld.Clear(); }
		internal static void Reset() { held = down = up = false; EndFrame(); mousePosition = Vector3.zero; }

		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButton(int button) => button == 0 && held;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		public static bool GetKey(KeyCode key) => keysHeld.Contains(key);
	}

	public static class Application
	{
		public static void Quit() => Engine.Quit();
		/// <summary>
		/// Prints the address instead of opening it.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine("[open url] " + url);
	}

	[AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

	public class Object
	{
		internal bool destroyed;
		public string name { get; set; }

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
		public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);
		public override bool Equals(object o) => o is Object other ? this == other : o == null && destroyed;
		public override int GetHashCode() => base.GetHashCode();

		public static void Destroy(Object obj) => Destroy(obj, 0f);
		public static void Destroy(Object obj, float t)
		{
			if (!IsNull(obj)) Engine.ScheduleDestroy(obj, t);
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			GameObject clone = source.Clone(position, rotation);
			return original is GameObject ? clone as T : clone.GetComponent(original.GetType()) as T;
		}

		public static T FindObjectOfType<T>() where T : Object =>
			Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		/// <summary>
		/// Any string is accepted here; Unity throws when a tag that is not defined is set.
		/// </summary>
		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new RectTransform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.Register(this);
		}

		public bool activeSelf => activeSelfValue;
		public bool activeInHierarchy => !destroyed && activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (activeSelfValue == value) return;
			bool before = activeInHierarchy;
			activeSelfValue = value;
			Engine.ActiveChanged(this, before);
		}

		public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T[] GetComponents<T>() where T : class => components.OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			Engine.ComponentAdded(c);
			return c;
		}

		public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Engine.Objects.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);

		// Clones this object, its children and their components; fields inside the clone that point
		// at this object's own parts point at the clone's parts. A clone comes out active, as an
		// instance of a prefab does.
		internal GameObject Clone(Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<object, object>();
			GameObject copy;
			using (Engine.Deferred())
			{
				copy = CopyTree(this, null, map);
				foreach (var pair in map.ToList())
					if (pair.Key is Component src && !(src is Transform))
						CopyFields(src, (Component)pair.Value, map);
				// Unity gives an inactive copy of an inactive source object; here the copy is
				// always active.
				copy.activeSelfValue = true;
				copy.transform.localRotation = rotation;
				copy.transform.position = position;
			}
			return copy;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
		{
			var g = new GameObject(src.name + (parent == null ? "(Clone)" : "")) { tag = src.tag, layer = src.layer, activeSelfValue = src.activeSelfValue };
			map[src] = g;
			map[src.transform] = g.transform;
			g.transform.parent = parent;
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			foreach (Component c in src.components.Where(c => !(c is Transform)))
			{
				var copy = (Component)Activator.CreateInstance(c.GetType());
				copy.gameObject = g;
				g.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in src.transform.children.ToList())
				CopyTree(child.gameObject, g.transform, map);
			return g;
		}

		/// <summary>
		/// Copies every field, private ones included, and leaves arrays and lists shared with the
		/// source, with the references inside them not remapped; Unity copies only serialized
		/// fields and gives the clone its own copies of serialized arrays and lists.
		/// </summary>
		static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.Name == "<gameObject>k__BackingField" || f.Name == "started" || f.Name == "awoken" || f.Name == "enableSent") continue;
					object v = f.GetValue(src);
					f.SetValue(dst, v != null && map.TryGetValue(v, out object mapped) ? mapped : v);
				}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public new string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		internal Transform parentValue;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get => parentValue;
			set
			{
				// Keeps localPosition, so the world position shifts with the new parent; Unity's
				// parent setter keeps the world position instead.
				parentValue?.children.Remove(this);
				parentValue = value;
				value?.children.Add(this);
			}
		}

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}
		public Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}
		// Moves along the object's own axes, as Unity's Space.Self.
		public void Translate(Vector3 translation) => position = position + rotation * translation;
		public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);
	}

	public class RectTransform : Transform { }

	public class Behaviour : Component
	{
		bool enabledValue = true;
		public bool enabled
		{
			get => enabledValue;
			set
			{
				if (enabledValue == value) return;
				enabledValue = value;
				Engine.EnabledChanged(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, enableSent;

		public void Invoke(string methodName, float time) => Engine.AddTimer(this, methodName, time, -1f);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddTimer(this, methodName, time, repeatRate);
		public void CancelInvoke() => Engine.CancelTimers(this, null);
		public void CancelInvoke(string methodName) => Engine.CancelTimers(this, methodName);
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.AddCoroutine(this, routine);
	}

	public class Coroutine { internal IEnumerator routine; internal MonoBehaviour owner; }

	public class AsyncOperation
	{
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
		internal string scene;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		/// <summary>
		/// The Camera's enabled flag is not checked, unlike Unity's Camera.main, which takes only
		/// an enabled camera.
		/// </summary>
		public static Camera main => Engine.Objects.Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		float UnitsPerPixel => 2f * orthographicSize / Screen.height;
		/// <summary>
		/// Always orthographic and ignores the camera's rotation, which Unity's ScreenToWorldPoint
		/// takes into account.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, c.z + p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / UnitsPerPixel + Screen.width / 2f, (p.y - c.y) / UnitsPerPixel + Screen.height / 2f, p.z - c.z);
		}
	}

	public class Renderer : Component
	{
		public int sortingOrder;
		public string sortingLayerName = "Default";
	}
	public class SpriteRenderer : Renderer { }
	public class Sprite : Object { }
	public class Texture : Object { }

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Plays no sound; only isPlaying changes.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		internal virtual Vector2 Size => new Vector2(1, 1);
		/// <summary>
		/// Compares axis-aligned boxes centred on the object's position, ignoring rotation and
		/// scale, unlike Unity.
		/// </summary>
		internal bool Overlaps(Collider2D o)
		{
			Vector3 a = transform.position, b = o.transform.position;
			return MathF.Abs(a.x - b.x) * 2 <= Size.x + o.Size.x && MathF.Abs(a.y - b.y) * 2 <= Size.y + o.Size.y;
		}
	}
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal override Vector2 Size => size;
	}

	public class Collision2D
	{
		public Collider2D collider { get; internal set; }
		public GameObject gameObject => collider.gameObject;
	}

	public class Rigidbody2D : Component
	{
		/// <summary>
		/// Only velocity moves it, in RunFrame; no gravity or forces act, unlike Unity's default
		/// gravity scale of 1.
		/// </summary>
		public Vector2 velocity;
	}

	public static class Physics2D
	{
		public static Collider2D OverlapCircle(Vector2 point, float radius) => OverlapCircle(point, radius, -1);
		public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask) =>
			Engine.ActiveColliders().FirstOrDefault(c =>
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) return false;
				Vector3 p = c.transform.position;
				Vector2 half = c.Size * 0.5f;
				float dx = MathF.Max(MathF.Abs(point.x - p.x) - half.x, 0), dy = MathF.Max(MathF.Abs(point.y - p.y) - half.y, 0);
				return dx * dx + dy * dy <= radius * radius;
			});
	}

	public class GUIStyleState { public Color textColor; }
	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}
	public static class GUI
	{
		public static string lastLabel;
		/// <summary>
		/// Draws nothing; it only records the text.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style) => lastLabel = text;
	}

	public struct WebCamDevice
	{
		public string name { get; internal set; }
	}

	/// <summary>Stand-in for the phone's two cameras, "back" and "front"; no pixels exist here.</summary>
	public class WebCamTexture : Texture
	{
		public static WebCamDevice[] devices => new[] { new WebCamDevice { name = "back" }, new WebCamDevice { name = "front" } };
		public static readonly List<WebCamTexture> playing = new List<WebCamTexture>();
		public string deviceName { get; }
		public WebCamTexture(string deviceName) { this.deviceName = deviceName; }
		public bool isPlaying => playing.Contains(this);
		public void Play() { if (!isPlaying) playing.Add(this); }
		public void Stop() => playing.Remove(this);
	}

	/// <summary>
	/// The frame loop, for the host (the example and the tests): scene builders, frames, the
	/// script exceptions caught, pause and quit.
	/// </summary>
	public static class Engine
	{
		class Timer { public MonoBehaviour owner; public string method; public float due, rate; public int frame; }

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Timer> timers = new List<Timer>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<Object, float> destroyAt = new Dictionary<Object, float>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int deferred;
		static string pendingScene;
		static AsyncOperation pendingAsync;

		public static int Frame { get; private set; }
		public static string SceneName { get; private set; }
		public static bool QuitRequested { get; private set; }
		public static readonly List<string> Errors = new List<string>();
		public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed);

		public static void RegisterScene(string name, Action builder) => builders[name] = builder;

		/// <summary>Forgets every object, timer and saved value: a fresh start, for tests.</summary>
		public static void Reset()
		{
			foreach (GameObject g in objects) g.destroyed = true;
			objects.Clear(); timers.Clear(); coroutines.Clear(); destroyAt.Clear(); touching.Clear();
			Errors.Clear();
			PlayerPrefs.DeleteAll(); PlayerPrefs.FilePath = null;
			Input.Reset();
			WebCamTexture.playing.Clear();
			Time.timeScale = 1f; Time.time = 0f; Frame = 0;
			pendingScene = null; pendingAsync = null; QuitRequested = false; SceneName = null;
		}

		/// <summary>Loads a scene now: destroys the current objects and runs the scene's builder.</summary>
		public static void LoadSceneNow(string name)
		{
			foreach (GameObject g in objects.ToList()) if (g.transform.parent == null) DestroyNow(g);
			objects.Clear(); timers.Clear(); coroutines.Clear(); destroyAt.Clear(); touching.Clear();
			SceneName = name;
			QuitRequested = false;
			Console.WriteLine("[scene] " + name);
			using (Deferred()) builders[name]();
		}

		internal static void RequestLoad(string name) => pendingScene = name;
		internal static AsyncOperation RequestLoadAsync(string name) => pendingAsync = new AsyncOperation { scene = name };

		public static void RunSeconds(float seconds)
		{
			int frames = (int)MathF.Round(seconds / Time.FrameSeconds);
			for (int i = 0; i < frames && !QuitRequested; i++) RunFrame();
		}

		public static void RunFrame()
		{
			Frame++;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Live().ToList())
				if (!b.started && IsLive(b)) { b.started = true; Send(b, "Start"); }
			foreach (MonoBehaviour b in Live().ToList())
				if (b.started && IsLive(b)) Send(b, "Update");
			RunTimers();
			// A routine resumes every frame, whatever it yielded; Unity would wait for a yielded
			// coroutine or enumerator to finish.
			foreach (Coroutine c in coroutines.ToList())
			{
				if (!IsLive(c.owner)) { coroutines.Remove(c); continue; }
				try { if (!c.routine.MoveNext()) coroutines.Remove(c); }
				catch (Exception e) { coroutines.Remove(c); Report(c.owner, "coroutine", e); }
			}
			foreach (Rigidbody2D body in Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody2D>()).ToList())
				body.transform.position = body.transform.position + (Vector3)(body.velocity * Time.deltaTime);
			RunContacts();
			foreach (MonoBehaviour b in Live().ToList()) if (IsLive(b)) Send(b, "OnGUI");
			foreach (var pair in destroyAt.Where(p => p.Value <= Time.time).ToList())
			{
				destroyAt.Remove(pair.Key);
				DestroyNow(pair.Key);
			}
			Input.EndFrame();
			if (pendingAsync != null)
			{
				if (pendingAsync.progress >= 0.9f)
				{
					AsyncOperation op = pendingAsync;
					pendingAsync = null;
					LoadSceneNow(op.scene);
					op.isDone = true;
				}
				else pendingAsync.progress = MathF.Min(0.9f, pendingAsync.progress + 0.3f);
			}
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				LoadSceneNow(name);
			}
		}

		/// <summary>The phone's app going to the background (true) or coming back (false).</summary>
		public static void ApplicationPause(bool paused)
		{
			foreach (MonoBehaviour b in Live().ToList()) Send(b, "OnApplicationPause", paused);
		}

		internal static void Quit()
		{
			foreach (MonoBehaviour b in Live().ToList()) Send(b, "OnApplicationQuit");
			PlayerPrefs.Save();
			QuitRequested = true;
		}

		// ---- objects and callbacks ----

		internal static IDisposable Deferred() { deferred++; return new EndDeferred(); }
		class EndDeferred : IDisposable
		{
			public void Dispose()
			{
				if (--deferred > 0) return;
				foreach (MonoBehaviour b in Live().ToList()) Wake(b);
			}
		}

		internal static void Register(GameObject g) => objects.Add(g);

		static IEnumerable<MonoBehaviour> Live() =>
			objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>());
		static bool IsLive(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

		static void Wake(MonoBehaviour b)
		{
			if (deferred > 0 || b.destroyed || !b.gameObject.activeInHierarchy) return;
			if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
			if (b.enabled && !b.enableSent && b.gameObject.activeInHierarchy) { b.enableSent = true; Send(b, "OnEnable"); }
		}

		static void Sleep(MonoBehaviour b)
		{
			if (!b.enableSent) return;
			b.enableSent = false;
			// This also runs when only the script is disabled, so its coroutines stop then; Unity
			// stops coroutines only when the object goes inactive or is destroyed.
			coroutines.RemoveAll(c => c.owner == b);
			Send(b, "OnDisable");
		}

		internal static void ComponentAdded(Component c)
		{
			if (c is MonoBehaviour b) Wake(b);
		}

		internal static void EnabledChanged(Behaviour c)
		{
			if (!(c is MonoBehaviour b) || deferred > 0) return;
			if (b.enabled) Wake(b); else Sleep(b);
		}

		internal static void ActiveChanged(GameObject g, bool wasActive)
		{
			if (deferred > 0 || wasActive == g.activeInHierarchy) return;
			foreach (MonoBehaviour b in Tree(g).SelectMany(x => x.components.OfType<MonoBehaviour>()).ToList())
				if (g.activeInHierarchy) Wake(b); else Sleep(b);
		}

		static IEnumerable<GameObject> Tree(GameObject g) =>
			new[] { g }.Concat(g.transform.children.ToList().SelectMany(t => Tree(t.gameObject)));

		internal static void ScheduleDestroy(Object obj, float t)
		{
			float due = Time.time + t;
			if (!destroyAt.TryGetValue(obj, out float old) || due < old) destroyAt[obj] = due;
		}

		/// <summary>
		/// OnDestroy is never sent here; Unity sends it to each destroyed script.
		/// </summary>
		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject g)
			{
				foreach (GameObject x in Tree(g).Reverse().ToList())
				{
					foreach (MonoBehaviour b in x.components.OfType<MonoBehaviour>()) { if (x.activeInHierarchy) Sleep(b); CancelTimers(b, null); }
					foreach (Component c in x.components) c.destroyed = true;
					x.destroyed = true;
				}
				g.transform.parent = null;
			}
			else if (obj is Component c)
			{
				if (c is MonoBehaviour b) { Sleep(b); CancelTimers(b, null); }
				c.gameObject.components.Remove(c);
				c.destroyed = true;
			}
			else obj.destroyed = true;
		}

		static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
			return methods[(type, name)] = m;
		}

		/// <summary>Calls a script's message by name, if it has one; an exception is caught, printed and counted.</summary>
		internal static void Send(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = Method(b.GetType(), name);
			if (m == null) return;
			try { m.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Report(b, name, e.InnerException); }
		}

		static void Report(MonoBehaviour b, string name, Exception e)
		{
			string line = b.GetType().Name + "." + name + ": " + e.GetType().Name + ": " + e.Message;
			Errors.Add(line);
			Console.Error.WriteLine("[script exception] " + line + Environment.NewLine + e.StackTrace);
		}

		/// <summary>Calls a public method of a script, as a UI button does; an exception is caught, printed and counted.</summary>
		public static void Click(MonoBehaviour b, string method, params object[] args) => Send(b, method, args);

		// ---- Invoke timers, in scaled time ----

		internal static void AddTimer(MonoBehaviour b, string method, float delay, float rate) =>
			timers.Add(new Timer { owner = b, method = method, due = Time.time + delay, rate = rate, frame = Frame });
		internal static void CancelTimers(MonoBehaviour b, string method) => timers.RemoveAll(t => t.owner == b && (method == null || t.method == method));

		static void RunTimers()
		{
			foreach (Timer t in timers.OrderBy(t => t.due).ToList())
			{
				while (timers.Contains(t) && t.frame < Frame && t.due <= Time.time + 1e-5f)
				{
					if (t.owner.destroyed) { timers.Remove(t); break; }
					if (t.rate > 0) t.due += t.rate; else timers.Remove(t);
					Send(t.owner, t.method);
					if (t.rate <= 0) break;
				}
			}
		}

		internal static Coroutine AddCoroutine(MonoBehaviour b, IEnumerator routine)
		{
			var c = new Coroutine { routine = routine, owner = b };
			try { if (routine.MoveNext()) coroutines.Add(c); }
			catch (Exception e) { Report(b, "coroutine", e); }
			return c;
		}

		// ---- 2-D contacts ----

		internal static List<Collider2D> ActiveColliders() =>
			objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();

		static void RunContacts()
		{
			List<Collider2D> all = ActiveColliders();
			var now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
					if (all[i].gameObject != all[j].gameObject && all[i].Overlaps(all[j])) now.Add((all[i], all[j]));
			foreach (var (a, b) in now)
			{
				if (a.destroyed || b.destroyed || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) continue;
				bool trigger = a.isTrigger || b.isTrigger;
				bool stay = touching.Contains((a, b));
				if (trigger) { Message(a, b, stay ? "OnTriggerStay2D" : "OnTriggerEnter2D", b); Message(b, a, stay ? "OnTriggerStay2D" : "OnTriggerEnter2D", a); }
				else if (!stay) { Message(a, b, "OnCollisionEnter2D", new Collision2D { collider = b }); Message(b, a, "OnCollisionEnter2D", new Collision2D { collider = a }); }
			}
			touching = now;
		}

		static void Message(Collider2D self, Collider2D other, string name, object arg)
		{
			if (self.destroyed || !self.gameObject.activeInHierarchy) return;
			// As in Unity, contacts reach disabled scripts too.
			foreach (MonoBehaviour b in self.gameObject.components.OfType<MonoBehaviour>().ToList())
				if (!b.destroyed) Send(b, name, arg);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Engine.RequestLoad(sceneName);
		/// <summary>
		/// Progress climbs by 0.3 a frame up to 0.9, and the scene then loads; there is no
		/// allowSceneActivation to hold it back as in Unity.
		/// </summary>
		public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.RequestLoadAsync(sceneName);
	}
}
