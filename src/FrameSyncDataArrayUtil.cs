/*
 * Turns a FrameSyncDataArray into a length-prefixed byte array and back. It also swaps the
 * "playerId@zoneId" strings in its AI lists for one-byte indexes into a shared 256-slot table.
 * toReqBytes and toFsda each hold their own lock and reuse their own MemoryStream, and on any
 * exception they log it and return null. The 4-byte big-endian prefix counts itself plus the
 * serialized body. On decoding, toFsda also rebuilds npcAI and playerAI from their index arrays
 * through idMap, so an index names the same player only when both sides hold the same idMap
 * contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

/**服务端在进行全服广播的时候需要将FrameSyncDataArray对象转换成字节数组，客户端的时候需要根据字节数组转换成FrameSyncDataArray对象，这个工具类便是负责这两个转换。
 */
public class FrameSyncDataArrayUtil {
    /// <summary>
    /// Slots below this index are reserved by ReInitIdMap; GetShortIndex hands out new slots only
    /// from here up to 255.
    /// </summary>
    private const int playIdStartIndex = 100;

    #region FrameSyncDataArray toReqReqBytes
    static readonly object syncLock4ToReqBytes = new object();

    /// <summary>
    /// Created on first use and reused on every later call, always inside syncLock4ToReqBytes.
    /// </summary>
    static MemoryStream ms4ToReqBytes = null;
    public static byte[] toReqBytes(FrameSyncDataArray fsda) {
        lock (syncLock4ToReqBytes)
        {
            try
            {
                return toReqBytesInternal(fsda);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        return null;
    }

    private static byte[] toReqBytesInternal(FrameSyncDataArray fsda)
    {
        if (ms4ToReqBytes == null)
        {
            ms4ToReqBytes = new MemoryStream(512);
        }
        // Truncating to zero also moves the position back to 0, so each call starts empty, with no
        // bytes left over from an earlier, longer packet.
        ms4ToReqBytes.SetLength(0);
        //留出整个数据包的长度
        ms4ToReqBytes.WriteByte(0);
        ms4ToReqBytes.WriteByte(0);
        ms4ToReqBytes.WriteByte(0);
        ms4ToReqBytes.WriteByte(0);
        // The body goes after the four placeholder bytes, which are overwritten once the total
        // size is known.
        FrameSyncDataArray.Serialize(ms4ToReqBytes, fsda);
        // ToArray copies the buffer, so the returned array stays valid after the stream is cleared
        // on the next call.
        byte[] bytes = ms4ToReqBytes.ToArray();
        // The length written is the whole array including the prefix: a 20-byte body gives 24,
        // stored as 00 00 00 18.
        int2JavaBytesNew(bytes.Length, bytes);
        return bytes;
    }

    #endregion//FrameSyncDataArray toReqBytes

    #region reqBytes to FrameSyncDataArray

    static readonly object syncLock4ReqBytes2Fsda = new object();
    /// <summary>
    /// Reused like ms4ToReqBytes but guarded by its own lock, so encoding and decoding do not wait
    /// on each other.
    /// </summary>
    static MemoryStream ms4reqBytes2Fsda = null;
    public static FrameSyncDataArray toFsda(byte[] reqBytes) {
        lock (syncLock4ReqBytes2Fsda)
        {
            try
            {
                return toFsdaInternal(reqBytes);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        return null;

    }

    private static FrameSyncDataArray toFsdaInternal(byte[] reqBytes)
    {
        if (ms4reqBytes2Fsda == null)
        {
            ms4reqBytes2Fsda = new MemoryStream(512);
        }
        ms4reqBytes2Fsda.SetLength(0);
        // Reads the prefix as a big-endian int: BitConverter reads it in host order and
        // NetworkToHostOrder swaps it back on a little-endian host.
        int size = javaBytes2IntNew(reqBytes);
        // Copies size - 4 body bytes starting at offset 4, skipping the prefix; for a 24-byte
        // packet that is bytes 4 to 23. A size larger than reqBytes throws, and toFsda then
        // returns null.
        ms4reqBytes2Fsda.Write(reqBytes, 4, size - 4);
        // Rewinds so Deserialize reads from the start of the body just written.
        ms4reqBytes2Fsda.Seek(0, SeekOrigin.Begin);
        FrameSyncDataArray result = new FrameSyncDataArray();
        FrameSyncDataArray.Deserialize(ms4reqBytes2Fsda, result);
        // Replaces the index arrays with string lists, so the caller gets npcAI and playerAI
        // filled and both arrays empty.
        AllByteArray2AIList(result);

        return result;
    }

    /// <summary>
    /// Writes value most significant byte first into bytes[0..3], the order javaBytes2IntNew reads
    /// back.
    /// </summary>
    private static void int2JavaBytesNew(int value, byte[] bytes)
    {
        int h = IPAddress.HostToNetworkOrder(value);
        bytes[0] = (byte)(value >> 24);
        bytes[1] = (byte)(value >> 16);
        bytes[2] = (byte)(value >> 8);
        bytes[3] = (byte)value;
    }

    private static void int2JavaTwoBytes(int value, byte[] bytes, int index)
    {
        int h = IPAddress.HostToNetworkOrder(value);
        bytes[0] = (byte)(value >> 24);
        bytes[1] = (byte)(value >> 16);
        bytes[2] = (byte)(value >> 8);
        bytes[3] = (byte)(value);
    }

    private static int javaBytes2IntNew(byte[] intBytes) {
        int a = BitConverter.ToInt32(intBytes, 0);
        return IPAddress.NetworkToHostOrder(a);
    }
    #endregion//reqBytes to FrameSyncDataArray
    #region ByteArray 和 List之间的相互转换
    //将0到255作为下标,在idMap中存储playerId和zoneId的关系



    private static KeyValuePair<int, int>[] idMap = new KeyValuePair<int, int>[256];

    /// <summary>
    /// Each slot holds Key = zoneId and Value = playerId. Slots 0 to 99 become (0, i), so zone 0
    /// with player i below 100 maps to index i. Slots 100 to 255 become (0, 0), which GetShortIndex
    /// treats as free; before this runs every slot is (0, 0).
    /// </summary>
    public static void ReInitIdMap()
    {
        idMap = new KeyValuePair<int, int>[256];
        //先放入保留位置
        for (int i = 0; i < playIdStartIndex; i++)
        {
            KeyValuePair<int, int> kvp = new KeyValuePair<int, int>(0, i);
            idMap[i] = kvp;
        }
        for (int i = playIdStartIndex; i < idMap.Length; i++)
        {
            KeyValuePair<int, int> kvp = new KeyValuePair<int, int>(0, 0);
            idMap[i] = kvp;
        }
    }


    /// <summary>
    /// Overwrites whatever pair the slot held; indexes outside 0 to 255 are ignored without error.
    /// </summary>
    public static void SetIdMap(int index, KeyValuePair<int, int> kvp)
    {
        if (index < 0 || index >= idMap.Length)
        {
            return;
        }
        idMap[index] = kvp;
    }

    /// <summary>
    /// First searches all 256 slots, reserved ones included, for the pair, then claims the first
    /// (0, 0) slot from 100 up. With slots 100 and 101 taken, a new pair zone 7, player 1234 is
    /// stored at 102 and 102 is returned. When nothing is free it logs and returns 254, itself a
    /// slot index, so that player decodes as whatever pair slot 254 holds.
    /// </summary>
    private static byte GetShortIndex(int zoneId, int playerId)
    {
        //先找到映射
        for (int i = 0; i < idMap.Length; i++)
        {
            KeyValuePair<int, int> kvp = idMap[i];
            if (kvp.Key == zoneId && kvp.Value == playerId)
            {
                //已经有了，直接返回它的序号
                return (byte)i;
            }
        }
        //没找到，所以需要开始new映射了
        for (int i = playIdStartIndex; i < idMap.Length; i++)
        {
            KeyValuePair<int, int> kvp = idMap[i];
            if (kvp.Key == 0 && kvp.Value == 0)
            {
                //找到位置了，开始创建
                kvp = new KeyValuePair<int, int>(zoneId, playerId);
                idMap[i] = kvp;
                Debug.LogError("插入" + i + "|" + kvp.Value + "@" + kvp.Key);
                return (byte)i;//直接返回它的序号
            }

        }
        //如果还没有没找到位置，那么就是出错了
        Debug.LogError("不应该走到这里啊" + playerId + "@" + zoneId);
        return 254;
    }
    /// <summary>
    /// An out-of-range index falls back to slot 0 instead of throwing.
    /// </summary>
    private static KeyValuePair<int, int> GetPlayerIdByShortIndex(int index)
    {
        if (index < 0 || index >= idMap.Length)
        {
            return idMap[0];
        }
        return idMap[index];
    }
    #endregion //ByteArray 和 List之间的相互转换

    #region NPC_AI转换
    /// <summary>
    /// Each half returns early when its source is empty, leaving the other form untouched, and
    /// clears its source after converting, so only one form stays filled.
    /// </summary>
    public static void AllAIList2ByteArray(FrameSyncDataArray fsda)
    {
        NpcAIList2ByteArray(fsda);
        PlayerAIList2ByteArray(fsda);
    }
    public static void AllByteArray2AIList(FrameSyncDataArray fsda)
    {
        NpcAIByteArray2List(fsda);
        PlayerAIByteArray2List(fsda);
    }


    /// <summary>
    /// Each npcAI entry becomes one index in npcAIArray, in the same order.
    /// </summary>
    public static void NpcAIList2ByteArray(FrameSyncDataArray fsda)
    {
        if (null == fsda || fsda.npcAI.Count < 1)
        {
            return;
        }
        fsda.npcAIArray.Clear();
        for (int i = 0; i < fsda.npcAI.Count; i++)
        {
            IntStringKeyValue iskv = fsda.npcAI[i];
            fsda.npcAIArray.Add(toInt(iskv));
        }
        fsda.npcAI.Clear();
    }
    /// <summary>
    /// Each rebuilt entry takes its position in npcAIArray as key; toInt does not store the
    /// original keys, so only the order survives the round trip.
    /// </summary>
    public static void NpcAIByteArray2List(FrameSyncDataArray fsda)
    {
        if (null == fsda || fsda.npcAIArray.Count < 1)
        {
            return;
        }
        //开始转换啦
        fsda.npcAI.Clear();
        for (int i = 0; i < fsda.npcAIArray.Count; i++)
        {
            int iv = fsda.npcAIArray[i];
            IntStringKeyValue skv = toIntStringKeyValue(i, iv);
            fsda.npcAI.Add(skv);
        }
        fsda.npcAIArray.Clear();
    }
    private static int toInt(IntStringKeyValue iskv)
    {
        string str = iskv.value;
        // Expects "playerId@zoneId": "1234@7" gives zone 7, player 1234. A string without '@'
        // throws on array[1], and a non-numeric part throws in int.Parse.
        string[] array = str.Split('@');
        int zoneId = int.Parse(array[1]);
        int playerId = int.Parse(array[0]);
        return GetShortIndex(zoneId, playerId);
    }

    private static IntStringKeyValue toIntStringKeyValue(int aiIndex, int playerIndex)
    {
        KeyValuePair<int, int> kvp = GetPlayerIdByShortIndex(playerIndex);
        IntStringKeyValue skv = new IntStringKeyValue();
        skv.key = aiIndex;
        int zoneId = kvp.Key;
        int playerId = kvp.Value;
        // Rebuilds the format toInt parses, so slot (7, 1234) yields "1234@7".
        skv.value = playerId + "@" + zoneId;
        return skv;

    }



    /// <summary>
    /// Each playerAI entry adds two ints, the index for its key and then for its value, so
    /// playerAIArray ends with twice as many items as the list had.
    /// </summary>
    public static void PlayerAIList2ByteArray(FrameSyncDataArray fsda)
    {
        if (null == fsda || fsda.playerAI.Count < 1)
        {
            return;
        }
        fsda.playerAIArray.Clear();
        for (int i = 0; i < fsda.playerAI.Count; i++)
        {
            StringStringKeyValue skv = fsda.playerAI[i];
            fsda.playerAIArray.Add(toFromIndexInt(skv));
            fsda.playerAIArray.Add(toToIndexInt(skv));
        }
        fsda.playerAI.Clear();
    }
    public static void PlayerAIByteArray2List(FrameSyncDataArray fsda)
    {
        if (null == fsda || fsda.playerAIArray.Count < 1)
        {
            return;
        }
        //开始转换啦
        fsda.playerAI.Clear();
        // Reads the array in pairs matching that layout; an odd count makes the final i + 1 read
        // throw.
        for (int i = 0; i < fsda.playerAIArray.Count; i += 2)
        {
            int fromIndex = fsda.playerAIArray[i];
            int toIndex = fsda.playerAIArray[i + 1];
            StringStringKeyValue skv = toStringStringKeyValue(fromIndex, toIndex);
            fsda.playerAI.Add(skv);
        }
        fsda.playerAIArray.Clear();
    }
    private static int toFromIndexInt(StringStringKeyValue iskv)
    {
        string str = iskv.key;
        return toIndexInt(str);
    }
    private static int toToIndexInt(StringStringKeyValue iskv)
    {
        string str = iskv.value;
        return toIndexInt(str);
    }

    private static StringStringKeyValue toStringStringKeyValue(int fromIndex, int toIndex)
    {
        KeyValuePair<int, int> fromKVP = GetPlayerIdByShortIndex(fromIndex);
        KeyValuePair<int, int> toKVP = GetPlayerIdByShortIndex(toIndex);

        StringStringKeyValue skv = new StringStringKeyValue()
        {
            key = fromKVP.Value + "@" + fromKVP.Key,
            value = toKVP.Value + "@" + toKVP.Key
        };
        return skv;

    }
    /// <summary>
    /// Same parsing as toInt, used for both the key and value sides of playerAI entries.
    /// </summary>
    private static int toIndexInt(String str)
    {
        string[] array = str.Split('@');
        int zoneId = int.Parse(array[1]);
        int playerId = int.Parse(array[0]);
        return GetShortIndex(zoneId, playerId);
    }
    #endregion
}
