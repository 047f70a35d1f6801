using GoogleMobileAds.Api;
using UnityEngine.Monetization;

using UnityEngine;

public class admobcontroller : MonoBehaviour
{
    // Start is called before the first frame update

    string store_id = "YOUR_UNITY_GAME_ID";
    /// <summary>
    /// Same placement name that UnityAdsButton uses by default for rewarded videos.
    /// </summary>
    string rewarded_video_ad = "rewardedVideo";
    void Start()
    {
       

    }

    // Update is called once per frame
    void Update()
    {
     
    }
}
