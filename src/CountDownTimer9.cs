using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour per-click boost; at its end the per-click extra is
/// recomputed without it and the territory labels are redrawn.
/// </summary>
public class CountDownTimer9 : CountDown<CountDownTimer9>
{
    public GameManager gameManager;

    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
        gameManager.updateExtra();
        gameManager.commonlabelterritoryvalues();
    }
}
