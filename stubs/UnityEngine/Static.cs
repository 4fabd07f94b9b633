// Stand-in for Unity's engine services: not Unity itself. Time follows the frames, Input reads
// what the host sets, PlayerPrefs are typed and kept in a text file, and each outside effect
// (sound, URL, quit, resolution, quality, vibration) is logged as one line, never done.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		static float timeScaleValue = 1f;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static int frameCount { get; private set; }
		public static float timeScale { get { return timeScaleValue; } set { timeScaleValue = Math.Max(0f, value); } }
		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt * timeScaleValue;
			time += deltaTime;
		}
		internal static void Reset() { time = deltaTime = 0; frameCount = 0; timeScaleValue = 1f; fixedDeltaTime = 0.02f; }
	}

	public enum KeyCode { Escape = 27, I = 105, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276 }

	/// <summary>Reads the values the host sets: axes, keys held, pressed or let go this frame,
	/// the accelerometer and mouse buttons.</summary>
	public static class Input
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		public static Vector3 acceleration { get; set; }

		public static float GetAxis(string name) { return axes.TryGetValue(name, out float v) ? v : 0f; }
		public static bool GetKey(string name) { return held.Contains(name.ToLowerInvariant()); }
		public static bool GetKey(KeyCode key) { return GetKey(Name(key)); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(Name(key)); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(Name(key)); }
		public static bool GetMouseButtonUp(int button) { return up.Contains("mouse" + button); }

		static string Name(KeyCode key) { return key.ToString().ToLowerInvariant(); }

		public static void SetAxis(string name, float value) { axes[name] = value; }
		/// <summary>value: "down" presses (held from now), "up" lets go; each shows for one frame.</summary>
		public static void SetKey(string name, string value)
		{
			name = name.ToLowerInvariant();
			if (value == "down" || value == "1") { if (held.Add(name)) down.Add(name); }
			else if (held.Remove(name) || value == "up") up.Add(name);
		}
		internal static void EndFrame() { down.Clear(); up.Clear(); }
		internal static void Reset() { axes.Clear(); held.Clear(); EndFrame(); acceleration = Vector3.zero; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log(message == null ? "Null" : message.ToString()); }
		public static void LogException(Exception e) { Engine.Log(e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim()); }
	}

	public static class Application
	{
		internal static int loadedLevelValue;
		public static int loadedLevel { get { return loadedLevelValue; } }
		public static void LoadLevel(int index) { Engine.LoadLevel(index); }
		public static void OpenURL(string url) { Engine.Log("open URL " + url); }
		public static void Quit() { PlayerPrefs.Save(); Engine.Log("quit"); }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static int sleepTimeout { get; set; }
		public static void SetResolution(int w, int h, bool fullscreen)
		{
			width = w; height = h;
			Engine.Log("resolution " + w + "x" + h + (fullscreen ? " fullscreen" : ""));
		}
		internal static void Reset() { width = 1280; height = 720; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum AnisotropicFiltering { Disable, Enable }

	public enum QualityLevel { Fastest, Fast, Simple }

	public static class QualitySettings
	{
		static QualityLevel level;
		static AnisotropicFiltering filtering;
		static int vSync;
		public static QualityLevel currentLevel { get { return level; } set { level = value; Engine.Log("quality level " + value); } }
		public static AnisotropicFiltering anisotropicFiltering { get { return filtering; } set { filtering = value; Engine.Log("anisotropic filtering " + value); } }
		public static int vSyncCount { get { return vSync; } set { vSync = value; Engine.Log("vSync " + value); } }
	}

	public static class RenderSettings
	{
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; }
		public static Color fogColor { get; set; }
		public static float ambientIntensity { get; set; } = 1f;
		public static Material skybox { get; set; }
	}

	public static class Resources
	{
		public static void UnloadUnusedAssets() { }
	}

	public static class Handheld
	{
		public static void Vibrate() { Engine.Log("vibrate"); }
	}

	/// <summary>The Android bridge: no Java here, so each call is logged. A call that asks for a
	/// Java object gets a new one named after the call, so a chain of calls goes on.</summary>
	public class AndroidJavaObject : IDisposable
	{
		readonly string className;
		public AndroidJavaObject(string className) { this.className = className; }
		public void Call(string method, params object[] args) { Engine.Log("android " + className + "." + method + "(" + string.Join(", ", args.Select(Show)) + ")"); }
		public T Call<T>(string method, params object[] args) { Call(method, args); return Make<T>(method + (args.Length > 0 ? ":" + args[0] : "")); }
		public T GetStatic<T>(string field) { return Make<T>(field); }
		public void Dispose() { }
		static T Make<T>(string name) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(name) : default(T); }
		static string Show(object a) { return a is long[] l ? "[" + string.Join(", ", l) + "]" : Convert.ToString(a, CultureInfo.InvariantCulture); }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	/// <summary>Typed, as Unity keeps them: GetInt on a float key gives the default. Kept in a
	/// plain text file in the working folder ("type key value" a line), written on Save and quit,
	/// and read at the start of a run.</summary>
	public static class PlayerPrefs
	{
		public static string file = "PlayerPrefs.txt";
		static readonly Dictionary<string, object> values = Read();

		static Dictionary<string, object> Read()
		{
			var d = new Dictionary<string, object>();
			if (!File.Exists(file)) return d;
			foreach (string line in File.ReadAllLines(file))
			{
				string[] p = line.Split('\t');
				if (p.Length < 3) continue;
				string v = string.Join("\t", p.Skip(2));
				d[p[1]] = p[0] == "int" ? int.Parse(v, CultureInfo.InvariantCulture) : p[0] == "float" ? (object)float.Parse(v, CultureInfo.InvariantCulture) : v;
			}
			return d;
		}

		internal static void Load()
		{
			values.Clear();
			foreach (var kv in Read()) values[kv.Key] = kv.Value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, values.OrderBy(kv => kv.Key, StringComparer.Ordinal).Select(kv =>
				(kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + kv.Key + "\t" + Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
		}

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		/// <summary>Every key and its value, for the host's prefs command.</summary>
		public static IEnumerable<KeyValuePair<string, object>> All() { return values.OrderBy(kv => kv.Key, StringComparer.Ordinal); }
	}

	public static class Physics
	{
		/// <summary>Physics does not simulate here: a ray hits nothing.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			return false;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Collider collider;
		public Transform transform { get { return collider ? collider.transform : null; } }
	}
}
