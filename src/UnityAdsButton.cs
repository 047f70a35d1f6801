/*
 * Plays a rewarded Unity Monetization video and adds to the player's saved money when it finishes.
 * Start caches the label and initializes the SDK where supported. Update enables the button only
 * while the placement is ready. ShowAd registers HandleShowResult as the finish callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Monetization;
using TMPro;
[RequireComponent(typeof(Button))]


public class UnityAdsButton : MonoBehaviour
{
    TextMeshProUGUI money;
    public GameObject moneyobject;
    public Button adButton;
    public string placementId = "rewardedVideo";
    string gameId = "YOUR_UNITY_GAME_ID";

    // Start is called before the first frame update
    void Start()
    {

        money = moneyobject.GetComponent<TextMeshProUGUI>();

        if (Monetization.isSupported)
        {
            Monetization.Initialize(gameId, true);
            
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (adButton)
        {
            // This runs every frame, so the button tracks ad readiness without any separate event.
            adButton.interactable = Monetization.IsReady(placementId);
        }
    }
    public void ShowAd()
    {
        ShowAdCallbacks show;
        show = new ShowAdCallbacks();
        show.finishCallback = HandleShowResult;
        var ad = Monetization.GetPlacementContent(placementId) as ShowAdPlacementContent;
        ad.Show(show);

    }
    void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            Debug.Log("Reis reklamı izledi");
            // Adds 400 to the "money" key, which reads as 0 when missing, then redraws the label
            // from the stored total.
            PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + 400);
            money.SetText(PlayerPrefs.GetInt("money") + "");
        }
        else if (result == ShowResult.Skipped)
        {
            Debug.LogWarning("The player skipped the video - DO NOT REWARD!");
        }
        else if (result == ShowResult.Failed)
        {
            Debug.LogError("Video failed to show");
        }
    }
    
    }
