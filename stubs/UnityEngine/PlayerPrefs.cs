// Stand-in for the Unity engine's PlayerPrefs: int, float and string values kept in memory by key.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> values = new Dictionary<string, object>();

		private static T Get<T>(string key, T defaultValue)
		{
			return PlayerPrefs.values.TryGetValue(key, out object value) && value is T stored ? stored : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return PlayerPrefs.Get(key, defaultValue);
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return PlayerPrefs.Get(key, defaultValue);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return PlayerPrefs.Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			PlayerPrefs.values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			PlayerPrefs.values[key] = value;
		}

		public static void SetString(string key, string value)
		{
			PlayerPrefs.values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return PlayerPrefs.values.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			PlayerPrefs.values.Clear();
		}
	}
}
