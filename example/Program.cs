using UnityEngine;

/// <summary>
/// Plays the engine's part for the application object, then saves a bridge to the file named by
/// the first argument and loads it back.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        GameObject applicationObject = new GameObject("Application");
        applicationObject.AddComponent<Localizer>();
        BridgeConstructorApplication application = applicationObject.AddComponent<BridgeConstructorApplication>();
        application.firstScene = "MainMenu";
        application.shopURL = "https://shop.example/game";
        application.shopURL_Android = "https://shop.example/game-android";
        application.applicationVersion = "1.0";
        application.isDebugLoggingStatus = true;

        applicationObject.SendMessage("Awake");
        applicationObject.SendMessage("Start");
        applicationObject.SendMessage("OnApplicationPause", true);
        applicationObject.SendMessage("OnApplicationQuit");
        Debug.Log("shopURL_currentOS: " + application.shopURL_currentOS);
        Debug.Log("IsPlaygroundMode: " + application.IsPlaygroundMode());

        BridgeSaveData bridgeData;
        Debug.Log("SerializeBridge: " + BridgeSerializer.SerializeBridge(args[0], new BridgeSaveData()));
        Debug.Log("DeSerializeBridge: " + BridgeSerializer.DeSerializeBridge(args[0], out bridgeData));
    }
}
