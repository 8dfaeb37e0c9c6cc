using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts and the prefs keep state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game clean, with its prefs in a temporary file, and plays it through the
/// example's scenes and commands.
/// </summary>
public abstract class GameTest
{
    protected static readonly string PrefsFile = Path.Combine(Path.GetTempPath(), "roulette-tests-playerprefs.txt");
    protected static readonly string[] Names = { "Rena", "Mio", "Rimi", "Toshimi", "Fujio", "Yasuo" };

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", PrefsFile);
        File.Delete(PrefsFile);
        Restart();
    }

    // A new start of the program: the scripts' statics as a new process has them, the prefs read
    // again from their file.
    protected static void Restart()
    {
        foreach (var field in typeof(RouletteController).Assembly.GetTypes().SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
        {
            field.SetValue(null, Activator.CreateInstance(field.FieldType));
        }
        Example.Start();
    }

    protected static void Play(params string[] commands)
    {
        foreach (var command in commands)
        {
            Example.Command(command);
        }
    }

    protected static void Load(string scene)
    {
        Engine.Load(scene);
    }

    protected static GameObject Find(string name)
    {
        return Engine.Objects.Find(gameObject => gameObject.name == name);
    }

    protected static bool Shown(string name)
    {
        return Find(name)?.activeSelf == true;
    }

    protected static string Sprite()
    {
        return Find("spriteRenderer").GetComponent<SpriteRenderer>().sprite?.name;
    }

    protected static int Count(string name)
    {
        return (int)typeof(RouletteController).GetField(name + "_RouletteCount").GetValue(null);
    }

    protected static void SetCount(string name, int count)
    {
        typeof(RouletteController).GetField(name + "_RouletteCount").SetValue(null, count);
    }

    // The saved values of a character's flags 1 to 6.
    protected static int[] Flags(string name)
    {
        return Enumerable.Range(1, 6).Select(stage => PlayerPrefs.GetInt(name + "_" + stage)).ToArray();
    }
}
