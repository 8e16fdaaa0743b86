/*
 * Runs one gameplay scene of a shooter in one of three modes, chosen in Start by the PlayerPrefs
 * key "SMode_" plus the scene number. Mode 1 is a timed kill target per level, mode 2 is endless
 * waves scored against a global high score, and mode 3 needs a fixed 20 kills. Start freezes time
 * behind the objective panel and prepares the mode; the button handler then resumes play. From
 * there Update ticks the countdown, mirrors health and kills into the UI and polls the end checks
 * for the active mode. An end sets a one-shot flag and starts a coroutine that reports to
 * GameAnalytics, shows an interstitial and opens a result panel with time frozen again. The kill
 * counters targetCounter and EnemyCounter are public, and this class only resets and reads them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using StartApp;
using ChartboostSDK;
using Heyzap;
using GoogleMobileAds.Api;
using GameAnalyticsSDK;
/// <summary>
/// Scene objects arrive through inspector-assigned public fields. The single lookup by name is the
/// player object "FPS Player" in Start.
/// </summary>
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Update writes targetCounter into both target counter texts every frame, so whichever counter
    /// image the mode enables shows the live kill count. The score, high score and timer texts are
    /// filled by Update or by the end coroutines.
    /// </summary>
    public Text targetCounterText1, targetCounterText2, totalEnimies, WaveText, TimerText, StngObjectiveText, HighScoreText, ScoreTextGamePlay, YourScoreText;
    public int[] randomNumbers;
    /// <summary>
    /// StngObjective is built by Mode1LevelSetting as a sentence like "Kill 3 enemies in 1 Min and
    /// 20 Sec." and copied to StngObjectiveText in Start. WaveObjective holds the wave label " 1"
    /// to " 15" written by WaveTextString.
    /// </summary>
    public string StngObjective, WaveObjective;
    /// <summary>
    /// GameTime is the countdown in seconds. Mode1LevelSetting overwrites it for covered scene and
    /// level pairs; otherwise the inspector value stays. Update subtracts scaled frame time while
    /// it is above zero. gameTarget only fills the counter texts in Start, until the first Update
    /// replaces them with targetCounter.
    /// </summary>
    public float gameTarget,GameTime;
    /// <summary>
    /// minutes and seconds are recomputed from GameTime: whole minutes first, then the remaining
    /// whole seconds. For example, 83.4 gives 1 and 23.
    /// </summary>
    public float minutes;
    public float seconds;
    /// <summary>
    /// Static, so the count survives scene loads for as long as the app runs. It starts at 1 and
    /// each end coroutine adds one. Its parity before the increment picks the ad path. From 4 on,
    /// its parity after the increment also picks which promo panel opens.
    /// </summary>
    public static int adcont = 1;
    /// <summary>
    /// areaIndex is the current wave area in mode 2 and runs from 0 to 14. killEnemy is the mode 1
    /// kill goal. CurrentScene is the "SceneNumber" value that every mode branch and PlayerPrefs
    /// key in this class is built from.
    /// </summary>
    public int targetCounter, EnemyCounter, killEnemy,areaIndex,CurrentLevel,CurrentScene,HighScore,CurrentScore;
    public GameObject RadarCamera, NewImage, WaveImage,TargetCounterImageMode1,TargetCounterImageMode2,Player, GamePlayUI, Hud, PauseDialogue, Ads1Panel, Ads2Panel;
    /// <summary>
    /// PlayerPositions needs at least 5 entries, because Mode1LevelSetting indexes 0 to 4 by level
    /// bracket. SpawnerObject needs 15, because areaIndex reaches 14. Arr_Enemies needs at least
    /// 20, because the highest killEnemy activates the first 20 entries.
    /// </summary>
    public GameObject[] PlayerPositions, SpawnerObject,Arr_Enemies;
    public GameObject Arr_Enemies_Mode3;
    public GameObject TimerImage, ScoreImage, GameOverPanelMode1, ObjectivePanel, GameOverPanelMode2, LevelCompletePanel;
    /// <summary>
    /// Kills needed to clear each mode 2 wave, indexed by areaIndex, so it needs 15 entries. An
    /// entry of 0 would match again on the frame right after the wave resets EnemyCounter.
    /// </summary>
    public int[] MaxObject;
    /// <summary>
    /// Background music plays only when the "music" key is 1; button, typing and result sounds play
    /// only when the "sound" key is 1.
    /// </summary>
    public AudioSource GamePlayBgSound, MissionFailedSound, MissionCompleteSound, BtnClickSound, typingSound;
    public Slider PlayerHP_Slider;
    /// <summary>
    /// One-shot end guards, reset only in Start. Each end check tests its own flag and, apart from
    /// mode 2, the other one. So once a run is won or lost, no second end coroutine starts in the
    /// same scene load.
    /// </summary>
    private bool islevelComplete, isGameOver;
    /// <summary>
    /// Its hitPoints value feeds the health slider every frame. Every loss check treats 1 or less
    /// as dead.
    /// </summary>
    private FPSPlayer PlayerHealth;
    void Start()
    {
        // Starts the ad SDKs and pre-loads an AdMob interstitial, a Heyzap video and interstitial,
        // and a Chartboost interstitial, so one may be ready when a run ends. The AdMob call goes
        // through the static GoogleMobileAdsDemoScript.instance, which must already be set when
        // this Start runs, or it throws.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");//unityads
        GoogleMobileAdsDemoScript.instance.RequestInterstitial();//admobads
        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);//hyzapads
        Chartboost.cacheInterstitial(CBLocation.Default);//chartboost
        HZVideoAd.Fetch();//hyzap
        HZInterstitialAd.Fetch();
        
        // Hides the gameplay UI and sets timeScale to 0 until the "ObjectivePlayButton" handler
        // reverses all of this. While time is frozen, Time.deltaTime is 0, so the countdown holds
        // and WaitForSeconds coroutines such as the mode 2 wave delays do not advance.
        Hud.SetActive(false);
        GamePlayUI.SetActive(false);
        RadarCamera.SetActive(false);
        ObjectivePanel.SetActive(true);
        Time.timeScale = 0;
        if (PlayerPrefs.GetInt("music") == 1)
        {
            GamePlayBgSound.Play();
        }
        // Resets the shared score key so mode 2 starts from 0. Update reads this key every frame,
        // so whatever awards points must write it here.
        PlayerPrefs.SetInt("CurrentScore", 0);
        // GameObject.Find returns null when no active object has this exact name. In that case
        // this line throws and the rest of Start, including the mode setup, does not run.
        PlayerHealth = GameObject.Find("FPS Player").GetComponent<FPSPlayer>();
        targetCounterText1.text = gameTarget.ToString();
        targetCounterText2.text = gameTarget.ToString();
        targetCounter = 0;
        EnemyCounter = 0;
        areaIndex = 0;
        islevelComplete = false;
        isGameOver = false;
        // An unset "SceneNumber" reads as 0. An "SMode_" value other than 1, 2 or 3, including the
        // default 0, runs no mode branch here and no mode checks in Update.
        CurrentScene = PlayerPrefs.GetInt("SceneNumber");
        if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 1)
        {
            // Must run before the objective text is assigned, because it builds StngObjective and
            // sets killEnemy, which the next lines display.
            Mode1LevelSetting();
            StngObjectiveText.text = StngObjective;
            TargetCounterImageMode1.SetActive(true);
            totalEnimies.text = killEnemy.ToString();
        }
        else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
        {
            Debug.Log("Smode_1_" + PlayerPrefs.GetInt("SMode_" + CurrentScene));
            // Mode 2 starts the first wave. Its objective text is fixed here rather than taken
            // from StngObjective.
            Mode2Setting();
            StngObjectiveText.text = "\n Kill maximum waves of Enimies \n To beat your Highscore..\n \n Challenge Yourself..!!";
            TargetCounterImageMode2.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
        {
            Debug.Log("Smode_1_" + PlayerPrefs.GetInt("SMode_" + CurrentScene));
            TargetCounterImageMode1.SetActive(true);
            StngObjectiveText.text = "\n Kill All  Enimies of Current Area \n to take city back from Enimies.\n \n Good Luck ..!!";
            // The shown goal of 20 matches the fixed target tested in LevelCompleteMode3.
            totalEnimies.text = "20";

            Mode3Setting();
        }
        // Sends a Start progression event with three parts: "Level_", the scene number and the
        // stored level for that scene. The end coroutines send the same three parts with Complete
        // or Fail.
        GameAnalytics.NewProgressionEvent(GAProgressionStatus.Start, "Level_", CurrentScene.ToString(), PlayerPrefs.GetInt("Levels" + CurrentScene).ToString());
    }

    /// <summary>
    /// Reveals StngObjective one character at a time, playing typingSound and waiting 0.15 s of
    /// scaled time per character. A 20-character text takes about 3 s. On the last character it
    /// yields one extra frame before the final wait. An empty objective leaves the text untouched.
    /// Started while timeScale is 0, it stops after the first letter until time resumes.
    /// </summary>
    IEnumerator TypeText()
    {
        string word = string.Empty;
        foreach (var letter in StngObjective)
        {
            word += letter;
            typingSound.Play();
            StngObjectiveText.text = word;
            if (word.Length == StngObjective.Length)
            {
                yield return 0;
            }
            yield return new WaitForSeconds(0.15f);
        }
    }
    /// <summary>
    /// The order is fixed: UI mirroring and the countdown first, then the mode checks. The end
    /// checks therefore see this frame's GameTime.
    /// </summary>
    void Update()
    {
        PlayerHP_Slider.value = PlayerHealth.hitPoints;
        targetCounterText1.text = targetCounter.ToString();
        targetCounterText2.text = targetCounter.ToString();
       
        // Counts down only while time remains. The last frame can push GameTime slightly below
        // zero, which the else branch shows as "00:00" and the mode 1 loss check treats as
        // expired.
        if (GameTime > 0)
        {
            GameTime -= Time.deltaTime;
            minutes = Mathf.Floor(GameTime / 60);
            seconds = Mathf.Floor(GameTime - minutes * 60);

            // "{00:00}" means argument 0 with a two-digit format. For example, GameTime 83.4 gives
            // minutes 1 and seconds floor(83.4 − 60) = 23, shown as "01:23".
            TimerText.text = string.Format("{00:00}:{01:00}", minutes, seconds);
        }
        else
        {
            TimerText.text = "00:00";
        }


        // Mode 2 has no win check. Each frame it refreshes the score from PlayerPrefs, advances
        // waves and tests for death.
        if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
        {
            CurrentScore = PlayerPrefs.GetInt("CurrentScore");
            ScoreTextGamePlay.text = CurrentScore.ToString();
            Mode2InUpdate();
            GameOverMode2();
        }
        else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 1)
        {
            // LevelComplete runs before GameOverMode1. If the last kill and the timeout land on
            // the same frame, islevelComplete is set first and the failure check is skipped.
            LevelComplete();
            GameOverMode1();
            Debug.Log("gameovercount_mode1");
        }
        else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
        {
            // Same order as mode 1: a completion on the same frame as a death wins, because the
            // failure check requires islevelComplete to be false.
            LevelCompleteMode3();
            GameOverMode3();
            Debug.Log("gameovercount_mode3");
        }
        
       

    }

    /// <summary>
    /// Moves mode 2 to the next wave area. The finished spawner is disabled and areaIndex advances,
    /// wrapping from 14 back to 0, so the sixteenth wave reuses the first area. The wave image
    /// appears after 1 s and the new spawner is enabled after 3.3 s, both in scaled time.
    /// EnemyCounter is cleared at once so the next frame's wave check does not match again.
    /// </summary>
    void ObjectSpawn()
    {
        Debug.Log("EnemyCounter_" + EnemyCounter);
        SpawnerObject[areaIndex].SetActive(false);

        if (areaIndex < 14)
        {
            areaIndex++;
        }
        else
        {
            areaIndex = 0;
        }
        StartCoroutine(DelayInWaveTextActive());
        StartCoroutine(DelayInObjects());
        EnemyCounter = 0;
    }

    public void LevelComplete()
        {
            // Mode 1 wins on the frame targetCounter equals killEnemy exactly. For example, scene
            // 0 level 2 sets killEnemy to 3, so the third kill triggers it. The flag is set before
            // the coroutine starts, so later frames fail the check and start no second coroutine.
            if (targetCounter == killEnemy && !islevelComplete && !isGameOver)
            {
                if (islevelComplete) { return; }
                islevelComplete = true;
                StartCoroutine(DelayInMissionComplete());
            }

    }

    public void LevelCompleteMode3()
    {
        // Mode 3 wins at exactly 20 kills. It unlocks the next scene immediately by writing
        // "SceneLock_" with SceneNumber + 1; for SceneNumber 2 that key is "SceneLock_3". Mode 1
        // unlocks only through the "Next" button.
        if (!islevelComplete && (targetCounter == 20) && !isGameOver)
        {
            if (islevelComplete) { return; }
            islevelComplete = true;
            StartCoroutine(DelayInMissionComplete());

            PlayerPrefs.SetInt("SceneLock_" + (PlayerPrefs.GetInt("SceneNumber") + 1), 1);
            Debug.Log(CurrentLevel);
        }
    }
    public void GameOverMode1()
    {
        // Mode 1 fails when health drops to 1 or below, or when the countdown reaches zero.
        // Because timeScale is 0 behind the objective panel, GameTime cannot run out before play
        // starts, provided it started above zero.
        if ((PlayerHealth.hitPoints <= 1) || GameTime <= 0)
        {
            if (!isGameOver && !islevelComplete)
            {
                if (isGameOver) { return; }
                isGameOver = true;
                StartCoroutine(DelayInMissionFailedMode1());
            }
        }
    }

    public void GameOverMode2()
    {
        // Death is the only end in mode 2. The run's score is compared with the global "HighScore"
        // key (0 when unset). It is saved, and NewImage is shown, only when strictly greater. For
        // example, 40 against 35 saves 40, while a tie of 35 keeps the stored value.
        if (PlayerHealth.hitPoints <= 1 && !isGameOver)
        {
            if (isGameOver) { return; }
            isGameOver = true;
            HighScore = PlayerPrefs.GetInt("HighScore");
			if (CurrentScore > HighScore) {
                NewImage.SetActive(true);
               
                PlayerPrefs.SetInt("HighScore", CurrentScore);
			}
            // Starts after the high score is saved, so the coroutine's later read of "HighScore"
            // already holds the new record.
            StartCoroutine(DelayInMissionFailedMode2());
        }
        Debug.Log("HighScore" + HighScore);
    }

    public void GameOverMode3()
    {
        // Mode 3 has no timer, so only death fails it. It reuses the mode 1 failure coroutine and
        // panel.
        if (PlayerHealth.hitPoints <= 1 && !isGameOver && !islevelComplete)
        {
            if (isGameOver) { return; }
            isGameOver = true;
            StartCoroutine(DelayInMissionFailedMode1());
        }
    }

    /// <summary>
    /// Plays out a win in scaled time while the game keeps running: music stops, after 0.5 s the
    /// success sound and a Complete event, after 1 s an ad, after another 1 s the panels, then time
    /// freezes. A death during these 2.5 s cannot start a failure, because each failure check
    /// requires islevelComplete to be false.
    /// </summary>
    IEnumerator DelayInMissionComplete()
    {
        GamePlayBgSound.Stop();
        yield return new WaitForSeconds(0.5f);
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            MissionCompleteSound.Play();
        }
        GameAnalytics.NewProgressionEvent(GAProgressionStatus.Complete, "Level_", CurrentScene.ToString(), PlayerPrefs.GetInt("Levels" + CurrentScene).ToString());
        yield return new WaitForSeconds(1f);

        // On an even count, it tries Unity Ads, then the Heyzap video, then Chartboost, then the
        // Heyzap interstitial, and falls back to AdMob. On an odd count it goes straight to the
        // AdMob interstitial requested in Start.
        if (adcont % 2 == 0)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }

            else if (HZVideoAd.IsAvailable())
            {
                HZVideoAd.Show();
            }
            else if (Chartboost.hasInterstitial(CBLocation.Default))
            {
                Chartboost.showInterstitial(CBLocation.Default);

            }
            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();

            }

            else
            {
                GoogleMobileAdsDemoScript.instance.ShowInterstitial();

            }
        }
        else
        {
            GoogleMobileAdsDemoScript.instance.ShowInterstitial();
        }

        // With adcont starting at 1: the first end shows AdMob and moves to 2; the second uses the
        // chain and moves to 3; the third shows AdMob and moves to 4, opening Ads1Panel. The
        // fourth moves to 5 and opens Ads2Panel.
        adcont++;
        yield return new WaitForSeconds(1f);
        if (adcont >= 4)
        {
            if (adcont % 2 == 0)
            {
                Ads1Panel.SetActive(true);
            }
            else
            {
                Ads2Panel.SetActive(true);
            }
        }
        // Shows the result panel over a frozen game. Leaving it goes through "Retry", "Next" or
        // "MainMenu" in ButtonClick_Events, which load a new scene.
        LevelCompletePanel.SetActive(true);
        Hud.SetActive(false);
        Time.timeScale = 0;
    }

    /// <summary>
    /// Failure path for modes 1 and 3, with the same timing and adcont handling as the win path. It
    /// plays the failure sound and sends a Fail event. When no network in the even-count chain is
    /// ready, StartApp shows an ad and then loads the next one.
    /// </summary>
    IEnumerator DelayInMissionFailedMode1()
    {
        GamePlayBgSound.Stop();
        yield return new WaitForSeconds(0.5f);
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            MissionFailedSound.Play();
        }
        GameAnalytics.NewProgressionEvent(GAProgressionStatus.Fail, "Level_", CurrentScene.ToString(), PlayerPrefs.GetInt("Levels" + CurrentScene).ToString());
        yield return new WaitForSeconds(1f);
        if (adcont % 2 == 0)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if (HZVideoAd.IsAvailable())
            {
                HZVideoAd.Show();
            }
            else if (Chartboost.hasInterstitial(CBLocation.Default))
            {
                Chartboost.showInterstitial(CBLocation.Default);

            }
            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();

            }

            else
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();

            }
        }
        else
        {
            GoogleMobileAdsDemoScript.instance.ShowInterstitial();
        }


        adcont++;
        yield return new WaitForSeconds(1f);
        if (adcont >= 4)
        {
            if (adcont % 2 == 0)
            {
                Ads1Panel.SetActive(true);
            }
            else
            {
                Ads2Panel.SetActive(true);
            }
        }
        // Shows the mode 1 failure panel and freezes time. Mode 3 reaches here too, so both share
        // this panel.
        GameOverPanelMode1.SetActive(true);
        Hud.SetActive(false);
        Time.timeScale = 0;
    }

    /// <summary>
    /// Ends a mode 2 run after death with the same timing and ad chain as the mode 1 failure. It
    /// sends a Complete progression event rather than Fail. After the ad, it fills in the high
    /// score and final score texts.
    /// </summary>
    IEnumerator DelayInMissionFailedMode2()
    {
        GamePlayBgSound.Stop();
        yield return new WaitForSeconds(0.5f);
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            MissionFailedSound.Play();
        }
        GameAnalytics.NewProgressionEvent(GAProgressionStatus.Complete, "Level_", CurrentScene.ToString(), PlayerPrefs.GetInt("Levels" + CurrentScene).ToString());
        yield return new WaitForSeconds(1f);
        if (adcont % 2 == 0)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if (HZVideoAd.IsAvailable())
            {
                HZVideoAd.Show();
            }
            else if (Chartboost.hasInterstitial(CBLocation.Default))
            {
                Chartboost.showInterstitial(CBLocation.Default);

            }
            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();

            }

            else
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();

            }
        }
        else
        {
            GoogleMobileAdsDemoScript.instance.ShowInterstitial();
        }


        adcont++;
        yield return new WaitForSeconds(1f);

        // Read back after GameOverMode2 may have saved the new value. A new record therefore shows
        // the same number in both texts.
        HighScore = PlayerPrefs.GetInt("HighScore");
        HighScoreText.text = HighScore.ToString();
        YourScoreText.text = CurrentScore.ToString();
        if (adcont >= 4)
        {
            if (adcont % 2 == 0)
            {
                Ads1Panel.SetActive(true);
            }
            else
            {
                Ads2Panel.SetActive(true);
            }
        }
        GameOverPanelMode2.SetActive(true);
        Hud.SetActive(false);
        Time.timeScale = 0;
    }



    /// <summary>
    /// Dispatches UI button presses by the exact, case-sensitive name string passed from the
    /// button. A name that matches no branch does nothing.
    /// </summary>
    public void ButtonClick_Events(string name)
    {
        if (name == "Pause")
        {
            // Every pause also shows an ad. The parity of MainMenuManager.adCount, a counter held
            // by another class, chooses between the same network chain as the end coroutines and
            // AdMob. The AdMob path requests a fresh interstitial right after showing one.
            if (MainMenuManager.adCount % 2 == 0)
            {
                if (Advertisement.IsReady())
                {
                    Advertisement.Show();
                }
                else if (HZVideoAd.IsAvailable())
                {
                    HZVideoAd.Show();
                }
                else if (Chartboost.hasInterstitial(CBLocation.Default))
                {
                    Chartboost.showInterstitial(CBLocation.Default);

                }
                else if (HZInterstitialAd.IsAvailable())
                {
                    HZInterstitialAd.Show();

                }

                else
                {
                    StartAppWrapper.showAd();
                    StartAppWrapper.loadAd();

                }
            }
            else
            {
                GoogleMobileAdsDemoScript.instance.ShowInterstitial();
                GoogleMobileAdsDemoScript.instance.RequestInterstitial();
            }

            MainMenuManager.adCount++;
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Pausing freezes timeScale, which also holds the countdown and any scaled-time
            // coroutine, such as a mode 2 wave delay already in flight.
            Time.timeScale = 0f;
            PauseDialogue.SetActive(true);
        }
        else if (name == "Resume")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Restores normal time. If the pause came during an end coroutine's delay, that
            // coroutine continues from where it stopped.
            Time.timeScale = 1f;
            PauseDialogue.SetActive(false);
        }
        else if (name == "ObjectivePlayButton")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Starts play: restores the time Start froze, hides the objective panel and shows the
            // HUD, gameplay UI and radar camera.
            Time.timeScale = 1;
            ObjectivePanel.SetActive(false);
            Hud.SetActive(true);
            GamePlayUI.SetActive(true);
            RadarCamera.SetActive(true);
        }
        else if (name == "Retry")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Reloads the current scene asynchronously with the legacy Application API. The new
            // scene's Start freezes time again, clears the counters and reads the same stored
            // level, so the level is replayed.
            Application.LoadLevelAsync(Application.loadedLevel);
        }
        else if (name == "Next")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Advances the stored level for this scene. For example, "Levels2" at 5 becomes 6.
            // Because that reaches 6, "SceneLock_" for the next scene is set as well.
            // Mode1LevelSetting covers levels 0 to 14; a stored level above that gets none of its
            // settings.
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene) + 1;
            PlayerPrefs.SetInt("Levels" + CurrentScene, CurrentLevel);
            if (PlayerPrefs.GetInt("Levels" + CurrentScene) >= 6)
            {
                PlayerPrefs.SetInt("SceneLock_" + (PlayerPrefs.GetInt("SceneNumber") + 1), 1);
            }
            Application.LoadLevel("SceneSelection");
        }
        else if (name == "MainMenu")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Loads the menu scene by name; the scene must be in the build settings.
            Application.LoadLevel("MainMenu");
        }
        else if (name == "AdsClose")
        {
            // Closes whichever promo panel the end coroutine opened.
            Ads1Panel.SetActive(false);
            Ads2Panel.SetActive(false);
        }
        else if (name == "Ads1")
        {
            // Opens a store page in the browser or store app, then closes both promo panels.
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game.first");
            Ads1Panel.SetActive(false);
            Ads2Panel.SetActive(false);
        }
        else if (name == "Ads2")
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game.second");
            Ads1Panel.SetActive(false);
            Ads2Panel.SetActive(false);
        }
    }


    /// <summary>
    /// Enables the spawner for a wave 3.3 s of scaled time after being started, then hides the wave
    /// image 3.2 s later. It reads areaIndex after the first wait, so it enables the area current
    /// at that moment.
    /// </summary>
    public IEnumerator DelayInObjects()
    {
        yield return new WaitForSeconds(3.3f);
        SpawnerObject[areaIndex].SetActive(true);
        yield return new WaitForSeconds(3.2f);
        WaveImage.SetActive(false);
    }

    /// <summary>
    /// Shows the wave image after 1 s and refreshes the label from the areaIndex current at that
    /// moment.
    /// </summary>
    public IEnumerator DelayInWaveTextActive()
    {
        yield return new WaitForSeconds(1f);
        WaveImage.SetActive(true);
        WaveTextString();
    }

    /// <summary>
    /// Runs every frame in mode 2 for scenes 0 to 3, with the same steps in each branch; other
    /// scene numbers get no wave progress. The wave advances on the frame EnemyCounter equals
    /// MaxObject[areaIndex] exactly. WaveTextString runs right after ObjectSpawn, so the label
    /// switches to the new wave at once.
    /// </summary>
    void Mode2InUpdate()
    {
        if (CurrentScene == 0)
        {
            Debug.Log("Mode2_" + CurrentScene);
            WaveText.text = WaveObjective;
            targetCounterText2.text = targetCounter.ToString();
            if (EnemyCounter == MaxObject[areaIndex])
            {
                ObjectSpawn();
                WaveTextString();
                // Clears the static ObjectsNumber on EnemySpawner1 each time a wave advances.
                EnemySpawner1.ObjectsNumber = 0;
            }
        }
        else if (CurrentScene == 1)
        {
            Debug.Log("Mode2_" + CurrentScene);
            WaveText.text = WaveObjective;
            targetCounterText2.text = targetCounter.ToString();
            if (EnemyCounter == MaxObject[areaIndex])
            {
                ObjectSpawn();
                WaveTextString();
                EnemySpawner1.ObjectsNumber = 0;
            }
        }

        else if (CurrentScene == 2)
        {
            Debug.Log("Mode2_" + CurrentScene);
            WaveText.text = WaveObjective;
            targetCounterText2.text = targetCounter.ToString();
            if (EnemyCounter == MaxObject[areaIndex])
            {
                ObjectSpawn();
                WaveTextString();
                EnemySpawner1.ObjectsNumber = 0;
            }
        }

        else if (CurrentScene == 3)
        {
            Debug.Log("Mode2_" + CurrentScene);
            WaveText.text = WaveObjective;
            targetCounterText2.text = targetCounter.ToString();
            if (EnemyCounter == MaxObject[areaIndex])
            {
                ObjectSpawn();
                WaveTextString();
                EnemySpawner1.ObjectsNumber = 0;
            }
        }


    }

    /// <summary>
    /// Maps areaIndex 0 to 14 onto the label areaIndex + 1 with a leading space; for example, 9
    /// gives " 10". Any other index leaves the previous label. Until the first call, WaveObjective
    /// holds its inspector value.
    /// </summary>
    void WaveTextString()
    {
        if (areaIndex == 0)
        {
            WaveObjective = " 1";
        }
        else if (areaIndex == 1)
        {
            WaveObjective = " 2";
        }

        else if (areaIndex == 2)
        {
            WaveObjective = " 3";
        }
        else if (areaIndex == 3)
        {
            WaveObjective = " 4";
        }
        else if (areaIndex == 4)
        {
            WaveObjective = " 5";
        }
        else if (areaIndex == 5)
        {
            WaveObjective = " 6";
        }
        else if (areaIndex == 6)
        {
            WaveObjective = " 7";
        }
        else if (areaIndex == 7)
        {
            WaveObjective = " 8";
        }
        else if (areaIndex == 8)
        {
            WaveObjective = " 9";
        }
        else if (areaIndex == 9)
        {
            WaveObjective = " 10";
        }
        else if (areaIndex == 10)
        {
            WaveObjective = " 11";
        }
        else if (areaIndex == 11)
        {
            WaveObjective = " 12";
        }
        else if (areaIndex == 12)
        {
            WaveObjective = " 13";
        }
        else if (areaIndex == 13)
        {
            WaveObjective = " 14";
        }
        else if (areaIndex == 14)
        {
            WaveObjective = " 15";
        }
    }

    /// <summary>
    /// Starts the first wave for scenes 0 to 3: the wave image after 1 s and spawner 0 after 3.3 s.
    /// Both waits use scaled time and Start sets timeScale to 0, so they count from the moment the
    /// player presses play. WaveText gets the current WaveObjective now, and Mode2InUpdate
    /// overwrites it each frame.
    /// </summary>
    void Mode2Setting()
    {
        ScoreImage.SetActive(true);
        if (CurrentScene == 0)
        {
            Debug.Log("Mode2_1");
            StartCoroutine(DelayInWaveTextActive());
            WaveText.text = WaveObjective;
            StartCoroutine(DelayInObjects());
        }
        else if (CurrentScene == 1)
        {
            Debug.Log("Mode2_2");
            StartCoroutine(DelayInWaveTextActive());
            WaveText.text = WaveObjective;
            StartCoroutine(DelayInObjects());
        }

        else if (CurrentScene == 2)
        {
            Debug.Log("Mode2_3");
            StartCoroutine(DelayInWaveTextActive());
            WaveText.text = WaveObjective;
            StartCoroutine(DelayInObjects());
        }

        else if (CurrentScene == 3)
        {
            Debug.Log("Mode2_4");
            StartCoroutine(DelayInWaveTextActive());
            WaveText.text = WaveObjective;
            StartCoroutine(DelayInObjects());
        }
    }

    /// <summary>
    /// For scenes 0 to 3, activates the single object Arr_Enemies_Mode3 holding the mode 3 enemies;
    /// every branch does the same. Other scene numbers leave it as placed in the scene.
    /// </summary>
    void Mode3Setting()
    {
        if (CurrentScene == 0)
        {
            Arr_Enemies_Mode3.SetActive(true);
            Debug.Log("Mode3_1");
        }
        else if (CurrentScene == 1)
        {
            Debug.Log("Mode3_2");
            Arr_Enemies_Mode3.SetActive(true);
        }

        else if (CurrentScene == 2)
        {
            Debug.Log("Mode3_3");
            Arr_Enemies_Mode3.SetActive(true);
        }

        else if (CurrentScene == 3)
        {
            Debug.Log("Mode2_4");
            Arr_Enemies_Mode3.SetActive(true);
        }
    }


   
    /// <summary>
    /// A table keyed by scene (0 to 3) and the stored "Levels" value (0 to 14). Each entry sets
    /// GameTime and killEnemy, shows the timer and builds the objective text. From level 2 on, it
    /// moves the player to a spawn point, then activates the first killEnemy entries of
    /// Arr_Enemies. Uncovered pairs keep the inspector values of GameTime and killEnemy.
    /// </summary>
    void Mode1LevelSetting()
    {
        if (CurrentScene == 0)
        {
            // Scene 0 level 0: GameTime 45 gives minutes 0 and seconds 45, so the text reads "Kill
            // 1 enemy in 45 Sec.". Levels 0 and 1 leave the player at its scene position.
            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                GameTime = 45f;
                killEnemy = 1;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemy in " + seconds.ToString() + " Sec.";

                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                // 60 s gives minutes 1 and seconds 0. This branch uses the minutes-only sentence,
                // "Kill 2 enemies in 1 Min.".
                GameTime = 60f;
                killEnemy = 2;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min.";
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                // From level 2 on, the player is moved to a bracket spawn point: index 0 for
                // levels 2 to 4, 1 for 5 and 6, 2 for 7 to 9, 3 for 10 to 12, and 4 for 13 and 14.
                // Here, 80 s gives "Kill 3 enemies in 1 Min and 20 Sec.".
                GameTime = 80f;
                killEnemy = 3;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                // Copies the spawn point's world position component by component into a new
                // Vector3, which places the player at the same point.
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                // Activates Arr_Enemies entries 0 through killEnemy − 1, here 0 to 2. Entries at
                // higher indices keep their scene state.
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                GameTime = 90f;
                killEnemy = 4;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                // 120 s gives minutes 2 and seconds 0, so the full sentence reads "Kill 5 enemies
                // in 2 Min and 0 Sec.".
                GameTime = 120f;
                killEnemy = 5;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                // Level 5 moves to spawn point 1 and needs 7 kills in 150 s, shown as 2 Min and 30
                // Sec.
                GameTime = 150f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                // Level 6 keeps 7 kills but allows 130 s, shown as 2 Min and 10 Sec.
                GameTime = 130f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                // Levels 7 to 9 use spawn point 2; here 8 kills in 150 s.
                GameTime = 150f;
                killEnemy = 8;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                GameTime = 150f;
                killEnemy = 9;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                // 180 s gives minutes 3 and seconds 0; the goal is 12 enemies.
                GameTime = 180f;
                killEnemy = 12;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                // Levels 10 to 12 use spawn point 3; here 13 kills in 180 s.
                GameTime = 180f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                GameTime = 180f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                // 210 s gives minutes 3 and seconds 30, for 15 kills.
                GameTime = 210f;
                killEnemy = 15;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                // Levels 13 and 14 use spawn point 4; here 18 kills in 240 s, shown as 4 Min and 0
                // Sec.
                GameTime = 240f;
                killEnemy = 18;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);

                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                // The highest goal in this scene: 20 kills. Arr_Enemies needs at least 20 entries
                // for the loop below.
                GameTime = 240f;
                killEnemy = 20;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
        }
        else if (CurrentScene == 1)
        {
            // Scene 1 follows the same layout with its own times. Level 0 is 40 s for 1 enemy,
            // giving "Kill 1 enemy in 40 Sec.".
            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                GameTime = 40f;
                killEnemy = 1;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemy in " + seconds.ToString() + " Sec.";
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                // 45 s stays under a minute, so this level uses the seconds-only sentence with the
                // plural, "Kill 2 enemies in 45 Sec.".
                GameTime = 45f;
                killEnemy = 2;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + seconds.ToString() + " Sec.";
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                // 60 s gives "Kill 3 enemies in 1 Min.". This is the first scene 1 level that
                // moves the player, to spawn point 0.
                GameTime = 60f;
                killEnemy = 3;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min.";

                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                // 70 s gives minutes 1 and seconds 10.
                GameTime = 70f;
                killEnemy = 4;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                GameTime = 90f;
                killEnemy = 5;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                // 120 s for 7 kills at spawn point 1, shown as 2 Min and 0 Sec.
                GameTime = 120f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                // 100 s gives minutes 1 and seconds 40; the goal is still 7 kills.
                GameTime = 100f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                GameTime = 120f;
                killEnemy = 8;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                GameTime = 150f;
                killEnemy = 9;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                // 160 s gives minutes 2 and seconds 40, for 12 kills at spawn point 2.
                GameTime = 160f;
                killEnemy = 12;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                GameTime = 180f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                GameTime = 180f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                // 200 s gives minutes 3 and seconds 20, for 15 kills at spawn point 3.
                GameTime = 200f;
                killEnemy = 15;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                GameTime = 240f;
                killEnemy = 18;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);

                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                // 250 s gives minutes 4 and seconds 10, for 20 kills at spawn point 4.
                GameTime = 250f;
                killEnemy = 20;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }

        }

        else if (CurrentScene == 2)
        {
            // Scene 2 starts shorter: level 0 is 30 s for 1 enemy, giving "Kill 1 enemy in 30
            // Sec.".
            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                GameTime = 30f;
                killEnemy = 1;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemy in " + seconds.ToString() + " Sec.";
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                GameTime = 40f;
                killEnemy = 2;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + seconds.ToString() + " Sec.";
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                // 50 s stays under a minute, so the seconds-only sentence is used even though the
                // player is moved to spawn point 0.
                GameTime = 50f;
                killEnemy = 3;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                GameTime = 70f;
                killEnemy = 4;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                GameTime = 90f;
                killEnemy = 5;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                // 120 s for 7 kills at spawn point 1.
                GameTime = 120f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                GameTime = 100f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                GameTime = 120f;
                killEnemy = 8;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                // Level 8 allows 120 s for 9 kills, shown as 2 Min and 0 Sec.
                GameTime = 120f;
                killEnemy = 9;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                GameTime = 150f;
                killEnemy = 12;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                // 200 s gives minutes 3 and seconds 20, for 13 kills at spawn point 3.
                GameTime = 200f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                GameTime = 180f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                // 220 s gives minutes 3 and seconds 40, for 15 kills.
                GameTime = 220f;
                killEnemy = 15;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                GameTime = 240f;
                killEnemy = 18;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);

                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                // The highest scene 2 goal: 20 kills in 250 s at spawn point 4.
                GameTime = 250f;
                killEnemy = 20;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }

        }

        else if (CurrentScene == 3)
        {
            // Scene 3 level 0 is 30 s for 1 enemy, giving "Kill 1 enemy in 30 Sec.".
            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                GameTime = 30f;
                killEnemy = 1;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);

                StngObjective = "Kill " + killEnemy.ToString() + " enemy in " + seconds.ToString() + " Sec.";


                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                GameTime = 40f;
                killEnemy = 2;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + seconds.ToString() + " Sec.";
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                // 60 s uses the minutes-only sentence, "Kill 3 enemies in 1 Min.", with the player
                // moved to spawn point 0.
                GameTime = 60f;
                killEnemy = 3;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min.";


                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                // 90 s gives minutes 1 and seconds 30. Level 4 below uses the same time with 5
                // kills.
                GameTime = 90f;
                killEnemy = 4;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                GameTime = 90f;
                killEnemy = 5;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,
                    PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);

                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                // 120 s for 7 kills at spawn point 1.
                GameTime = 120f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                GameTime = 100f;
                killEnemy = 7;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,
                    PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                GameTime = 120f;
                killEnemy = 8;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                // 150 s gives minutes 2 and seconds 30, for 9 kills at spawn point 2.
                GameTime = 150f;
                killEnemy = 9;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                GameTime = 180f;
                killEnemy = 12;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,
                    PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                // 200 s for 13 kills at spawn point 3. Level 11 below gives the same goal 180 s.
                GameTime = 200f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                GameTime = 180f;
                killEnemy = 13;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                GameTime = 220f;
                killEnemy = 15;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,
                    PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                // 240 s for 18 kills at spawn point 4.
                GameTime = 240f;
                killEnemy = 18;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);

                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                // The last covered level: 250 s for 20 kills. A stored level above 14 matches no
                // branch and keeps the inspector values.
                GameTime = 250f;
                killEnemy = 20;
                TimerImage.SetActive(true);
                Debug.Log("Levels_" + PlayerPrefs.GetInt("Levels"));
                minutes = Mathf.Floor(GameTime / 60);
                seconds = Mathf.Floor(GameTime - minutes * 60);
                StngObjective = "Kill " + killEnemy.ToString() + " enemies in " + minutes.ToString() + " Min and " + seconds.ToString() + " Sec.";
                Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,
                    PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
                // Mode 1 wins when targetCounter reaches this same killEnemy, so the number of
                // enemies activated here equals the number of kills needed.
                for (int i = 0; i < killEnemy; i++)
                {
                    Arr_Enemies[i].SetActive(true);
                }
            }
        }
    }
}
