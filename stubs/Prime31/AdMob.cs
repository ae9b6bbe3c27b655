// Stand-in for Prime31's AdMob plug-in: no rewarded video is loaded unless the host loads one, a
// shown video's reward event fires on the next frame, never inside the call, and the banner can be
// taken down.
using System;
using UnityEngine;

namespace Prime31
{
    public static class AdMob
    {
        /// Fired a frame after a rewarded video was watched, with the reward's type and amount.
        public static event Action<string, float> rewardBasedAdRewardedUserEvent;

        static bool loaded;
        static string rewardType;
        static float rewardAmount;

        /// Called by the host: a rewarded video with this reward is loaded, and stays loaded.
        public static void loadRewardBasedAd(string type, float amount)
        {
            loaded = true;
            rewardType = type;
            rewardAmount = amount;
        }

        /// Unloads the rewarded video and drops the subscribers, for a new scene.
        public static void Reset()
        {
            loaded = false;
            rewardBasedAdRewardedUserEvent = null;
        }

        public static bool isRewardBasedAdReady()
        {
            return loaded;
        }

        public static void showRewardBasedAd()
        {
            if (!loaded)
            {
                return;
            }
            Console.WriteLine("admob: rewarded video shown");
            string type = rewardType;
            float amount = rewardAmount;
            PlayerLoop.Queue(() =>
            {
                if (rewardBasedAdRewardedUserEvent != null)
                {
                    rewardBasedAdRewardedUserEvent(type, amount);
                }
            });
        }

        public static void destroyBanner()
        {
            Console.WriteLine("admob: banner destroyed");
        }
    }
}
