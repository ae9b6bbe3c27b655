using UnityEngine;

/// <summary>
/// The earth farm clock: set to 0 at each harvest, it counts the seconds since.
/// </summary>
public class CountDownTimer : MonoBehaviour
{
    public static CountDownTimer instance;
    public float counterValue;

    void Awake()
    {
        instance = this;
    }

    void Update()
    {
        counterValue += Time.deltaTime;
    }
}
