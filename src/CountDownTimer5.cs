using UnityEngine;

/// <summary>
/// Counts down the 24-hour lockout of the magic ball's auto clicker. Its starter sets counterValue and activatetimer; at zero the timer stops
/// and clears the flag the starter set.
/// </summary>
public class CountDownTimer5 : MonoBehaviour
{
    public static CountDownTimer5 instance;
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
                PlayerPrefs.SetInt("magicautoclickActive", 0);
            }
        }
    }
}
