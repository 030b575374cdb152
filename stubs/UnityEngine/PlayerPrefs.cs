// Stand-in for the Unity engine's PlayerPrefs: kept in Application.dataFolder/PlayerPrefs.json
// ({"key": {"int": 1}, "key2": {"string": "a"}, "key3": {"float": 0.5}}), read on first use and
// written on each change and on Save().
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly object sync = new object();
		static Dictionary<string, object> values;
		static string loadedFrom;

		static string FilePath { get { return Path.Combine(Application.dataFolder, "PlayerPrefs.json"); } }

		/// <summary>The values of the current data folder (read again when the folder changes).</summary>
		static Dictionary<string, object> Values()
		{
			string path = FilePath;
			if (values != null && loadedFrom == path) return values;
			values = new Dictionary<string, object>();
			loadedFrom = path;
			if (!File.Exists(path)) return values;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
				{
					foreach (JsonProperty p in doc.RootElement.EnumerateObject())
					{
						foreach (JsonProperty typed in p.Value.EnumerateObject())
						{
							if (typed.Name == "int") values[p.Name] = typed.Value.GetInt32();
							else if (typed.Name == "float") values[p.Name] = typed.Value.GetSingle();
							else if (typed.Name == "string") values[p.Name] = typed.Value.GetString();
						}
					}
				}
			}
			catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is FormatException)
			{
				Debug.LogWarning("PlayerPrefs: " + path + " unreadable, starting empty: " + e.Message);
			}
			return values;
		}

		static void Write()
		{
			Dictionary<string, Dictionary<string, object>> file = new Dictionary<string, Dictionary<string, object>>();
			foreach (KeyValuePair<string, object> p in Values())
			{
				string type = p.Value is int ? "int" : (p.Value is float ? "float" : "string");
				file[p.Key] = new Dictionary<string, object> { { type, p.Value } };
			}
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(file, new JsonSerializerOptions { WriteIndented = true }));
		}

		/// <summary>
		/// Each change is written to the file at once here, while Unity keeps changes in memory
		/// until Save or the application quits.
		/// </summary>
		static void Set(string key, object value) { lock (sync) { Values()[key] = value; Write(); } }
		static T Get<T>(string key, T defaultValue)
		{
			lock (sync)
			{
				object v;
				return Values().TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
			}
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return Get(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
		public static string GetString(string key) { return Get(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
		public static bool HasKey(string key) { lock (sync) return Values().ContainsKey(key); }
		public static void DeleteKey(string key) { lock (sync) { if (Values().Remove(key)) Write(); } }
		public static void DeleteAll() { lock (sync) { Values().Clear(); Write(); } }
		public static void Save() { lock (sync) Write(); }
	}
}
