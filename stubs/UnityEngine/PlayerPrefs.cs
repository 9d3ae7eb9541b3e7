// Stand-in for Unity's engine: PlayerPrefs kept in one file in the working folder, so that what was
// saved survives a restart.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.json";
        static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs => prefs ??= File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
            : new Dictionary<string, string>();

        public static string GetString(string key)
        {
            return Prefs.TryGetValue(key, out var value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            Prefs[key] = value ?? "";
        }

        public static void DeleteAll()
        {
            Prefs.Clear();
        }

        public static void Save()
        {
            File.WriteAllText(file, JsonSerializer.Serialize(Prefs));
        }
    }
}
