using UnityEngine;

/// <summary>
/// Counts down the magic ball's 24-hour operation capacity boost.
/// </summary>
public class CountDownTimer13 : CountDown<CountDownTimer13>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyoperationcapacity", 0);
    }
}
