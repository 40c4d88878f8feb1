using ProtoBuf;

/// <summary>
/// The bridge record of a bridge file.
/// </summary>
[ProtoContract]
public class BridgeSaveData
{
}
