// Stand-in for Unity's Time, Input, PlayerPrefs, Application, Screen and Debug: the device side of the
// engine. Time follows Engine's frames; Input reads the keys the host presses; PlayerPrefs are kept in a
// JSON file (path from the GAME_PREFS environment variable, default PlayerPrefs.json in the working folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }

		internal static void Advance(float frameTime)
		{
			unscaledDeltaTime = frameTime;
			deltaTime = frameTime * timeScale;
			time += deltaTime;
			realtimeSinceStartup += frameTime;
		}

		internal static void Reset()
		{
			timeScale = 1;
			deltaTime = unscaledDeltaTime = time = realtimeSinceStartup = 0;
		}
	}

	public enum KeyCode { None, Escape, Y, T, N, G, O, KeypadPlus }

	public static class Input
	{
		static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

		/// <summary>The host presses a key: it is down during the next frame.</summary>
		public static void Press(KeyCode key) { pressed.Add(key); }

		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKey(KeyCode key) { return down.Contains(key); }

		internal static void BeginFrame()
		{
			down.Clear();
			down.UnionWith(pressed);
			pressed.Clear();
		}

		internal static void EndFrame() { down.Clear(); }
		internal static void Reset() { pressed.Clear(); down.Clear(); }
	}

	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		static Store store;
		static string loadedFrom;
		static bool dirty;

		static string Path { get { return Environment.GetEnvironmentVariable("GAME_PREFS") ?? "PlayerPrefs.json"; } }

		static Store Data
		{
			get
			{
				if (store == null || loadedFrom != Path)
				{
					loadedFrom = Path;
					store = File.Exists(loadedFrom) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(loadedFrom)) : new Store();
				}
				return store;
			}
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			int v;
			return Data.ints.TryGetValue(key, out v) ? v : defaultValue;
		}
		public static void SetInt(string key, int value)
		{
			DeleteKey(key);
			Data.ints[key] = value;
		}

		public static float GetFloat(string key) { return GetFloat(key, 0); }
		public static float GetFloat(string key, float defaultValue)
		{
			float v;
			return Data.floats.TryGetValue(key, out v) ? v : defaultValue;
		}
		public static void SetFloat(string key, float value)
		{
			DeleteKey(key);
			Data.floats[key] = value;
		}

		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			string v;
			return Data.strings.TryGetValue(key, out v) ? v : defaultValue;
		}
		public static void SetString(string key, string value)
		{
			DeleteKey(key);
			Data.strings[key] = value;
		}

		public static bool HasKey(string key)
		{
			return Data.ints.ContainsKey(key) || Data.floats.ContainsKey(key) || Data.strings.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			Data.ints.Remove(key);
			Data.floats.Remove(key);
			Data.strings.Remove(key);
			dirty = true;
		}

		public static void DeleteAll()
		{
			store = new Store();
			loadedFrom = Path;
			dirty = true;
		}

		/// <summary>Writes the prefs to their file if they changed; the engine calls it after each frame.</summary>
		public static void Flush()
		{
			if (!dirty || store == null) return;
			dirty = false;
			File.WriteAllText(loadedFrom, JsonSerializer.Serialize(store));
		}

		/// <summary>Drops what is held in memory, so the next read comes from the file (a new device session).</summary>
		public static void Reload()
		{
			Flush();
			store = null;
		}
	}

	public enum RuntimePlatform { OSXEditor, WindowsEditor, IPhonePlayer, Android }

	public static class Application
	{
		/// <summary>The game's own platform.</summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static void Quit()
		{
			PlayerPrefs.Flush();
			Engine.QuitRequested = true;
		}

		public static void LoadLevel(int index)
		{
			if (Engine.LevelLoader != null) Engine.LevelLoader(index);
		}
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }

	public static class Screen { public static int sleepTimeout; }

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine(message); }
	}
}
