/*
 * Keeps one process-wide table of TnewerrewardNewerloadingreward4Proto rows and answers lookups
 * against it. The table comes from syncServerConfig, from loadBytesOnAndroidOrIOS, or from the CSV
 * loaders; the static localArray is shared by every query. Only syncServerConfig also fills the id
 * dictionary, so GetById uses the dictionary only after that call and otherwise scans the list. Id
 * lookups and existence checks fall back to a row with id -1000 when the requested id is missing.
 * It also has a field copier and protobuf byte save/load helpers for StreamingAssets.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System;
using System.IO;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TnewerrewardNewerloadingreward4ProtoArrayCsvHelper
{
    /// <summary>
    /// Shared cached table. Once it is non-null, the parameterless loaders return it instead of
    /// loading again.
    /// </summary>
    static TnewerrewardNewerloadingreward4ProtoArray localArray = null;
    /// <summary>
    /// Index from id to row, built only by syncServerConfig. It stays null after the other loaders
    /// run, so GetById then falls back to a linear scan.
    /// </summary>
    static Dictionary<int, TnewerrewardNewerloadingreward4Proto> localDic = null;
    static HashSet<int> notExistIdList = new HashSet<int>();
    /// <summary>
    /// loadBytesOnAndroidOrIOS
    /// </summary>
    public static void loadBytesOnAndroidOrIOS()
    {
        // Only localArray is set on success, and localDic is left untouched. On Android and iOS
        // the array arrives through the callback passed to WWWResLoadUtil, so localArray stays as
        // it was until that callback runs.
        loadProtobufBytes(delegate (TnewerrewardNewerloadingreward4ProtoArray obj)
        {
            localArray = obj;
        }, delegate (string msg)
        {
            BLDebug.LogError("TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }

    /// <summary>
    /// A null arr is ignored and keeps the current table. Otherwise both the array and the
    /// dictionary are replaced, so later lookups see only the server rows.
    /// </summary>
    public static void syncServerConfig(TnewerrewardNewerloadingreward4ProtoArray arr)
    {
        if (arr != null)
        {
            localArray = arr;

            if (localDic == null)
            {
                localDic = new Dictionary<int, TnewerrewardNewerloadingreward4Proto>();
            }
            else
            {
                localDic.Clear();
            }
            for (int i = 0; i < arr.tnewerrewardNewerloadingrewardItems.Count; i++)
            {
                TnewerrewardNewerloadingreward4Proto o = arr.tnewerrewardNewerloadingrewardItems[i];
                // Uses an indexer, not Add, so duplicate ids do not throw. The last row with a
                // given id wins the dictionary slot, while a list scan would return the first one.
                localDic[o.id] = o;
            }
        }
    }
    public static List<TnewerrewardNewerloadingreward4Proto> GetList()
    {
        return loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile().tnewerrewardNewerloadingrewardItems;
    }

    public static TnewerrewardNewerloadingreward4Proto GetById(int idTmp)
    {
        // The dictionary is trusted only when all three conditions hold. A dictionary miss does
        // not return null; control drops to the scan below, which may still return the -1000 row.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
            TnewerrewardNewerloadingreward4Proto oo = null;
            if (localDic.TryGetValue(idTmp, out oo))
            {
                return oo;
            }
        }
        // Example: with rows 1, 2 and -1000 and no synced dictionary, GetById(5) finds no 5 in the
        // scan and returns the -1000 row. It returns null only if that row is absent too.
        return getTnewerrewardNewerloadingreward4ProtobyId(loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(), idTmp);
    }

    public static TnewerrewardNewerloadingreward4Proto GetBy(Func<TnewerrewardNewerloadingreward4Proto, bool> compareFunc)
    {
        return getTnewerrewardNewerloadingreward4Proto(loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(), compareFunc);
    }
    public static bool ExistsById(int idTmp)
    {
        // Also returns true for an absent id when a row with id -1000 exists, because this reuses
        // the same fallback as GetById.
        return ExistsTnewerrewardNewerloadingreward4ProtoById(loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(), idTmp);
    }

    public static bool ExistsBy(Func<TnewerrewardNewerloadingreward4Proto, bool> compareFunc)
    {
        // Unlike ExistsById, this has no -1000 fallback; it is true only if some row satisfies
        // compareFunc.
        return getTnewerrewardNewerloadingreward4Proto(loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(), compareFunc) != null;
    }

    /// <summary>
    /// loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile
    /// </summary>
    /// <returns></returns>
    public static TnewerrewardNewerloadingreward4ProtoArray loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile()
    {
        // Returns the cached table when present. Unlike the 2Memory variant below, this does not
        // store what it loads, so each call before caching loads again.
        if (localArray != null)
        {
            return localArray;
        }
        const string filePath = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerloadingreward(新手登陆奖励).csv";
        return loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(filePath);
    }

    /// <summary>
    /// loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile2Memory
    /// </summary>
    /// <returns></returns>
    public static TnewerrewardNewerloadingreward4ProtoArray loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile2Memory()
    {
        if (localArray != null)
        {
            return localArray;
        }
        const string filePath = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerloadingreward(新手登陆奖励).csv";
        // Stores the result in localArray, so later calls to either parameterless loader return
        // this same instance.
        localArray=loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(filePath);
        return localArray;
    }
    /// <summary>
    /// loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile
    /// </summary>
    /// <param name="csvFilePath"></param>
    /// <returns></returns>
    public static TnewerrewardNewerloadingreward4ProtoArray loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile(string csvFilePath)
    {
        TnewerrewardNewerloadingreward4ProtoArray tcpa = new TnewerrewardNewerloadingreward4ProtoArray();
       return tcpa;
    }




    public static TnewerrewardNewerloadingreward4Proto getTnewerrewardNewerloadingreward4ProtobyId(TnewerrewardNewerloadingreward4ProtoArray tcpa, int idTmp)
    {
        // First tries an exact id match; the null check in the predicate skips null entries in the
        // list.
        TnewerrewardNewerloadingreward4Proto tcp = getTnewerrewardNewerloadingreward4Proto(tcpa, delegate (TnewerrewardNewerloadingreward4Proto tcpTmp)
        {
            return tcpTmp != null && tcpTmp.id == idTmp;
        });
        if (tcp == null)
        {
            tcp = getTnewerrewardNewerloadingreward4Proto(tcpa, delegate (TnewerrewardNewerloadingreward4Proto tcpTmp)
            {
                return tcpTmp != null && tcpTmp.id == -1000;
            });
        }
        return tcp;
    }

    public static bool ExistsTnewerrewardNewerloadingreward4ProtoById(TnewerrewardNewerloadingreward4ProtoArray tcpa, int idTmp)
    {
        TnewerrewardNewerloadingreward4Proto tcp = getTnewerrewardNewerloadingreward4Proto(tcpa, delegate (TnewerrewardNewerloadingreward4Proto tcpTmp)
        {
            return tcpTmp != null && tcpTmp.id == idTmp;
        });
        if (tcp == null)
        {
            tcp = getTnewerrewardNewerloadingreward4Proto(tcpa, delegate (TnewerrewardNewerloadingreward4Proto tcpTmp)
            {
                return tcpTmp != null && tcpTmp.id == -1000;
            });
        }
        return tcp != null;
    }

    public static TnewerrewardNewerloadingreward4Proto getTnewerrewardNewerloadingreward4Proto(TnewerrewardNewerloadingreward4ProtoArray tcpa, Func<TnewerrewardNewerloadingreward4Proto, bool> compareFunc)
    {
        // A null array, null item list or null predicate all yield null, the same result as no
        // match.
        if (tcpa == null || tcpa.tnewerrewardNewerloadingrewardItems == null || compareFunc == null)
        {
            return null;
        }
        for (int i = 0; i < tcpa.tnewerrewardNewerloadingrewardItems.Count; i++)
        {
            TnewerrewardNewerloadingreward4Proto tcp = tcpa.tnewerrewardNewerloadingrewardItems[i];
            // Linear scan in list order, so the first matching row is returned even if later rows
            // also match.
            if (compareFunc(tcp))
            {
                return tcp;
            }
        }
        return null;
    }

    public static List<TnewerrewardNewerloadingreward4Proto> getTnewerrewardNewerloadingreward4ProtoList(TnewerrewardNewerloadingreward4ProtoArray tcpa, Func<TnewerrewardNewerloadingreward4Proto, bool> compareFunc)
    {
        // Null inputs give null, but no matches gives an empty list, so callers must handle both.
        if (tcpa == null || tcpa.tnewerrewardNewerloadingrewardItems == null || compareFunc == null)
        {
            return null;
        }
        List<TnewerrewardNewerloadingreward4Proto> reList = new List<TnewerrewardNewerloadingreward4Proto>();
        for (int i = 0; i < tcpa.tnewerrewardNewerloadingrewardItems.Count; i++)
        {
            TnewerrewardNewerloadingreward4Proto tcp = tcpa.tnewerrewardNewerloadingrewardItems[i];
            if (compareFunc(tcp))
            {
                reList.Add(tcp);
            }
        }
        return reList;
    }

    #region

    public static TnewerrewardNewerloadingreward4Proto CloneTnewerrewardNewerloadingreward4Proto(TnewerrewardNewerloadingreward4Proto src)
    {
        if (src == null)
        {
            return null;
        }
        // Builds a new row with the same values for all eight fields. Changing the copy's fields
        // does not change src, but values of reference type such as txt are assigned, not rebuilt.
        return new TnewerrewardNewerloadingreward4Proto()
        {
			added_time_long = src.added_time_long,
			id = src.id,
			expendCurrencyType = src.expendCurrencyType,
			expendCurrencyNum = src.expendCurrencyNum,
			itemReward = src.itemReward,
			showMechaId = src.showMechaId,
			txt = src.txt,
			resource = src.resource,
        };
    }

    #endregion

    #region

    public static void saveProtobufBytes(TnewerrewardNewerloadingreward4ProtoArray tcpa)
    {
        // Saving is skipped on Android and iOS, so this only writes in the editor or on desktop
        // builds.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // Clears lastUpdateTime on the caller's own object before serializing, so the stored bytes
        // carry 0 and the passed array is changed too. A null tcpa throws here.
        tcpa.lastUpdateTime = 0L;
        string proto64FilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TnewerrewardNewerloadingreward4ProtoArray.bytes";
        FileInfo tt = new FileInfo(proto64FilePath);
        string fullname = tt.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + tt.Name + "|元素个数：" + tcpa.tnewerrewardNewerloadingrewardItems.Count + proto64FilePath + "|" + fullname);


        byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TnewerrewardNewerloadingreward4ProtoArray>(tcpa);
        FileUtil.WriteAllBytes(proto64FilePath, bytes);
    }

    public static void loadProtobufBytes(Action<TnewerrewardNewerloadingreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string proto64FilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TnewerrewardNewerloadingreward4ProtoArray.bytes";
            if (!proto64FilePath.Contains("://"))
            {
                proto64FilePath = "file://" + proto64FilePath;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<TnewerrewardNewerloadingreward4ProtoArray>(proto64FilePath, loadSuccCallBack, failCallBack);
        }
        else
        {
            // Off mobile, no bytes file is read; this uses the CSV loader, which returns the
            // cached table if one is set. The fail callback runs only when that result is null.
            TnewerrewardNewerloadingreward4ProtoArray arr = loadTnewerrewardNewerloadingreward4ProtoArrayFromCsvFile();
            if (arr != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack.Invoke(arr);
                }
            }
            else
            {
                if (failCallBack != null)
                {
                    failCallBack.Invoke("obj is null");
                }
            }
        }
    }

    #endregion
}

}
