/*
 * Wraps the AdMobPlugin component on this object. Start creates a smart banner and an interstitial
 * and requests both. The plugin's AdLoaded event then shows the banner when it arrives. OnEnable
 * and OnDisable add and remove the same handlers, so events stop reaching this object while it is
 * disabled. Static fields expose the instance, an AudioSource and an audio flag that GameManager
 * reads to mute the listener.
 */
using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Guarantees that the GetComponent&lt;AdMobPlugin&gt; call in Start finds a component.
/// </summary>
[RequireComponent(typeof(AdMobPlugin))]
public class MyAdmob : MonoBehaviour
{
    public static MyAdmob instance;
    AdMobPlugin admob;


    string AD_UNIT_ID = "ca-app-pub-0000000000000000/0000000000";
    string INTERSTITIAL_ID = "ca-app-pub-0000000000000000/0000000001";
    static Vector2 BUTTON_SIZE = new Vector2(100, 50);
    public static AudioSource myAudioSource;
    public static int counter = 0;
    /// <summary>
    /// Read by GameManager.Start, which sets the listener volume to 0 when this is false.
    /// </summary>
    public static bool audio = true;
    // The logging handlers are kept, so that OnDisable can unsubscribe them.
    static System.Action adClosed = () => { Debug.Log("AdClosed"); };
    static System.Action adFailedToLoad = () => { Debug.Log("AdFailedToLoad"); };
    static System.Action adLeftApplication = () => { Debug.Log("AdLeftApplication"); };
    static System.Action adOpened = () => { Debug.Log("AdOpened"); };
    static System.Action interstitialClosed = () => { Debug.Log("InterstitialClosed"); };
    static System.Action interstitialFailedToLoad = () => { Debug.Log("InterstitialFailedToLoad"); };
    static System.Action interstitialLeftApplication = () => { Debug.Log("InterstitialLeftApplication"); };
    static System.Action interstitialOpened = () => { Debug.Log("InterstitialOpened"); };
    void Start()
    {
        instance = this;
        myAudioSource = gameObject.GetComponent<AudioSource>();
        admob = GetComponent<AdMobPlugin>();
        // The banner is not shown here; HandleAdLoaded shows it once the plugin reports the ad
        // loaded.
        admob.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SmartBanner, false, INTERSTITIAL_ID, false);

        admob.RequestAd();
        admob.RequestInterstitial();
    }

    public void InitAdmob()     //初始化AdMob广告  
    {

    }

    void OnEnable()
    {
        AdMobPlugin.AdClosed += adClosed;
        AdMobPlugin.AdFailedToLoad += adFailedToLoad;
        AdMobPlugin.AdLeftApplication += adLeftApplication;
        AdMobPlugin.AdOpened += adOpened;
        AdMobPlugin.InterstitialClosed += interstitialClosed;
        AdMobPlugin.InterstitialFailedToLoad += interstitialFailedToLoad;
        AdMobPlugin.InterstitialLeftApplication += interstitialLeftApplication;
        AdMobPlugin.InterstitialOpened += interstitialOpened;
        // Each method-group subscription creates a new delegate. Removal matches by target and
        // method, so the -= in OnDisable still detaches it.
        AdMobPlugin.AdLoaded += HandleAdLoaded;
        AdMobPlugin.InterstitialLoaded += HandleInterstitialLoaded;
    }

    void OnDisable()
    {
        AdMobPlugin.AdLoaded -= HandleAdLoaded;
        AdMobPlugin.InterstitialLoaded -= HandleInterstitialLoaded;
        AdMobPlugin.AdClosed -= adClosed;
        AdMobPlugin.AdFailedToLoad -= adFailedToLoad;
        AdMobPlugin.AdLeftApplication -= adLeftApplication;
        AdMobPlugin.AdOpened -= adOpened;
        AdMobPlugin.InterstitialClosed -= interstitialClosed;
        AdMobPlugin.InterstitialFailedToLoad -= interstitialFailedToLoad;
        AdMobPlugin.InterstitialLeftApplication -= interstitialLeftApplication;
        AdMobPlugin.InterstitialOpened -= interstitialOpened;
    }

    void HandleAdLoaded()
    {
        admob.ShowBanner();
    }

    void HandleInterstitialLoaded()
    {
    }

    public void HideBanner()
    {
        admob.HideBanner();
    }

    public void ShowBanner()
    {
        admob.ShowBanner();
        Debug.Log("banner show");
    }

    public void ShowInterstitial()
    {
        admob.ShowInterstitial();
        // Invoke calls RequestNewInterstitial by name one second later, so another interstitial
        // loads for the next call. Renaming that method breaks the call without a compile error.
        Invoke("RequestNewInterstitial", 1);
    }

    void RequestNewInterstitial()
    {
        admob.RequestInterstitial();
    }
}
