using UnityEngine;

/// <summary>
/// What the game's countdown timers share: the running timer of its kind, counterValue and
/// activatetimer. Its starter sets counterValue and activatetimer; while activatetimer is set,
/// Update counts counterValue down by the frame's time, and at zero the timer stops and TimeUp
/// clears what the starter set.
/// </summary>
public abstract class CountDown<T> : MonoBehaviour where T : CountDown<T>
{
    public static T instance;
    public float counterValue;
    public bool activatetimer;

    protected void Awake()
    {
        instance = (T)this;
    }

    protected void Update()
    {
        if (activatetimer)
        {
            counterValue -= Time.deltaTime;
            if (counterValue <= 0)
            {
                counterValue = 0;
                activatetimer = false;
                TimeUp();
            }
        }
    }

    protected abstract void TimeUp();
}
