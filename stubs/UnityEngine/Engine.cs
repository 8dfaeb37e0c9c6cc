// Stand-in for the Unity engine's player: the loaded scene's objects, the frame loop that runs their
// scripts, the mouse, quitting and scene loads. The scenes themselves are built by example/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        // The builders of the scenes, by name.
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static string Scene;
        public static bool Quit;

        internal static float Time;
        internal static string NextScene;
        internal static readonly List<(MonoBehaviour Script, string Method, float Time)> Invokes = new List<(MonoBehaviour, string, float)>();

        // A new start of the program: nothing kept, the prefs read again from their file.
        public static void Start(string scene)
        {
            Objects.Clear();
            Invokes.Clear();
            Time = 0;
            NextScene = null;
            Quit = false;
            PlayerPrefs.Reload();
            Load(scene);
        }

        // Every object not kept goes, then the scene is built and its scripts start.
        public static void Load(string scene)
        {
            if (!Scenes.TryGetValue(scene, out var build))
            {
                Console.WriteLine("no scene " + scene);
                return;
            }
            Objects.RemoveAll(gameObject => !gameObject.Kept);
            Invokes.RemoveAll(invoke => !Objects.Contains(invoke.Script.gameObject));
            Scene = scene;
            build();
            StartScripts();
        }

        // One frame, 1/60 s of game time.
        public static void Frame(bool click)
        {
            Input.Click = click;
            StartScripts();
            foreach (var script in Scripts().Where(script => script.Started))
            {
                Call(script, "Update");
            }
            Input.Click = false;
            Time += 1f / 60;
            foreach (var invoke in Invokes.Where(invoke => invoke.Time <= Time).ToList())
            {
                Invokes.Remove(invoke);
                Call(invoke.Script, invoke.Method);
            }
            if (NextScene != null)
            {
                var scene = NextScene;
                NextScene = null;
                Load(scene);
            }
        }

        static void StartScripts()
        {
            foreach (var script in Scripts().Where(script => !script.Started))
            {
                script.Started = true;
                Call(script, "Start");
            }
        }

        // The scripts of the active objects, each object checked as its turn comes.
        static IEnumerable<MonoBehaviour> Scripts()
        {
            return Objects.ToList().Where(gameObject => gameObject.activeSelf).SelectMany(gameObject => gameObject.GetComponents<MonoBehaviour>());
        }

        // The engine calls these methods though the scripts declare them private.
        internal static void Call(object script, string method)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }

    public static class Input
    {
        internal static bool Click;

        // True only during the frame in which the player clicked.
        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && Click;
        }
    }

    public static class Application
    {
        // The game ends, and the prefs held in memory are written.
        public static void Quit()
        {
            PlayerPrefs.Save();
            Engine.Quit = true;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Takes effect at the end of the frame; the last call in a frame wins.
        public static void LoadScene(string sceneName)
        {
            Engine.NextScene = sceneName;
        }
    }
}
