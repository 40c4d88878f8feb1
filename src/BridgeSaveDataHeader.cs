using ProtoBuf;

/// <summary>
/// Leads every bridge file; a header that holds another version is not valid.
/// </summary>
[ProtoContract]
public class BridgeSaveDataHeader
{
    private const int CurrentVersion = 1;

    [ProtoMember(1)]
    public int version;

    public bool IsValid
    {
        get
        {
            return version == CurrentVersion;
        }
    }

    public void SetValid()
    {
        version = CurrentVersion;
    }
}
