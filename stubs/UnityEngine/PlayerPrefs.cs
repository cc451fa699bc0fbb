// Stand-in for the Unity engine: saved preferences, kept in a file that the PLAYERPREFS_FILE
// environment variable names (playerprefs.txt in the working folder when it is unset).
// Set* changes what is read at once; Save writes the file, which the next run reads back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static string FilePath { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; } }

		static Dictionary<string, object> Values { get { return values ??= Load(); } }

		static Dictionary<string, object> Load()
		{
			var read = new Dictionary<string, object>();
			if (!File.Exists(FilePath))
				return read;
			foreach (var line in File.ReadAllLines(FilePath))
			{
				string[] parts = line.Split('\t', 3);
				if (parts.Length < 3)
					continue;
				string value = Uri.UnescapeDataString(parts[2]);
				read[Uri.UnescapeDataString(parts[1])] = parts[0] switch
				{
					"int" => int.Parse(value, CultureInfo.InvariantCulture),
					"float" => float.Parse(value, CultureInfo.InvariantCulture),
					_ => (object)value,
				};
			}
			return read;
		}

		public static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(kv =>
			{
				string kind = kv.Value is int ? "int" : kv.Value is float ? "float" : "string";
				string value = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				return kind + "\t" + Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(value);
			}));
		}

		public static int GetInt(string key) { return Values.TryGetValue(key, out object v) && v is int i ? i : 0; }

		public static float GetFloat(string key) { return Values.TryGetValue(key, out object v) && v is float f ? f : 0f; }

		public static string GetString(string key) { return Values.TryGetValue(key, out object v) && v is string s ? s : string.Empty; }

		public static void SetInt(string key, int value) { Values[key] = value; }

		public static void SetFloat(string key, float value) { Values[key] = value; }

		public static void SetString(string key, string value) { Values[key] = value; }

		public static void DeleteAll() { Values.Clear(); }

		/// <summary>Forgets what is in memory, so the file is read again.</summary>
		internal static void Reset() { values = null; }
	}
}
