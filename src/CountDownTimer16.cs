using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour operation hour boost.
/// </summary>
public class CountDownTimer16 : CountDown<CountDownTimer16>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0);
    }
}
