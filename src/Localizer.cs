using UnityEngine;

/// <summary>
/// Holds the current language, the system's; reached through Instance once its Awake has run.
/// </summary>
public class Localizer : MonoBehaviour
{
    public static Localizer Instance;

    public string currentLanguage;

    void Awake()
    {
        Instance = this;
        currentLanguage = Application.systemLanguage.ToString();
    }
}
