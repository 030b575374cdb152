/*
 * Keeps a process-wide static cache of schedule job record protos and answers lookups against it.
 * Data enters either through syncServerConfig, which replaces the cached array and rebuilds the id
 * dictionary, or through loadBytesOnAndroidOrIOS/loadProtobufBytes, which set only the array.
 * Every lookup first asks loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile() for the
 * array, which returns the cache or a newly constructed array without storing it, then scans the
 * item list in order; only GetById uses the dictionary. Id lookups fall back to the record whose
 * id is -1000 when the requested id is absent. saveProtobufBytes and the mobile branch of
 * loadProtobufBytes use the same bytes file under the streaming assets folder.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.gameproject.configenum;
using net.telderix.gecaoshoulie.gameproject;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper
{
    /// <summary>
    /// Shared cache consulted first by every loader; stays null until a load callback,
    /// syncServerConfig or the 2Memory loader assigns it.
    /// </summary>
    static Tuser4ZonerecordSchedulejobrecord4ProtoArray localArray = null;
    /// <summary>
    /// Id index filled only by syncServerConfig; loading bytes leaves it null or pointing at an
    /// older array, and GetById then relies on the linear scan.
    /// </summary>
    static Dictionary<int, Tuser4ZonerecordSchedulejobrecord4Proto> localDic = null;
    static HashSet<int> notExistIdList = new HashSet<int>();

    /// <summary>
    /// On mobile the load finishes asynchronously, so localArray can still be null right after this
    /// returns and lookups meanwhile use an uncached array. Failures are only logged, leaving any
    /// earlier cache in place.
    /// </summary>
    public static void loadBytesOnAndroidOrIOS()
    {
        loadProtobufBytes((obj) =>
        {
            localArray = obj;
        }, (msg) =>
        {
            BLDebug.LogError("Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }

    public static void syncServerConfig(Tuser4ZonerecordSchedulejobrecord4ProtoArray arr)
    {
        // A null argument is ignored, so the current cache survives.
        if (arr != null)
        {
            localArray = arr;
            // The dictionary is reused and cleared rather than reallocated, so no entries from the
            // previous array remain.
            if (localDic == null) { localDic = new Dictionary<int, Tuser4ZonerecordSchedulejobrecord4Proto>(); }
            else { localDic.Clear(); }
            for (int i = 0; i < arr.tuser4ZonerecordSchedulejobrecordItems.Count; i++)
            {
                var item = arr.tuser4ZonerecordSchedulejobrecordItems[i];
                // Duplicate ids keep the later item: ids 5 then 5 map 5 to the second, whereas the
                // linear scans return the first.
                localDic[item.id] = item;
            }
        }
    }

    /// <summary>
    /// Returns the list held by the cached array when one exists, so changes made through it affect
    /// later lookups.
    /// </summary>
    public static List<Tuser4ZonerecordSchedulejobrecord4Proto> GetList()
    {
        return loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile().tuser4ZonerecordSchedulejobrecordItems;
    }

    public static Tuser4ZonerecordSchedulejobrecord4Proto GetById(int idTmp)
    {
        // The dictionary is used only when it holds entries. A miss there is not final, because
        // the fallback scan can still return the -1000 default row: id 7 missing with a -1000 row
        // present yields that row.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
            Tuser4ZonerecordSchedulejobrecord4Proto item = null;
            if (localDic.TryGetValue(idTmp, out item))
            {
                return item;
            }
        }
        return Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.getTuser4ZonerecordSchedulejobrecord4ProtobyId(Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(), idTmp);
    }

    public static Tuser4ZonerecordSchedulejobrecord4Proto GetBy(Func<Tuser4ZonerecordSchedulejobrecord4Proto, bool> compareFunc)
    {
        // Returns the first item in list order for which compareFunc is true, or null; a null
        // compareFunc also gives null.
        return Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.getTuser4ZonerecordSchedulejobrecord4Proto(Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(), compareFunc);
    }

    /// <summary>
    /// 通过Id查找,判断dis是否存在这东西
    /// </summary>
    /// <param name="idTmp"></param>
    /// <returns></returns>
    public static bool ExistsById(int idTmp)
    {
        // Because the by-id check also accepts the -1000 row, this is true for any id whenever
        // that row is present.
        return Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.ExistsTuser4ZonerecordSchedulejobrecord4ProtoById(Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(), idTmp);
    }

    /// <summary>
    ///  通过比较器  dis是否有数据
    /// </summary>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static bool ExistsBy(Func<Tuser4ZonerecordSchedulejobrecord4Proto, bool> compareFunc)
    {
        // Null items are passed to compareFunc, so the predicate must tolerate them.
        return Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.getTuser4ZonerecordSchedulejobrecord4Proto(Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(), compareFunc) != null;
    }




    public static Tuser4ZonerecordSchedulejobrecord4ProtoArray loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile()
    {
        // The result is not stored, so without a cache each call builds a separate array and edits
        // to it are not kept.
        if (localArray != null)
        {
            return localArray;
        }
        String fullCsvPath = "/csvfiles/Public/ZoneServer/TUser4ZoneRecord(分区记录表)_Schedulejobrecord(定时任务执行记录).csv"; //相对于项目根目录的路径;
        return Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(fullCsvPath);
    }

    public static Tuser4ZonerecordSchedulejobrecord4ProtoArray loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile2Memory()
    {
        if (localArray != null)
        {
            return localArray;
        }
        String fullCsvPath = "/csvfiles/Public/ZoneServer/TUser4ZoneRecord(分区记录表)_Schedulejobrecord(定时任务执行记录).csv"; //相对于项目根目录的路径;
        // Unlike the method above, the loaded array is kept in localArray so later calls reuse it;
        // localDic is not rebuilt.
        localArray = Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(fullCsvPath);
        return localArray;
    }

    public static Tuser4ZonerecordSchedulejobrecord4ProtoArray loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile(String csvFilePath)
    {
        // Constructs and returns a new array object on every call; the csvFilePath argument is not
        // read in this body.
        Tuser4ZonerecordSchedulejobrecord4ProtoArray tcpa = new Tuser4ZonerecordSchedulejobrecord4ProtoArray();
        return tcpa;
    }

    /// <summary>
    /// 通过id查找一条数据
    /// </summary>
    public static Tuser4ZonerecordSchedulejobrecord4Proto getTuser4ZonerecordSchedulejobrecord4ProtobyId(Tuser4ZonerecordSchedulejobrecord4ProtoArray tcpa, int idTmp)
    {
        // Two passes: exact id first, then the -1000 row as a default; null items never match
        // either predicate.
        Tuser4ZonerecordSchedulejobrecord4Proto tcp = getTuser4ZonerecordSchedulejobrecord4Proto(tcpa, (obj) => { return obj != null && obj.id == idTmp; });
        if (tcp == null)
        {
            tcp = getTuser4ZonerecordSchedulejobrecord4Proto(tcpa, (obj) => { return obj != null && obj.id == -1000; });
        }
        return tcp;
    }

    /// <summary>
    /// 通过Id查找,判断dis是否存在这东西
    /// </summary>
    /// <param name="idTmp"></param>
    /// <returns></returns>
    public static bool ExistsTuser4ZonerecordSchedulejobrecord4ProtoById(Tuser4ZonerecordSchedulejobrecord4ProtoArray tcpa, int idTmp)
    {
        // Same two-pass search as the by-id getter, reduced to whether anything was found.
        Tuser4ZonerecordSchedulejobrecord4Proto tcp = getTuser4ZonerecordSchedulejobrecord4Proto(tcpa, (obj) => { return obj != null && obj.id == idTmp; });
        if (tcp == null)
        {
            tcp = getTuser4ZonerecordSchedulejobrecord4Proto(tcpa, (obj) => { return obj != null && obj.id == -1000; });
        }
        return tcp != null;
    }

    /// <summary>
    /// 通过一个比较器来查询一条数据
    /// </summary>
    public static Tuser4ZonerecordSchedulejobrecord4Proto getTuser4ZonerecordSchedulejobrecord4Proto(Tuser4ZonerecordSchedulejobrecord4ProtoArray tcpa, Func<Tuser4ZonerecordSchedulejobrecord4Proto, bool> compareFunc)
    {
        // Any null input yields null, which callers cannot tell apart from no match.
        if (tcpa == null || tcpa.tuser4ZonerecordSchedulejobrecordItems == null || compareFunc == null)
        {
            return null;
        }
        for (int i = 0; i < tcpa.tuser4ZonerecordSchedulejobrecordItems.Count; i++)
        {
            Tuser4ZonerecordSchedulejobrecord4Proto item = tcpa.tuser4ZonerecordSchedulejobrecordItems[i];
            if (compareFunc(item))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 通过一个比较器来查询一批数据
    /// </summary>
    public static List<Tuser4ZonerecordSchedulejobrecord4Proto> getTuser4ZonerecordSchedulejobrecord4ProtoList(Tuser4ZonerecordSchedulejobrecord4ProtoArray tcpa, Func<Tuser4ZonerecordSchedulejobrecord4Proto, bool> compareFunc)
    {
        // Null inputs give null while inputs with no matches give an empty list, so callers must
        // handle both.
        if (tcpa == null || tcpa.tuser4ZonerecordSchedulejobrecordItems == null || compareFunc == null)
        {
            return null;
        }
        List<Tuser4ZonerecordSchedulejobrecord4Proto> tmpList = new List<Tuser4ZonerecordSchedulejobrecord4Proto>();
        // Matches are added in list order.
        for (int i = 0; i < tcpa.tuser4ZonerecordSchedulejobrecordItems.Count; i++)
        {
            Tuser4ZonerecordSchedulejobrecord4Proto item = tcpa.tuser4ZonerecordSchedulejobrecordItems[i];
            if (compareFunc(item))
            {
                tmpList.Add(item);
            }
        }
        return tmpList;
    }


    public static Tuser4ZonerecordSchedulejobrecord4Proto CloneTuser4ZonerecordSchedulejobrecord4Proto(Tuser4ZonerecordSchedulejobrecord4Proto src)
    {
        // Null input gives null.
        if (src == null)
        {
            return null;
        }
        // Copies the nine fields one by one into a new object; a field added to the proto must be
        // added here or the clone will not carry it.
        return new Tuser4ZonerecordSchedulejobrecord4Proto
        {
            added_time_long = src.added_time_long,
            id = src.id,
            zoneId = src.zoneId,
            scheduleJobClass = src.scheduleJobClass,
            sameJobClassId = src.sameJobClassId,
            jobParam = src.jobParam,
            planExcuteTime = src.planExcuteTime,
            actualExcuteTime = src.actualExcuteTime,
            isSuccess = src.isSuccess
        };
    }

    /// <summary>
    /// 保存为二进制文件
    /// </summary>
    /// <param name="tcpa"></param>
    public static void saveProtobufBytes(Tuser4ZonerecordSchedulejobrecord4ProtoArray tcpa)
    {
        // Writing happens only on other platforms; on Android and iOS this returns without
        // touching the file.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // Resets lastUpdateTime on the caller's own object before serializing, so the caller sees
        // the change; tcpa and its item list must be non-null since both are dereferenced here.
        tcpa.lastUpdateTime = 0;
        String filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4ZonerecordSchedulejobrecord4ProtoArray.bytes";
        FileInfo fileInfo = new FileInfo(filePath);
        String fullNameTmp = fileInfo.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuser4ZonerecordSchedulejobrecordItems.Count + filePath + "|" + fullNameTmp);
        byte[] outByteArray = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(filePath, outByteArray);
    }

    /// <summary>
    /// 读取二进制文件
    /// </summary>
    /// <param name="loadSuccCallBack"></param>
    /// <returns></returns>
    public static void loadProtobufBytes(Action<Tuser4ZonerecordSchedulejobrecord4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            String filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4ZonerecordSchedulejobrecord4ProtoArray.bytes";
            if (!filePath.Contains("://"))
            {
                filePath = "file://" + filePath;
            }
            // Completion is asynchronous: the callbacks run after the load, not before this method
            // returns.
            WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4ZonerecordSchedulejobrecord4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
        }
        else
        {
            // Off mobile the result comes from the cache or a new array, and the success callback
            // runs before this method returns.
            Tuser4ZonerecordSchedulejobrecord4ProtoArray obj = Tuser4ZonerecordSchedulejobrecord4ProtoArrayCsvHelper.loadTuser4ZonerecordSchedulejobrecord4ProtoArrayFromCsvFile();
            if (obj != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack(obj);
                }
            }
            else
            {
                if (failCallBack != null) failCallBack("obj is null");
            }
        }
    }
}
}
