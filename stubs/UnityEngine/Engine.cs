// Stand-in for the Unity engine (UnityEngine): not Unity's code; only what the game calls.
// Engine stands in for the Unity player that loads scenes and runs frames; the host drives it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static string pendingLevel;
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static float frameTime = 1f / 60f;
		public static List<string> GuiLabels = new List<string>();
		public static List<string> Log = new List<string>();

		public static IEnumerable<GameObject> Objects { get { return objects.FindAll(o => o.live); } }

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		public static void LoadLevel(string name) { DoLoad(name); }

		public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }

		public static void Frame()
		{
			GuiLabels.Clear();
			Input.frameKey = Input.queuedKey;
			Input.queuedKey = KeyCode.None;
			Time.deltaTime = frameTime * Time.timeScale;
			Time.timeSinceLevelLoad += Time.deltaTime;
			for (bool any = true; any; )
			{
				any = false;
				foreach (Component c in components.ToArray())
					if (c is MonoBehaviour mb && !mb.started && Runs(mb)) { mb.started = true; Send(mb, "Start"); any = true; }
			}
			List<MonoBehaviour> started = new List<MonoBehaviour>();
			foreach (Component c in components)
				if (c is MonoBehaviour mb && mb.started && mb.owner.live) started.Add(mb);
			// OnGUI is sent once a frame here, unlike Unity, which may call it several times a
			// frame, once per GUI event.
			foreach (string message in new[] { "Update", "LateUpdate", "OnGUI" })
				foreach (MonoBehaviour mb in started)
					if (Runs(mb)) Send(mb, message);
			foreach (Object o in pendingDestroy.ToArray()) DestroyNow(o);
			pendingDestroy.Clear();
			if (pendingLevel != null) { string level = pendingLevel; pendingLevel = null; DoLoad(level); }
			Input.frameKey = KeyCode.None;
		}

		// A tap at the named object's position: the enabled box there nearest the camera (smallest z)
		// takes it, the named object at equal depth. Returns the object that took it, or null.
		public static GameObject Click(string name, int index = 0)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (!go.live || go.name != name || !go.activeInHierarchy) continue;
				Collider2D col = go.GetComponent<Collider2D>();
				if (col == null || !col.enabled || index-- > 0) continue;
				GameObject hit = go;
				Vector3 p = go.transform.position;
				foreach (GameObject o in objects)
				{
					BoxCollider2D box = o.live && o.activeInHierarchy ? o.GetComponent<BoxCollider2D>() : null;
					if (box == null || !box.enabled) continue;
					Vector3 c = o.transform.position, s = o.transform.localScale;
					if (c.z < hit.transform.position.z && Math.Abs(p.x - c.x) <= box.size.x * s.x / 2 && Math.Abs(p.y - c.y) <= box.size.y * s.y / 2)
						hit = o;
				}
				MonoBehaviour[] mbs = Behaviours(hit);
				// OnMouseDown and OnMouseUp reach the hit object in one call with no frame between
				// them, unlike Unity, which sends them on the press and release frames.
				foreach (MonoBehaviour mb in mbs) Send(mb, "OnMouseDown");
				foreach (MonoBehaviour mb in mbs) Send(mb, "OnMouseUp");
				return hit;
			}
			return null;
		}

		public static bool Drag(string name, Vector3 mousePosition)
		{
			foreach (GameObject go in objects.ToArray())
				if (go.live && go.name == name && go.activeInHierarchy)
				{
					Input.mousePosition = mousePosition;
					foreach (MonoBehaviour mb in Behaviours(go)) Send(mb, "OnMouseDrag");
					return true;
				}
			return false;
		}

		public static void KeyDown(KeyCode key) { Input.queuedKey = key; }

		public static GameObject MakePrefab(GameObject go)
		{
			go.prefab = true;
			foreach (Transform child in go.transform._children) MakePrefab(child.owner);
			return go;
		}

		public static void Reset()
		{
			foreach (GameObject go in objects) go.destroyed = true;
			foreach (Component c in components) c.destroyed = true;
			objects.Clear();
			components.Clear();
			pendingDestroy.Clear();
			pendingLevel = null;
			Input.queuedKey = Input.frameKey = KeyCode.None;
			Input.mousePosition = Vector3.zero;
			Log.Clear();
			GuiLabels.Clear();
			PlayerPrefs.ints.Clear();
			Time.timeScale = 1f;
			Time.timeSinceLevelLoad = 0f;
			Time.deltaTime = 0f;
			Application.loadedLevelName = "";
			Application.platform = RuntimePlatform.LinuxPlayer;
			Screen.width = 480;
			Screen.height = 800;
			Screen.orientation = ScreenOrientation.Portrait;
		}

		static MonoBehaviour[] Behaviours(GameObject go)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (Component c in go.components) if (c is MonoBehaviour mb) list.Add(mb);
			return list.ToArray();
		}

		static bool Runs(MonoBehaviour mb)
		{
			GameObject go = mb.owner;
			if (mb.destroyed || mb.pendingDestroy || !go.live || !go.activeInHierarchy || !((Behaviour)mb).enabled) return false;
			for (Transform t = go.transform; t != null; t = t._parent)
				if (t.owner.pendingDestroy) return false;
			return true;
		}

		static void DoLoad(string name)
		{
			if (!scenes.TryGetValue(name, out Action build))
			{
				Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (GameObject go in objects.ToArray())
				if (go.live && !go.transform.root.owner.persistent) DestroyNow(go);
			Application.loadedLevelName = name;
			Time.timeSinceLevelLoad = 0f;
			build();
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			GameObject go = o as GameObject;
			if (go == null)
			{
				Component c = (Component)o;
				if (c is MonoBehaviour && c.owner.live) Send(c, "OnDestroy");
				c.destroyed = true;
				c.owner.components.Remove(c);
				components.Remove(c);
				return;
			}
			if (go.transform._parent != null) go.transform._parent._children.Remove(go.transform);
			DestroyTree(go);
		}

		static void DestroyTree(GameObject go)
		{
			if (go.live)
				foreach (MonoBehaviour mb in Behaviours(go)) Send(mb, "OnDestroy");
			go.destroyed = true;
			objects.Remove(go);
			foreach (Component c in go.components) { c.destroyed = true; components.Remove(c); }
			foreach (Transform child in go.transform._children.ToArray()) DestroyTree(child.owner);
		}

		// Calls a parameterless instance method by name, private ones too, most derived class first.
		internal static bool Send(Component c, string name)
		{
			Type type = c.GetType();
			if (!methods.TryGetValue((type, name), out MethodInfo m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[(type, name)] = m;
			}
			if (m == null) return false;
			try { m.Invoke(c, null); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
			return true;
		}
	}
}
