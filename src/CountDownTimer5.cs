using UnityEngine;

/// <summary>
/// Counts down the 24-hour lockout of the magic ball's auto clicker.
/// </summary>
public class CountDownTimer5 : CountDown<CountDownTimer5>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicautoclickActive", 0);
    }
}
