/*
 * Drives the game through scripted commands and checks how each mode's session behaves: start-up
 * from stored preferences, the win and loss rules of the timed kill mode, wave scoring, the
 * twenty-kill mode, pausing, the end-screen buttons and the order in which ads are shown. Each
 * test sets PlayerPrefs, loads a level with Session or Run, and moves simulated time forward with
 * "wait" steps. It then asserts on which panels are active, on Time.timeScale, on stored
 * preferences and on the lines the game prints.
 */
using UnityEngine;
using Xunit;

public class SessionTests : GameTest
{
    [Fact]
    public void AModeOneSessionStartsFromTheLevelTableFrozenBehindTheObjectivePanel()
    {
        // Mode 1 on level 2 of scene 0. The objective panel keeps timeScale at 0, so two seconds
        // of waiting leave the clock at its start value of 01:20.
        Run("pref SceneNumber 0", "pref SMode_0 1", "pref Levels0 2", "load Aztec");
        Assert.Contains("Analytics: Start Level_ 0 2", Printed());
        Assert.Equal("Kill 3 enemies in 1 Min and 20 Sec.", Game.StngObjectiveText.text);
        Assert.Equal("3", Game.totalEnimies.text);
        // Only the first three enemies are active, which matches the kill target of 3 in the
        // objective text.
        Assert.Equal(new[] { true, true, true, false }, System.Array.ConvertAll(Game.Arr_Enemies[0..4], enemy => enemy.activeSelf));
        Assert.Equal(Game.PlayerPositions[0].transform.position, Game.Player.transform.position);
        Assert.True(Game.ObjectivePanel.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Run("wait 2");
        Assert.Equal("01:20", Game.TimerText.text);

        Run("click ObjectivePlayButton");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Game.ObjectivePanel.activeSelf);
        Assert.True(Game.Hud.activeSelf);
        // 1.5 seconds of play take the clock from 80 s to 78.5 s, which is shown as 01:18.
        Run("wait 1.5");
        Assert.Equal("01:18", Game.TimerText.text);

        // Levels 5 and 6 start on spawn point 1, all three coordinates of it.
        Run("pref Levels0 5", "load Aztec");
        Assert.Equal(Game.PlayerPositions[1].transform.position, Game.Player.transform.position);
    }

    [Fact]
    public void ReachingTheKillTargetInModeOneShowsTheLevelCompletePanel()
    {
        Session(1, 0);
        // The win panel does not appear at the last kill but between 2 and 3 seconds after it.
        Run("kill", "wait 2");
        Assert.False(Game.LevelCompletePanel.activeSelf);
        Run("wait 1");
        Assert.True(Game.LevelCompletePanel.activeSelf);
        Assert.False(Game.Hud.activeSelf);
        Assert.Equal(0, Time.timeScale);
        string printed = Printed();
        Assert.Contains("Analytics: Complete Level_ 0 0", printed);
        Assert.Contains("Ad shown: Google interstitial", printed);

        // The clock runs out while the win screen is on its way: no loss follows the win.
        Session(1, 0);
        // This level's clock starts at 45 s. A kill at 44 s puts the delayed win screen past zero
        // on the clock, and the win still holds.
        Run("wait 44", "kill", "wait 4");
        Assert.True(Game.LevelCompletePanel.activeSelf);
        Assert.DoesNotContain("Analytics: Fail", Printed());
    }

