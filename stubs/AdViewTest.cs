// Stand-in for the project's copy of the ad SDK's banner view script: it sets the static instance
// when it wakes, and OnDestroy takes the banner down.
using System;
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    void Awake()
    {
        instance = this;
    }

    public void OnDestroy()
    {
        Console.WriteLine("banner ad taken down");
    }
}
