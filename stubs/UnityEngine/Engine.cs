// Stand-in for Unity's small engine services the game calls: Debug (writes to the console),
// Time, SystemInfo (this machine's memory), Random, AudioSource and AudioClip.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("error: " + message);
        }
    }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public static class SystemInfo
    {
        /// This machine's memory in MB.
        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }
    }

    public static class Random
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound: " + (clip != null ? clip.name : "none"));
        }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName)
        {
            Console.WriteLine("analytics: " + customEventName);
        }
    }
}
