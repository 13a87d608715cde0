// Stand-in for PreviewLabs.PlayerPrefs, a third-party Unity script that keeps the game's settings and
// progress by key and writes them to one file. Here the file is plain text, a line a value
// ("type<TAB>key<TAB>value"), at the path that the RALVELIA_PREFS environment variable names, by
// default playerprefs.txt in the working directory. Flush writes every value; the next start reads
// them back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		public const string PATH_SETTING = "RALVELIA_PREFS";

		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null) {
					Load();
				}
				return values;
			}
		}

		public static string FilePath
		{
			get
			{
				string p = Environment.GetEnvironmentVariable(PATH_SETTING);
				return string.IsNullOrEmpty(p) ? Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt") : p;
			}
		}

		/// <summary>Reads the values back from the file, as the start of the program does.</summary>
		public static void Load()
		{
			values = new Dictionary<string, object>();
			if (!File.Exists(FilePath)) {
				return;
			}
			foreach (string line in File.ReadAllLines(FilePath)) {
				string[] part = line.Split('\t');
				if (part.Length != 3) {
					continue;
				}
				string v = Unescape(part[2]);
				switch (part[0]) {
					case "int": values[part[1]] = int.Parse(v, CultureInfo.InvariantCulture); break;
					case "long": values[part[1]] = long.Parse(v, CultureInfo.InvariantCulture); break;
					case "float": values[part[1]] = float.Parse(v, CultureInfo.InvariantCulture); break;
					case "bool": values[part[1]] = v == "True"; break;
					default: values[part[1]] = v; break;
				}
			}
		}

		public static void Flush()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Values) {
				string type = kv.Value is int ? "int" : kv.Value is long ? "long" : kv.Value is float ? "float" : kv.Value is bool ? "bool" : "string";
				string v = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
			}
			File.WriteAllText(FilePath, sb.ToString());
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static int GetInt(string key) { return Get(key, 0); }
		public static long GetLong(string key) { return Get(key, 0L); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static bool GetBool(string key) { return Get(key, false); }
		public static string GetString(string key, string default_value) { return Get(key, default_value); }

		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetLong(string key, long value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetBool(string key, bool value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }

		static T Get<T>(string key, T default_value)
		{
			object o;
			return Values.TryGetValue(key, out o) && o is T ? (T)o : default_value;
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++) {
				if (s[i] == '\\' && i + 1 < s.Length) {
					i++;
					sb.Append(s[i] == 't' ? '\t' : s[i] == 'n' ? '\n' : s[i]);
				}
				else {
					sb.Append(s[i]);
				}
			}
			return sb.ToString();
		}
	}
}
