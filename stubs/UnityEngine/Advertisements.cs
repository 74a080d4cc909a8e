// Stand-in for the ad service (UnityEngine.Advertisements): not supported here, no ad is ever ready.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    /// <summary>
    /// Placement null means the default one. Show reports Failed to the callback on a later frame.
    /// </summary>
    public static class Advertisement
    {
        static bool s_initialized;

        public static bool isSupported
        {
            get { return false; }
        }

        public static bool isInitialized
        {
            get { return s_initialized; }
        }

        public static void Initialize(string gameId)
        {
            Debug.Log("Advertisement.Initialize " + gameId + ": no ad service here");
            s_initialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return false;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Advertisement.Show " + placementId + ": no ad to show");
            if (options != null && options.resultCallback != null)
            {
                Action<ShowResult> callback = options.resultCallback;
                StandInLater.Run(delegate { callback(ShowResult.Failed); });
            }
        }
    }
}
