using UnityEngine;

/// <summary>
/// Counts down the magic ball's 24-hour per-second boost.
/// </summary>
public class CountDownTimer6 : CountDown<CountDownTimer6>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyterrotries", 0);
    }
}
