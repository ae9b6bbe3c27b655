// Stand-in for the NGUI plug-in's widgets the game sets: UILabel, UISprite, UIPanel and
// UI2DSpriteAnimation, each a component that keeps what is set on it.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISprite : MonoBehaviour
{
    public string spriteName = "";
}

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    public bool isPlaying;

    public void Play()
    {
        isPlaying = true;
    }
}
