/*
 * Serves rows of the ranking-list configuration table from a static cache shared by all of its
 * static methods. localArray is filled by the func1 callback after loadProtobufBytes, by
 * syncServerConfig, or by loadTranklistRanklist4ProtoArrayFromCsvFile2Memory, while localDic is
 * built only by syncServerConfig. Each public getter goes through
 * loadTranklistRanklist4ProtoArrayFromCsvFile, which returns the cache when set and otherwise a
 * new unstored array. Android and iOS read a serialized .bytes file from StreamingAssets, and
 * other platforms can write it with saveProtobufBytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
/// 山海关：Ranklist(排行榜)本地化csv工具类
/// </summary>	
public class TranklistRanklist4ProtoArrayCsvHelper
{
    /// <summary>
    /// Replaces only localArray; an index left by a previous syncServerConfig remains, so GetById
    /// can answer from older server rows while GetList reads the newly loaded array.
    /// </summary>
    static Action<TranklistRanklist4ProtoArray> func1=new Action<TranklistRanklist4ProtoArray>((TranklistRanklist4ProtoArray obj) =>
    {
        localArray = obj;
    });
    /// <summary>
    /// Only logs the message; the cache is unchanged.
    /// </summary>
    static Action<string> func2 = new Action<string>((string msg) =>
    {
        BLDebug.LogError("TranklistRanklist4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
    });

    /// <summary>
    /// Cache shared by every lookup in this class; when null, lookups work on a newly constructed
    /// array each time.
    /// </summary>
    static TranklistRanklist4ProtoArray localArray = null;
    /// <summary>
    /// Built only by syncServerConfig.
    /// </summary>
    static Dictionary<int, TranklistRanklist4Proto> localDic = null;
    static HashSet<int> notExistIdList = new HashSet<int>();
    //无论是否存在protobuf数据，都需要执行加载操作，否则不会执行回调
    public static void loadBytesOnAndroidOrIOS()
    {
        // On other platforms func1 has already run by the time this call returns; on Android and
        // iOS it runs when the loader calls back.
        loadProtobufBytes(func1, func2);
    }

    /// <summary>
    /// 服务器配置同步到客户端，客户端可以不加载本地的csv，直接使用服务端推过来的arr
    /// </summary>
    /// <param name="arr"></param>
    public static void syncServerConfig(TranklistRanklist4ProtoArray arr)
    {
        // Null is ignored, so the previous cache and index stay in use.
        if (arr != null)
        {
            localArray = arr;
            // The index is cleared rather than merged, so only the ids in arr remain after a sync.
            if (localDic == null)
            {
                localDic = new Dictionary<int, TranklistRanklist4Proto>();
            }
            else
            {
                localDic.Clear();
            }
            for (int i = 0; i < arr.tranklistRanklistItems.Count; i++)
            {
                TranklistRanklist4Proto tcpTmp = arr.tranklistRanklistItems[i];
                // A duplicate id overwrites the earlier entry here, while list scans still return
                // the first occurrence.
                localDic[tcpTmp.id] = tcpTmp;
            }
        }
    }

    public static List<TranklistRanklist4Proto> GetList()
    {
        return loadTranklistRanklist4ProtoArrayFromCsvFile().tranklistRanklistItems;
    }
    public static TranklistRanklist4Proto GetById(int idTmp)
    {
        // An empty or missing index, or a null cache, sends every call to the scan below.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
            TranklistRanklist4Proto tmp = null;
            if (localDic.TryGetValue(idTmp,out tmp))
            {
                return tmp;
            }
        }
        // A miss in the index still searches the array, which can return the -1000 row.
        return getTranklistRanklist4ProtobyId(loadTranklistRanklist4ProtoArrayFromCsvFile(), idTmp);
    }
    public static TranklistRanklist4Proto GetBy(Func<TranklistRanklist4Proto, bool> compareFunc)
    {
        return getTranklistRanklist4Proto(loadTranklistRanklist4ProtoArrayFromCsvFile(), compareFunc);
    }
    public static bool ExistsById(int idTmp)
    {
        return ExistsTranklistRanklist4ProtoById(loadTranklistRanklist4ProtoArrayFromCsvFile(), idTmp);
    }
    public static bool ExistsBy(Func<TranklistRanklist4Proto, bool> compareFunc)
    {
        return (getTranklistRanklist4Proto(loadTranklistRanklist4ProtoArrayFromCsvFile(), compareFunc) != null);
    }


    /// <summary>
    /// Load from csv file and return TranklistRanklist4ProtoArray.
    /// </summary>		
    public static TranklistRanklist4ProtoArray loadTranklistRanklist4ProtoArrayFromCsvFile()
    {
        // A constructed array is not kept, so repeated calls before the cache is set each
        // construct a new one.
        if (localArray != null)
        {
            return localArray;
        }
        else
        {
            string csvFileNameTmp = "/csvfiles/Public/Common/TRanklist(排行榜)_Ranklist(排行榜).csv";
            return loadTranklistRanklist4ProtoArrayFromCsvFile(csvFileNameTmp);
        }
    }
    /// <summary>
    /// Load from csv file and return TranklistRanklist4ProtoArray.
    /// </summary>		
    public static TranklistRanklist4ProtoArray loadTranklistRanklist4ProtoArrayFromCsvFile2Memory()
    {
        if (localArray != null)
        {
            return localArray;
        }
        else
        {
            string csvFileNameTmp = "/csvfiles/Public/Common/TRanklist(排行榜)_Ranklist(排行榜).csv";
            // Stores the result in the cache, unlike the method above; localDic stays unbuilt.
            localArray = loadTranklistRanklist4ProtoArrayFromCsvFile(csvFileNameTmp);
            return localArray;
        }
    }
    /// <summary>
    /// Load from csv file and return TranklistRanklist4ProtoArray.
    /// </summary>		
    public static TranklistRanklist4ProtoArray loadTranklistRanklist4ProtoArrayFromCsvFile(string csvFilePath)
    {
        // Each call returns a new, non-null array.
        TranklistRanklist4ProtoArray tcpaTmp = new TranklistRanklist4ProtoArray();

        return tcpaTmp;
    }

    public static TranklistRanklist4Proto getTranklistRanklist4ProtobyId(TranklistRanklist4ProtoArray tcpa, int idTmp)
    {

        TranklistRanklist4Proto itemTmp = getTranklistRanklist4Proto(tcpa, (tcp) =>
         {
             return tcp != null && tcp.id == idTmp;
         });
        // Falls back to the row whose id is -1000; with ids 4 and -1000 present, a request for 9
        // returns the -1000 row, and with no -1000 row it returns null.
        if (itemTmp == null)
        {
            itemTmp = getTranklistRanklist4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == -1000;
            });
        }
        return itemTmp;
    }

    public static bool ExistsTranklistRanklist4ProtoById(TranklistRanklist4ProtoArray tcpa, int idTmp)
    {

        TranklistRanklist4Proto itemTmp = getTranklistRanklist4Proto(tcpa, (tcp) =>
         {
             return tcp != null && tcp.id == idTmp;
         });
        if (itemTmp == null)
        {
            itemTmp = getTranklistRanklist4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == -1000;
            });
        }
        // Reports true for any id as long as a -1000 row exists, matching what the by-id lookup
        // would return.
        return (itemTmp != null);
    }

    /// <summary>
    /// 根据序号条件查找集合中的对象，找不到返回null
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static TranklistRanklist4Proto getTranklistRanklist4Proto(TranklistRanklist4ProtoArray tcpa, Func<TranklistRanklist4Proto, bool> compareFunc)
    {
        // Returns null for a null array, a null item list or a null predicate; null rows are
        // passed to compareFunc, so predicates must handle them.
        if (tcpa == null || tcpa.tranklistRanklistItems == null || compareFunc == null)
        {
            return null;
        }
        // Scans in list order and stops at the first row the predicate accepts.
        for (int i = 0; i < tcpa.tranklistRanklistItems.Count; i++)
        {
            TranklistRanklist4Proto itemTmp = tcpa.tranklistRanklistItems[i];
            if (compareFunc(itemTmp))
            {
                return itemTmp;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据序号条件查找集合中的对象，找到返回List，找不到返回ListEmpty
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static List<TranklistRanklist4Proto> getTranklistRanklist4ProtoList(TranklistRanklist4ProtoArray tcpa, Func<TranklistRanklist4Proto, bool> compareFunc)
    {
        if (tcpa == null || tcpa.tranklistRanklistItems == null || compareFunc == null)
        {
            // These null cases return null, while no matches produce an empty list.
            return null;
        }
        List<TranklistRanklist4Proto> listTmp = new List<TranklistRanklist4Proto>();
        for (int i = 0; i < tcpa.tranklistRanklistItems.Count; i++)
        {
            TranklistRanklist4Proto itemTmp = tcpa.tranklistRanklistItems[i];
            if (compareFunc(itemTmp))
            {
                listTmp.Add(itemTmp);
            }
        }
        return listTmp;
    }


    /// <summary>
    /// Only used to copy protodata.
    /// </summary>		
    public static TranklistRanklist4Proto CloneTranklistRanklist4Proto(TranklistRanklist4Proto src)
    {
        if (src == null)
        {
            return null;
        }
        // Only the listed fields are copied into the new object, and any other field keeps its
        // default.
        return new TranklistRanklist4Proto()
		{
		added_time_long=src.added_time_long,
		id=src.id,
		worship=src.worship,
		worshipNum=src.worshipNum,
		currencyType=src.currencyType,
		currencyNum=src.currencyNum,
		ranking=src.ranking,
		zhanlibangUpdateTime=src.zhanlibangUpdateTime,
		dengjibangUpdateTime=src.dengjibangUpdateTime,
		jingjibangUpdateTime=src.jingjibangUpdateTime,
		juntuanbangUpdateTime=src.juntuanbangUpdateTime,
		mobaibangUpdateTime=src.mobaibangUpdateTime,
		tiaozhanbangUpdateTime=src.tiaozhanbangUpdateTime,		};
    }

    public static void saveProtobufBytes(TranklistRanklist4ProtoArray tcpa)
    {
        // Skipped on Android and iOS; the file is produced on other platforms for those two to
        // read.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // Zeroed on the passed-in object before serializing, so the file stores 0 and the caller's
        // object keeps 0 afterwards.
        tcpa.lastUpdateTime = 0L;
        string protoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TranklistRanklist4ProtoArray.bytes";
        // Used only to put the file name and full path into the log line.
        FileInfo fi = new FileInfo(protoBufBytesPath);
        string fullFileName = fi.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tranklistRanklistItems.Count + protoBufBytesPath + "|" + fullFileName);
        byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(protoBufBytesPath, bytes);
    }

    public static void loadProtobufBytes(Action<TranklistRanklist4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string protoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TranklistRanklist4ProtoArray.bytes";
            if (!protoBufBytesPath.Contains("://"))
            {
                protoBufBytesPath = "file://" + protoBufBytesPath;
            }
            // The outcome reaches the caller only through loadSuccCallBack or failCallBack.
            WWWResLoadUtil.loadProtoBufObjectByWWW<TranklistRanklist4ProtoArray>(protoBufBytesPath, loadSuccCallBack, failCallBack);
        }
        else
        {
            // Outside Android and iOS, the array from the cache-or-construct loader is handed to
            // the success callback before this method returns.
            TranklistRanklist4ProtoArray tcpa = loadTranklistRanklist4ProtoArrayFromCsvFile();
            if (tcpa != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack(tcpa);
                }
            }
            else
            {
                if (failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }

    }
}
}
