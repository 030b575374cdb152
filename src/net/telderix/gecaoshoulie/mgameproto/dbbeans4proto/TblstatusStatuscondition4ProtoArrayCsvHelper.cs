/*
 * Keeps one process-wide copy of the status-info table in static fields and answers lookups
 * against it. The copy is filled in one of two ways. syncServerConfig stores the array and also
 * builds an id dictionary. loadBytesOnAndroidOrIOS and the 2Memory loader store only the array.
 * Each public query goes through loadTblstatusStatuscondition4ProtoArrayFromCsvFile, which returns
 * the stored array if there is one, or else a new, unstored array. Id lookups scan in list order
 * and fall back to the row with id -1000. Protobuf bytes are written under streaming assets on
 * desktop and read back by URL on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using net.telderix.common.util;
using net.telderix.@base;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblstatusStatuscondition4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared table that every query reads. It stays null until syncServerConfig,
        /// loadBytesOnAndroidOrIOS or the 2Memory loader assigns it.
        /// </summary>
        private static TblstatusStatuscondition4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig. The other loaders leave it untouched, so it
        /// can still hold items from an earlier synced array.
        /// </summary>
        private static Dictionary<int, TblstatusStatuscondition4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the loaded table as the shared array on success and only logs on failure. The id
        /// dictionary is not rebuilt here, so GetById uses the linear scan unless a sync already
        /// ran.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            loadProtobufBytes(delegate(TblstatusStatuscondition4ProtoArray obj)
            {
                TblstatusStatuscondition4ProtoArrayCsvHelper.localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TblstatusStatuscondition4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the shared array and rebuilds the id index from scratch. A null argument leaves
        /// all state as it was.
        /// </summary>
        public static void syncServerConfig(TblstatusStatuscondition4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblstatusStatuscondition4Proto>();
                }
                else
                {
                    // Clearing rather than keeping old entries removes ids that are absent from
                    // the new array, so rows from the previous table cannot be returned.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tblstatusStatusconditionItems.Count; i++)
                {
                    var item = arr.tblstatusStatusconditionItems[i];
                    // Uses indexer assignment rather than Add. With two rows that share id 7, the
                    // later row wins and no exception is raised.
                    localDic[item.id] = item;
                }
            }
        }
        
        /// <summary>
        /// Returns the array's own list, not a copy. When a shared array is set, changes the caller
        /// makes to the list reach the cache.
        /// </summary>
        public static List<TblstatusStatuscondition4Proto> GetList() {
            TblstatusStatuscondition4ProtoArray model = loadTblstatusStatuscondition4ProtoArrayFromCsvFile();
            return model.tblstatusStatusconditionItems;
        }

        /// <summary>
        /// Fast path: when a non-empty synced index exists, an exact id hit returns at once. A
        /// miss, or no index, falls through to the in-order scan. That scan returns the first
        /// match, else the -1000 row. For example, an unknown id 42 yields the -1000 row if one
        /// exists, otherwise null.
        /// </summary>
        public static TblstatusStatuscondition4Proto GetById(int idTmp)
        {
            
            if(localArray != null && localDic != null && localDic.Count>0)
            {
                TblstatusStatuscondition4Proto t = null;
                if(localDic.TryGetValue(idTmp, out t))
                {
                    return t;
                }
            }
            TblstatusStatuscondition4ProtoArray model = loadTblstatusStatuscondition4ProtoArrayFromCsvFile();
            return getTblstatusStatuscondition4ProtobyId(model, idTmp);
        }

        public static TblstatusStatuscondition4Proto GetBy(Func<TblstatusStatuscondition4Proto, bool> compareFunc) {
            TblstatusStatuscondition4ProtoArray model = loadTblstatusStatuscondition4ProtoArrayFromCsvFile();
            return getTblstatusStatuscondition4Proto(model, compareFunc);
        }

        public static bool ExistsById(int idTmp) {
            TblstatusStatuscondition4ProtoArray model = loadTblstatusStatuscondition4ProtoArrayFromCsvFile();
            return ExistsTblstatusStatuscondition4ProtoById(model, idTmp);
        }

        public static bool ExistsBy(Func<TblstatusStatuscondition4Proto, bool> compareFunc) {
            TblstatusStatuscondition4ProtoArray model = loadTblstatusStatuscondition4ProtoArrayFromCsvFile();
            return getTblstatusStatuscondition4Proto(model, compareFunc) != null;
        }


        /// <summary>
        /// Returns the stored array when present. Otherwise it builds one for the fixed table path
        /// without storing it, so each call before caching gets a separate instance.
        /// </summary>
        public static TblstatusStatuscondition4ProtoArray loadTblstatusStatuscondition4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLStatus(状态机)_Statuscondition(技能状态条件表).csv";
            return loadTblstatusStatuscondition4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Like the loader above, but it assigns the result to localArray so later queries reuse
        /// it. localDic is not built.
        /// </summary>
        public static TblstatusStatuscondition4ProtoArray loadTblstatusStatuscondition4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLStatus(状态机)_Statuscondition(技能状态条件表).csv";
            localArray = loadTblstatusStatuscondition4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Creates a new array object with its default constructor and returns it. This body does
        /// not read the path, and nothing is stored.
        /// </summary>
        public static TblstatusStatuscondition4ProtoArray loadTblstatusStatuscondition4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblstatusStatuscondition4ProtoArray tcpa = new TblstatusStatuscondition4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Runs two passes: first the exact id, then the row with id -1000 as a default. It returns
        /// null only when neither row exists or when the array or its list is null.
        /// </summary>
        public static TblstatusStatuscondition4Proto getTblstatusStatuscondition4ProtobyId(TblstatusStatuscondition4ProtoArray tcpa, int idTmp)
        {
            TblstatusStatuscondition4Proto tcp = TblstatusStatuscondition4ProtoArrayCsvHelper.getTblstatusStatuscondition4Proto(tcpa, delegate(TblstatusStatuscondition4Proto tcp1) {
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = TblstatusStatuscondition4ProtoArrayCsvHelper.getTblstatusStatuscondition4Proto (tcpa, delegate(TblstatusStatuscondition4Proto tcp2) {
                    return tcp2 != null && tcp2.id == -1000;
                });
            }
            return tcp;
        }

        /// <summary>
        /// Uses the same -1000 fallback as the id getter. With rows 1 and -1000, asking for 5 gives
        /// true because the second pass finds -1000. With only row 1, it gives false.
        /// </summary>
        public static bool ExistsTblstatusStatuscondition4ProtoById(TblstatusStatuscondition4ProtoArray tcpa, int idTmp)
        {
            TblstatusStatuscondition4Proto tcp = TblstatusStatuscondition4ProtoArrayCsvHelper.getTblstatusStatuscondition4Proto(tcpa, delegate(TblstatusStatuscondition4Proto tcp1) {
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = TblstatusStatuscondition4ProtoArrayCsvHelper.getTblstatusStatuscondition4Proto (tcpa, delegate(TblstatusStatuscondition4Proto tcp2) {
                    return tcp2 != null && tcp2.id == -1000;
                });
            }
            return tcp != null;
        }

        /// <summary>
        /// Scans in list order and returns the first item the predicate accepts. A null array, null
        /// list or null predicate gives null instead of an exception.
        /// </summary>
        public static TblstatusStatuscondition4Proto getTblstatusStatuscondition4Proto(TblstatusStatuscondition4ProtoArray tcpa, Func<TblstatusStatuscondition4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.tblstatusStatusconditionItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tblstatusStatusconditionItems.Count; i++)
            {
                TblstatusStatuscondition4Proto tcp = tcpa.tblstatusStatusconditionItems[i];
                if(compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Gathers every match, in list order, into a new list. An empty list means nothing
        /// matched. Null means the array, its list or the predicate was null.
        /// </summary>
        public static List<TblstatusStatuscondition4Proto> getTblstatusStatuscondition4ProtoList(TblstatusStatuscondition4ProtoArray tcpa, Func<TblstatusStatuscondition4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.tblstatusStatusconditionItems == null || compareFunc == null)
            {
                return null;
            }
            List<TblstatusStatuscondition4Proto> l = new List<TblstatusStatuscondition4Proto>();
            for (int i = 0; i < tcpa.tblstatusStatusconditionItems.Count; i++)
            {
                TblstatusStatuscondition4Proto tcp = tcpa.tblstatusStatusconditionItems[i];
                if(compareFunc(tcp))
                {
                    l.Add(tcp);
                }
            }
            return l;
        }

        /// <summary>
        /// Builds a new instance and copies only the six assigned fields. Null input returns null.
        /// </summary>
        public static TblstatusStatuscondition4Proto CloneTblstatusStatuscondition4Proto(TblstatusStatuscondition4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            TblstatusStatuscondition4Proto tcp = new TblstatusStatuscondition4Proto();
            tcp.added_time_long = src.added_time_long;
            tcp.id = src.id;
            tcp.statusNameFrom = src.statusNameFrom;
            tcp.statusNameTo = src.statusNameTo;
            tcp.zhudongqiehuan = src.zhudongqiehuan;
            tcp.beidongqiehuan = src.beidongqiehuan;
            return tcp;
        }

        /// <summary>
        /// Serializes the table to a protobuf bytes file under streaming assets. It returns at once
        /// on Android and iOS.
        /// </summary>
        public static void saveProtobufBytes (TblstatusStatuscondition4ProtoArray tcpa) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android 
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
                return;
            }

            // Changes the caller's object, so both the written bytes and the passed array end up
            // with lastUpdateTime zero.
            tcpa.lastUpdateTime = 0;
            string protoPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblstatusStatuscondition4ProtoArray.bytes";

            FileInfo fi = new FileInfo(protoPath);
            string showFilePath = fi.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name+ "|元素个数：" + tcpa.tblstatusStatusconditionItems.Count + protoPath + "|" + showFilePath);

            byte[] protobytes = ProtoBufUtil.ProtoBufToBytes<TblstatusStatuscondition4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(protoPath, protobytes);
        }


        /// <summary>
        /// On Android and iOS, the bytes file is fetched by URL through WWWResLoadUtil, which
        /// reports to the callbacks. On other platforms, the result comes at once from the table
        /// loader.
        /// </summary>
        public static void loadProtobufBytes (Action<TblstatusStatuscondition4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android 
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
                string protoPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblstatusStatuscondition4ProtoArray.bytes";
                // Adds the file scheme only when the streaming-assets path has none, because on
                // Android that path already carries its own scheme.
                if(!protoPath.Contains("://")){
                    protoPath = "file://" + protoPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblstatusStatuscondition4ProtoArray>(protoPath,loadSuccCallBack,failCallBack);
            } else {
                TblstatusStatuscondition4ProtoArray tcpa = loadTblstatusStatuscondition4ProtoArrayFromCsvFile();
                // The fail callback fires only when the table is null. A null callback is simply
                // skipped.
                if (tcpa != null) {
                    if (loadSuccCallBack != null)
                        loadSuccCallBack (tcpa);
                } else {
                    if (failCallBack != null)
                        failCallBack ("obj is null");
                }
            }
        }
    }
}
