using UnityEngine;

/// <summary>
/// The Mars farm clock: set to 0 at each harvest, it counts the seconds since.
/// </summary>
public class MarsCountDownTimer : MonoBehaviour
{
    public static MarsCountDownTimer instance;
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
