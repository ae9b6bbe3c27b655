using UnityEngine;

/// <summary>
/// Counts down the 30-minute wait before the earth customization video can be watched again. Its starter sets counterValue and activatetimer; at zero the timer stops
/// and clears the flag the starter set.
/// </summary>
public class CountDownTimer4 : MonoBehaviour
{
    public static CountDownTimer4 instance;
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
                PlayerPrefs.SetInt("customizeShowAdBtn", 1);
            }
        }
    }
}
