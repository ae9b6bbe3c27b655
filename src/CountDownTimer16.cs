using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour operation hour boost; at its end the oil well
/// boost labels are redrawn without it.
/// </summary>
public class CountDownTimer16 : CountDown<CountDownTimer16>
{
    public GameManager gameManager;

    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0);
        gameManager.commonlabeloperationvalues();
    }
}
