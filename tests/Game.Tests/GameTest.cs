using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-ins keep static state, as Unity does, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game through the host, from a clean PlayerPrefs and the ad counters at their first
/// values, and keeps what the stand-ins print.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        GameManager.adcont = 1;
        SceneLevelManager.adconts = 1;
        MainMenuManager.adCount = 0;
        Application.platform = RuntimePlatform.Android;
        Console.SetOut(output);
        Console.SetError(TextWriter.Null);
        Host.Start();
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Host.Command(line);
        }
    }

    /// <summary>
    /// What the stand-ins printed since the last call.
    /// </summary>
    protected string Printed()
    {
        string printed = output.ToString();
        output.GetStringBuilder().Clear();
        return printed;
    }

    protected static SceneLevelManager Selection
    {
        get { return (SceneLevelManager)Host.Screen; }
    }

    protected static GameManager Game
    {
        get { return (GameManager)Host.Screen; }
    }

    /// <summary>
    /// A play session on map 0 with the keys that the selection screen leaves, past its objective
    /// panel.
    /// </summary>
    protected static void Session(int mode, int level)
    {
        Run("pref SceneNumber 0", "pref SMode_0 " + mode, "pref Levels0 " + level, "load Aztec", "click ObjectivePlayButton");
    }
}
