// Unity's part: builds the scene as Unity would load it, and reads what it shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using I2.Loc;
using Prime31;
using UnityEngine;

public class Scene
{
    /// How long each array of the scene is: as long as the game's code indexes it.
    static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
    {
        { "fbicards", 6 }, { "marsfbicards", 6 }, { "claimgiftLabel", 22 }, { "claimgiftBenifitLabel", 22 },
        { "customizePropsShowadLabel", 21 }, { "customizeShowAdObjects", 21 }, { "marscustomizeShowAdObjects", 29 },
        { "marsclaimGiftsProps", 30 }, { "skinTransperntBox", 5 }, { "storeTransperntBox", 17 },
        { "specialDealPopUpLabel", 21 }, { "marsreputationLevel", 29 }, { "marsreputationPrice", 29 },
        { "marsreputationBenifit", 29 }, { "marsreputationBenifitPerClick", 29 }, { "marsreputationTransperntBox", 29 },
        { "marsreputationLock", 29 }, { "marsprops", 30 }, { "earthprops", 30 },
    };

    public readonly GameManager game;
    readonly List<KeyValuePair<string, GameObject>> objects = new List<KeyValuePair<string, GameObject>>();

    /// Loads a new scene: GameManager with every public field filled, its objects inactive, and
    /// the game's other behaviours (the timers, the banner view) each on an active object.
    public Scene()
    {
        PlayerLoop.Reset();
        AdMob.Reset();
        GameObject root = new GameObject("GameManager");
        game = root.AddComponent<GameManager>();
        foreach (FieldInfo field in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            Type type = field.FieldType;
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), lengths[field.Name]);
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(Make(field.Name + "[" + i + "]", type.GetElementType()), i);
                }
                field.SetValue(game, array);
            }
            else
            {
                field.SetValue(game, Make(field.Name, type));
            }
        }
        foreach (Type type in typeof(GameManager).Assembly.GetTypes())
        {
            if (type.IsSubclassOf(typeof(MonoBehaviour)) && (type.Name.Contains("CountDownTimer") || type == typeof(AdViewTest)))
            {
                Component behaviour = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type)
                    .Invoke(new GameObject(type.Name), null);
                FieldInfo gameManager = type.GetField("gameManager");
                if (gameManager != null)
                {
                    gameManager.SetValue(behaviour, game);
                }
            }
        }
    }

    object Make(string name, Type type)
    {
        if (type == typeof(AudioClip))
        {
            return new AudioClip { name = name };
        }
        GameObject gameObject = new GameObject(name);
        gameObject.SetActive(false);
        objects.Add(new KeyValuePair<string, GameObject>(name, gameObject));
        if (name == "magicballSprite")
        {
            gameObject.AddComponent<UI2DSpriteAnimation>();
        }
        if (type == typeof(GameObject))
        {
            return gameObject;
        }
        if (type == typeof(UILabel))
        {
            gameObject.AddComponent<Localize>();
        }
        return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gameObject, null);
    }

    /// The object that the scene made for a field, as "marsfbicards[5]".
    public GameObject Find(string name)
    {
        return objects.Find(pair => pair.Key == name).Value;
    }

    /// Clicks a button: calls GameManager's public handler by name, with one int argument where
    /// the step is "name:N", then runs one frame.
    public void Click(string step)
    {
        string[] parts = step.Split(':');
        MethodInfo handler = typeof(GameManager).GetMethod(parts[0], BindingFlags.Public | BindingFlags.Instance);
        if (handler == null)
        {
            throw new ArgumentException("GameManager has no public handler " + parts[0]);
        }
        object[] arguments = parts.Length > 1 ? new object[] { int.Parse(parts[1], CultureInfo.InvariantCulture) } : null;
        try
        {
            handler.Invoke(game, arguments);
        }
        catch (TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
        Frame();
    }

    /// Runs one frame of one second.
    public void Frame()
    {
        PlayerLoop.RunFrame(1f);
    }

    /// Lets the given seconds of game time pass, a frame of one second at a time.
    public void Wait(float seconds)
    {
        for (; seconds > 0f; seconds -= 1f)
        {
            PlayerLoop.RunFrame(Math.Min(1f, seconds));
        }
    }

    /// What the scene shows and the device has saved, one "name = value" line each.
    public SortedDictionary<string, string> State()
    {
        SortedDictionary<string, string> state = new SortedDictionary<string, string>(StringComparer.Ordinal);
        foreach (KeyValuePair<string, object> pref in PlayerPrefs.All)
        {
            state["pref " + pref.Key] = Prefs.Format(pref.Value);
        }
        foreach (KeyValuePair<string, GameObject> pair in objects)
        {
            GameObject gameObject = pair.Value;
            state[pair.Key + ".active"] = gameObject.activeSelf.ToString();
            state[pair.Key + ".localScale"] = gameObject.transform.localScale.ToString();
            state[pair.Key + ".localPosition"] = gameObject.transform.localPosition.ToString();
            UILabel label = gameObject.GetComponent<UILabel>();
            if (label != null)
            {
                state[pair.Key + ".text"] = "\"" + label.text + "\"";
                state[pair.Key + ".term"] = "\"" + gameObject.GetComponent<Localize>().Term + "\"";
            }
            UISprite sprite = gameObject.GetComponent<UISprite>();
            if (sprite != null)
            {
                state[pair.Key + ".spriteName"] = "\"" + sprite.spriteName + "\"";
            }
        }
        return state;
    }
}

/// The device's saved game as text: one key=value a line, "text" for a string, a bare whole
/// number for an int, a number with a dot for a float.
public static class Prefs
{
    public static void Load(IEnumerable<string> lines)
    {
        foreach (string line in lines)
        {
            int equals = line.IndexOf('=');
            if (line.Trim().Length == 0 || equals < 0)
            {
                continue;
            }
            string key = line.Substring(0, equals).Trim();
            string value = line.Substring(equals + 1).Trim();
            if (value.StartsWith("\""))
            {
                PlayerPrefs.SetString(key, value.Substring(1, value.Length - 2));
            }
            else if (value.Contains("."))
            {
                PlayerPrefs.SetFloat(key, float.Parse(value, CultureInfo.InvariantCulture));
            }
            else
            {
                PlayerPrefs.SetInt(key, int.Parse(value, CultureInfo.InvariantCulture));
            }
        }
    }

    public static string Format(object value)
    {
        if (value is string)
        {
            return "\"" + value + "\"";
        }
        if (value is float)
        {
            return ((float)value).ToString("0.0###", CultureInfo.InvariantCulture);
        }
        return value.ToString();
    }
}
