// Stand-in for the Google Mobile Ads service (GoogleMobileAds.Api): no ad is fetched or shown;
// each call is written to the log and kept in MobileAds.requests so a run can see what was asked.
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static readonly List<string> requests = new List<string>();

        public static void Initialize(string appId)
        {
            Kaydet("Initialize " + appId);
        }

        internal static void Kaydet(string istek)
        {
            requests.Add(istek);
            Debug.Log("AdMob: " + istek);
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public void LoadAd(AdRequest request, string adUnitId)
        {
            MobileAds.Kaydet("RewardBasedVideoAd.LoadAd " + adUnitId);
        }
    }

    public class InterstitialAd
    {
        readonly string birim;
        bool yuklendi;

        public InterstitialAd(string adUnitId)
        {
            birim = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            yuklendi = true;
            MobileAds.Kaydet("InterstitialAd.LoadAd " + birim);
        }

        public bool IsLoaded() => yuklendi;

        public void Show()
        {
            MobileAds.Kaydet("InterstitialAd.Show " + birim);
        }

        public void Destroy()
        {
            yuklendi = false;
            MobileAds.Kaydet("InterstitialAd.Destroy " + birim);
        }
    }
}
