// Stands in for the Unity engine, which is not rebuilt: only the members that the scripts in src/
// call, and what the start and the tests read back. The engine's messages (Awake, Start, Update,
// OnClock) are called by the start, not from here.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Every key and value set so far, in the order they were set.
        /// </summary>
        public static readonly List<(string Key, int Value)> Log = new List<(string Key, int Value)>();

        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            Log.Add((key, value));
        }

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>
        /// min is inclusive and max is exclusive.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The names of the scenes asked for, in order. No scene is loaded.
        /// </summary>
        public static readonly List<string> Loaded = new List<string>();

        public static void LoadScene(string sceneName)
        {
            Loaded.Add(sceneName);
        }
    }
}
