// Stand-in for the Flurry analytics plug-in: writes each event with Debug.Log instead of sending it.
using System.Collections.Generic;
using UnityEngine;

public static class Flurry
{
    public static void LogEvent(string eventName, Dictionary<string, string> parameters, bool timed)
    {
        string text = "Flurry event " + eventName;
        if (parameters != null)
            foreach (KeyValuePair<string, string> parameter in parameters)
                text += " " + parameter.Key + "=" + parameter.Value;
        Debug.Log(text);
    }
}
