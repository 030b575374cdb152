/*
 * Keeps a player's chat list and block list of integer ids in Unity PlayerPrefs, each under a key
 * made of a fixed prefix plus the caller's localKey. A list is stored by serializing it with
 * protobuf-net and Base64-encoding the bytes, and it is read back by reversing those two steps.
 * The class also reads friend settings and a level-based friend cap from config tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;
using System.Text;
using ProtoBuf;
namespace Telderix.UI {
   public static class FriendUtil
  {
    public static void SaveChatRecordToLocal(
      string localKey,
      List<int> chatRecord)
    {
      string key = "FRIEND_CHAT_RECORDS-" + localKey;
      // A null or empty list is not written as an empty string. The key is deleted instead, so a
      // later read finds no key and returns a fresh empty list.
      if (chatRecord != null && chatRecord.Count > 0)
      {
        string str = SerializeToBase64Str<List<int>>(chatRecord);
        PlayerPrefs.SetString(key, str);
      }
      else if (PlayerPrefs.HasKey(key))
        PlayerPrefs.DeleteKey(key);
      // Runs on both branches, so a deletion is flushed to storage just as a write is.
      PlayerPrefs.Save();
    }

    public static List<int> GetLocalChatRecord(string localKey)
    {
      string key = "FRIEND_CHAT_RECORDS-" + localKey;
      if (PlayerPrefs.HasKey(key))
      {
        string localStr = PlayerPrefs.GetString(key);
        return DeserializeFromBase64Str<List<int>>(localStr);
      }
      // Returned when nothing was ever saved, or when the last save held a null or empty list.
      return new List<int>();
    }

    public static void SaveBlackRecordToLocal(
      string localKey,
      List<int> blackList)
    {
      string key = "FRIEND_BLACK_LIST-" + localKey;
      if (blackList != null && blackList.Count > 0)
      {
        string str = SerializeToBase64Str<List<int>>(blackList);
        PlayerPrefs.SetString(key, str);
      }
      else if (PlayerPrefs.HasKey(key))
        PlayerPrefs.DeleteKey(key);
      PlayerPrefs.Save();
    }

    public static List<int> GetLocalBlackRecord(string localKey)
    {
      string key = "FRIEND_BLACK_LIST-" + localKey;
      if (PlayerPrefs.HasKey(key))
      {
        string localStr = PlayerPrefs.GetString(key);
        return DeserializeFromBase64Str<List<int>>(localStr);
      }
      return new List<int>();
    }

    public static string SerializeToBase64Str<T>(T pTarget)
    {
      // protobuf output is binary, so it is Base64-encoded to fit a PlayerPrefs string.
      // DeserializeFromBase64Str below is the exact inverse.
      MemoryStream memoryStream = new MemoryStream();
      Serializer.Serialize<T>(memoryStream, pTarget);
      return Convert.ToBase64String(memoryStream.ToArray());
    }

    public static T DeserializeFromBase64Str<T>(string base64Str)
    {
      return Serializer.Deserialize<T>(new MemoryStream(Convert.FromBase64String(base64Str)));
    }

    public static TfriendFriend4Proto GetFriendConfig()
    {
      return TfriendFriend4ProtoArrayCsvHelper.GetById(1);
    }

    public static int GetMaxFriendNum()
    {
      int playLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
      TcommanderCommanderlevel4Proto byId = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(playLevel);
      // If the player's level has no row in the commander level table, the cap falls back to 100.
      return byId == null ? 100 : byId.friendNum;
    }
  }
}
