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
}
