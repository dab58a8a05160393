using UnityEngine;

public class PlayerPrefsController
{
    const string MAIUSCOLETTO_KEY = "maiuscoletto";

    /// <summary>
    /// 1 means small caps; anything else, or no saved value, means normal text.
    /// </summary>
    public static bool GetMaiuscolettoPref()
    {
        return PlayerPrefs.GetInt(MAIUSCOLETTO_KEY, 0) == 1;
    }
}