    [Fact]
    public void ModeOneIsLostWhenTheClockRunsOutOrHitPointsFallToOne()
    {
        Session(1, 0);
        // From 45 s, 10.5 s leave 34.5 s, shown as 00:34. A further 34.6 s pass zero, and the text
        // stays at 00:00.
        Run("wait 10.5");
        Assert.Equal("00:34", Game.TimerText.text);
        Run("wait 34.6");
        Assert.Equal("00:00", Game.TimerText.text);
        // A kill after the clock has run out wins nothing.
        Run("kill", "wait 3");
        Assert.True(Game.GameOverPanelMode1.activeSelf);
        Assert.False(Game.LevelCompletePanel.activeSelf);
        string printed = Printed();
        Assert.Contains("Analytics: Fail Level_ 0 0", printed);
        Assert.DoesNotContain("Analytics: Complete", printed);

        Session(1, 0);
        // Damage of 98 does not end the game, but one more point does. The game-over panel is also
        // delayed, like the win panel.
        Run("hit 98", "wait 3");
        Assert.False(Game.GameOverPanelMode1.activeSelf);
        Run("hit 1", "wait 3");
        Assert.True(Game.GameOverPanelMode1.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void ModeTwoScoresKillsMovesThroughWavesAndSavesABeatenHighScore()
    {
        // The counter is preset to 4. After the first wave it reads 0, not 4 minus the two kills.
        EnemySpawner1.ObjectsNumber = 4;
        Run("pref HighScore 1");
        Session(2, 0);
        Assert.True(Game.ScoreImage.activeSelf);
        // Timeline: the wave banner reads " 1" (with a leading space) by 1.1 s, spawner 0 is
        // active by 3.4 s, and the banner is gone by 6.6 s.
        Run("wait 1.1");
        Assert.True(Game.WaveImage.activeSelf);
        Assert.Equal(" 1", Game.WaveText.text);
        Run("wait 2.3");
        Assert.True(Game.SpawnerObject[0].activeSelf);
        Run("wait 3.2");
        Assert.False(Game.WaveImage.activeSelf);

        // The first kill scores 1 and leaves spawner 0 running. The second kill ends wave one, so
        // this area holds two enemies.
        Run("kill", "wait 0.1");
        Assert.Equal("1", Game.ScoreTextGamePlay.text);
        Assert.True(Game.SpawnerObject[0].activeSelf);
        Run("kill", "wait 0.1");
        Assert.False(Game.SpawnerObject[0].activeSelf);
        Assert.Equal(0, EnemySpawner1.ObjectsNumber);
        Assert.Equal(" 2", Game.WaveText.text);
        // The wave text changes at once, but the banner reappears only 1.0 to 1.2 s after the
        // kill. Spawner 1 starts 3.3 to 3.4 s after the kill.
        Run("wait 0.9");
        Assert.False(Game.WaveImage.activeSelf);
        Run("wait 0.2");
        Assert.True(Game.WaveImage.activeSelf);
        Run("wait 2.1");
        Assert.False(Game.SpawnerObject[1].activeSelf);
        Run("wait 0.1");
        Assert.True(Game.SpawnerObject[1].activeSelf);

        // A score of 2 beats the stored 1, so it is saved and NewImage shows before the game-over
        // panel opens.
        Run("hit 99", "wait 0.1");
        Assert.True(Game.NewImage.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("HighScore"));
        Run("wait 3");
        Assert.True(Game.GameOverPanelMode2.activeSelf);
        Assert.Equal("2", Game.HighScoreText.text);
        Assert.Equal("2", Game.YourScoreText.text);
    }

    [Fact]
    public void ModeTwoStartsTheWavesAgainAfterTheFifteenthAreaAndAnEqualScoreIsNoRecord()
    {
        // Kills every enemy of all 15 areas, one area per wave, and counts the total for the
        // high-score check.
        Session(2, 0);
        int kills = 0;
        for (int area = 0; area < 15; area++)
        {
            for (int i = 0; i < Game.MaxObject[area]; i++)
            {
                Run("kill");
                kills++;
            }
            Run("wait 0.1");
        }
        // After the fifteenth area the waves start again at 1, with spawner 0 back on and spawner
        // 14 off.
        Assert.Equal(" 1", Game.WaveText.text);
        Run("wait 3.3");
        Assert.True(Game.SpawnerObject[0].activeSelf);
        Assert.False(Game.SpawnerObject[14].activeSelf);

        // The stored high score is set equal to the final score, so no record is flagged.
        Run("pref HighScore " + kills, "hit 99", "wait 3");
        Assert.False(Game.NewImage.activeSelf);
        Assert.Equal(kills.ToString(), Game.HighScoreText.text);
    }

    [Fact]
    public void TwentyKillsWinModeThreeAndUnlockTheNextMapAtOnce()
    {
        // Mode 3 uses one enemy group with a target of 20.
        Session(3, 0);
        Assert.True(Game.Arr_Enemies_Mode3.activeSelf);
        Assert.Equal("20", Game.totalEnimies.text);
        for (int i = 0; i < 19; i++)
        {
            Run("kill");
        }
        Run("wait 0.1");
        // Nineteen kills leave the next map locked. The twentieth unlocks it at once, before the
        // win panel appears.
        Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));
        Run("kill", "wait 0.1");
        Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_1"));
        Assert.False(Game.LevelCompletePanel.activeSelf);
        // Dying on the way to the win screen loses nothing, and a death wins nothing after it.
        Run("hit 99", "wait 3");
        Assert.True(Game.LevelCompletePanel.activeSelf);
        Assert.DoesNotContain("Analytics: Fail", Printed());

        // The lock is cleared so the second run can show that a loss unlocks nothing.
        Run("pref SceneLock_1 0");
        Session(3, 0);
        Run("hit 99", "wait 0.1");
        for (int i = 0; i < 20; i++)
        {
            Run("kill");
        }
        Run("wait 3");
        Assert.True(Game.GameOverPanelMode1.activeSelf);
        Assert.False(Game.LevelCompletePanel.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));
    }

    [Fact]
    public void PauseShowsAnAdAndFreezesTimeAndResumeSetsItGoing()
    {
        Session(1, 0);
        // Reads the output gathered so far, so that the check below looks only at what the pause
        // prints.
        Printed();
        Run("click Pause");
        Assert.Contains("Ad shown: Unity Ads video", Printed());
        Assert.True(Game.PauseDialogue.activeSelf);
        Assert.Equal(0, Time.timeScale);
        // Time stays frozen while paused, so the clock still shows its full 45 s.
        Run("wait 1");
        Assert.Equal("00:45", Game.TimerText.text);

        Run("click Resume");
        Assert.False(Game.PauseDialogue.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void RetryLoadsTheSameLevelAgain()
    {
        Session(1, 0);
        // Reaches the win screen before Retry is clicked.
        Run("kill", "wait 3");
        Printed();
        Run("click Retry");
        Assert.Contains("Scene loaded: Aztec", Printed());
        Assert.True(Game.ObjectivePanel.activeSelf);
        Assert.False(Game.LevelCompletePanel.activeSelf);
    }

    [Fact]
    public void NextStoresTheNextLevelUnlocksTheNextMapFromLevelSixAndOpensTheSelection()
    {
        // From level 3, Next stores level 4 and leaves the next map locked. From level 5 it stores
        // 6 and unlocks it.
        Session(1, 3);
        Run("click Next");
        Assert.Equal(4, PlayerPrefs.GetInt("Levels0"));
        Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));
        Assert.Equal("SceneSelection", Engine.LoadedScene);

        Session(1, 5);
        Run("click Next");
        Assert.Equal(6, PlayerPrefs.GetInt("Levels0"));
        Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_1"));
    }

    [Fact]
    public void MainMenuLoadsTheMainMenu()
    {
        Session(1, 0);
        Run("click MainMenu");
        Assert.Equal("MainMenu", Engine.LoadedScene);
    }

    [Fact]
    public void PromoPanelsShowFromTheThirdEndScreenAndTheirButtonsHideThem()
    {
        // The first two end screens show no promo panel. The end-screen count carries across
        // sessions.
        for (int screen = 1; screen <= 2; screen++)
        {
            Session(1, 0);
            Run("kill", "wait 3");
            Assert.False(Game.Ads1Panel.activeSelf || Game.Ads2Panel.activeSelf);
        }
        Session(1, 0);
        Run("kill", "wait 3");
        // The third end screen shows Ads1Panel, and the fourth shows Ads2Panel.
        Assert.True(Game.Ads1Panel.activeSelf);
        Run("click AdsClose");
        Assert.False(Game.Ads1Panel.activeSelf);

        Session(1, 0);
        Run("kill", "wait 3");
        Assert.True(Game.Ads2Panel.activeSelf);
        Printed();
        // Each promo button opens its store page and hides both panels.
        Run("click Ads1");
        Assert.Contains("URL opened: https://play.google.com/store/apps/details?id=com.example.game.first", Printed());
        Assert.False(Game.Ads1Panel.activeSelf || Game.Ads2Panel.activeSelf);

        Session(1, 0);
        Run("kill", "wait 3", "click Ads2");
        Assert.Contains("URL opened: https://play.google.com/store/apps/details?id=com.example.game.second", Printed());
        Assert.False(Game.Ads1Panel.activeSelf || Game.Ads2Panel.activeSelf);
    }

    [Fact]
    public void EndScreensShowGoogleOnOddCountsAndTheFirstLoadedNetworkOnEvenOnes()
    {
        // The first end screen has an odd count and the second an even one, so each shows a
        // different network.
        Session(1, 0);
        Run("kill", "wait 3");
        Assert.Contains("Ad shown: Google interstitial", Printed());
        Session(1, 0);
        Run("kill", "wait 3");
        Assert.Contains("Ad shown: Unity Ads video", Printed());

        // With the four networks spent by pauses, an even win falls back to Google and an even
        // loss to StartApp.
        Session(1, 0);
        // The eight pauses use up all four networks in the pause order. adcont is then set to 2
        // before the end screen.
        PauseEightTimes();
        GameManager.adcont = 2;
        Run("kill", "wait 3");
        Assert.Equal(new[] { "Ad shown: Google interstitial" }, AdsShown());

        Session(1, 0);
        PauseEightTimes();
        GameManager.adcont = 2;
        Run("hit 99", "wait 3");
        Assert.Equal(new[] { "Ad shown: StartApp interstitial" }, AdsShown());
    }

    [Fact]
    public void PauseAdsAlternateGoogleWithTheNetworksInOrderEndingWithStartApp()
    {
        Session(1, 0);
        Printed();
        // Nine pause and resume pairs. Even-numbered pauses repeat one interstitial, and
        // odd-numbered ones step through the other networks in turn.
        string[] shown = new string[9];
        for (int i = 0; i < shown.Length; i++)
        {
            Run("click Pause", "click Resume");
            shown[i] = string.Join(" + ", AdsShown());
        }
        Assert.Equal(new[]
        {
            "Ad shown: Unity Ads video", "Ad shown: Google interstitial",
            "Ad shown: Heyzap video", "Ad shown: Google interstitial",
            "Ad shown: Chartboost interstitial", "Ad shown: Google interstitial",
            "Ad shown: Heyzap interstitial", "Ad shown: Google interstitial",
            "Ad shown: StartApp interstitial",
        }, shown);
    }

    /// <summary>
    /// Picks out the printed lines that start with "Ad shown", in the order they were printed.
    /// </summary>
    string[] AdsShown()
    {
        return System.Array.FindAll(Printed().Split('\n'), line => line.StartsWith("Ad shown"));
    }

    /// <summary>
    /// Spends the pause-ad rotation, then reads the output so that later checks see only the ads
    /// that follow.
    /// </summary>
    void PauseEightTimes()
    {
        for (int i = 0; i < 8; i++)
        {
            Run("click Pause", "click Resume");
        }
        Printed();
    }
}
