// Stand-in for the Unity engine: Time, Application, Screen, Input, PlayerPrefs, Resources, WWW and Debug.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage { English, Chinese, French, German, Indonesian, Italian, Japanese, Korean, Portuguese, Russian, Spanish, Thai, Unknown }

	public enum KeyCode { None, Escape }

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)EngineLoop.time; } }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		/// Ends the current scene at the end of this frame and tells the host which level to build.
		public static void LoadLevel(string name) { EngineLoop.requestedLevel = name; EngineLoop.pendingLevel = name; }
		public static SystemLanguage systemLanguage
		{
			get
			{
				string n = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
				string[] codes = { "en", "zh", "fr", "de", "id", "it", "ja", "ko", "pt", "ru", "es", "th" };
				int i = Array.IndexOf(codes, n);
				// Unity's SystemLanguage has many more languages than this stub; here any other
				// culture gives Unknown.
				return i < 0 ? SystemLanguage.Unknown : (SystemLanguage)i;
			}
		}
		/// The folder for saved data: UNITY_PERSISTENT_DATA_PATH, else a folder under the user's local data.
		public static string persistentDataPath
		{
			get
			{
				string p = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
				return string.IsNullOrEmpty(p) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity-standin") : p;
			}
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 800;
		/// <summary>
		/// The fullscreen argument is ignored, and the new size holds at once.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString()); }
		public static bool GetKeyDown(string name) { return EngineLoop.keysDown.Contains(name.ToLowerInvariant()); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	/// Saved values, kept in a file under Application.persistentDataPath.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }
		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
					}
				return values;
			}
		}
		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
		static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }
		internal static void Forget() { values = null; }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
		/// <summary>
		/// Values stay in memory until Save is called; unlike Unity, which also writes them when
		/// the application quits, nothing here saves them on its own.
		/// </summary>
		public static void SetString(string key, string value) { Values[key] = value; }
		public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
		public static void SetInt(string key, int value) { Values[key] = value.ToString(CultureInfo.InvariantCulture); }
		public static void DeleteKey(string key) { Values.Remove(key); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, Values.Select(p => Escape(p.Key) + "\t" + Escape(p.Value)));
		}
	}

	public static class Resources
	{
		/// What the host registered under that name, else a file under the output's Resources folder, else null.
		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object found;
			if (!EngineLoop.resources.TryGetValue(path, out found))
			{
				string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
				string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
				if (file == null) return null;
				string ext = Path.GetExtension(file).ToLowerInvariant();
				// Any image file gives an empty 1x1 Texture2D, not its real pixels or size as in
				// Unity.
				if (ext == ".txt") found = new TextAsset(File.ReadAllText(file));
				else if (ext == ".png" || ext == ".jpg" || ext == ".tga" || ext == ".psd") found = new Texture2D(1, 1);
				else return null;
				found.name = Path.GetFileName(path);
			}
			return systemTypeInstance.IsInstanceOfType(found) ? found : null;
		}
	}

	/// Reads a local file (a file:// URL or a path) at once.
	public class WWW
	{
		public string text { get; private set; } = "";
		public string error { get; private set; }
		public bool isDone { get { return true; } }
		public WWW(string url)
		{
			// Only local paths work here; an http URL fails as a file read and sets error instead
			// of being downloaded as in Unity.
			string path = url.StartsWith("file://") ? url.Substring(7) : url;
			try { text = File.ReadAllText(path); }
			catch (Exception e) { error = e.Message; }
		}
	}
}
