// Stand-in for Unity's PlayerPrefs: the device's typed int/float/string store. An unset key reads
// 0 or "", and a key saved as another type reads as unset, as in Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

        /// The saved keys with their values, in key order.
        public static IEnumerable<KeyValuePair<string, object>> All
        {
            get { return values; }
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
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

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out object value) && value is int i ? i : 0;
        }

        public static float GetFloat(string key)
        {
            return values.TryGetValue(key, out object value) && value is float f ? f : 0f;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out object value) && value is string s ? s : "";
        }
    }
}
