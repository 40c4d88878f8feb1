/*
 * Holds two materials for a bridge link, serializable so Unity can store them.
 */
using UnityEngine;

[System.Serializable]
public class BridgeLinkMaterialSet
{
    public Material MaterialColor;
    public Material VertexColor;
}
