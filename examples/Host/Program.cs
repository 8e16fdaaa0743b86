// The host example: plays Unity's part for the game on the engine stand-in. It loads the scenes,
// fills each script's public fields as its scene would, runs frames and passes button clicks, all
// from commands read on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Usage is printed for any line that matches no branch of Command, including an empty line or a
/// known verb with the wrong number of words.
/// </summary>
public static class Host
{
    const string Usage = "usage: wait S | click NAME | load NAME | kill | hit N | pref KEY N | show";

    /// <summary>
    /// Lengths for the public GameObject[] fields that FillFields creates. For example,
    /// SpawnerObject gets 15 objects named SpawnerObject[0] to SpawnerObject[14]. A GameObject[]
    /// field not named here stays null.
    /// </summary>
    static readonly Dictionary<string, int> ArraySizes = new Dictionary<string, int>
    {
        { "SceneArray", 4 }, { "SceneLockArray", 4 }, { "SceneUnLockArray", 4 },
        { "PlayerPositions", 5 }, { "SpawnerObject", 15 }, { "Arr_Enemies", 20 },
    };

    // Buttons, texts and spawn points start active; every other object is one that the scripts
    // switch on themselves.
    static readonly HashSet<string> StartActive = new HashSet<string>
    {
        "NextButton", "PreviousButton", "PlayButton", "ObjectiveLevelText", "PlayerPositions",
    };

    /// <summary>
    /// The loaded scene's script: SplashAds, SceneLevelManager or GameManager; null in MainMenu.
    /// </summary>
    public static MonoBehaviour Screen;

