// Stand-in for the Unity Ads SDK: a video is ready unless the host says there is none, and the
// way the viewer ends it (Finished unless the host says Skipped or Failed) reaches the result
// callback on the next frame.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// Set by the host: whether a video can be shown.
        public static bool videoReady = true;

        /// Set by the host: how the viewer ends the video.
        public static ShowResult viewerResult = ShowResult.Finished;

        public static bool IsReady(string placementId)
        {
            return videoReady;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("unity ads: video " + placementId + " shown");
            ShowResult result = viewerResult;
            PlayerLoop.Queue(() =>
            {
                Console.WriteLine("unity ads: video " + placementId + " " + result);
                if (options != null && options.resultCallback != null)
                {
                    options.resultCallback(result);
                }
            });
        }
    }
}
