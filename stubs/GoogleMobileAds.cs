// Stand-in for the Google Mobile Ads plugin: each ad prints what it does.
using UnityEngine;

namespace GoogleMobileAds.Api;

public static class MobileAds
{
    public static void Initialize(string appId) => Console.WriteLine("Ads for " + appId);
}

public enum AdSize { Banner }

public enum AdPosition { Bottom }

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new AdRequest();
    }
}

public class BannerView
{
    public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

    public void LoadAd(AdRequest request) => Console.WriteLine("Banner loaded");

    public void Show() => Console.WriteLine("Banner shown");

    public void Hide() => Console.WriteLine("Banner hidden");
}

public class InterstitialAd
{
    private float readyAt = float.MaxValue;

    public InterstitialAd(string adUnitId) { }

    /// <summary>
    /// Loading here only marks the ad ready one clock second later, unlike the plugin, which
    /// fetches it over the network.
    /// </summary>
    public void LoadAd(AdRequest request) => readyAt = Time.time + 1;

    public bool IsLoaded() => Time.time >= readyAt;

    public void Show() => Console.WriteLine("Interstitial shown");

    public void Destroy() { }
}

public class RewardBasedVideoAd { }
