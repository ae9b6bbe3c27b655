using UnityEngine;

/// <summary>
/// Counts down the magic ball's 24-hour double balance.
/// </summary>
public class CountDownTimer10 : CountDown<CountDownTimer10>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicdoublebalanceAD", 0);
    }
}
