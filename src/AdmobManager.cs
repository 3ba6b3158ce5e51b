using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobManager : MonoBehaviour
{
    private BannerView bannerView;
    private InterstitialAd interstitial;
    private RewardBasedVideoAd rewardBasedVideo;
    public bool showBanner;

    public static AdmobManager instance;

    // Start is called before the first frame update
    void Start()
    {
        // The first manager to run Start becomes the instance. Later copies destroy themselves and
        // return before initialising ads again.
        if (instance == null)
        {
            Debug.Log("IF");
            instance = this;
        }
        else
        {
            Debug.Log("ELSE");
            Destroy(gameObject);
            return;
        }

        // Keeps the instance and its loaded ads across scene loads.
        DontDestroyOnLoad(gameObject);

        string app_id = "YOUR_ADMOB_APP_ID";

        MobileAds.Initialize(app_id);

        if(showBanner)
        {
            this.RequestBanner();
        }

        RequestInterstitial();
    }

    private void RequestBanner()
    {
        string id = "YOUR_ADMOB_AD_UNIT_ID";
        // Create a 320x50 banner at the bottom of the screen.
        bannerView = new BannerView(id, AdSize.Banner, AdPosition.Bottom);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    public void ShowBannerAd()
    {
        bannerView.Show();
    }

    public void HideBanner()
    {
        bannerView.Hide();
    }



    internal void RequestInterstitial()
    {
        Debug.Log("RequestInterstitial");
        string id = "YOUR_ADMOB_AD_UNIT_ID";
        interstitial?.Destroy();
        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(id);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }



    internal void ShowInterstitial()
    {
        // Invoke looks the method up by name, so renaming ShowInterstitialAd silently stops the
        // call. The ad shows half a second later.
        Invoke("ShowInterstitialAd", 0.5f);
    }


    void ShowInterstitialAd()
    {
        if (interstitial.IsLoaded())
        {
            Debug.Log("ShowInterstitial");
            interstitial.Show();
        }
        else
        {
            Debug.Log("Interstitial not ready.");
        }

        // Runs whether or not an ad was shown, so a fresh interstitial is always loading for the
        // next call.
        RequestInterstitial();
    }
}
