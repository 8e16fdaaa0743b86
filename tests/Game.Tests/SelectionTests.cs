/*
 * These tests drive the map selection screen through the host, as a player would. Each test seeds
 * PlayerPrefs with pref, loads SceneSelection, clicks buttons and waits whole seconds. It then
 * checks which scene objects are active, the screen's texts, the stored keys, the printed ad lines
 * and the loaded scene. The keys are per map n: SceneNumber picks the map, Levels<n> its level,
 * SceneLock_<n> its unlock and SMode_<n> its mode. Each test begins from GameTest's cleared
 * PlayerPrefs and first ad counters.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : GameTest
{
    const string Mode1Objective = "Kill Enimies in given Time To Complete Mission";

    [Fact]
    public void TheScreenOpensOnTheSavedMapWithItsLevelObjectiveAndLockState()
    {
        // Levels2 3 is shown as "4", one more than the stored value. SceneLock_2 1 makes map 2
        // unlocked, so its lock is hidden and the objective panel is shown.
        Run("pref SceneNumber 2", "pref Levels2 3", "pref SceneLock_2 1", "load SceneSelection");
        Assert.Equal("  Nuke", Selection.SceneNameText.text);
        Assert.Equal("4", Selection.LevelNumberText.text);
        Assert.Equal("You need to move & kill enimies Fast Now", Selection.ObjectiveText.text);
        Assert.Equal("Mission Mode", Selection.ModeNameText.text);
        Assert.Equal(new[] { false, false, true, false }, System.Array.ConvertAll(Selection.SceneArray, map => map.activeSelf));
        Assert.True(Selection.ObjectivePanel.activeSelf);
        Assert.False(Selection.SceneLockArray[2].activeSelf);
        Assert.True(Selection.SceneUnLockArray[2].activeSelf);

        // No SceneLock_1 key is stored, so GetInt gives 0 and map 1 opens locked with its panel
        // hidden.
        Run("pref SceneNumber 1", "load SceneSelection");
        Assert.False(Selection.ObjectivePanel.activeSelf);
        Assert.True(Selection.SceneLockArray[1].activeSelf);
        Assert.False(Selection.SceneUnLockArray[1].activeSelf);
    }

    [Fact]
    public void MapZeroIsAlwaysUnlockedAndOnlyMapsOneToThreeShowTheUnlockBannerForTwoSeconds()
    {
        // SceneNumber is unset and reads 0. The screen stores SceneLock_0 itself, and map 0 shows
        // no banner even at level 6.
        Run("pref Levels0 6", "load SceneSelection");
        Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_0"));
        Assert.True(Selection.ObjectivePanel.activeSelf);
        Assert.False(Selection.SceneUnlock.activeSelf);

        Run("pref SceneNumber 3", "pref Levels3 5", "load SceneSelection");
        Assert.False(Selection.SceneUnlock.activeSelf);

        Run("pref Levels3 6", "load SceneSelection");
        Assert.True(Selection.SceneUnlock.activeSelf);
        // At 30 frames a second, 1.9 s is 57 frames and 0.1 s adds 3 more. The banner lasts
        // exactly until the 60th frame.
        Run("wait 1.9");
        Assert.True(Selection.SceneUnlock.activeSelf);
        Run("wait 0.1");
        Assert.False(Selection.SceneUnlock.activeSelf);
        Assert.False(Selection.SceneUnlock.GetComponent<Animator>().enabled);
    }

    [Fact]
    public void ModeButtonsStoreTheModeAndShowItsLabelAndObjective()
    {
        // Mode clicks store SMode_ for the current map, which is map 0 here.
        Run("load SceneSelection", "click Mode2");
        Assert.Equal(2, PlayerPrefs.GetInt("SMode_0"));
        Assert.Equal("EndLess Mode", Selection.ModeNameText.text);
        Assert.Equal("Kill maximum waves of Enimies and Beat Your HighScore", Selection.ObjectiveText.text);
        Assert.False(Selection.ObjectiveLevelText.activeSelf);

        Run("click Mode3");
        Assert.Equal(3, PlayerPrefs.GetInt("SMode_0"));
        Assert.Equal("   Clear Area", Selection.ModeNameText.text);
        Assert.StartsWith("Enemy Soldiers forcefully occupied a City", Selection.ObjectiveText.text);

        Run("click Mode1");
        Assert.Equal(1, PlayerPrefs.GetInt("SMode_0"));
        Assert.Equal("Mission Mode", Selection.ModeNameText.text);
        Assert.Equal(Mode1Objective, Selection.ObjectiveText.text);
        Assert.True(Selection.ObjectiveLevelText.activeSelf);
    }

    [Fact]
    public void NextAndPrevMoveBetweenTheFourMapsAndStopAtBothEnds()
    {
        // SMode_1 was preset to 3, yet moving to map 1 stores mode 1 and its label. Map 1 has no
        // unlock key, so its panel is hidden.
        Run("pref SMode_1 3", "pref SceneLock_2 1", "load SceneSelection", "click Mode2", "click Next");
        Assert.Equal(1, PlayerPrefs.GetInt("SceneNumber"));
        Assert.Equal(1, PlayerPrefs.GetInt("SMode_1"));
        Assert.Equal("Mission Mode", Selection.ModeNameText.text);
        Assert.Equal("  Dust", Selection.SceneNameText.text);
        Assert.True(Selection.SceneLockArray[1].activeSelf);
        Assert.False(Selection.ObjectivePanel.activeSelf);
        Assert.True(Selection.PreviousButton.activeSelf);

        Run("click Next");
        Assert.True(Selection.ObjectivePanel.activeSelf);
        Assert.True(Selection.SceneUnLockArray[2].activeSelf);
        // Map 2 has no Levels2 key, so its level shows as "1".
        Assert.Equal("1", Selection.LevelNumberText.text);

        Run("click Next", "click Next");
        Assert.Equal(3, PlayerPrefs.GetInt("SceneNumber"));
        Assert.Equal("Vertigo", Selection.SceneNameText.text);
        Assert.False(Selection.NextButton.activeSelf);
        Assert.True(Selection.SceneArray[3].activeSelf);

        // Three Prevs reach map 0; the fourth checks that the index stops at 0.
        Run("click Prev", "click Prev", "click Prev", "click Prev");
        Assert.Equal(0, PlayerPrefs.GetInt("SceneNumber"));
        Assert.Equal(" Aztec", Selection.SceneNameText.text);
        Assert.False(Selection.PreviousButton.activeSelf);
        Assert.True(Selection.NextButton.activeSelf);
        Assert.Equal(new[] { true, false, false, false }, System.Array.ConvertAll(Selection.SceneArray, map => map.activeSelf));
    }

    [Fact]
    public void PlayShowsTheSplashThenTheInterstitialThenTheLoadingBarThenLoadsTheMapOnce()
    {
        // Same order as Engine.Scenes from index 3, so map n loads levels[n].
        string[] levels = { "Aztec", "Dust", "Nuke", "Vertigo" };
        for (int map = 0; map < 4; map++)
        {
            Run("pref SceneNumber " + map, "pref SceneLock_" + map + " 1", "load SceneSelection");
            // Clears the earlier output so the checks below see only this play.
            Printed();
            Run("click Play");
            Assert.True(Selection.Loadingsplash.activeSelf);
            Run("wait 1.9");
            Assert.DoesNotContain("Google", Printed());
            Run("wait 0.1");
            Assert.Contains("Ad shown: Google interstitial", Printed());
            Assert.False(Selection.LoadingPanel.activeSelf);
            Run("wait 0.5");
            Assert.True(Selection.LoadingPanel.activeSelf);
            Assert.False(Selection.Loadingsplash.activeSelf);
            Run("wait 5.5");
            Assert.Equal(levels[map], Engine.LoadedScene);
            string printed = Printed();
            Assert.Contains("Scene loaded: " + levels[map], printed);
            // Splitting on a string yields one more part than it has matches, so 2 means exactly
            // one load after the click.
            Assert.Equal(2, printed.Split("Scene loaded").Length);
        }
    }

    [Fact]
    public void TheScreenShowsItsAdOnEvenVisitsOnly()
    {
        Run("load SceneSelection");
        // This first read also holds everything printed since the Splash loaded. The counter
        // starts at 1, so the ad shows only on the second visit.
        Assert.DoesNotContain("Ad shown", Printed());
        Run("load SceneSelection");
        Assert.Contains("Ad shown: Unity Ads video", Printed());
        Run("load SceneSelection");
        Assert.DoesNotContain("Ad shown", Printed());
    }

    [Fact]
    public void BackLoadsTheMainMenu()
    {
        // The load requested by Back is applied by the click's EndFrame.
        Run("load SceneSelection", "click Back");
        Assert.Equal("MainMenu", Engine.LoadedScene);
    }
}
