/*
 * Holds the team-raid revenue table as one cached TteamraidTteamrevenue4ProtoArray in localArray,
 * with an optional index localDic keyed by incomeHierarchyId. syncServerConfig fills both fields,
 * loadBytesOnAndroidOrIOS sets only localArray, and the 2Memory loader caches what it builds.
 * Lookups go through loadTteamraidTteamrevenue4ProtoArrayFromCsvFile, which returns localArray
 * when set and otherwise builds a new array on each call without keeping it. Only GetById reads
 * localDic; on a miss it scans the list and falls back to the row whose incomeHierarchyId is
 * -1000. Protobuf bytes under streamingAssets are written on desktop and read on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TteamraidTteamrevenue4ProtoArrayCsvHelper
{
    
    public static void loadBytesOnAndroidOrIOS()
    {
        // The success callback replaces localArray but leaves localDic alone, so GetById may still
        // use an index built from an earlier array, or scan when none exists. On other platforms
        // this still runs and stores what the CSV loader returns.
        loadProtobufBytes(delegate (TteamraidTteamrevenue4ProtoArray obj) {
            localArray = obj;
        }, delegate (string msg) {
            BLDebug.LogError("TteamraidTteamrevenue4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }

    public static void syncServerConfig(TteamraidTteamrevenue4ProtoArray arr)
    {
        // A null argument is ignored and the current cache is kept.
        if (arr != null)
        {
            localArray = arr;
            // The index is cleared rather than merged, so rows from an earlier sync never survive
            // into the new one.
            if (null == localDic)
            {
                localDic = new Dictionary<int, TteamraidTteamrevenue4Proto>();
            }
            else
            {
                localDic.Clear();
            }
            // Rows are indexed in list order. When two share an incomeHierarchyId, the later one
            // wins in localDic while linear scans still return the first. A null element throws
            // here.
            for (int i = 0; i < arr.tteamraidTteamrevenueItems.Count; i++)
            {
                TteamraidTteamrevenue4Proto oneBean = arr.tteamraidTteamrevenueItems[i];
                localDic[oneBean.incomeHierarchyId] = oneBean;
            }
        }

    }

    /// <summary>
    /// Once this is non-null, every loader returns it instead of building a new array.
    /// </summary>
    private static TteamraidTteamrevenue4ProtoArray localArray = null;
    /// <summary>
    /// Index of localArray by incomeHierarchyId, filled only by syncServerConfig.
    /// </summary>
    private static Dictionary<int, TteamraidTteamrevenue4Proto> localDic = null;
    static HashSet<int> notExistIdList = new HashSet<int>();

    public static List<TteamraidTteamrevenue4Proto> GetList()
    {
        // With no cached array, this returns the list of a freshly built array, so changes to it
        // are not kept between calls.
        return loadTteamraidTteamrevenue4ProtoArrayFromCsvFile().tteamraidTteamrevenueItems;
    }

    public static TteamraidTteamrevenue4Proto GetById(int incomeHierarchyIdTmp)
    {
        // The index is used only when both cache fields are set and it has entries. With keys {3,
        // 5}, GetById(5) returns at once, while GetById(7) drops to the scan below, which can
        // yield the -1000 row or null.
        if (localArray != null&&localDic!=null && localDic.Count > 0) {
            TteamraidTteamrevenue4Proto targetObjFromLocalDic = null;
            if (localDic.TryGetValue(incomeHierarchyIdTmp, out targetObjFromLocalDic))
            {
                return targetObjFromLocalDic;
            }
        }
        // Linear search over the cached or newly built array, including the -1000 fallback row.
        return getTteamraidTteamrevenue4ProtobyId(loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(), incomeHierarchyIdTmp);
    }

    public static TteamraidTteamrevenue4Proto GetBy(Func<TteamraidTteamrevenue4Proto, bool> compareFunc)
    {
        // Returns the first row in list order that satisfies compareFunc, or null when none does
        // or compareFunc is null.
        return getTteamraidTteamrevenue4Proto(loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(), compareFunc);
    }

    //是否存在incomeHierarchyId的值是incomeHierarchyId
    public static bool ExistsById(int incomeHierarchyIdTmp)
    {
        // Uses the linear scan and never localDic.
        return ExistsTteamraidTteamrevenue4ProtoById(loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(), incomeHierarchyIdTmp);
    }
    //是否存在匹配的记录
    public static bool ExistsBy(Func<TteamraidTteamrevenue4Proto, bool> compareFunc)
    {
        // Any row matching compareFunc counts, and there is no -1000 fallback here.
        return getTteamraidTteamrevenue4Proto(loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(), compareFunc) != null;
    }
    public static TteamraidTteamrevenue4ProtoArray loadTteamraidTteamrevenue4ProtoArrayFromCsvFile()
    {
        // Only this branch keeps data between calls; otherwise the overload below runs again and
        // its result is not stored.
        if (localArray != null)
        {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/Common/TTeamRaid(组队副本)_Tteamrevenue(组队收益表).csv";
        return loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(csvFilePath);
    }

    //初始化时加载到内存
    public static TteamraidTteamrevenue4ProtoArray loadTteamraidTteamrevenue4ProtoArrayFromCsvFile2Memory()
    {
        if (localArray != null)
        {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/Common/TTeamRaid(组队副本)_Tteamrevenue(组队收益表).csv";

        // Unlike the overload above, the built array is stored, so later lookups share it.
        localArray = loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(csvFilePath);
        return localArray;
    }

    public static TteamraidTteamrevenue4ProtoArray loadTteamraidTteamrevenue4ProtoArrayFromCsvFile(string csvFilePath)
    {
        // Each call constructs and returns a distinct array object.
        TteamraidTteamrevenue4ProtoArray finaleProtoCsv = new TteamraidTteamrevenue4ProtoArray();
        

        return finaleProtoCsv;
    }

    //找指定id匹配的行
    public static TteamraidTteamrevenue4Proto getTteamraidTteamrevenue4ProtobyId(TteamraidTteamrevenue4ProtoArray tcpa, int incomeHierarchyIdTmp)
    {
        // First pass matches the exact incomeHierarchyId; the predicate skips null elements.
        TteamraidTteamrevenue4Proto tcp = getTteamraidTteamrevenue4Proto(tcpa, delegate (TteamraidTteamrevenue4Proto tcpTmp) {
            return tcpTmp != null && tcpTmp.incomeHierarchyId == incomeHierarchyIdTmp;
        });
        // The second pass runs only on a miss and returns the -1000 row, so the result is null
        // only when neither row exists.
        if (tcp == null)
        {
            tcp = getTteamraidTteamrevenue4Proto(tcpa, delegate (TteamraidTteamrevenue4Proto tcpTmp) {
                return tcpTmp != null && tcpTmp.incomeHierarchyId == -1000;
            });
        }
        return tcp;
    }
    //是指存在id匹配的行
    public static bool ExistsTteamraidTteamrevenue4ProtoById(TteamraidTteamrevenue4ProtoArray tcpa, int incomeHierarchyIdTmp)
    {
        TteamraidTteamrevenue4Proto tcp = getTteamraidTteamrevenue4Proto(tcpa, delegate (TteamraidTteamrevenue4Proto tcpTmp) {
            return tcpTmp != null && tcpTmp.incomeHierarchyId == incomeHierarchyIdTmp;
        });
        if (tcp == null)
        {
            tcp = getTteamraidTteamrevenue4Proto(tcpa, delegate (TteamraidTteamrevenue4Proto tcpTmp) {
                return tcpTmp != null && tcpTmp.incomeHierarchyId == -1000;
            });
        }
        // The fallback row also counts here. For example, with id 99 absent and a -1000 row
        // present, the result is true.
        return tcp != null;
    }
    //找指定匹配行
    public static TteamraidTteamrevenue4Proto getTteamraidTteamrevenue4Proto(TteamraidTteamrevenue4ProtoArray tcpa, Func<TteamraidTteamrevenue4Proto, bool> compareFunc)
    {
        // A null array, item list or predicate yields null rather than throwing.
        if (tcpa == null || tcpa.tteamraidTteamrevenueItems == null || compareFunc == null)
        {
            return null;
        }
        for (int i = 0; i < tcpa.tteamraidTteamrevenueItems.Count; i++)
        {
            TteamraidTteamrevenue4Proto tcp = tcpa.tteamraidTteamrevenueItems[i];
            // Elements reach compareFunc even when null, so the predicate must handle null.
            if (compareFunc(tcp))
            {
                return tcp;
            }
        }
        return null;
    }
    //找指定匹配行集合
    public static List<TteamraidTteamrevenue4Proto> getTteamraidTteamrevenue4ProtoList(TteamraidTteamrevenue4ProtoArray tcpa, Func<TteamraidTteamrevenue4Proto, bool> compareFunc)
    {
        // Null inputs give null, while a valid array with no matches gives an empty list.
        if (tcpa == null || tcpa.tteamraidTteamrevenueItems == null || compareFunc == null)
        {
            return null;
        }
        List<TteamraidTteamrevenue4Proto> resultList = new List<TteamraidTteamrevenue4Proto>();
        for (int i = 0; i < tcpa.tteamraidTteamrevenueItems.Count; i++)
        {
            TteamraidTteamrevenue4Proto tcp = tcpa.tteamraidTteamrevenueItems[i];
            if (compareFunc(tcp))
            {
                // Matches keep list order and are the same row objects, not clones.
                resultList.Add(tcp);
            }
        }
        return resultList;
    }

    public static TteamraidTteamrevenue4Proto CloneTteamraidTteamrevenue4Proto(TteamraidTteamrevenue4Proto src)
    {
        if (src == null) {
            return null;
        }
        // Copies the six listed fields one by one into a new instance; any field not listed here
        // stays at its default.
        TteamraidTteamrevenue4Proto tgt = new TteamraidTteamrevenue4Proto();
        tgt.added_time_long = src.added_time_long;
        tgt.incomeHierarchyId = src.incomeHierarchyId;
        tgt.famResourcesPlus = src.famResourcesPlus;
        tgt.unchartedSpacePlus = src.unchartedSpacePlus;
        tgt.purgatoryCopyPlus = src.purgatoryCopyPlus;
        tgt.cdTime = src.cdTime;
        return tgt;
    }
    public static void saveProtobufBytes(TteamraidTteamrevenue4ProtoArray tcpa)
    {
        // Nothing is written on Android or iOS.
        if (Application.platform ==  RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // This modifies the caller's object, so its lastUpdateTime stays 0 afterwards; a null tcpa
        // throws here.
        tcpa.lastUpdateTime = 0;
        string realPath = Application.streamingAssetsPath + "/ProtoBufBytes/TteamraidTteamrevenue4ProtoArray.bytes";
        FileInfo fileInfo = new FileInfo(realPath);
        string fullName = fileInfo.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tteamraidTteamrevenueItems.Count + realPath+"|"+fullName);
        // Written to the same file name that loadProtobufBytes reads on mobile.
        byte[] protobufBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(realPath, protobufBytes);
    }

    public static void loadProtobufBytes(Action<TteamraidTteamrevenue4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string realPath = Application.streamingAssetsPath + "/ProtoBufBytes/TteamraidTteamrevenue4ProtoArray.bytes";
            if (!realPath.Contains("://"))
            {
                realPath = "file://" + realPath;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<TteamraidTteamrevenue4ProtoArray>(realPath, loadSuccCallBack, failCallBack);
        }
        else
        {
            // Other platforms skip the bytes file and pass the cached or newly built array
            // straight to the success callback.
            TteamraidTteamrevenue4ProtoArray obj = loadTteamraidTteamrevenue4ProtoArrayFromCsvFile();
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
