/*
 * Loads and shows a Google Mobile Ads interstitial. RequestInterstitial must run before GameOver
 * or DestoyInterstatial, since both use the field it assigns.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class admobreklam : MonoBehaviour
{
    private InterstitialAd interstitial;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    public void RequestInterstitial()

    {
        string adunitid = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adunitid);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        Debug.Log("yüklendi");

    }
    public void GameOver()
    {
        // The ad is shown only once loading has completed; otherwise nothing happens.
        if (interstitial.IsLoaded())
        {

            interstitial.Show();
            Debug.Log("göster");
        }
    }
    public void DestoyInterstatial()
    {
        interstitial.Destroy();
    }
    // Update is called once per frame
    void Update()
    {

    }
}
