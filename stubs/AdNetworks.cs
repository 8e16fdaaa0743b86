// Stand-ins for the ad networks (ad services, not rebuilt): each network has an ad loaded once its
// load call has run and spends it on its show call, which prints one line naming the network and
// the kind of ad. A show with no ad loaded prints nothing.
using System;

/// <summary>
/// One network's ad slot.
/// </summary>
class AdSlot
{
    string shownLine;
    public bool Loaded;

    public AdSlot(string network, string kind)
    {
        shownLine = "Ad shown: " + network + " " + kind;
    }

    public void Load()
    {
        Loaded = true;
    }

    public void Show()
    {
        if (Loaded)
        {
            Loaded = false;
            Console.WriteLine(shownLine);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static AdSlot video = new AdSlot("Unity Ads", "video");

        public static void Initialize(string gameId)
        {
            video.Load();
        }

        public static bool IsReady()
        {
            return video.Loaded;
        }

        public static void Show()
        {
            video.Show();
        }
    }
}

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;

        public static void Start(string publisherId, int options)
        {
        }
    }

    public static class HZVideoAd
    {
        static AdSlot video = new AdSlot("Heyzap", "video");

        public static void Fetch()
        {
            video.Load();
        }

        public static bool IsAvailable()
        {
            return video.Loaded;
        }

        public static void Show()
        {
            video.Show();
        }
    }

    public static class HZInterstitialAd
    {
        static AdSlot interstitial = new AdSlot("Heyzap", "interstitial");

        public static void Fetch()
        {
            interstitial.Load();
        }

        public static bool IsAvailable()
        {
            return interstitial.Loaded;
        }

        public static void Show()
        {
            interstitial.Show();
        }
    }
}

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation();
    }

    // The scripts use only CBLocation.Default, so one slot serves.
    public static class Chartboost
    {
        static AdSlot interstitial = new AdSlot("Chartboost", "interstitial");

        public static void cacheInterstitial(CBLocation location)
        {
            interstitial.Load();
        }

        public static bool hasInterstitial(CBLocation location)
        {
            return interstitial.Loaded;
        }

        public static void showInterstitial(CBLocation location)
        {
            interstitial.Show();
        }
    }
}

namespace StartApp
{
    public static class StartAppWrapper
    {
        static AdSlot interstitial = new AdSlot("StartApp", "interstitial");

        public static void init()
        {
        }

        public static void loadAd()
        {
            interstitial.Load();
        }

        public static void showAd()
        {
            interstitial.Show();
        }

        public static void showSplash()
        {
            Console.WriteLine("Ad shown: StartApp splash");
        }
    }
}

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The Google network's interstitial, held by GoogleMobileAdsDemoScript.
    /// </summary>
    public class Interstitial
    {
        internal AdSlot slot = new AdSlot("Google", "interstitial");
    }
}

/// <summary>
/// The Google ad plugin's script, which the game calls through its static instance.
/// </summary>
public class GoogleMobileAdsDemoScript
{
    public static GoogleMobileAdsDemoScript instance = new GoogleMobileAdsDemoScript();
    GoogleMobileAds.Api.Interstitial interstitial = new GoogleMobileAds.Api.Interstitial();

    public void RequestInterstitial()
    {
        interstitial.slot.Load();
    }

    public void ShowInterstitial()
    {
        interstitial.slot.Show();
    }
}
