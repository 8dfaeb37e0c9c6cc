// Stand-in for the Unity engine's PlayerPrefs: values live in memory, and Save writes them to a
// plain text file, one key=value a line, at $UNITY_PLAYERPREFS, else PlayerPrefs.txt.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, int> Values;

        static string FilePath => System.Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "PlayerPrefs.txt";

        // Read from the file at first use after the program starts.
        static Dictionary<string, int> Prefs
        {
            get
            {
                if (Values == null)
                {
                    Values = File.Exists(FilePath)
                        ? File.ReadAllLines(FilePath).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                        : new Dictionary<string, int>();
                }
                return Values;
            }
        }

        // 0 for a missing key.
        public static int GetInt(string key)
        {
            return Prefs.TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value;
        }

        public static void DeleteKey(string key)
        {
            Prefs.Remove(key);
        }

        public static void Save()
        {
            File.WriteAllLines(FilePath, Prefs.Select(pair => pair.Key + "=" + pair.Value));
        }

        internal static void Reload()
        {
            Values = null;
        }
    }
}
