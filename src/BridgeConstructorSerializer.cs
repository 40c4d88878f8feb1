using System;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Reads and writes the bridge file's records through protobuf-net's default model.
/// </summary>
public class BridgeConstructorSerializer
{
    public void SerializeWithLengthPrefix(Stream dest, object value, Type type, PrefixStyle style, int fieldNumber)
    {
        RuntimeTypeModel.Default.SerializeWithLengthPrefix(dest, value, type, style, fieldNumber);
    }

    public object DeserializeWithLengthPrefix(Stream source, object value, Type type, PrefixStyle style, int fieldNumber)
    {
        return RuntimeTypeModel.Default.DeserializeWithLengthPrefix(source, value, type, style, fieldNumber);
    }
}
