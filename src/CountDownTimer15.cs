using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour operation capacity boost.
/// </summary>
public class CountDownTimer15 : CountDown<CountDownTimer15>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 0);
    }
}
