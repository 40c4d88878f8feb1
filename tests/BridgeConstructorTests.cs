using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// One class, as the tests share Console and the engine stand-in's static state.
/// </summary>
public class BridgeConstructorTests
{
    private static StringWriter CaptureLog()
    {
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        Console.SetError(log);
        return log;
    }

    private static BridgeConstructorApplication NewApplication(string shopURL)
    {
        GameObject applicationObject = new GameObject("Application");
        applicationObject.AddComponent<Localizer>();
        BridgeConstructorApplication application = applicationObject.AddComponent<BridgeConstructorApplication>();
        application.firstScene = "MainMenu";
        application.shopURL = shopURL;
        application.shopURL_Android = "android";
        application.applicationVersion = "1.0";
        application.isDebugLoggingStatus = true;
        return application;
    }

    [Fact]
    public void StartFromEntrySceneLoadsFirstSceneAndLogsEvents()
    {
        Application.loadedLevel = 0;
        Application.genuine = false;
        BridgeConstructorApplication application = NewApplication("shop");
        StringWriter log = CaptureLog();

        application.gameObject.SendMessage("Awake");
        application.gameObject.SendMessage("Start");
        application.gameObject.SendMessage("OnApplicationPause", true);
        application.gameObject.SendMessage("OnApplicationQuit");

        string output = log.ToString();
        string language = Application.systemLanguage.ToString();
        Assert.Equal(0, QualitySettings.maxQueuedFrames);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.Contains("Flurry event AppNotGenuine", output);
        Assert.Contains("AppInfo version=1.0 language=" + language + " systemLanguage=" + language, output);
        Assert.Contains("OnApplicationPause(True)", output);
        Assert.Contains("OnApplicationQuit", output);
        Assert.Equal("shop", application.shopURL_currentOS);
        Assert.True(application.IsPlaygroundMode());
    }

    [Fact]
    public void StartInAnotherSceneKeepsItAndReportsEmptyShopURL()
    {
        Application.loadedLevel = 1;
        Application.loadedLevelName = "Level";
        Application.genuine = true;
        BridgeConstructorApplication application = NewApplication("");
        StringWriter log = CaptureLog();

        application.gameObject.SendMessage("Awake");

        Assert.Equal("Level", Application.loadedLevelName);
        Assert.Contains("Invalid shop URL in Application", log.ToString());
        Assert.DoesNotContain("AppNotGenuine", log.ToString());
    }

    [Fact]
    public void SavedBridgeLoadsBackAndBadFilesAreRefused()
    {
        string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sav");
        BridgeSaveData bridgeData;
        StringWriter log = CaptureLog();

        Assert.True(BridgeSerializer.SerializeBridge(fileName, new BridgeSaveData()));
        Assert.True(BridgeSerializer.DeSerializeBridge(fileName, out bridgeData));
        Assert.NotNull(bridgeData);

        File.WriteAllBytes(fileName, new byte[4]);
        Assert.False(BridgeSerializer.DeSerializeBridge(fileName, out bridgeData));
        Assert.Contains("Invalid BridgeSaveDataHeader", log.ToString());

        File.Delete(fileName);
        Assert.False(BridgeSerializer.DeSerializeBridge(fileName, out bridgeData));
        Assert.Contains("Exception during DeSerializeBridge", log.ToString());

        Assert.False(BridgeSerializer.SerializeBridge(Path.Combine(fileName, "bridge.sav"), new BridgeSaveData()));
    }

    [Fact]
    public void NewLinkCounterHoldsZeroOfEveryLinkType()
    {
        BridgeLinkCounter counter = new BridgeLinkCounter();

        foreach (BridgeLinkType linkType in Enum.GetValues(typeof(BridgeLinkType)))
            Assert.Equal(0, counter[linkType]);
    }
}
