// Part of the engine stand-in: stands in for the engine's PlayerPrefs. Kept in memory; Save() writes
// them to PlayerPrefs.txt under Application.persistentDataPath (also on EngineHost.Shutdown) and
// EngineHost.Boot reads that file. One key a line: type (i, f or s), key and value, tab-separated,
// with backslash, tab and newline escaped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float f ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string s ? s : defaultValue; }

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }

		static string FilePath
		{
			get { return string.IsNullOrEmpty(Application.persistentDataPath) ? null : Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
		}

		public static void Save()
		{
			string path = FilePath;
			if(path == null)
				return;
			StringBuilder text = new StringBuilder();
			foreach(KeyValuePair<string, object> pair in values)
			{
				string type = pair.Value is int ? "i" : (pair.Value is float ? "f" : "s");
				string value = pair.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
				text.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(value)).Append('\n');
			}
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(path, text.ToString());
		}

		internal static void Load()
		{
			values.Clear();
			string path = FilePath;
			if(path == null || !File.Exists(path))
				return;
			foreach(string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split('\t');
				if(parts.Length != 3)
					continue;
				string key = Unescape(parts[1]);
				string value = Unescape(parts[2]);
				if(parts[0] == "i")
					values[key] = int.Parse(value, CultureInfo.InvariantCulture);
				else if(parts[0] == "f")
					values[key] = float.Parse(value, CultureInfo.InvariantCulture);
				else
					values[key] = value;
			}
		}

		// The host's view of every key, for a dump.
		internal static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }

		static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		static string Unescape(string s)
		{
			StringBuilder result = new StringBuilder();
			for(int i = 0; i < s.Length; i++)
			{
				if(s[i] == '\\' && i + 1 < s.Length)
				{
					i++;
					result.Append(s[i] == 't' ? '\t' : s[i] == 'n' ? '\n' : s[i] == 'r' ? '\r' : s[i]);
				}
				else
				{
					result.Append(s[i]);
				}
			}
			return result.ToString();
		}
	}
}
