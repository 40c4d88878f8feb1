/// <summary>
/// The link materials a bridge is built from.
/// </summary>
public enum BridgeLinkType
{
    Road,
    Wood,
    Steel,
    Cable
}
