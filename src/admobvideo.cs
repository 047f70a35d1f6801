/*
 * Initializes Google Mobile Ads and asks the shared RewardBasedVideoAd instance to load a rewarded
 * video at start and on each click of the assigned button.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class admobvideo : MonoBehaviour
{
    private RewardBasedVideoAd rewardBasedVideo;
    public GameObject buttonreklam;

    // Start is called before the first frame update
    void Start()
    {
        string app_id = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(app_id);

        rewardBasedVideo = RewardBasedVideoAd.Instance;
        RequestRewardBasedVideo();
        // Every click sends a fresh load request, so repeated clicks each request an ad.
        buttonreklam.GetComponent<Button>().onClick.AddListener(RequestRewardBasedVideo);

    }

    private void RequestRewardBasedVideo()
    {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
       
        Debug.Log("BAŞLA KÖLE");
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    // Update is called once per frame
    void Update()
    {
        

    }
}
