// Stand-in for the game engine's services: Time, Debug (to standard output), PlayerPrefs (kept in a file),
// Application, Screen, Input, Resources (prefabs the start registers, else blank placeholders), WWW/WWWForm
// (a real HTTP POST) and the coroutine yields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, unscaledTime, timeScale = 1f;
		/// <summary>
		/// Returns the raw frame delta, whereas Unity smooths it over recent frames.
		/// </summary>
		public static float smoothDeltaTime { get { return deltaTime; } }
		internal static void Advance(float dt)
		{
			unscaledTime += dt;
			deltaTime = dt * timeScale; time += deltaTime;
		}
		internal static void Reset() { time = deltaTime = unscaledTime = 0f; timeScale = 1f; }
	}

	public static class Debug
	{
		/// <summary>Every line the game logs also goes here (tests read it).</summary>
		public static event Action<string> Logged;
		public static void Log(object message) { Write(message?.ToString() ?? "Null"); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogError(object message) { Write("Error: " + message); }
		public static void LogException(Exception e) { Write("Exception: " + e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace); }
		internal static void Write(string s)
		{
			Console.WriteLine(s);
			Logged?.Invoke(s);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, JsonElement> values;
		/// <summary>The file the values are kept in, as on a device (env PLAYERPREFS_PATH, else under persistentDataPath).</summary>
		public static string FilePath = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH");
		static string Path_ { get { return FilePath ?? Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }
		static Dictionary<string, JsonElement> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(Path_) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(Path_)) : new Dictionary<string, JsonElement>();
				return values;
			}
		}
		static void Set(string key, object v) { Values[key] = JsonSerializer.SerializeToElement(v); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		/// <summary>
		/// Reads any stored number, so a value saved with SetFloat comes back truncated (2.7 gives
		/// 2), whereas Unity returns the default when the key holds another type.
		/// </summary>
		public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out JsonElement e) && e.ValueKind == JsonValueKind.Number ? (int)e.GetDouble() : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0f) { return Values.TryGetValue(key, out JsonElement e) && e.ValueKind == JsonValueKind.Number ? (float)e.GetDouble() : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out JsonElement e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue; }
		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Path_)));
			File.WriteAllText(Path_, JsonSerializer.Serialize(Values));
		}
		/// <summary>Forgets what was read, so the next read comes from the file (a new run of the game).</summary>
		public static void Reload() { values = null; }
	}

	public enum RuntimePlatform { Android, IPhonePlayer, WindowsPlayer, LinuxPlayer, OSXPlayer, WindowsEditor, OSXEditor, LinuxEditor }

	public static class Application
	{
		public static string version = "1.0";
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "game-data");
		public static int loadedLevel;
		public static void Quit() { Debug.Write("Application.Quit"); EngineLoop.Quit = true; }
		public static void LoadLevel(int index) { Debug.Write("Application.LoadLevel(" + index + ")"); loadedLevel = index; EngineLoop.levelToLoad = index; }
		public static void OpenURL(string url) { Debug.Write("Application.OpenURL(" + url + ")"); }
		/// <summary>
		/// Only logs the call and writes no image file, unlike Unity.
		/// </summary>
		public static void CaptureScreenshot(string filename) { Debug.Write("Application.CaptureScreenshot(" + filename + ")"); }
	}

	public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

	public static class Screen
	{
		/// <summary>
		/// A fixed size that nothing updates, whereas Unity reports the actual screen size.
		/// </summary>
		public static int width = 1280, height = 720;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public enum KeyCode { None, Escape, Space, Return, Menu, Home }

	public static class Input
	{
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
		/// <summary>Presses a key (the device's back key is Escape) for the next frame.</summary>
		public static void Press(KeyCode key) { pressed.Add(key); }
		internal static void BeginFrame() { down.Clear(); down.UnionWith(pressed); pressed.Clear(); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
	}

	public class AsyncOperation : YieldInstruction { public bool isDone = true; }

	public static class Resources
	{
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		/// <summary>Registers a prefab the start built under its path; it leaves the scene and becomes an asset.</summary>
		public static void Register(string path, GameObject prefab)
		{
			foreach (GameObject g in prefab.transform.Subtree().ToList()) EngineLoop.SetAsset(g, true);
			assets[path] = prefab;
		}
		internal static void Clear() { assets.Clear(); }
		public static Object Load(string path) { return Load(path, typeof(GameObject)); }
		public static Object Load(string path, Type type)
		{
			// A path that was never registered gets a blank placeholder, cached under that path,
			// whereas Unity returns null.
			if (assets.TryGetValue(path, out Object o) && type.IsInstanceOfType(o)) return o;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(GameObject) || type == typeof(Object))
			{
				bool assetsFlag = EngineLoop.MakingAssets;
				EngineLoop.MakingAssets = true;
				o = new GameObject(name, true);
				EngineLoop.MakingAssets = assetsFlag;
			}
			else
			{
				o = (Object)Activator.CreateInstance(type, true);
				o.name = name;
			}
			return assets[path] = o;
		}
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public class YieldInstruction { }
	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds, until;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	/// <summary>An HTTP request: a POST of the form (a GET without one). It completes before the coroutine's next frame.</summary>
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		public string url { get; private set; }
		public string text { get; private set; } = "";
		public string error { get; private set; }
		public byte[] bytes { get; private set; } = new byte[0];
		public bool isDone { get; private set; }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			try
			{
				// Blocks until the response arrives or the 10-second timeout passes, so the
				// request is finished when the constructor returns, whereas Unity's WWW runs in
				// the background and isDone turns true later.
				HttpResponseMessage r = form == null ? client.GetAsync(url).Result : client.PostAsync(url, new FormUrlEncodedContent(form.fields)).Result;
				bytes = r.Content.ReadAsByteArrayAsync().Result;
				text = System.Text.Encoding.UTF8.GetString(bytes);
				if (!r.IsSuccessStatusCode) error = (int)r.StatusCode + " " + r.ReasonPhrase;
			}
			catch (Exception e) { error = (e.InnerException ?? e).Message; }
			isDone = true;
		}
		public void Dispose() { }
	}

	public class TextAsset : Object
	{
		public string text = "";
		public TextAsset() { }
		public TextAsset(string text) { this.text = text; }
		public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(text); } }
	}

	/// <summary>
	/// The type argument is ignored, and AddComponent here adds no required components, whereas
	/// Unity adds them along with the component.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}
