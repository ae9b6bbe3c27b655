using UnityEngine;

/// <summary>
/// Counts down the magic ball's 24-hour operation hour boost.
/// </summary>
public class CountDownTimer14 : CountDown<CountDownTimer14>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyoperationhour", 0);
    }
}
