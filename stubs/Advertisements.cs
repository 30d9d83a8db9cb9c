// Stand-in for the Unity Ads service (UnityEngine.Advertisements): no network and no ad is shown.
// Once initialised it is ready, and Show reports at once that the ad was watched to the end, unless a
// test has set another result for it to report.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        public static ShowResult result = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode) { initialized = true; }

        public static bool IsReady() { return initialized; }

        public static void Show(string placementId, ShowOptions options)
        {
            if (initialized && options.resultCallback != null)
                options.resultCallback(result);
        }
    }
}
