using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;


public class SplashAds : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Unity initialization
		Advertisement.Initialize("UNITY_ADS_GAME_ID");

		// Heyzap initialization
		HeyzapAds.Start("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		// Fetch the Video ad so it's ready to show when needed.
		HZVideoAd.Fetch();
		// Fetch the Interstitial ad as well.
		HZInterstitialAd.Fetch();

		// Start Unity Game
		Time.timeScale = 1;

		// StartApp initialization 
		if(Application.platform == RuntimePlatform.Android) {
			StartAppWrapper.init();
			StartAppWrapper.loadAd();
		}


		// Each start of this screen resets IsSplashAds to 0.
		PlayerPrefs.SetInt("IsSplashAds",0);
		StartCoroutine(ShowSplashAd());
	}

	IEnumerator ShowSplashAd() {
		if(Application.platform == RuntimePlatform.Android) {
			// On Android the splash shows after 1.5 seconds and the menu loads at 2.5 seconds;
			// other platforms skip the splash and load after 1 second.
			yield return new WaitForSeconds(1.5f);
			StartAppWrapper.showSplash(); 
		}

		yield return new WaitForSeconds(1f);
		Application.LoadLevel("MainMenu");
	}

	void Ads () {
		Application.LoadLevel("MainMenu");
	}
		
}
