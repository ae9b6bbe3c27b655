using UnityEngine;

/// <summary>
/// Counts down the magic ball's 24-hour per-click boost.
/// </summary>
public class CountDownTimer7 : CountDown<CountDownTimer7>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyperclick", 0);
    }
}
