// Stand-in for the I2 Localization plug-in: the player's language and the Localize component
// whose Term names the text a label shows.
namespace I2.Loc
{
    public static class LocalizationManager
    {
        public static string CurrentLanguageCode = "en";
    }

    public class Localize : UnityEngine.MonoBehaviour
    {
        public string Term = "";
    }
}
