using UnityEngine;
using GoogleMobileAds.Api;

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
    /// Read by GameManager at start. When false, the game starts muted.
    /// </summary>
    public static bool audio = true;
    void Start()
    {
        instance = this;
        myAudioSource = gameObject.GetComponent<AudioSource>();
        admob = GetComponent<AdMobPlugin>();
        // Creates the banner unit and the interstitial unit together. The ads are then requested
        // and shown once loaded.
        admob.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SmartBanner, false, INTERSTITIAL_ID, false);

        admob.RequestAd();
        admob.RequestInterstitial();
    }

    public void InitAdmob()     //初始化AdMob广告  
    {

    }

    void OnEnable()
    {
        // These logging handlers are anonymous, so OnDisable cannot unsubscribe them, and each
        // enable adds another set.
        AdMobPlugin.AdClosed += () => { Debug.Log("AdClosed"); };
        AdMobPlugin.AdFailedToLoad += () => { Debug.Log("AdFailedToLoad"); };
        AdMobPlugin.AdLeftApplication += () => { Debug.Log("AdLeftApplication"); };
        AdMobPlugin.AdOpened += () => { Debug.Log("AdOpened"); };
        AdMobPlugin.InterstitialClosed += () => { Debug.Log("InterstitialClosed"); };
        AdMobPlugin.InterstitialFailedToLoad += () => { Debug.Log("InterstitialFailedToLoad"); };
        AdMobPlugin.InterstitialLeftApplication += () => { Debug.Log("InterstitialLeftApplication"); };
        AdMobPlugin.InterstitialOpened += () => { Debug.Log("InterstitialOpened"); };
        AdMobPlugin.AdLoaded += HandleAdLoaded;
        AdMobPlugin.InterstitialLoaded += HandleInterstitialLoaded;
    }

    void OnDisable()
    {
        AdMobPlugin.AdLoaded -= HandleAdLoaded;
        AdMobPlugin.InterstitialLoaded -= HandleInterstitialLoaded;
    }

    /// <summary>
    /// The banner is shown as soon as any ad finishes loading.
    /// </summary>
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
        // A new interstitial is requested one second after showing, so the next call has one
        // loaded.
        Invoke("RequestNewInterstitial", 1);
    }

    void RequestNewInterstitial()
    {
        admob.RequestInterstitial();
    }
}
