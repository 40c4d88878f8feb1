using UnityEngine;

public static class EntryScene
{
    /// <summary>
    /// True in the build's first scene, the one a started player opens.
    /// </summary>
    public static bool IsRunningFromEntryScene()
    {
        return Application.loadedLevel == 0;
    }
}
