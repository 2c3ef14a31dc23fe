using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The engine's part: one scene with one object of every script in src/ and a Text for every public
/// Text field, known as Script.field. Awake runs once here; each frame runs Start (first frame only)
/// and Update on the scripts in name order.
/// </summary>
public class Scene
{
    public readonly SortedDictionary<string, MonoBehaviour> Scripts = new SortedDictionary<string, MonoBehaviour>(StringComparer.Ordinal);
    public readonly SortedDictionary<string, Text> Labels = new SortedDictionary<string, Text>(StringComparer.Ordinal);
    private readonly Dictionary<string, string> shown = new Dictionary<string, string>();
    private bool started;

    public Scene()
    {
        foreach (Type type in typeof(PlayerState).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
        {
            MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
            Scripts.Add(type.Name, script);
            foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(Text)))
            {
                Text label = new Text();
                field.SetValue(script, label);
                Labels.Add(type.Name + "." + field.Name, label);
            }
        }
        foreach (MonoBehaviour script in Scripts.Values)
        {
            Send(script, "Awake");
        }
    }

    public void Frame()
    {
        if (!started)
        {
            foreach (MonoBehaviour script in Scripts.Values)
            {
                Send(script, "Start");
            }
            started = true;
        }
        foreach (MonoBehaviour script in Scripts.Values)
        {
            Send(script, "Update");
        }
    }

    /// <summary>
    /// Clicks the button of the script with this name. False when there is no such button.
    /// </summary>
    public bool Click(string name)
    {
        return Scripts.TryGetValue(name, out MonoBehaviour script) && Send(script, "OnClock");
    }

    public void Run(TextReader input, TextWriter output)
    {
        int saved = PlayerPrefs.Log.Count;
        int loaded = SceneManager.Loaded.Count;
        Frame();
        Report(output, saved, loaded);
        string line;
        while ((line = input.ReadLine()) != null)
        {
            saved = PlayerPrefs.Log.Count;
            loaded = SceneManager.Loaded.Count;
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 0)
            {
                FieldInfo field = typeof(PlayerState).GetField(words[0]);
                if (words.Length == 2 && field != null && field.FieldType == typeof(int) && int.TryParse(words[1], out int value))
                {
                    field.SetValue(PlayerState.Instance, value);
                }
                else if (words.Length != 1 || !Click(words[0]))
                {
                    output.WriteLine("no such button or field: " + words[0]);
                    continue;
                }
            }
            Frame();
            Report(output, saved, loaded);
        }
    }

    /// <summary>
    /// Prints each label whose text changed, each key saved and each scene asked for since the counts
    /// given.
    /// </summary>
    private void Report(TextWriter output, int saved, int loaded)
    {
        foreach (KeyValuePair<string, Text> label in Labels)
        {
            if (!shown.TryGetValue(label.Key, out string text) || text != label.Value.text)
            {
                shown[label.Key] = label.Value.text;
                output.WriteLine(label.Key + " = " + label.Value.text);
            }
        }
        foreach (string key in PlayerPrefs.Log.Skip(saved).Select(entry => entry.Key).Distinct())
        {
            output.WriteLine("PlayerPrefs " + key + " = " + PlayerPrefs.GetInt(key));
        }
        foreach (string sceneName in SceneManager.Loaded.Skip(loaded))
        {
            output.WriteLine("LoadScene " + sceneName);
        }
    }

    private static bool Send(MonoBehaviour script, string message)
    {
        MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        method?.Invoke(script, null);
        return method != null;
    }
}
