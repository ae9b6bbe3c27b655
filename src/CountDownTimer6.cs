using UnityEngine;

/// <summary>
/// Counts down the magic ball's 24-hour per-second boost. Its starter sets counterValue and activatetimer; at zero the timer stops
/// and clears the flag the starter set.
/// </summary>
public class CountDownTimer6 : MonoBehaviour
{
    public static CountDownTimer6 instance;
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
                PlayerPrefs.SetInt("magicmoneyterrotries", 0);
            }
        }
    }
}
