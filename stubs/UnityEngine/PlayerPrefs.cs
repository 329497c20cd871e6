// Stand-in for the Unity 4 engine (UnityEngine): PlayerPrefs, the save game. A real store kept in the file named by
// the environment variable PLAYERPREFS_FILE (in memory only when unset): read on first use, written on Save().
// One entry a line: `i|key|value`, `f|key|value` or `s|key|value`, with \ newline CR and | escaped (\\ \n \r \p).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public sealed class PlayerPrefs
    {
        static Dictionary<string, object> store;

        static Dictionary<string, object> Store
        {
            get
            {
                if (store == null)
                {
                    store = new Dictionary<string, object>();
                    string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                            ReadLine(line);
                }
                return store;
            }
        }

        static void ReadLine(string line)
        {
            string[] p = line.Split('|');
            if (p.Length != 3) return;
            string key = Unescape(p[1]), value = Unescape(p[2]);
            int i; float f;
            if (p[0] == "i" && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) store[key] = i;
            else if (p[0] == "f" && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) store[key] = f;
            else if (p[0] == "s") store[key] = value;
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r").Replace("|", "\\p");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 'n' ? '\n' : n == 'r' ? '\r' : n == 'p' ? '|' : n);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // For the host and tests: forget what is in memory; the file is read again on next use.
        public static void Reload() { store = null; }

        /// <summary>
        /// Prefs reach disk only through this call, and not at all while PLAYERPREFS_FILE is unset.
        /// Unity writes its prefs to the platform's own store on Save and also on its own when the
        /// application quits, so a change made without a later Save is lost here but kept in Unity.
        /// </summary>
        public static void Save()
        {
            string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
            if (string.IsNullOrEmpty(path)) return;
            List<string> keys = new List<string>(Store.Keys);
            keys.Sort(StringComparer.Ordinal);
            StringBuilder sb = new StringBuilder();
            foreach (string k in keys)
            {
                object v = store[k];
                string type = v is int ? "i" : v is float ? "f" : "s";
                string text = v is float ? ((float)v).ToString("R", CultureInfo.InvariantCulture)
                            : v is int ? ((int)v).ToString(CultureInfo.InvariantCulture) : (string)v;
                sb.Append(type).Append('|').Append(Escape(k)).Append('|').Append(Escape(text)).Append('\n');
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            string tmp = path + ".tmp";
            File.WriteAllText(tmp, sb.ToString(), new UTF8Encoding(false));
            File.Move(tmp, path, true);
        }

        public static void SetInt(string key, int value) { Store[key] = value; }
        public static void SetFloat(string key, float value) { Store[key] = value; }
        public static void SetString(string key, string value) { Store[key] = value ?? ""; }

        // A key keeps the type it was last set with; asking for another type answers the default.
        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Store.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }
        public static int GetInt(string key) { return GetInt(key, 0); }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Store.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static string GetString(string key, string defaultValue)
        {
            object v;
            return Store.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }
        public static string GetString(string key) { return GetString(key, ""); }

        public static bool HasKey(string key) { return Store.ContainsKey(key); }
        public static void DeleteKey(string key) { Store.Remove(key); }
        public static void DeleteAll() { Store.Clear(); }
    }
}
