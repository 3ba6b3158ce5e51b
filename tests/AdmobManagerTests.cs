/*
 * Checks AdmobManager by its console output on the stub clock; each test's constructor clears the
 * static instance and captures Console in a fresh writer, so assertions see only that test's
 * lines.
 */
using UnityEngine;
using Xunit;

public class AdmobManagerTests
{
    private readonly StringWriter output = new();

    public AdmobManagerTests()
    {
        AdmobManager.instance = null;
        Console.SetOut(output);
    }

    private string[] Lines() => output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void FirstManagerStartsAdsAndCopyDestroysItself()
    {
        AdmobManager manager = new AdmobManager { showBanner = true };
        new AdmobManager();
        Time.Advance(0);
        Assert.Same(manager, AdmobManager.instance);
        // Both Start calls are due at the same moment and run in construction order, so the first
        // manager's lines come before the copy's ELSE and Destroyed.
        Assert.Equal(["IF", "Ads for YOUR_ADMOB_APP_ID", "Banner loaded", "RequestInterstitial", "ELSE", "Destroyed"], Lines());
    }

    [Fact]
    public void BannerHidesAndShows()
    {
        AdmobManager manager = new AdmobManager { showBanner = true };
        Time.Advance(0);
        manager.HideBanner();
        manager.ShowBannerAd();
        Assert.Equal(["Banner hidden", "Banner shown"], Lines()[^2..]);
    }

    [Fact]
    public void InterstitialShowsHalfASecondLaterOnceLoaded()
    {
        AdmobManager manager = new AdmobManager();
        Time.Advance(0);
        Assert.DoesNotContain("Banner loaded", Lines());
        manager.ShowInterstitial();
        Time.Advance(0.5f);
        // The first attempt fails because the stub reports an interstitial loaded only a full
        // clock second after LoadAd.
        Assert.Equal(["Interstitial not ready.", "RequestInterstitial"], Lines()[^2..]);
        Time.Advance(1);
        manager.ShowInterstitial();
        int before = Lines().Length;
        Time.Advance(0.4f);
        // Nothing is printed 0.4 seconds later, so the show waits the full half second.
        Assert.Equal(before, Lines().Length);
        Time.Advance(0.1f);
        Assert.Equal(["Interstitial shown", "RequestInterstitial"], Lines()[^2..]);
    }
}
