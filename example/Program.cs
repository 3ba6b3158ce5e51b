/*
 * Runs a manager and a copy through banner toggles and two interstitial attempts on the clock.
 */
using UnityEngine;

AdmobManager manager = new AdmobManager { showBanner = true };
new AdmobManager();
Time.Advance(0);
manager.HideBanner();
manager.ShowBannerAd();
manager.ShowInterstitial();
for (int i = 0; i < 3; i++)
{
    Time.Advance(0.5f);
}
manager.ShowInterstitial();
Time.Advance(0.5f);
