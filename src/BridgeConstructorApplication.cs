using UnityEngine;
using System.Collections.Generic;

public class BridgeConstructorApplication : TordeRelApplication
{
    public string firstScene;
    public string shopURL;
    public string shopURLFullVersion;
    public string shopURL_Android;
    public string shopURLFullVersion_Android;

    public string webURL;

    public bool showRateMeDialog = true;
    public bool isStressButtonAvailable;
    public bool showCheatButtons = true;
    public bool giveIngameCreditsForTesting = true;

    private bool _isPlaygroundMode = true;

    public bool IsPlaygroundMode( )
    {
        return _isPlaygroundMode;
    }

    /// <summary>
    /// The shop URL of the platform the game runs on.
    /// </summary>
    public string shopURL_currentOS
    {
        get
        {
#if UNITY_ANDROID
            return shopURL_Android;
#else
            return shopURL;
#endif
        }
    }

    public string shopURLFullVersion_currentOS
    {
        get
        {
#if UNITY_ANDROID
            return shopURLFullVersion_Android;
#else
            return shopURLFullVersion;
#endif
        }
    }

    protected override void Awake()
    {
        if (string.IsNullOrEmpty(shopURL))
            Debug.LogError("Invalid shop URL in " + gameObject);

        // Set before base.Awake() so it already applies while the base class initialises.
        QualitySettings.maxQueuedFrames = 0;
        base.Awake();

        // Read only after base.Awake() has run.
        if (isGenuineApp == false)
            Flurry.LogEvent("AppNotGenuine", null, false);

        LoadFirstScene();
    }

    void Start()
    {
        _LogApplicationInfoToFlurry();
    }

    void _LogApplicationInfoToFlurry()
    {
        Dictionary<string, string> paramDictionary = new Dictionary<string, string>();
        paramDictionary.Add("version", applicationVersion);
        // Logged in Start rather than Awake, so Localizer.Instance is read after every object's
        // Awake.
        paramDictionary.Add("language", Localizer.Instance.currentLanguage);
        paramDictionary.Add("systemLanguage", Application.systemLanguage.ToString());

        Flurry.LogEvent("AppInfo", paramDictionary, false);
    }

    protected void LoadFirstScene()
    {
        // When not started from the entry scene, the scene already open stays loaded.
        if(EntryScene.IsRunningFromEntryScene())
        {
            if(isDebugLoggingStatus)
                Debug.Log("Loading first scene '" + firstScene + "'");

            Application.LoadLevel(firstScene);
        }
    }

    protected override void PreOnApplicationQuit()
    {
    }

    protected override void PostOnApplicationQuit()
    {
    }
    
    protected override void PreOnApplicationPause()
    {
    }
    
    protected override void PostOnApplicationPause()
    {
    }
}
