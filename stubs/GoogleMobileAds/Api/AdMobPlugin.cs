// Stand-in for the AdMob plug-in, an ad service that is not rebuilt: each request loads a blank ad
// at once, with no network, and what is shown or hidden is printed.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdMobPlugin : MonoBehaviour
    {
        public enum AdSize
        {
            SmartBanner
        }

        public static event Action AdLoaded;
        public static event Action InterstitialLoaded;
        // No ad here fails, opens, closes or leaves the game, so nothing raises these.
#pragma warning disable CS0067
        public static event Action AdFailedToLoad;
        public static event Action AdOpened;
        public static event Action AdClosed;
        public static event Action AdLeftApplication;
        public static event Action InterstitialFailedToLoad;
        public static event Action InterstitialOpened;
        public static event Action InterstitialClosed;
        public static event Action InterstitialLeftApplication;
#pragma warning restore CS0067

        string bannerUnitId;
        string interstitialUnitId;

        public void CreateBanner(string bannerUnitId, AdSize size, bool isTop, string interstitialUnitId, bool isTesting)
        {
            this.bannerUnitId = bannerUnitId;
            this.interstitialUnitId = interstitialUnitId;
        }

        public void RequestAd()
        {
            Debug.Log("Banner ad loaded: " + bannerUnitId);
            AdLoaded?.Invoke();
        }

        public void RequestInterstitial()
        {
            Debug.Log("Interstitial loaded: " + interstitialUnitId);
            InterstitialLoaded?.Invoke();
        }

        public void ShowBanner()
        {
            Debug.Log("Banner shown: " + bannerUnitId);
        }

        public void HideBanner()
        {
            Debug.Log("Banner hidden: " + bannerUnitId);
        }

        public void ShowInterstitial()
        {
            Debug.Log("Interstitial shown: " + interstitialUnitId);
        }
    }
}
