using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour per-second boost; at its end the per-second extra is recomputed without it. Its starter sets counterValue and activatetimer; at zero the timer stops
/// and clears the flag the starter set.
/// </summary>
public class CountDownTimer8 : MonoBehaviour
{
    public static CountDownTimer8 instance;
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
                PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
                gameManager.FuntimerExtra();
            }
        }
    }
}
