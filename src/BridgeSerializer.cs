/*
 * Saves and loads a bridge as a binary file holding two records in order: a header marked valid,
 * then the bridge data. Each record is written with a four-byte fixed-length prefix through
 * BridgeConstructorSerializer, so loading must read them back in the same order and prefix style.
 * Both methods log and return false instead of throwing, because every exception is caught.
 */
using System;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public class BridgeSerializer 
{
    /// <summary>
    /// Returns true only when both records were written; FileMode.Create replaces any existing file
    /// with that name.
    /// </summary>
    public static bool SerializeBridge(string fileName, BridgeSaveData bridgeData)
    {
        try
        {
            using (Stream stream = File.Open(fileName, FileMode.Create))
            {
                if (stream == null)
                {
                    Debug.LogError("Can not create bridge file:" + fileName);
                    return false;
                }
                if (bridgeData == null)
                {
                    Debug.LogError("Can not save NULL bridge:" + fileName);
                    return false;
                }

                BridgeSaveDataHeader tmpHeader = new BridgeSaveDataHeader();
                tmpHeader.SetValid();
                
                BridgeConstructorSerializer serializer = new BridgeConstructorSerializer();
                // The header goes first so the loader can reject a file before it reads any bridge
                // data.
                serializer.SerializeWithLengthPrefix(stream, tmpHeader, tmpHeader.GetType(), PrefixStyle.Fixed32, 0);
                
                serializer.SerializeWithLengthPrefix(stream, bridgeData, bridgeData.GetType(), PrefixStyle.Fixed32, 0);
                stream.Close();
            }
        }
        catch (Exception ex)
        {
            Debug.LogError("Exception during SerializeBridge: " + ex.Message);
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Success is decided only by whether bridgeData ends up non-null, so it stays null after an
    /// invalid header or an exception.
    /// </summary>
    public static bool DeSerializeBridge(string fileName, out BridgeSaveData bridgeData)
    {
        bridgeData = null;
        try
        {
            using (Stream stream = File.Open(fileName,FileMode.Open))
            {
                if (stream == null)
                {
                    Debug.LogError("Can not open bridge file:" + fileName);
                    return false;
                }
                
                BridgeSaveDataHeader tmpHeader = null;
                
                BridgeConstructorSerializer serializer = new BridgeConstructorSerializer();
                // Reads in the same order and prefix style that SerializeBridge writes.
                tmpHeader = (BridgeSaveDataHeader)serializer.DeserializeWithLengthPrefix(stream, tmpHeader, typeof(BridgeSaveDataHeader), PrefixStyle.Fixed32, 0);		
                if(!tmpHeader.IsValid)
                {
                    Debug.Log("Invalid BridgeSaveDataHeader");
                    return false;
                }
                
                bridgeData = (BridgeSaveData) serializer.DeserializeWithLengthPrefix(stream, bridgeData, typeof(BridgeSaveData), PrefixStyle.Fixed32, 0);
            }
        }
        catch (Exception ex)
        {
            // There is no return here, so control falls through to the null check below.
            Debug.LogError("Exception during DeSerializeBridge: " + ex.Message);
        }
        if (bridgeData == null)
            return false;
        else
            return true;
    }
}
