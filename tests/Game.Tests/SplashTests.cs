/*
 * Checks the splash scene's timing on each platform. On Android the splash ad shows at 1.5 s and
 * the menu loads at 2.5 s. Other platforms skip the ad and load the menu at 1 s.
 */
using UnityEngine;
using Xunit;

public class SplashTests : GameTest
{
    [Fact]
    public void OnAndroidTheSplashShowsAtOneAndAHalfSecondsAndTheMenuLoadsAtTwoAndAHalf()
    {
        // The stored value of 5 has already been reset to 0 by 1.4 s.
        Run("pref IsSplashAds 5", "load Splash", "wait 1.4");
        Assert.DoesNotContain("StartApp splash", Printed());
        Assert.Equal(0, PlayerPrefs.GetInt("IsSplashAds"));

        Run("wait 0.1");
        Assert.Contains("Ad shown: StartApp splash", Printed());
        Run("wait 0.9");
        Assert.Equal("Splash", Engine.LoadedScene);
        Run("wait 0.1");
        Assert.Equal("MainMenu", Engine.LoadedScene);
    }

    [Fact]
    public void OtherPlatformsSkipTheSplashAndLoadTheMenuAfterOneSecond()
    {
        // Sets the platform away from the default so the non-Android branch runs.
        Application.platform = RuntimePlatform.IPhonePlayer;
        Run("load Splash", "wait 0.9");
        Assert.Equal("Splash", Engine.LoadedScene);
        Run("wait 0.1");
        Assert.Equal("MainMenu", Engine.LoadedScene);
        Assert.DoesNotContain("StartApp splash", Printed());
    }
}
