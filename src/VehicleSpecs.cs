/*
 * Groups a vehicle prefab with its mass and start position offset.
 */
using System;
using UnityEngine;

[Serializable]
public class VehicleSpecs
{
    public GameObject Prefab;
    public float Mass = 1;
    public Vector2 StartPosOffset = new Vector2(0.0f, 0.0f);
}
