/*
 * Serves rows of the ranking-game configuration table from a static in-memory cache. An array
 * reaches localArray through the func1 callback of loadProtobufBytes, through syncServerConfig, or
 * through loadTrankinggameRankinggame4ProtoArrayFromCsvFile2Memory; of these, only
 * syncServerConfig also builds the id dictionary localDic. Every public lookup goes through
 * loadTrankinggameRankinggame4ProtoArrayFromCsvFile. That method returns the cached array when one
 * is set and otherwise constructs a new array on each call without storing it. On Android and iOS
 * the data comes from a protobuf .bytes file in StreamingAssets, and on other platforms
 * saveProtobufBytes writes that file.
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
/// 山海关：Rankinggame(排位赛)本地化csv工具类
/// </summary>	
public class TrankinggameRankinggame4ProtoArrayCsvHelper
{
    /// <summary>
    /// Success callback that stores the loaded array as the cache but leaves localDic untouched, so
    /// GetById keeps using any dictionary an earlier syncServerConfig built, even though GetList
    /// now reads the new array.
    /// </summary>
    static Action<TrankinggameRankinggame4ProtoArray> func1=new Action<TrankinggameRankinggame4ProtoArray>((TrankinggameRankinggame4ProtoArray obj) =>
    {
        localArray = obj;
    });
    /// <summary>
    /// Failure callback that only logs; localArray stays as it was, so lookups keep going through
    /// the cache-or-construct loader.
    /// </summary>
    static Action<string> func2 = new Action<string>((string msg) =>
    {
        BLDebug.LogError("TrankinggameRankinggame4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
    });

    /// <summary>
    /// Shared cache read by every lookup; while it is null, each lookup works on a freshly
    /// constructed array.
    /// </summary>
    static TrankinggameRankinggame4ProtoArray localArray = null;
    /// <summary>
    /// Id index over localArray, built only by syncServerConfig.
    /// </summary>
    static Dictionary<int, TrankinggameRankinggame4Proto> localDic = null;
    static HashSet<int> notExistIdList = new HashSet<int>();
    //无论是否存在protobuf数据，都需要执行加载操作，否则不会执行回调
    public static void loadBytesOnAndroidOrIOS()
    {
        // On Android and iOS the result arrives later through func1 or func2; on other platforms
        // func1 runs before this call returns.
        loadProtobufBytes(func1, func2);
    }

    /// <summary>
    /// 服务器配置同步到客户端，客户端可以不加载本地的csv，直接使用服务端推过来的arr
    /// </summary>
    /// <param name="arr"></param>
    public static void syncServerConfig(TrankinggameRankinggame4ProtoArray arr)
    {
        // A null argument is ignored, leaving the current cache and index in place.
        if (arr != null)
        {
            localArray = arr;
            // The dictionary is cleared before refilling, so ids from a previous sync never
            // survive into the new one.
            if (localDic == null)
            {
                localDic = new Dictionary<int, TrankinggameRankinggame4Proto>();
            }
            else
            {
                localDic.Clear();
            }
            for (int i = 0; i < arr.trankinggameRankinggameItems.Count; i++)
            {
                TrankinggameRankinggame4Proto tcpTmp = arr.trankinggameRankinggameItems[i];
                // The indexer overwrites, so for a repeated id the dictionary keeps the later row,
                // while the linear scans below return the first one in the list.
                localDic[tcpTmp.id] = tcpTmp;
            }
        }
    }

    public static List<TrankinggameRankinggame4Proto> GetList()
    {
        return loadTrankinggameRankinggame4ProtoArrayFromCsvFile().trankinggameRankinggameItems;
    }
    public static TrankinggameRankinggame4Proto GetById(int idTmp)
    {
        // All three conditions are needed; with an empty index, for example after syncing an array
        // with no items, every call takes the linear path below.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
            TrankinggameRankinggame4Proto tmp = null;
            if (localDic.TryGetValue(idTmp,out tmp))
            {
                return tmp;
            }
        }
        // Also reached on a dictionary miss, so an id absent from the index can still resolve to
        // the -1000 row.
        return getTrankinggameRankinggame4ProtobyId(loadTrankinggameRankinggame4ProtoArrayFromCsvFile(), idTmp);
    }
    public static TrankinggameRankinggame4Proto GetBy(Func<TrankinggameRankinggame4Proto, bool> compareFunc)
    {
        return getTrankinggameRankinggame4Proto(loadTrankinggameRankinggame4ProtoArrayFromCsvFile(), compareFunc);
    }
    public static bool ExistsById(int idTmp)
    {
        return ExistsTrankinggameRankinggame4ProtoById(loadTrankinggameRankinggame4ProtoArrayFromCsvFile(), idTmp);
    }
    public static bool ExistsBy(Func<TrankinggameRankinggame4Proto, bool> compareFunc)
    {
        return (getTrankinggameRankinggame4Proto(loadTrankinggameRankinggame4ProtoArrayFromCsvFile(), compareFunc) != null);
    }


    /// <summary>
    /// Load from csv file and return TrankinggameRankinggame4ProtoArray.
    /// </summary>		
    public static TrankinggameRankinggame4ProtoArray loadTrankinggameRankinggame4ProtoArrayFromCsvFile()
    {
        // The result is stored only when localArray is already set, so until something fills the
        // cache, each call constructs a new array.
        if (localArray != null)
        {
            return localArray;
        }
        else
        {
            string csvFileNameTmp = "/csvfiles/Public/World/TRankingGame(排位赛)_Rankinggame(排位赛).csv";
            return loadTrankinggameRankinggame4ProtoArrayFromCsvFile(csvFileNameTmp);
        }
    }
    /// <summary>
    /// Load from csv file and return TrankinggameRankinggame4ProtoArray.
    /// </summary>		
    public static TrankinggameRankinggame4ProtoArray loadTrankinggameRankinggame4ProtoArrayFromCsvFile2Memory()
    {
        if (localArray != null)
        {
            return localArray;
        }
        else
        {
            string csvFileNameTmp = "/csvfiles/Public/World/TRankingGame(排位赛)_Rankinggame(排位赛).csv";
            // Unlike the method above, this keeps the result so later lookups reuse it; localDic
            // is still not built.
            localArray = loadTrankinggameRankinggame4ProtoArrayFromCsvFile(csvFileNameTmp);
            return localArray;
        }
    }
    /// <summary>
    /// Load from csv file and return TrankinggameRankinggame4ProtoArray.
    /// </summary>		
    public static TrankinggameRankinggame4ProtoArray loadTrankinggameRankinggame4ProtoArrayFromCsvFile(string csvFilePath)
    {
        // Returns a newly constructed array on every call, never null.
        TrankinggameRankinggame4ProtoArray tcpaTmp = new TrankinggameRankinggame4ProtoArray();

        return tcpaTmp;
    }

    public static TrankinggameRankinggame4Proto getTrankinggameRankinggame4ProtobyId(TrankinggameRankinggame4ProtoArray tcpa, int idTmp)
    {

        // First pass returns the first row, in list order, whose id equals idTmp.
        TrankinggameRankinggame4Proto itemTmp = getTrankinggameRankinggame4Proto(tcpa, (tcp) =>
         {
             return tcp != null && tcp.id == idTmp;
         });
        // If there is no exact match, the row with id -1000 is returned instead; asking for 7 in a
        // table with ids 1, 2 and -1000 yields the -1000 row, and the result is null only when
        // that row is also absent.
        if (itemTmp == null)
        {
            itemTmp = getTrankinggameRankinggame4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == -1000;
            });
        }
        return itemTmp;
    }

    public static bool ExistsTrankinggameRankinggame4ProtoById(TrankinggameRankinggame4ProtoArray tcpa, int idTmp)
    {

        TrankinggameRankinggame4Proto itemTmp = getTrankinggameRankinggame4Proto(tcpa, (tcp) =>
         {
             return tcp != null && tcp.id == idTmp;
         });
        if (itemTmp == null)
        {
            itemTmp = getTrankinggameRankinggame4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == -1000;
            });
        }
        // Also true when idTmp is missing but a -1000 row exists, so this tells whether a by-id
        // lookup would return a row, not whether the exact id is present.
        return (itemTmp != null);
    }

    /// <summary>
    /// 根据序号条件查找集合中的对象，找不到返回null
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static TrankinggameRankinggame4Proto getTrankinggameRankinggame4Proto(TrankinggameRankinggame4ProtoArray tcpa, Func<TrankinggameRankinggame4Proto, bool> compareFunc)
    {
        // Any null input yields null instead of throwing; null rows inside the list are still
        // passed to compareFunc, which is why the id predicates test tcp for null.
        if (tcpa == null || tcpa.trankinggameRankinggameItems == null || compareFunc == null)
        {
            return null;
        }
        // Linear scan in list order, where the first match wins.
        for (int i = 0; i < tcpa.trankinggameRankinggameItems.Count; i++)
        {
            TrankinggameRankinggame4Proto itemTmp = tcpa.trankinggameRankinggameItems[i];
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
    public static List<TrankinggameRankinggame4Proto> getTrankinggameRankinggame4ProtoList(TrankinggameRankinggame4ProtoArray tcpa, Func<TrankinggameRankinggame4Proto, bool> compareFunc)
    {
        if (tcpa == null || tcpa.trankinggameRankinggameItems == null || compareFunc == null)
        {
            // Null inputs give null rather than an empty list; an array with no matching rows
            // gives an empty list.
            return null;
        }
        List<TrankinggameRankinggame4Proto> listTmp = new List<TrankinggameRankinggame4Proto>();
        for (int i = 0; i < tcpa.trankinggameRankinggameItems.Count; i++)
        {
            TrankinggameRankinggame4Proto itemTmp = tcpa.trankinggameRankinggameItems[i];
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
    public static TrankinggameRankinggame4Proto CloneTrankinggameRankinggame4Proto(TrankinggameRankinggame4Proto src)
    {
        if (src == null)
        {
            return null;
        }
        // Builds a new object field by field, so any field not listed here keeps its default value
        // in the copy.
        return new TrankinggameRankinggame4Proto()
		{
		added_time_long=src.added_time_long,
		lastupdated_time_long=src.lastupdated_time_long,
		del_flag=src.del_flag,
		id=src.id,
		gameSeasonContinueTime=src.gameSeasonContinueTime,
		gameSeasonIntervalTime=src.gameSeasonIntervalTime,
		everydayOpenTime=src.everydayOpenTime,
		everydayCloseTime=src.everydayCloseTime,
		kingRank=src.kingRank,
		showRankNum=src.showRankNum,
		showRankUpperLimit=src.showRankUpperLimit,
		everydayRankNum=src.everydayRankNum,
		everydayRankUpperLimit=src.everydayRankUpperLimit,
		valueC1=src.valueC1,
		matchTime=src.matchTime,		};
    }

    public static void saveProtobufBytes(TrankinggameRankinggame4ProtoArray tcpa)
    {
        // Does nothing on Android and iOS; only other platforms write the .bytes file that
        // loadProtobufBytes reads on those two.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // Set to 0 on the caller's object before serializing, so the written bytes carry 0
        // whatever value it held, and the caller sees the change afterwards.
        tcpa.lastUpdateTime = 0L;
        string protoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameRankinggame4ProtoArray.bytes";
        // FileInfo serves only to resolve the name and full path for the log line.
        FileInfo fi = new FileInfo(protoBufBytesPath);
        string fullFileName = fi.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trankinggameRankinggameItems.Count + protoBufBytesPath + "|" + fullFileName);
        byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(protoBufBytesPath, bytes);
    }

    public static void loadProtobufBytes(Action<TrankinggameRankinggame4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string protoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameRankinggame4ProtoArray.bytes";
            if (!protoBufBytesPath.Contains("://"))
            {
                protoBufBytesPath = "file://" + protoBufBytesPath;
            }
            // Success and failure are reported only through the two callbacks.
            WWWResLoadUtil.loadProtoBufObjectByWWW<TrankinggameRankinggame4ProtoArray>(protoBufBytesPath, loadSuccCallBack, failCallBack);
        }
        else
        {
            // On other platforms the success callback is called synchronously with the cached or
            // freshly constructed array.
            TrankinggameRankinggame4ProtoArray tcpa = loadTrankinggameRankinggame4ProtoArrayFromCsvFile();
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
