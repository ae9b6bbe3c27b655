using UnityEngine;

/// <summary>
/// Counts down the 30-minute wait before the Mars customization video can be watched again.
/// </summary>
public class MarsCountDownTimer4 : CountDown<MarsCountDownTimer4>
{
    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 1);
    }
}
