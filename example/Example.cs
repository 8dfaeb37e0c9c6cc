/*
 * Runs the game's scripts from typed commands, with no editor. Start registers a builder for every
 * scene in SceneTable and loads Scene_Top, and Main then feeds each console line to Command until
 * the game quits or input ends. A builder makes the scene's objects, adds their scripts, then
 * fills each script's public fields through FromScene before Engine.Load calls Start. Commands
 * drive Engine.Frame: click runs one frame with the mouse down, frames N runs N plain frames,
 * press calls OnClick on an active object and runs a frame, and show prints the active objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the part of the Unity editor and engine: builds each scene's objects with their scripts,
/// sets the scripts' public fields from the scene by name, as the inspector would, runs the frames
/// and takes the player's clicks as typed commands: click, frames N, press NAME, show.
/// </summary>
public static class Example
{
    // Each scene's objects, and the scripts each carries.
    static readonly Dictionary<string, string> SceneTable = new Dictionary<string, string>
    {
        ["Scene_Top"] = "Game_Top: Game_Top, AudioSource · BGM: SoundScript · GameClose: GameClose",
        ["GameScene2"] = "LPH: LPHController · LPHP_1: PictorePlay1 · LPHP_2: PictorePlay2 · Game_Secret: Game_Secret, AudioSource",
        ["Scene_LPR1"] = "GameClear: GameClear",
        ["Scene_LPR2"] = "GameClear: GameClear",
        ["Scene_Roulette"] = "Roulette: RouletteController",
        ["Scene_Roulette2"] = "Draw: RouletteController2",
        ["Scene_Score"] = "Score: ScoreController · Next: ScoreController3",
        ["Scene_Result"] = "Result: ResultController, ResultController2 · NextC: ScoreController2 · SPRO: ScoreController4 · SPRN: ScoreController5 · RevengeBtn: GameRevenge · ClearBtn: Game01 · Game02: Game02 · GameClose: GameClose",
        ["Scene_SP_Roulette"] = "SP: SP_RouletteController · Toshimi_Enemy: SP_RouletteController21 · Fujio_Enemy: SP_RouletteController22 · Yasuo_Enemy: SP_RouletteController23 · OKbtn: SP_RouletteController31 · NObtn: SP_RouletteController32",
        ["Scene_Roulette11"] = "Roulette: RouletteControllerSP1",
        ["Scene_Roulette12"] = "Roulette: RouletteControllerSP2",
        ["Scene_Roulette13"] = "Roulette: RouletteControllerSP3",
        ["Scene_Roulette21"] = "Draw: RouletteController21",
        ["Scene_Roulette22"] = "Draw: RouletteController22",
        ["Scene_Roulette23"] = "Draw: RouletteController23",
    };

    public static void Main()
    {
        Start();
        string line;
        // ReadLine gives null at end of input, which ends the loop with no quit line;
        // Application.Quit sets Engine.Quit, so reading stops right after the command that quit.
        while (!Engine.Quit && (line = Console.ReadLine()) != null)
        {
            Command(line);
        }
        if (Engine.Quit)
        {
            Console.WriteLine("quit");
        }
    }

    public static void Start()
    {
        foreach (var scene in SceneTable.Keys)
        {
            // Each pass of foreach has its own scene variable, so each lambda builds its own
            // scene; Engine.Load runs it after dropping every object not kept.
            Engine.Scenes[scene] = () => Build(scene);
        }
        // Engine.Start also clears objects and pending invokes and rereads the prefs file, so
        // calling Start again acts as a fresh run.
        Engine.Start("Scene_Top");
    }

    public static void Command(string line)
    {
        // At most two parts, so a name after press keeps any spaces it has.
        var words = line.Split(' ', 2);
        switch (words[0])
        {
            case "click":
                Engine.Frame(true);
                break;
            // A count that doesn't parse falls to the default case; zero or a negative count runs
            // no frame.
            case "frames" when words.Length == 2 && int.TryParse(words[1], out var frames):
                for (var i = 0; i < frames; i++)
                {
                    Engine.Frame(false);
                }
                break;
            case "press" when words.Length == 2:
                Press(words[1]);
                break;
            case "show":
                Show();
                break;
            default:
                Console.WriteLine("unknown command " + line);
                break;
        }
    }

    static void Build(string scene)
    {
        Console.WriteLine("scene " + scene);
        var scripts = new List<Component>();
        foreach (var entry in SceneTable[scene].Split(" · "))
        {
            var parts = entry.Split(": ");
            var gameObject = new GameObject(parts[0]);
            foreach (var type in parts[1].Split(", "))
            {
                // A name is looked up among the game's own types first, else as a UnityEngine type
                // such as AudioSource; AddComponent calls Awake at once, before any field is set.
                scripts.Add(gameObject.AddComponent(typeof(Game_Top).Assembly.GetType(type) ?? typeof(AudioSource).Assembly.GetType("UnityEngine." + type)));
            }
        }
        // Fields are filled only once every object of the scene exists, so FromScene finds them
        // whatever their order in the table; AudioSource is no MonoBehaviour and is skipped, and
        // DeclaredOnly leaves inherited fields alone.
        foreach (var script in scripts.OfType<MonoBehaviour>())
        {
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                field.SetValue(script, FromScene(field));
            }
        }
    }

    // A GameObject field gets the scene's object of its name, made where the scene has none, a
    // SpriteRenderer field that object's SpriteRenderer, a Sprite field a blank Sprite of its name.
    static object FromScene(FieldInfo field)
    {
        if (field.FieldType == typeof(Sprite))
        {
            // A new Sprite for each field, so show prints the field's own name, such as sprite2.
            return new Sprite { name = field.Name };
        }
        // Find returns the first match, and kept objects from earlier scenes sit at the front of
        // the list; an object made here joins Engine.Objects, active, so press and show see it.
        var gameObject = Engine.Objects.Find(candidate => candidate.name == field.Name) ?? new GameObject(field.Name);
        if (field.FieldType == typeof(GameObject))
        {
            return gameObject;
        }
        // Two fields naming one object share a single renderer.
        return gameObject.GetComponent<SpriteRenderer>() ?? gameObject.AddComponent<SpriteRenderer>();
    }

    static void Press(string name)
    {
        var button = Engine.Objects.Find(gameObject => gameObject.name == name && gameObject.activeSelf);
        if (button == null)
        {
            Console.WriteLine("no active object " + name);
            return;
        }
        foreach (var script in button.GetComponents<MonoBehaviour>())
        {
            // GetMethod with no flags finds only a public OnClick; a script without one is passed
            // over.
            script.GetType().GetMethod("OnClick")?.Invoke(script, null);
        }
        // The frame starts any script on an object the click showed, and a scene load asked for in
        // OnClick takes effect at its end.
        Engine.Frame(false);
    }

    static void Show()
    {
        Console.WriteLine("scene " + Engine.Scene);
        foreach (var gameObject in Engine.Objects.Where(gameObject => gameObject.activeSelf))
        {
            // Angles stay in [0, 360), so a wheel turned 24 degrees back from 0 prints z=336.0,
            // with a point whatever the culture.
            var z = gameObject.transform.localEulerAngles.z;
            var sprite = gameObject.GetComponent<SpriteRenderer>()?.sprite;
            Console.WriteLine(gameObject.name
                + (z != 0 ? FormattableString.Invariant($" z={z:0.0}") : "")
                + (sprite != null ? " sprite=" + sprite.name : "")
                + (gameObject.GetComponent<AudioSource>()?.isPlaying == true ? " playing" : ""));
        }
    }
}
