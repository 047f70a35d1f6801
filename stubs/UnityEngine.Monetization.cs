// Stand-in for the Unity Ads service (UnityEngine.Monetization): no ad is fetched or shown; a view
// ends as Finished unless a test sets nextShowResult to Skipped or Failed.
namespace UnityEngine.Monetization
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public delegate void ShowAdFinishCallback(ShowResult finishState);

    public class ShowAdCallbacks
    {
        public ShowAdFinishCallback finishCallback;
    }

    public class PlacementContent
    {
    }

    public class ShowAdPlacementContent : PlacementContent
    {
        public void Show(ShowAdCallbacks showAdCallbacks)
        {
            Debug.Log("Unity Ads: showed an ad, " + Monetization.nextShowResult);
            showAdCallbacks.finishCallback?.Invoke(Monetization.nextShowResult);
        }
    }

    public static class Monetization
    {
        public static ShowResult nextShowResult = ShowResult.Finished;

        public static bool isSupported => true;

        public static bool isInitialized { get; internal set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
        }

        /// <summary>Ready once initialised.</summary>
        public static bool IsReady(string placementId) => isInitialized;

        public static PlacementContent GetPlacementContent(string placementId) => new ShowAdPlacementContent();

        internal static void Sifirla()
        {
            isInitialized = false;
            nextShowResult = ShowResult.Finished;
        }
    }
}
