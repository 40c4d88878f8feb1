using UnityEngine;
using System.Collections.Generic;

public partial class BridgeLinkCounter : Dictionary<BridgeLinkType, int>
{
    /// <summary>
    /// Every new counter passes through SetZero before use.
    /// </summary>
    public BridgeLinkCounter()
    {
        this.SetZero();
    }

    /// <summary>
    /// Sets the count of every link type to 0.
    /// </summary>
    public void SetZero()
    {
        foreach (BridgeLinkType linkType in System.Enum.GetValues(typeof(BridgeLinkType)))
            this[linkType] = 0;
    }
}
