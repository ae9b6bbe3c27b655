using UnityEngine;

/// <summary>
/// Counts down the 30-minute wait before the earth customization video can be watched again.
/// </summary>
public class CountDownTimer4 : CountDown<CountDownTimer4>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("customizeShowAdBtn", 1);
    }
}
