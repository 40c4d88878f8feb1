using UnityEngine;

/// <summary>
/// Base of the application object: the genuine check, and the engine's pause and quit messages
/// handed on to the Pre and Post hooks.
/// </summary>
public abstract class TordeRelApplication : MonoBehaviour
{
    public string applicationVersion;
    public bool isDebugLoggingStatus;

    protected bool isGenuineApp;

    protected virtual void Awake()
    {
        isGenuineApp = Application.genuine;
    }

    void OnApplicationQuit()
    {
        PreOnApplicationQuit();
        if (isDebugLoggingStatus)
            Debug.Log("OnApplicationQuit");
        PostOnApplicationQuit();
    }

    void OnApplicationPause(bool pause)
    {
        PreOnApplicationPause();
        if (isDebugLoggingStatus)
            Debug.Log("OnApplicationPause(" + pause + ")");
        PostOnApplicationPause();
    }

    protected abstract void PreOnApplicationQuit();
    protected abstract void PostOnApplicationQuit();
    protected abstract void PreOnApplicationPause();
    protected abstract void PostOnApplicationPause();
}
