/*
 * Drives a map-selection screen. Start sets up several ad networks and restores the chosen map
 * index from PlayerPrefs. It then shows that map's panel, level slider, level number and objective
 * text, and shows an ad on every second visit. UI buttons call Btn_ClickEvents with a string: mode
 * buttons write "SMode_"+map, Next/Prev change CurrentScene and save it to "SceneNumber", and Play
 * runs LoadAds. LoadAds leads to LoadingFun, whose self-restarting coroutine fills LoadingSlider
 * and then loads the map's scene by name. All methods share CurrentScene and the PlayerPrefs keys
 * "Levels"+map (stored level index, shown 1-based) and "SceneLock_"+map (1 means unlocked).
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using ChartboostSDK;
using Heyzap;

public class SceneLevelManager : MonoBehaviour {

	/// <summary>
	/// One panel per map, indexed by CurrentScene; its length sets the last index Next can reach
	/// and when the Next button is hidden.
	/// </summary>
	public GameObject[]SceneArray;
	/// <summary>
	/// Indexed the same way as SceneArray, so it needs an entry for every map index that
	/// CurrentScene can hold; shown while the map is not unlocked.
	/// </summary>
	public GameObject[]SceneLockArray;
	/// <summary>
	/// Counterpart of SceneLockArray; exactly one of the two entries for the current map is active
	/// after Start, Next or Prev.
	/// </summary>
	public GameObject[]SceneUnLockArray;
	public GameObject NextButton;
	public GameObject PreviousButton;
	public GameObject ObjectivePanel;
	public GameObject PlayButton;
	public GameObject LoadingPanel;
	public GameObject ObjectiveLevelText;
	public GameObject Loadingsplash;
	public AudioSource BtnClickSound;
	public AudioSource BgSound;
	public Slider Level_Slider1;
	public Slider Level_Slider2;
	public Slider Level_Slider3;
	public Slider Level_Slider4;
	/// <summary>
	/// Filled step by step by EnumLoadingDelay; reaching its maxValue triggers the scene load.
	/// </summary>
	public Slider LoadingSlider;
	public Text ObjectiveText;
	public Text ModeNameText;
	public Text LevelNumberText;
	public Text SceneNameText;
	public GameObject SceneUnlock;

	/// <summary>
	/// Last objective string built; if no branch matches in the objective methods, the previous
	/// text stays and is written again.
	/// </summary>
	public string StngObjective;
	/// <summary>
	/// Index of the selected map, 0 to SceneArray.Length-1, read from "SceneNumber" and written
	/// back on Next/Prev so a later Start restores it.
	/// </summary>
	public int CurrentScene;
	/// <summary>
	/// Set only in Start, where it decides whether the unlock banner runs.
	/// </summary>
	public int CurrentLevel;
	public int lockNum;
	/// <summary>
	/// Set in Start and cleared once the scene load is requested, which stops the loading coroutine
	/// chain and blocks a second load.
	/// </summary>
	public bool Loading;
	/// <summary>
	/// Static, so the count survives scene changes within one run. Example: first Start sees 1,
	/// shows no ad and makes it 2; the next visit sees 2, shows an ad and makes it 3.
	/// </summary>
	public static int adconts=1;

	/// <summary>
	/// 1-based level number shown to the player: the stored "Levels" index plus one.
	/// </summary>
	private int levelno;

	void Start()
	{
		// Resets time scale in case an earlier scene paused the game; WaitForSeconds uses scaled
		// time, so the coroutines here would never resume at 0.
		Time.timeScale=1;
		// Ad networks are set up and their interstitials and videos prefetched here, so AdsCall
		// and LoadAds have content ready later.
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		GoogleMobileAdsDemoScript.instance.RequestInterstitial ();
		HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZVideoAd.Fetch();
		HZInterstitialAd.Fetch ();
		Chartboost.cacheInterstitial(CBLocation.Default);

		// A missing "music" key reads as 0, so music stays off until the preference is set to 1.
		if(PlayerPrefs.GetInt("music")==1)
		{
			BgSound.Play();
		}

		Loading = true;
		// Map 0 is marked unlocked on every visit, so the first map can always be played.
		PlayerPrefs.SetInt("SceneLock_"+0,1);
		PlayButton.GetComponent<Button>().interactable=true;
		// GetInt returns 0 for a missing key, so a first run starts on map 0.
		CurrentScene=PlayerPrefs.GetInt("SceneNumber");
		// Entering the screen always resets the current map to mode 1, matching the "Mission Mode"
		// label set below.
		PlayerPrefs.SetInt("SMode_"+CurrentScene,1);
		ObjectiveLevelText.SetActive(true);
		ModeNameText.text=("Mission Mode");
		ObjectiveText.enabled=true;
		SceneArray[CurrentScene].SetActive(true);

		if(CurrentScene==0)
		{
			// Map 0 sets its slider but never starts the unlock banner; maps 1 to 3 below do so
			// once their stored index reaches 6.
			Level_Slider1.value=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
			CurrentLevel=PlayerPrefs.GetInt("Levels"+CurrentScene);
			Debug.Log(CurrentScene+"_curr"+PlayerPrefs.GetInt("Levels"+CurrentScene));
		}
		else if(CurrentScene==1)
		{
			Level_Slider2.value=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
			CurrentLevel=PlayerPrefs.GetInt("Levels"+CurrentScene);
			if(CurrentLevel>=6)
			{
			StartCoroutine(SceneUnlockText());
			}
		}
		else if(CurrentScene==2)
		{
			Level_Slider3.value=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
			CurrentLevel=PlayerPrefs.GetInt("Levels"+CurrentScene);
			if(CurrentLevel>=6)
			{
			StartCoroutine(SceneUnlockText());
			}
		}
		else if(CurrentScene==3)
		{
			Level_Slider4.value=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
			CurrentLevel=PlayerPrefs.GetInt("Levels"+CurrentScene);
			if(CurrentLevel>=6)
			{
			StartCoroutine(SceneUnlockText());
			}
		}

		// Example: stored index 4 gives levelno 5, which is what LevelNumberText shows.
		levelno=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
		LevelNumberText.text=levelno.ToString();
		// Must run after CurrentScene is set, since the objective text is chosen from that map's
		// stored level.
		ObjectivesTextMode1();
		ObjectiveLevelText.SetActive(true);
		SceneName();
		// Activates only the selected map's panel and hides the rest; for that map the lock key
		// decides between showing the objective panel or the lock overlay.
		for(int i=0;i<=SceneArray.Length-1;i++)
		{
			if(i==CurrentScene)
			{
				SceneArray[i].SetActive(true);

			if(PlayerPrefs.GetInt("SceneLock_"+CurrentScene)==1)
			{
				ObjectivePanel.SetActive(true);
				SceneLockArray[CurrentScene].SetActive(false);
				SceneUnLockArray[CurrentScene].SetActive(true);
			}
			else
			{
					ObjectivePanel.SetActive(false);
					SceneLockArray[CurrentScene].SetActive(true);
					SceneUnLockArray[CurrentScene].SetActive(false);
			}
			}
			else
			{
			SceneArray[i].SetActive(false);
			}
			
		}

		// Uses the count before the increment, so ads appear on even-numbered visits only.
		if(adconts%2==0)
		{
			AdsCall ();
		}
		adconts++;
	}
	/// <summary>
	/// Shows the SceneUnlock banner for two seconds, then hides it and disables its Animator, so
	/// the animation does not play again on that object unless re-enabled elsewhere.
	/// </summary>
	public IEnumerator SceneUnlockText()
	{
		// Checks the stored level again rather than CurrentLevel, so the banner follows
		// PlayerPrefs at the moment the coroutine starts.
		if(PlayerPrefs.GetInt("Levels"+CurrentScene)>=6)
		{
			SceneUnlock.SetActive(true);
			Debug.Log("dd");
			yield return new WaitForSeconds(2);
			SceneUnlock.SetActive(false);
			Debug.Log("ff");
			SceneUnlock.GetComponent<Animator>().enabled=false;
		}
	}

	/// <summary>
	/// Tries ad sources in a fixed order and shows only the first one that is ready: Unity Ads,
	/// Heyzap video, Chartboost interstitial, Heyzap interstitial, and as a last resort StartApp.
	/// </summary>
	void AdsCall()
	{
			if (Advertisement.IsReady())
			{
				Advertisement.Show();
			}
			else
			{
					if (HZVideoAd.IsAvailable())
					{
						HZVideoAd.Show();
					}
						else
					{
						if(Chartboost.hasInterstitial(CBLocation.Default)) 
						{Chartboost.showInterstitial(CBLocation.Default);}
						else
						{
						if(HZInterstitialAd.IsAvailable())
						{
							HZInterstitialAd.Show();
						}
						else
						{
					// Start.io wrapper - non-overlay
								StartApp.StartAppWrapper.showAd ();
								// Loads the next StartApp ad right after showing one, so the last
								// fallback has content the next time.
								StartApp.StartAppWrapper.loadAd ();
						}
						}
					}
			}
	}

	void Update()
	{

	}


	/// <summary>
	/// Dispatches UI button clicks by name; a name that matches none of the branches only refreshes
	/// the Next/Prev button visibility at the end.
	/// </summary>
	public void Btn_ClickEvents(string name)
	{
		if(name=="Mode1")
		{
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}
			// Each mode button rereads the saved map index instead of trusting CurrentScene, then
			// stores the chosen mode for that map before the objective text reads it back.
			CurrentScene=PlayerPrefs.GetInt("SceneNumber");
			PlayerPrefs.SetInt("SMode_"+CurrentScene,1);
			ObjectiveLevelText.SetActive(true);
			ModeNameText.text=("Mission Mode");
			PlayButton.GetComponent<Button>().interactable=true;
			ObjectiveText.enabled=true;
			ObjectivesTextMode1();
		}
		else if(name=="Mode2")
		{
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}
			CurrentScene=PlayerPrefs.GetInt("SceneNumber");
			// Mode 2 must be stored before ObjectivesTextOtherModes runs, because that method
			// picks its text from this key.
			PlayerPrefs.SetInt("SMode_"+CurrentScene,2);
			ObjectiveLevelText.SetActive(false);
			ModeNameText.text=("EndLess Mode");
			PlayButton.GetComponent<Button>().interactable=true;
			ObjectiveText.enabled=true;
			ObjectivesTextOtherModes();
		}
		else if(name=="Mode3")
		{
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}
			CurrentScene=PlayerPrefs.GetInt("SceneNumber");
			PlayerPrefs.SetInt("SMode_"+CurrentScene,3);
			ObjectiveLevelText.SetActive(false);
			ModeNameText.text=("   Clear Area");
			PlayButton.GetComponent<Button>().interactable=true;
			ObjectiveText.enabled=true;
			ObjectivesTextOtherModes();
		}
		else if(name=="Play")
		{
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}
			// Play does not load directly; LoadAds shows the splash and an interstitial first,
			// then starts the loading bar.
			StartCoroutine(LoadAds());

		}

		else if(name=="Back")
		{
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}
			Application.LoadLevel("MainMenu");
		}

		else if(name=="Next")
		{

			// Next does nothing at the last map; it still replays the click sound and refreshes
			// the labels below.
			if(CurrentScene<SceneArray.Length-1)
			{
				CurrentScene++;
				PlayerPrefs.SetInt("SMode_"+CurrentScene,1);
				// Persisting the new index lets the Mode buttons and a later Start pick up this
				// map.
				PlayerPrefs.SetInt("SceneNumber",CurrentScene);
				
				// Same panel and lock logic as in Start, with the level number and slider
				// refreshed only when the map is unlocked.
				for(int i=0;i<=SceneArray.Length-1;i++)
				{
					if(i==CurrentScene)
					{

						SceneArray[i].SetActive(true);

						if(PlayerPrefs.GetInt("SceneLock_"+CurrentScene)==1)
						{
							ObjectivePanel.SetActive(true);
							levelno=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
							LevelNumberText.text=levelno.ToString();
							// Slider 1 to 4 belong to maps 0 to 3 and show the 1-based level
							// number, as in Start.
							if(CurrentScene==0)
							{
								Level_Slider1.value=levelno;
							}
							else if(CurrentScene==1)
							{
								Level_Slider2.value=levelno;

							}
							else if(CurrentScene==2)
							{
								Level_Slider3.value=levelno;

							}
							else if(CurrentScene==3)
							{
								Level_Slider4.value=levelno;
							}
							SceneLockArray[CurrentScene].SetActive(false);
							SceneUnLockArray[CurrentScene].SetActive(true);
						}
						else
						{
							ObjectivePanel.SetActive(false);
							SceneLockArray[CurrentScene].SetActive(true);
							SceneUnLockArray[CurrentScene].SetActive(false);
						}
					}
					else
					{
						SceneArray[i].SetActive(false);
					}
					
				}
				 
			}
			// Next plays the click sound after switching maps, while Prev plays it before; either
			// way the sound needs the "sound" preference to be 1.
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}
			 SceneName();
			ObjectivesTextMode1();
			ObjectiveLevelText.SetActive(true);
			ModeNameText.text=("Mission Mode");
		}

		else if(name=="Prev")
		{
			if(PlayerPrefs.GetInt("sound")==1)
			{
				BtnClickSound.Play();
			}

			// Prev stops at map 0; the panel switching mirrors the Next branch.
			if(CurrentScene>0)
			{
				CurrentScene--;
				PlayerPrefs.SetInt("SMode_"+CurrentScene,1);
				PlayerPrefs.SetInt("SceneNumber",CurrentScene);
				for(int i=0;i<=SceneArray.Length-1;i++)
				{
					if(i==CurrentScene)
					{

						SceneArray[i].SetActive(true);
						if(PlayerPrefs.GetInt("SceneLock_"+CurrentScene)==1)
						{
							ObjectivePanel.SetActive(true);
							levelno=PlayerPrefs.GetInt("Levels"+CurrentScene)+1;
							LevelNumberText.text=levelno.ToString();
							if(CurrentScene==0)
							{
								Level_Slider1.value=levelno;

							}
							else if(CurrentScene==1)
							{
								Level_Slider2.value=levelno;

							}
							else if(CurrentScene==2)
							{
								Level_Slider3.value=levelno;

							}
							else if(CurrentScene==3)
							{
								Level_Slider4.value=levelno;

							}
							SceneLockArray[CurrentScene].SetActive(false);
							SceneUnLockArray[CurrentScene].SetActive(true);
						}
						else
						{
							ObjectivePanel.SetActive(false);
							SceneLockArray[CurrentScene].SetActive(true);
							SceneUnLockArray[CurrentScene].SetActive(false);
						}
					}
					else
					{
						SceneArray[i].SetActive(false);
					}
					
				}
				
			}
			SceneName();
			ObjectivesTextMode1();
			ObjectiveLevelText.SetActive(true);
			ModeNameText.text=("Mission Mode");
		}

		// Runs after every click, so Next is hidden on the last map and Prev on the first,
		// whatever branch ran above.
		if(CurrentScene == SceneArray.Length-1)
			{
				NextButton.SetActive(false);
			}
			else
			{
				NextButton.SetActive(true);
			}
		if(CurrentScene==0)
		{
			PreviousButton.SetActive(false);
		}
		else
		{
			PreviousButton.SetActive(true);
		}
 	}


	/// <summary>
	/// Sets the map label for indices 0 to 3; any other index leaves the text unchanged. It also
	/// hides Prev on map 0 and Next on map 3, which is what Start relies on.
	/// </summary>
	private void SceneName()
	{
		if(CurrentScene==0)
		{

			SceneNameText.text=(" Aztec");
			PreviousButton.SetActive(false);
		}
		else if(CurrentScene==1)
		{

			SceneNameText.text=("  Dust");
		}
		else if(CurrentScene==2)
		{

			SceneNameText.text=("  Nuke");
		}
		else if(CurrentScene==3)
		{

			SceneNameText.text=( "Vertigo");
			NextButton.SetActive(false);
		}
	}

	/// <summary>
	/// Starts the loading bar only while Loading is true, so calls after the load has been
	/// requested do nothing.
	/// </summary>
	public void LoadingFun()
	{
		if(Loading==true)
		{
			LoadingPanel.SetActive(true);
			Loadingsplash.SetActive(false);
			LoadingDelayEM();
		}
	}
	
	/// <summary>
	/// Each call starts a fresh EnumLoadingDelay coroutine; the loading bar advances through this
	/// chain of short coroutines.
	/// </summary>
	public void LoadingDelayEM()
	{
		StartCoroutine(EnumLoadingDelay());
	}

	/// <summary>
	/// Shows the splash for two seconds, shows the interstitial, waits half a second more, then
	/// hands over to LoadingFun.
	/// </summary>
	public IEnumerator LoadAds()
	{
		Loadingsplash.SetActive(true);
		yield return new WaitForSeconds(2);
		GoogleMobileAdsDemoScript.instance.ShowInterstitial();
		yield return new WaitForSeconds(0.5f);
		LoadingFun();
	}
	
	/// <summary>
	/// One step of the loading bar. It waits about one frame, adds that frame's deltaTime to the
	/// slider and starts the next step. It loads the scene once the slider is full.
	/// </summary>
	public IEnumerator EnumLoadingDelay()
	{
		if(Loading==true)
		{
			if(LoadingSlider.value<LoadingSlider.maxValue)
			{
				// Integer Random.Range excludes the upper bound, so rand is 1, 2 or 3. Example:
				// with rand 2, a value of 2.005 falls inside the 0.01 window and adds a 0.2 second
				// pause.
				int rand = Random.Range(1,4);
				yield return new WaitForSeconds(0.001f);
				// Progress grows by frame time, so the bar takes roughly maxValue seconds of
				// frames plus any pauses.
				LoadingSlider.value+=Time.deltaTime;
				
				
				if(LoadingSlider.value>=rand && LoadingSlider.value<=rand+0.01f)
				{
					yield return new WaitForSeconds(0.2f);
				}
				
				// StartCoroutine runs the new step up to its first yield right away. When this
				// increment filled the bar, the new step loads the scene and clears Loading before
				// control returns here, so the check below is skipped.
				LoadingDelayEM();
			}
			// Also guarded by isLoadingLevel and Loading so that IsLevelLoad is requested only
			// once.
			if(LoadingSlider.value>=LoadingSlider.maxValue && !Application.isLoadingLevel && Loading==true)
			{ 
				IsLevelLoad();
				Loading=false;
			}

		}
		
	}

	/// <summary>
	/// Maps index 0 to 3 to scene names, which must match scenes in the build; other indices load
	/// nothing.
	/// </summary>
	public void IsLevelLoad()
	{
		if(CurrentScene==0)
		{
			Application.LoadLevel("Aztec");
		}
		else if(CurrentScene==1)
		{
			Application.LoadLevel("Dust");

		}
		else if(CurrentScene==2)
		{
			Application.LoadLevel("Nuke");
			
		}
		else if(CurrentScene==3)
		{
			Application.LoadLevel("Vertigo");
		}
	}


	/// <summary>
	/// Builds the text for modes 2 and 3 from the mode stored for the current map; both texts are
	/// the same for all four maps, and any other mode keeps the previous string.
	/// </summary>
	public void ObjectivesTextOtherModes()
	{
		if(CurrentScene==0)
		{
			if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2)
			{
				StngObjective=("Kill maximum waves of Enimies and Beat Your HighScore");

			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3)
			{
				StngObjective=("Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission");
			}
		}
		else if(CurrentScene==1)
		{
			if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2)
			{
				StngObjective=("Kill maximum waves of Enimies and Beat Your HighScore");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3)
			{
				StngObjective=("Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission");
			}
		}
		else if(CurrentScene==2)
		{
			if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2)
			{
				StngObjective=("Kill maximum waves of Enimies and Beat Your HighScore");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3)
			{
				StngObjective=("Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission");
			}
		}
		else if(CurrentScene==3)
		{
			if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2)
			{
				StngObjective=("Kill maximum waves of Enimies and Beat Your HighScore");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3)
			{
				StngObjective=("Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission");
			}
		}
		ObjectiveText.text=StngObjective;
	}

	/// <summary>
	/// Picks the mission-mode text from the map's stored level index 0 to 14. Only one of the four
	/// blocks runs, since CurrentScene holds a single value.
	/// </summary>
	public void ObjectivesTextMode1()
	{
		if(CurrentScene==0)
		{
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8)
			{
				StngObjective=("Complete 3 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9)
			{
				StngObjective=("Complete 2 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13)
			{
				StngObjective=("Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14)
			{
				StngObjective=("Final STage ...!!  ");
				
			}

			ObjectiveText.text=StngObjective;
		}

		// Unlike map 0, an index above 14 here falls through to the stored-mode checks before the
		// text is written.
		if(CurrentScene == 1)
		{
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8)
			{
				StngObjective=("Complete 3 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9)
			{
				StngObjective=("Complete 2 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13)
			{
				StngObjective=("Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14)
			{
				StngObjective=("Final STage ...!!  ");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2)
			{
				StngObjective=("Kill maximum waves of Enimies and Beat Your HighScore");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3)
			{
				StngObjective=("Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission");
			}
			
			ObjectiveText.text=StngObjective;
		}

		if(CurrentScene == 2)
		{
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8)
			{
				StngObjective=("Complete 3 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9)
			{
				StngObjective=("Complete 2 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13)
			{
				StngObjective=("Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14)
			{
				StngObjective=("Final STage ...!!  ");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2)
			{
				StngObjective=("Kill maximum waves of Enimies and Beat Your HighScore");
				
			}
			else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3)
			{
				StngObjective=("Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission");
			}
			
			ObjectiveText.text=StngObjective;
		}
		// Map 3 uses the generic kill text for indices 0 to 7, and an index above 14 keeps the
		// previous string.
		if(CurrentScene == 3)
		{
			
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7)
			{
				StngObjective=("Kill Enimies in given Time To Complete Mission");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8)
			{
				StngObjective=("Complete 3 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9)
			{
				StngObjective=("Complete 2 more missions to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10)
			{
				StngObjective=("You Are 1 step behind to unlock next Scene");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11)
			{
				StngObjective=("Missions are getting Hard Now, Be carefull !!");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12)
			{
				StngObjective=("You need to move & kill enimies Fast Now");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13)
			{
				StngObjective=("Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ");
				
			}
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14)
			{
				StngObjective=("Final STage ...!!  ");
				
			}
			
			ObjectiveText.text=StngObjective;
		}
	}
}