    /// <summary>
    /// Start has already loaded Splash and run its scripts' Start before the first line is read.
    /// Input ends the loop at end of stream.
    /// </summary>
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Command(line);
        }
    }

    /// <summary>
    /// Names the scenes in build order and loads the first one.
    /// </summary>
    public static void Start()
    {
        // The order is the build order. Application.loadedLevel and LoadLevelAsync use these
        // indexes, and FillScene treats every index from 3 (Aztec) on as a playable map.
        Engine.Scenes = new[] { "Splash", "MainMenu", "SceneSelection", "Aztec", "Dust", "Nuke", "Vertigo" };
        // This must be set before LoadScene, which calls it while loading.
        Engine.FillScene = FillScene;
        Engine.LoadScene("Splash");
    }

    static void FillScene(string name)
    {
        // Cleared first so that MainMenu, and any name FillScene does not match, leaves no script.
        // A name missing from Scenes gives IndexOf -1 and also gets none.
        Screen = null;
        if (name == "Splash")
        {
            Screen = new GameObject("SplashAds").AddComponent<SplashAds>();
        }
        else if (name == "SceneSelection")
        {
            SceneLevelManager selection = new GameObject("SceneLevelManager").AddComponent<SceneLevelManager>();
            // FillFields must run before the next lines, which add components to the PlayButton
            // and SceneUnlock objects it creates. All of this happens inside LoadScene, before the
            // script's Start is called.
            FillFields(selection);
            selection.LoadingSlider.maxValue = 4;
            selection.PlayButton.AddComponent<Button>();
            selection.SceneUnlock.AddComponent<Animator>();
            Screen = selection;
        }
        else if (Array.IndexOf(Engine.Scenes, name) >= 3)
        {
            // Set on Player before FillFields, so FillFields skips that field. The name lets
            // GameObject.Find and Show locate it. It stays active because it is not made through
            // NewObject.
            GameObject player = new GameObject("FPS Player");
            player.AddComponent<FPSPlayer>();
            GameManager game = new GameObject("GameManager").AddComponent<GameManager>();
            game.Player = player;
            FillFields(game);
            for (int i = 0; i < game.PlayerPositions.Length; i++)
            {
                // Each of the five spawn points is placed at a different point. i = 0 gives (10,
                // 1, -10) and i = 4 gives (50, 5, -50).
                game.PlayerPositions[i].transform.position = new Vector3(10 * (i + 1), i + 1, -10 * (i + 1));
            }
            game.MaxObject = new int[15];
            for (int i = 0; i < game.MaxObject.Length; i++)
            {
                // Integer division groups the 15 entries: indexes 0 to 4 get 2, 5 to 9 get 3, and
                // 10 to 14 get 4.
                game.MaxObject[i] = 2 + i / 5;
            }
            Screen = game;
        }
    }

    /// <summary>
    /// Gives every GameObject, Text, Slider and AudioSource field an object of its own, named after
    /// the field, and every string "", as Unity's serialized fields would be. Fields already set
    /// are left as they are.
    /// </summary>
    static void FillFields(MonoBehaviour script)
    {
        // Only public instance fields are filled, so statics such as counters keep their values
        // across loads.
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object value = null;
            // Fields that already hold a value keep it. This covers field initializers and the
            // Player that FillScene sets beforehand.
            if (field.GetValue(script) != null)
            {
                continue;
            }
            else if (field.FieldType == typeof(GameObject))
            {
                value = NewObject(field.Name, field.Name);
            }
            else if (field.FieldType == typeof(GameObject[]) && ArraySizes.ContainsKey(field.Name))
            {
                GameObject[] objects = new GameObject[ArraySizes[field.Name]];
                for (int i = 0; i < objects.Length; i++)
                {
                    // Activity depends on the array's field name, so all five PlayerPositions
                    // entries start active.
                    objects[i] = NewObject(field.Name + "[" + i + "]", field.Name);
                }
                value = objects;
            }
            else if (field.FieldType == typeof(Text))
            {
                // These holders are made directly rather than through NewObject, so they start
                // active whatever their field name.
                value = new GameObject(field.Name).AddComponent<Text>();
            }
            else if (field.FieldType == typeof(Slider))
            {
                value = new GameObject(field.Name).AddComponent<Slider>();
            }
            else if (field.FieldType == typeof(AudioSource))
            {
                value = new GameObject(field.Name).AddComponent<AudioSource>();
            }
            else if (field.FieldType == typeof(string))
            {
                value = "";
            }
            // Fields of any other type, such as numbers or unlisted arrays, keep their default.
            if (value != null)
            {
                field.SetValue(script, value);
            }
        }
    }

    static GameObject NewObject(string name, string fieldName)
    {
        GameObject gameObject = new GameObject(name);
        // Starts inactive unless the field is named in StartActive.
        gameObject.SetActive(StartActive.Contains(fieldName));
        return gameObject;
    }

    /// <summary>
    /// Runs one line of input.
    /// </summary>
    public static void Command(string line)
    {
        // Runs of spaces are ignored. A blank line gives the empty verb and reaches Usage.
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string verb = words.Length > 0 ? words[0] : "";
        float number = 0;
        GameManager game = Screen as GameManager;
        // The invariant culture means "0.5" parses the same in every locale. Engine.Run rounds
        // seconds times 30 to frames, so "wait 1.9" runs 57 frames.
        if (verb == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        {
            Engine.Run(number);
        }
        else if (verb == "click" && words.Length == 2)
        {
            // A UI Button's OnClick; a scene load that it asks for happens at the end of its frame.
            if (Screen is SceneLevelManager)
            {
                ((SceneLevelManager)Screen).Btn_ClickEvents(words[1]);
                // The click runs outside any frame, so a load it requested is applied here. That
                // load replaces Screen through FillScene.
                Engine.EndFrame();
            }
            else if (game != null)
            {
                game.ButtonClick_Events(words[1]);
                Engine.EndFrame();
            }
            else
            {
                Console.WriteLine("click: " + Engine.LoadedScene + " has no buttons to take it");
            }
        }
        else if (verb == "load" && words.Length == 2)
        {
            // Applied at once, unlike a script's Application.LoadLevel, which waits for the end of
            // its frame.
            Engine.LoadScene(words[1]);
        }
        else if ((verb == "kill" || verb == "hit") && game == null)
        {
            Console.WriteLine(verb + ": " + Engine.LoadedScene + " has no play session");
        }
        else if (verb == "kill" && words.Length == 1)
        {
            // As the enemies' own scripts report a kill.
            game.targetCounter++;
            game.EnemyCounter++;
            // The score lives in PlayerPrefs, so it outlasts the scene.
            PlayerPrefs.SetInt("CurrentScore", PlayerPrefs.GetInt("CurrentScore") + 1);
        }
        else if (verb == "hit" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        {
            // A negative N raises the player's health.
            game.Player.GetComponent<FPSPlayer>().hitPoints -= number;
        }
        else if (verb == "pref" && words.Length == 3 && int.TryParse(words[2], out int value))
        {
            PlayerPrefs.SetInt(words[1], value);
        }
        else if (verb == "show" && words.Length == 1)
        {
            Show();
        }
        else
        {
            Console.WriteLine(Usage);
        }
    }

    static void Show()
    {
        // Included because timeScale stays at whatever the scripts last set and freezes deltaTime
        // at 0.
        Console.WriteLine("scene: " + Engine.LoadedScene + "  timeScale: " + Time.timeScale);
        List<string> active = new List<string>();
        List<string> playing = new List<string>();
        // Engine.Objects holds only the loaded scene's objects, because LoadScene replaces the
        // list.
        foreach (GameObject gameObject in Engine.Objects)
        {
            if (gameObject.activeSelf)
            {
                active.Add(gameObject.name);
            }
            // Gathered in the same pass but printed last.
            AudioSource audio = gameObject.GetComponent<AudioSource>();
            if (audio != null && audio.isPlaying)
            {
                playing.Add(gameObject.name);
            }
        }
        Console.WriteLine("active: " + string.Join(", ", active));
        foreach (GameObject gameObject in Engine.Objects)
        {
            Text text = gameObject.GetComponent<Text>();
            Slider slider = gameObject.GetComponent<Slider>();
            // An object with both a Text and a Slider is printed as text only.
            if (text != null)
            {
                // Newlines are escaped so each text stays on one output line.
                Console.WriteLine("text " + gameObject.name + ": " + text.text.Replace("\n", "\\n"));
            }
            else if (slider != null)
            {
                Console.WriteLine("slider " + gameObject.name + ": " + slider.value);
            }
        }
        // Find skips inactive objects, so an inactive player prints no position.
        GameObject player = GameObject.Find("FPS Player");
        if (player != null)
        {
            Console.WriteLine("player: " + player.transform.position);
        }
        Console.WriteLine("playing: " + string.Join(", ", playing));
    }
}
