// Stand-in for the Unity engine: time, input, levels and saved preferences, set and kept by the host.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	/// <summary>The host sets the device's tilt here and presses keys through Engine.Key.</summary>
	public static class Input
	{
		public static Vector3 acceleration;

		public static bool GetKey(KeyCode key) => Engine.Key == key;
		public static bool GetKeyDown(KeyCode key) => Engine.Key == key;
	}

	public static class Application
	{
		/// <summary>Build index of the scene that the host's builder made.</summary>
		public static int loadedLevel { get; internal set; }

		/// <summary>Swaps the scene at the end of the frame, as Unity does.</summary>
		public static void LoadLevel(string name) => Engine.Pending = name;

		public static void OpenURL(string url) => Engine.Log.WriteLine("OpenURL " + url);

		public static void Quit() => Engine.Quitted = true;
	}

	/// <summary>Kept in the file that the host names, so progress survives a restart.</summary>
	public static class PlayerPrefs
	{
		static string file;
		static Dictionary<string, int> values = new Dictionary<string, int>();

		internal static void Open(string path)
		{
			file = path;
			values = File.Exists(path)
				? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
				: new Dictionary<string, int>();
		}

		public static bool HasKey(string key) => values.ContainsKey(key);

		public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value)
		{
			if (HasKey(key) && values[key] == value) return;
			values[key] = value;
			File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
		}
	}
}
