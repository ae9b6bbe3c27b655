using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour per-click boost; at its end the per-click extra is recomputed without it. Its starter sets counterValue and activatetimer; at zero the timer stops
/// and clears the flag the starter set.
/// </summary>
public class CountDownTimer9 : MonoBehaviour
{
    public static CountDownTimer9 instance;
    public GameManager gameManager;
    public float counterValue;
    public bool activatetimer;

    void Awake()
    {
        instance = this;
    }

    void Update()
    {
        if (activatetimer)
        {
            counterValue -= Time.deltaTime;
            if (counterValue <= 0)
            {
                counterValue = 0;
                activatetimer = false;
                PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
                gameManager.updateExtra();
            }
        }
    }
}
