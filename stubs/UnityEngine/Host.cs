// Stand-in for the Unity player's loop and its static services (UnityEngine): Time, Input, Screen,
// PlayerPrefs, Application (scene list, loading), Resources, QualitySettings and Debug. Host is the
// host's part: it is not Unity's API, but what a run or a test calls in place of the device and
// the engine, one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		// One frame lasts 1/50 s of real time; Time scales it.
		public const float FrameTime = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Behaviour> behaviours = new List<Behaviour>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static float fixedClock;
		static int frameCount;
		internal static object pendingLevel;

		// What Application.OpenURL was asked to open, oldest first.
		public static readonly List<string> OpenedURLs = new List<string>();

		// Starts a new run: no objects, no saved settings, time 0, the first scene of the list.
		public static void Reset()
		{
			foreach (GameObject g in objects.ToList()) g.destroyed = true;
			foreach (Behaviour b in behaviours) b.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			doomed.Clear();
			OpenedURLs.Clear();
			Debug.Logged.Clear();
			PlayerPrefs.DeleteAll();
			pendingLevel = null;
			fixedClock = 0;
			Time.Reset();
			Input.touches = new Touch[0];
			GUI.Reset();
			QualitySettings.SetQualityLevel(0);
			Application.Reset();
			Advertisements.Advertisement.Reset();
			Vuforia.TrackerManager.Reset();
			Vuforia.BehaviourComponentFactory.Instance = null;
			Screen.SetResolution(1280, 720, true);
		}

		// Runs one frame with these touches: Start, FixedUpdate steps, Update, coroutines, LateUpdate,
		// OnGUI, then destruction and a level load asked for in the frame.
		public static void Frame(params Touch[] touches)
		{
			Input.touches = touches;
			frameCount++;
			Time.Advance(FrameTime);
			StartAll();
			fixedClock += Time.deltaTime;
			while (Time.timeScale > 0 && fixedClock >= Time.fixedDeltaTime - 1e-6f)
			{
				fixedClock -= Time.fixedDeltaTime;
				Time.inFixedStep = true;
				Each("FixedUpdate");
				Time.inFixedStep = false;
			}
			Input.SendMouseEvents();
			Each("Update");
			// Coroutines go on while their object is active, whether or not their behaviour is enabled.
			foreach (MonoBehaviour m in behaviours.OfType<MonoBehaviour>().Where(b => !b.destroyed && b.gameObject.activeInHierarchy).ToList())
				foreach (Coroutine c in m.coroutines.ToList()) if (frameCount >= c.wakeFrame && Time.time >= c.wakeAt && (c.waitingFor == null || c.waitingFor.done)) Step(c);
			Each("LateUpdate");
			GUI.BeginFrame();
			Each("OnGUI");
			EndFrame();
		}

		static List<Behaviour> Live() { return behaviours.Where(b => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy).ToList(); }

		static void StartAll()
		{
			List<Behaviour> fresh;
			while ((fresh = Live().Where(b => !b.started).ToList()).Count > 0)
				foreach (Behaviour b in fresh)
				{
					// One switched off by another's Start waits until it is on again.
					if (b.destroyed || !b.enabled || !b.gameObject.activeInHierarchy) continue;
					b.started = true;
					b.Call("Start");
				}
		}

		static void Each(string method)
		{
			foreach (Behaviour b in Live())
				if (!b.destroyed && b.enabled && b.gameObject.activeInHierarchy && b.started) b.Call(method);
		}

		// Runs a coroutine to its next yield and notes when it is to go on.
		internal static void Step(Coroutine c)
		{
			if (c.done) return;
			if (!c.routine.MoveNext())
			{
				c.done = true;
				c.owner.coroutines.Remove(c);
				return;
			}
			object y = c.routine.Current;
			c.waitingFor = y as Coroutine;
			// Any yield goes on in a later frame; a wait in seconds also needs that much scaled time.
			c.wakeFrame = frameCount + 1;
			c.wakeAt = Time.time + (y is WaitForSeconds ? ((WaitForSeconds)y).seconds : 0);
			if (y is IEnumerator) c.waitingFor = c.owner.StartCoroutine((IEnumerator)y);
		}

		internal static void DestroyLater(Object o, float t) { doomed.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }

		internal static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			GameObject g = o as GameObject;
			if (g != null)
			{
				foreach (Transform c in g.transform.children.ToList()) DestroyNow(c.gameObject);
				foreach (Component c in g.components.ToList()) DestroyNow(c);
				g.destroyed = true;
				g.transform.parent?.children.Remove(g.transform);
				objects.Remove(g);
				return;
			}
			Component comp = o as Component;
			if (comp is Behaviour)
			{
				Behaviour b = (Behaviour)comp;
				if (b.awoken && b.enabled && b.gameObject.activeInHierarchy) b.Call("OnDisable");
				if (b.awoken) b.Call("OnDestroy");
				(b as MonoBehaviour)?.StopAllCoroutines();
				behaviours.Remove(b);
			}
			o.destroyed = true;
			if (comp != null && !(comp is Transform && !comp.gameObject.destroyed)) comp.gameObject.components.Remove(comp);
		}

		static void EndFrame()
		{
			foreach (KeyValuePair<Object, float> d in doomed.ToList())
				if (d.Value <= Time.time) { doomed.Remove(d); DestroyNow(d.Key); }
			if (pendingLevel == null) return;
			object level = pendingLevel;
			pendingLevel = null;
			foreach (GameObject g in objects.Where(g => g.transform.parent == null && !g.keptOnLoad).ToList()) DestroyNow(g);
			Application.Loaded(level);
			foreach (GameObject g in objects.ToList())
				foreach (MonoBehaviour m in g.components.OfType<MonoBehaviour>().ToList()) m.Call("OnLevelWasLoaded", Application.loadedLevel);
		}

		// A copy of an object (or of a component's object), placed where asked, with new components
		// holding the same field values.
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = CloneTree(source, null);
			copy.transform.position = position ?? source.transform.position;
			copy.transform.rotation = rotation ?? source.transform.rotation;
			foreach (Transform t in copy.transform.Tree()) if (t.gameObject.activeInHierarchy) t.gameObject.Activated();
			return original is GameObject ? (Object)copy : copy.GetComponent(original.GetType());
		}

		static GameObject CloneTree(GameObject source, Transform parent)
		{
			GameObject copy = new GameObject(source.name + (parent == null ? "(Clone)" : "")) { tag = source.tag, layer = source.layer };
			copy.activeSelfValue = source.activeSelf;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			if (parent != null) { copy.transform.parentValue = parent; parent.children.Add(copy.transform); }
			foreach (Component c in source.components.Skip(1).Where(c => !c.destroyed))
			{
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				for (Type t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
					foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
						if (f.Name != "owner" && !f.IsInitOnly) f.SetValue(n, f.GetValue(c));
				n.owner = copy;
				if (n is Behaviour) { ((Behaviour)n).awoken = ((Behaviour)n).started = false; behaviours.Add((Behaviour)n); }
				if (n is MonoBehaviour) ((MonoBehaviour)n).coroutines.Clear();
				copy.components.Add(n);
			}
			foreach (Transform child in source.transform.children) CloneTree(child.gameObject, copy.transform);
			return copy;
		}

		internal static Type TypeByName(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
				.First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
		}

		// Where the build output keeps the scene list and Resources/.
		internal static string Beside(string path) { return Path.Combine(AppContext.BaseDirectory, path); }
	}

	public static class Time
	{
		static float scale = 1;
		static float frameDelta;
		internal static bool inFixedStep;
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : frameDelta; } }
		public static float timeScale { get { return scale; } set { scale = value < 0 ? 0 : value; } }

		internal static void Advance(float real)
		{
			frameDelta = real * scale;
			time += frameDelta;
			realtimeSinceStartup += real;
		}

		internal static void Reset() { scale = 1; frameDelta = 0; time = 0; realtimeSinceStartup = 0; fixedDeltaTime = 0.02f; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
		public int fingerId { get; set; }

		// A touch as the device reports it: bottom-left pixel coordinates.
		public Touch(Vector2 position, TouchPhase phase) : this() { this.position = position; this.phase = phase; }
		public Touch(Vector2 position, TouchPhase phase, int fingerId) : this(position, phase) { this.fingerId = fingerId; }
	}

	public static class Input
	{
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		static GameObject pressed, hovered;

		// The first touch acts as the mouse on GUITextures: OnMouseDown where it begins,
		// OnMouseExit where it leaves or lifts, OnMouseUpAsButton where it lifts over the one it
		// pressed.
		internal static void SendMouseEvents()
		{
			if (touches.Length == 0) { pressed = hovered = null; return; }
			Touch t = touches[0];
			GameObject hit = Object.FindObjectsOfType(typeof(GUITexture)).Cast<GUITexture>()
				.Where(g => g.HitTest(t.position)).OrderBy(g => g.transform.position.z).Select(g => g.gameObject).LastOrDefault();
			if (t.phase == TouchPhase.Began)
			{
				pressed = hovered = hit;
				if (hit != null) { hit.SendMessage("OnMouseEnter"); hit.SendMessage("OnMouseDown"); }
				return;
			}
			if (hit != hovered)
			{
				if (hovered != null) hovered.SendMessage("OnMouseExit");
				if (hit != null) hit.SendMessage("OnMouseEnter");
				hovered = hit;
			}
			if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled) return;
			if (pressed != null)
			{
				pressed.SendMessage("OnMouseUp");
				if (hit == pressed) pressed.SendMessage("OnMouseUpAsButton");
			}
			if (hovered != null) hovered.SendMessage("OnMouseExit");
			pressed = hovered = null;
		}
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static ScreenOrientation orientation { get; set; }
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
		public static void Save() { }
	}


	public static class Application
	{
		static List<string> scenes;
		public static int loadedLevel { get; private set; }
		public static string loadedLevelName { get; private set; } = "";
		public static int targetFrameRate { get; set; } = -1;
		public static bool isPlaying { get { return true; } }

		// The scene list in build order, from the build settings copied beside the build output.
		public static IList<string> Scenes
		{
			get
			{
				if (scenes == null)
				{
					scenes = new List<string>();
					bool enabled = false;
					foreach (string line in File.ReadAllLines(Host.Beside("ProjectSettings/EditorBuildSettings.asset")))
					{
						string l = line.Trim().TrimStart('-').Trim();
						if (l.StartsWith("enabled:")) enabled = l.EndsWith("1");
						if (l.StartsWith("path:") && enabled) scenes.Add(Path.GetFileNameWithoutExtension(l.Substring(5).Trim()));
					}
				}
				return scenes;
			}
		}

		// The scene changes at the end of the frame, as in Unity.
		public static void LoadLevel(string name) { if (Scenes.Contains(name)) Host.pendingLevel = name; else Debug.LogError("Level '" + name + "' is not in the scene list"); }
		public static void LoadLevel(int index) { if (index >= 0 && index < Scenes.Count) Host.pendingLevel = index; else Debug.LogError("Level " + index + " is not in the scene list"); }

		internal static void Loaded(object level)
		{
			loadedLevel = level is int ? (int)level : Scenes.IndexOf((string)level);
			loadedLevelName = Scenes[loadedLevel];
		}

		internal static void Reset() { loadedLevel = 0; loadedLevelName = Scenes[0]; targetFrameRate = -1; }
		public static void OpenURL(string url) { Host.OpenedURLs.Add(url); }
	}

	public static class QualitySettings
	{
		public static int currentLevel { get; private set; }
		public static void SetQualityLevel(int index) { currentLevel = index; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { currentLevel = index; }
		public static int GetQualityLevel() { return currentLevel; }
	}

	public static class Resources
	{
		// Loads Resources/<path>.* beside the build output: a PNG as a Texture2D, a WAV as an
		// AudioClip, a prefab as a GameObject template outside the scene, holding the components
		// its text names; none of its scripts runs, but Instantiate copies them.
		public static Object Load(string path)
		{
			string dir = Host.Beside("Resources");
			string file = Directory.Exists(dir) ? Directory.GetFiles(dir, path + ".*").FirstOrDefault() : null;
			if (file == null) return null;
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".png": return new Texture2D(1, 1) { name = path };
				case ".wav": return new AudioClip { name = path };
				case ".prefab":
					GameObject g = new GameObject(path);
					Host.objects.Remove(g);
					g.activeSelfValue = false;
					foreach (string type in PrefabComponents(file)) g.AddComponent(Host.TypeByName(type));
					g.activeSelfValue = true;
					Host.behaviours.RemoveAll(b => b.gameObject == g);
					return g;
			}
			return null;
		}

		// The components of a prefab's text, one object only: each document's type below its
		// "--- !u!" line, or for a script the class its m_Script names; the Transform comes with the object.
		static IEnumerable<string> PrefabComponents(string file)
		{
			string type = "";
			foreach (string line in File.ReadAllLines(file))
			{
				if (line.StartsWith("--- ")) type = null;
				else if (type == null)
				{
					type = line.Trim().TrimEnd(':');
					if (type != "GameObject" && type != "Transform" && type != "MonoBehaviour") yield return type;
				}
				else if (type == "MonoBehaviour" && line.Trim().StartsWith("m_Script:")) yield return line.Substring(line.IndexOf(':') + 1).Trim();
			}
		}

		public static Object Load(string path, Type type) { Object o = Load(path); return type.IsInstanceOfType(o) ? o : null; }
	}

	public static class Debug
	{
		public static readonly List<string> Logged = new List<string>();
		public static void Log(object message) { Logged.Add(message == null ? "Null" : message.ToString()); }
		public static void LogError(object message) { Log(message); }
	}
}
