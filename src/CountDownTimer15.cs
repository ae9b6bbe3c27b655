using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour operation capacity boost; at its end the oil well
/// boost labels are redrawn without it.
/// </summary>
public class CountDownTimer15 : CountDown<CountDownTimer15>
{
    public GameManager gameManager;

    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 0);
        gameManager.commonlabeloperationvalues();
    }
}
