using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour per-second boost; at its end the per-second extra is
/// recomputed without it and the territory labels are redrawn.
/// </summary>
public class CountDownTimer8 : CountDown<CountDownTimer8>
{
    public GameManager gameManager;

    protected override void TimeUp()
    {
        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
        gameManager.FuntimerExtra();
        gameManager.commonlabelterritoryvalues();
    }
}
