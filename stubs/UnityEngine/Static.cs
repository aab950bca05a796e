// Stand-in for the Unity engine (UnityEngine): not Unity's code; only what the game calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		/// <summary>
		/// Settable here and LinuxPlayer unless set; Unity's is read-only and reports the running
		/// platform.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
		public static string loadedLevelName { get; internal set; } = "";
		// Carried out at the end of the frame.
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
	}

	public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }

	public static class Screen
	{
		/// <summary>
		/// Fixed at 480 by 800 until set; in Unity these are read-only and give the real screen
		/// size.
		/// </summary>
		public static int width { get; set; } = 480;
		public static int height { get; set; } = 800;
		public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
	}

	public enum KeyCode { None = 0, Backspace = 8, Return = 13, Escape = 27, Space = 32, Menu = 319 }

	public static class Input
	{
		internal static KeyCode queuedKey, frameKey;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == frameKey; }
	}

	public static class Debug
	{
		static void Write(string s) { Console.WriteLine(s); Engine.Log.Add(s); }
		public static void Log(object message) { Write(message == null ? "Null" : message.ToString()); }
		public static void LogError(object message) { Write("Error: " + message); }
		public static void LogException(Exception exception) { Write("Exception: " + exception.Message); }
	}

	public static class Random
	{
		static int _seed = Environment.TickCount;
		static System.Random rng = new System.Random(_seed);

		public static int seed { get { return _seed; } set { _seed = value; rng = new System.Random(value); } }
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
		/// <summary>
		/// NextDouble stays below 1, so max is reached only through float rounding, whereas Unity's
		/// float Range includes max.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory and lost when the process ends, unlike Unity, which saves
		/// PlayerPrefs to disk.
		/// </summary>
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class GUI
	{
		/// <summary>
		/// Draws nothing and ignores position, only recording the text, unlike Unity, which draws
		/// the label.
		/// </summary>
		public static void Label(Rect position, string text) { Engine.GuiLabels.Add(text); }
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
		static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

		public static Object Load(string path, Type systemTypeInstance)
		{
			string file = Path.Combine(Root, path.Replace('/', Path.DirectorySeparatorChar));
			string dir = Path.GetDirectoryName(file), stem = Path.GetFileName(file);
			if (!Directory.Exists(dir)) return null;
			string[] files = Directory.GetFiles(dir);
			Array.Sort(files, StringComparer.Ordinal);
			foreach (string f in files)
				if (Path.GetFileNameWithoutExtension(f) == stem)
				{
					Object asset = Asset(f);
					if (systemTypeInstance.IsInstanceOfType(asset)) return asset;
				}
			return null;
		}

		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			List<Object> list = new List<Object>();
			string dir = Path.Combine(Root, path.Replace('/', Path.DirectorySeparatorChar));
			if (!Directory.Exists(dir)) return list.ToArray();
			List<string> files = new List<string>(Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
			files.Sort((a, b) => string.CompareOrdinal(a.Replace('\\', '/'), b.Replace('\\', '/')));
			foreach (string f in files)
			{
				Object asset = Asset(f);
				if (systemTypeInstance.IsInstanceOfType(asset)) list.Add(asset);
			}
			return list.ToArray();
		}

		// A .png becomes a Sprite (size from the PNG header), any other file a TextAsset.
		static Object Asset(string file)
		{
			if (cache.TryGetValue(file, out Object cached)) return cached;
			string stem = Path.GetFileNameWithoutExtension(file);
			Object asset;
			if (string.Equals(Path.GetExtension(file), ".png", StringComparison.OrdinalIgnoreCase))
			{
				byte[] h = new byte[24];
				using (FileStream s = File.OpenRead(file)) s.ReadExactly(h, 0, Math.Min(24, (int)s.Length));
				int w = (h[16] << 24) | (h[17] << 16) | (h[18] << 8) | h[19];
				int ht = (h[20] << 24) | (h[21] << 16) | (h[22] << 8) | h[23];
				Texture2D tex = new Texture2D(w, ht) { name = stem };
				asset = Sprite.Create(tex, new Rect(0, 0, w, ht), new Vector2(0.5f, 0.5f));
			}
			else asset = new TextAsset { text = File.ReadAllText(file) };
			asset.name = stem;
			cache[file] = asset;
			return asset;
		}
	}
}
