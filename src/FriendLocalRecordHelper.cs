/*
 * Stores lists of ints in PlayerPrefs for two kinds of record, chat records and a black list, each
 * under its own fixed key prefix followed by the caller's key. Lists are written with
 * protobuf-net, turned into Base64 and saved as strings, and loading reverses those steps. Saving
 * an empty list deletes the entry instead, so a later load falls back to a new empty list. Every
 * save ends with PlayerPrefs.Save so the change is flushed at once.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.eequip;
using m_protocol.tutorial;
using System.IO;
using System;
using ProtoBuf;

public class FriendLocalRecordHelper
{
    public static void SaveChatRecordToLocal(string localKey, List<int> chatRecord)
    {
        var saveKey = "FRIEND_CHAT_RECORDS-" + localKey;
        // A null or empty list removes the key rather than storing an empty payload.
        if (chatRecord != null && chatRecord.Count > 0)
        {
            var saveValue = SerializeToBase64Str(chatRecord);
            PlayerPrefs.SetString(saveKey, saveValue);
        }
        else
        {
            if (PlayerPrefs.HasKey(saveKey))
                PlayerPrefs.DeleteKey(saveKey);
        }

        PlayerPrefs.Save();
    }

    public static List<int> GetLocalChatRecord(string localKey)
    {
        var loadKey = "FRIEND_CHAT_RECORDS-" + localKey;
        if (PlayerPrefs.HasKey(loadKey))
        {
            var loadValue = PlayerPrefs.GetString(loadKey);
            return DeserializeFromBase64Str<List<int>>(loadValue);
        }
        // A missing key yields a fresh empty list, never null.
        return new List<int>();
    }

    public static void SaveBlackRecordToLocal(string localKey, List<int> blackList)
    {
        var saveKey = "FRIEND_BLACK_LIST-" + localKey;
        if (blackList.Count > 0)
        {
            var saveValue = SerializeToBase64Str(blackList);
            PlayerPrefs.SetString(saveKey, saveValue);
        }
        else
        {
            if (PlayerPrefs.HasKey(saveKey))
                PlayerPrefs.DeleteKey(saveKey);
        }

        PlayerPrefs.Save();
    }

    public static List<int> GetLocalBlackRecord(string localKey)
    {
        var loadKey = "FRIEND_BLACK_LIST-" + localKey;
        if (PlayerPrefs.HasKey(loadKey))
        {
            var loadValue = PlayerPrefs.GetString(loadKey);
            return DeserializeFromBase64Str<List<int>>(loadValue);
        }
        return new List<int>();
    }

    public static string SerializeToBase64Str<T>(T pTarget)
    {
        //将对象序列化到流中 
        MemoryStream tTargetStream = new MemoryStream();
        ProtoBuf.Serializer.Serialize<T>(tTargetStream, pTarget);
        //从流中获取字符数组并转换成字符串 
        return System.Convert.ToBase64String(tTargetStream.ToArray());
    }
    /// <summary>
    /// Convert.FromBase64String throws FormatException when the stored string is not valid Base64.
    /// </summary>
    public static T DeserializeFromBase64Str<T>(string base64Str)
    {
        //将Base64字符串转换为字符数组 
        MemoryStream tBase64StringArray = new MemoryStream(System.Convert.FromBase64String(base64Str));
        return ProtoBuf.Serializer.Deserialize<T>(tBase64StringArray);
    }
}
