// Stand-in for the Unity engine's static services: time, input, saved preferences, level
// loading, screen size, random numbers and the log. What the engine would show is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		internal static double now;

		public static float deltaTime { get; internal set; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>Touches and keys a host gives for the next frame; cleared at its end.</summary>
	public static class Input
	{
		static readonly List<Touch> given = new List<Touch>();
		static readonly List<string> keys = new List<string>();

		public static Touch[] touches
		{
			get { return given.ToArray(); }
		}

		public static bool GetKeyDown(string name)
		{
			return keys.Contains(name);
		}

		public static void AddTouch(Touch touch)
		{
			given.Add(touch);
		}

		public static void PressKey(string name)
		{
			keys.Add(name);
		}

		internal static void Clear()
		{
			given.Clear();
			keys.Clear();
		}
	}

	/// <summary>Saved values by key; a missing key or one of another type gives the default.</summary>
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static IEnumerable<KeyValuePair<string, object>> all
		{
			get { return values; }
		}

		static T Get<T>(string key, T defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static float GetFloat(string key, float defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Scenes are not written: the level's name is printed and kept, and the scene's
		/// objects are removed at the frame's end.</summary>
		public static void LoadLevel(string name)
		{
			Debug.Log("scene " + name);
			loadedLevelName = name;
			Scene.levelLoading = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("url " + url);
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}
	}
}
