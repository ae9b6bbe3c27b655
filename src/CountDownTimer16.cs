using UnityEngine;

/// <summary>
/// Counts down the magic ball's 2-hour operation hour boost. Its starter sets counterValue and activatetimer; at zero the timer stops
/// and clears the flag the starter set.
/// </summary>
public class CountDownTimer16 : MonoBehaviour
{
    public static CountDownTimer16 instance;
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
                PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0);
            }
        }
    }
}
