/*
 * Caches the world-cup test config table as one TtestcupWorldcup4ProtoArray in localArray, indexed
 * by id in localDic once syncServerConfig has run. loadBytesOnAndroidOrIOS and the 2Memory loader
 * set only localArray. Every lookup except the localDic hit in GetById scans the list returned by
 * loadTtestcupWorldcup4ProtoArrayFromCsvFile, which is the cache or a new array built on each
 * call. The id scan falls back to the row with id -1000, but the Exists check ignores that
 * fallback. Protobuf bytes are saved to streamingAssets on desktop and loaded from there on
 * Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TtestcupWorldcup4ProtoArrayCsvHelper
{
    
    public static void loadBytesOnAndroidOrIOS()
    {
        // Sets localArray only, leaving any localDic from an earlier sync in place.
        loadProtobufBytes(delegate (TtestcupWorldcup4ProtoArray obj) {
            localArray = obj;
        }, delegate (string msg) {
            BLDebug.LogError("TtestcupWorldcup4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }

    public static void syncServerConfig(TtestcupWorldcup4ProtoArray arr)
    {
        // Null input leaves both cache fields as they were.
        if (arr != null)
        {
            localArray = arr;
            if (null == localDic)
            {
                localDic = new Dictionary<int, TtestcupWorldcup4Proto>();
            }
            else
            {
                // Clearing the old index keeps rows from an earlier sync from surviving.
                localDic.Clear();
            }
            for (int i = 0; i < arr.ttestcupWorldcupItems.Count; i++)
            {
                TtestcupWorldcup4Proto oneBean = arr.ttestcupWorldcupItems[i];
                // A later row with the same id overwrites an earlier one in the index, while
                // linear scans return the first; a null element throws.
                localDic[oneBean.id] = oneBean;
            }
        }

    }

    /// <summary>
    /// Once set, all loaders return this array.
    /// </summary>
    private static TtestcupWorldcup4ProtoArray localArray = null;
    /// <summary>
    /// Id index of localArray, built only in syncServerConfig.
    /// </summary>
    private static Dictionary<int, TtestcupWorldcup4Proto> localDic = null;
    static HashSet<int> notExistIdList = new HashSet<int>();

    public static List<TtestcupWorldcup4Proto> GetList()
    {
        // Without a cache, this is the list of a new array each call.
        return loadTtestcupWorldcup4ProtoArrayFromCsvFile().ttestcupWorldcupItems;
    }

    public static TtestcupWorldcup4Proto GetById(int idTmp)
    {
        // The index is used only when both fields are set and it is non-empty; a miss falls
        // through to the scan, not straight to null.
        if (localArray != null&&localDic!=null && localDic.Count > 0) {
            TtestcupWorldcup4Proto targetObjFromLocalDic = null;
            if (localDic.TryGetValue(idTmp, out targetObjFromLocalDic))
            {
                return targetObjFromLocalDic;
            }
        }
        // The linear scan may return the -1000 row for an unknown id.
        return getTtestcupWorldcup4ProtobyId(loadTtestcupWorldcup4ProtoArrayFromCsvFile(), idTmp);
    }

    public static TtestcupWorldcup4Proto GetBy(Func<TtestcupWorldcup4Proto, bool> compareFunc)
    {
        // Returns the first match in list order, or null.
        return getTtestcupWorldcup4Proto(loadTtestcupWorldcup4ProtoArrayFromCsvFile(), compareFunc);
    }

    //是否存在id的值是id
    public static bool ExistsById(int idTmp)
    {
        // Goes through the linear scan, never localDic.
        return ExistsTtestcupWorldcup4ProtoById(loadTtestcupWorldcup4ProtoArrayFromCsvFile(), idTmp);
    }
    //是否存在匹配的记录
    public static bool ExistsBy(Func<TtestcupWorldcup4Proto, bool> compareFunc)
    {
        return getTtestcupWorldcup4Proto(loadTtestcupWorldcup4ProtoArrayFromCsvFile(), compareFunc) != null;
    }
    public static TtestcupWorldcup4ProtoArray loadTtestcupWorldcup4ProtoArrayFromCsvFile()
    {
        if (localArray != null)
        {
            // Returns the cache without checking whether it has rows.
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/World/TTestCup(张三测试)_Worldcup(世界杯).csv";
        return loadTtestcupWorldcup4ProtoArrayFromCsvFile(csvFilePath);
    }

    //初始化时加载到内存
    public static TtestcupWorldcup4ProtoArray loadTtestcupWorldcup4ProtoArrayFromCsvFile2Memory()
    {
        if (localArray != null)
        {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/World/TTestCup(张三测试)_Worldcup(世界杯).csv";

        // Stores the built array so later calls reuse it.
        localArray = loadTtestcupWorldcup4ProtoArrayFromCsvFile(csvFilePath);
        return localArray;
    }

    public static TtestcupWorldcup4ProtoArray loadTtestcupWorldcup4ProtoArrayFromCsvFile(string csvFilePath)
    {
        // Each call returns a distinct new array object.
        TtestcupWorldcup4ProtoArray finaleProtoCsv = new TtestcupWorldcup4ProtoArray();
        

        return finaleProtoCsv;
    }

    //找指定id匹配的行
    public static TtestcupWorldcup4Proto getTtestcupWorldcup4ProtobyId(TtestcupWorldcup4ProtoArray tcpa, int idTmp)
    {
        TtestcupWorldcup4Proto tcp = getTtestcupWorldcup4Proto(tcpa, delegate (TtestcupWorldcup4Proto tcpTmp) {
            return tcpTmp != null && tcpTmp.id == idTmp;
        });
        if (tcp == null)
        {
            // Runs only when the exact id is absent.
            tcp = getTtestcupWorldcup4Proto(tcpa, delegate (TtestcupWorldcup4Proto tcpTmp) {
                return tcpTmp != null && tcpTmp.id == -1000;
            });
        }
        return tcp;
    }
    //是指存在id匹配的行
    public static bool ExistsTtestcupWorldcup4ProtoById(TtestcupWorldcup4ProtoArray tcpa, int idTmp)
    {
        TtestcupWorldcup4Proto tcp = getTtestcupWorldcup4Proto(tcpa, delegate (TtestcupWorldcup4Proto tcpTmp) {
            return tcpTmp != null && tcpTmp.id == idTmp;
        });
        if (tcp == null)
        {
            tcp = getTtestcupWorldcup4Proto(tcpa, delegate (TtestcupWorldcup4Proto tcpTmp) {
                return tcpTmp != null && tcpTmp.id == -1000;
            });
        }
        // The id comparison discards the fallback row: with id 7 absent and a -1000 row present,
        // tcp is that row but the result is false. Only idTmp -1000 itself can match it.
        return tcp != null && tcp.id == idTmp;
    }
    //找指定匹配行
    public static TtestcupWorldcup4Proto getTtestcupWorldcup4Proto(TtestcupWorldcup4ProtoArray tcpa, Func<TtestcupWorldcup4Proto, bool> compareFunc)
    {
        // Any null input returns null instead of throwing.
        if (tcpa == null || tcpa.ttestcupWorldcupItems == null || compareFunc == null)
        {
            return null;
        }
        for (int i = 0; i < tcpa.ttestcupWorldcupItems.Count; i++)
        {
            TtestcupWorldcup4Proto tcp = tcpa.ttestcupWorldcupItems[i];
            // Null elements still reach compareFunc.
            if (compareFunc(tcp))
            {
                return tcp;
            }
        }
        return null;
    }
    //找指定匹配行集合
    public static List<TtestcupWorldcup4Proto> getTtestcupWorldcup4ProtoList(TtestcupWorldcup4ProtoArray tcpa, Func<TtestcupWorldcup4Proto, bool> compareFunc)
    {
        // Null inputs give null, and no matches give an empty list.
        if (tcpa == null || tcpa.ttestcupWorldcupItems == null || compareFunc == null)
        {
            return null;
        }
        List<TtestcupWorldcup4Proto> resultList = new List<TtestcupWorldcup4Proto>();
        for (int i = 0; i < tcpa.ttestcupWorldcupItems.Count; i++)
        {
            TtestcupWorldcup4Proto tcp = tcpa.ttestcupWorldcupItems[i];
            if (compareFunc(tcp))
            {
                // Keeps original order and the same instances.
                resultList.Add(tcp);
            }
        }
        return resultList;
    }

    public static TtestcupWorldcup4Proto CloneTtestcupWorldcup4Proto(TtestcupWorldcup4Proto src)
    {
        if (src == null) {
            return null;
        }
        // Copies the four listed fields into a new instance; unlisted fields keep their defaults.
        TtestcupWorldcup4Proto tgt = new TtestcupWorldcup4Proto();
        tgt.added_time_long = src.added_time_long;
        tgt.id = src.id;
        tgt.configValue = src.configValue;
        tgt.configDesc = src.configDesc;
        return tgt;
    }
    public static void saveProtobufBytes(TtestcupWorldcup4ProtoArray tcpa)
    {
        // Nothing is written on Android or iOS.
        if (Application.platform ==  RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // Resets lastUpdateTime on the caller's object before serializing; a null tcpa throws
        // here.
        tcpa.lastUpdateTime = 0;
        string realPath = Application.streamingAssetsPath + "/ProtoBufBytes/TtestcupWorldcup4ProtoArray.bytes";
        FileInfo fileInfo = new FileInfo(realPath);
        string fullName = fileInfo.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.ttestcupWorldcupItems.Count + realPath+"|"+fullName);
        byte[] protobufBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(realPath, protobufBytes);
    }

    public static void loadProtobufBytes(Action<TtestcupWorldcup4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string realPath = Application.streamingAssetsPath + "/ProtoBufBytes/TtestcupWorldcup4ProtoArray.bytes";
            if (!realPath.Contains("://"))
            {
                realPath = "file://" + realPath;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<TtestcupWorldcup4ProtoArray>(realPath, loadSuccCallBack, failCallBack);
        }
        else
        {
            // Desktop builds read no bytes file and report the cached or newly built array
            // synchronously.
            TtestcupWorldcup4ProtoArray obj = loadTtestcupWorldcup4ProtoArrayFromCsvFile();
            if(obj != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack(obj);
                }
            }
            else
            {
                if(failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }
    }
}
}
