/*
 * Caches the daily-recharge config rows in static fields and serves lookups keyed by id or by
 * predicate. A server push through syncServerConfig replaces the cached array and rebuilds an id
 * index; loadBytesOnAndroidOrIOS instead fills only the array from protobuf bytes in streaming
 * assets. All lookups get their array through
 * loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile, which returns the cache when one is
 * set, and then walk its item list in order. saveProtobufBytes serializes an array to that bytes
 * file on non-mobile platforms.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    public class ToperateactivityEverydayrecharge4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Cached array returned by the load methods whenever it is non-null; it is replaced by
        /// syncServerConfig, by the success path of loadBytesOnAndroidOrIOS, or by the ...2Memory
        /// load.
        /// </summary>
        private static ToperateactivityEverydayrecharge4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig. Until then, GetById skips it and scans the
        /// list.
        /// </summary>
        private static Dictionary<int, ToperateactivityEverydayrecharge4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Success replaces the cache, but the index keeps whatever an earlier sync put there. On
        /// Android and iOS the result arrives asynchronously through the WWW helper, and a failure
        /// is only logged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (ToperateactivityEverydayrecharge4ProtoArray obj) {
                localArray = obj;
            }, delegate (string msg) {
                BLDebug.LogError("ToperateactivityEverydayrecharge4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Does nothing for a null array, so an earlier cache and index survive.
        /// </summary>
        public static void syncServerConfig(ToperateactivityEverydayrecharge4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                // The dictionary is created once and cleared on later syncs, so stale ids from a
                // previous server push do not linger.
                if(localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityEverydayrecharge4Proto>();
                }else
                {
                    localDic.Clear();
                }

                // For repeated ids, the indexer keeps the last row, while the scans return the
                // first. For example, rows [X(id 12), Y(id 12)] give Y from GetById and X from
                // GetBy(r => r.id == 12).
                for (int i = 0;i< arr.toperateactivityEverydayrechargeItems.Count; i++)
                {
                    var item = arr.toperateactivityEverydayrechargeItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Hands back the cached list object, not a copy, so changes made by the caller show up in
        /// every later lookup.
        /// </summary>
        public static List<ToperateactivityEverydayrecharge4Proto> GetList()
        {
            ToperateactivityEverydayrecharge4ProtoArray tcpa = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile();
            return tcpa.toperateactivityEverydayrechargeItems;
        }

        public static ToperateactivityEverydayrecharge4Proto GetById(int idTmp)
        {
            // The index is consulted only when the cache and a non-empty index both exist. A miss
            // falls through to the linear scan, which can still return the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                ToperateactivityEverydayrecharge4Proto retVal = null;
                if (localDic.TryGetValue(idTmp, out retVal))
                {
                    return retVal;
                }
            }

            // Example: if id 4 is absent, this returns the row whose id is -1000 if the list has
            // one, otherwise null.
            ToperateactivityEverydayrecharge4ProtoArray tcpa = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile();
            return ToperateactivityEverydayrecharge4ProtoArrayCsvHelper.getToperateactivityEverydayrecharge4ProtobyId(tcpa, idTmp);
        }

        /// <summary>
        /// First row in list order for which compareFunc returns true; null if none matches or if
        /// compareFunc is null.
        /// </summary>
        public static ToperateactivityEverydayrecharge4Proto GetBy(Func<ToperateactivityEverydayrecharge4Proto, bool> compareFunc)
        {
            ToperateactivityEverydayrecharge4ProtoArray tcpa = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile();
            return ToperateactivityEverydayrecharge4ProtoArrayCsvHelper.getToperateactivityEverydayrecharge4Proto(tcpa, compareFunc);
        }

        /// <summary>
        /// Returns true when the id is found, and also when it is missing but a row with id -1000
        /// exists.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            ToperateactivityEverydayrecharge4ProtoArray tcpa = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile();
            return ToperateactivityEverydayrecharge4ProtoArrayCsvHelper.ExistsToperateactivityEverydayrecharge4ProtoById(tcpa, idTmp);
        }

        /// <summary>
        /// Counts only a real predicate match; no -1000 fallback applies here.
        /// </summary>
        public static bool ExistsBy(Func<ToperateactivityEverydayrecharge4Proto, bool> compareFunc)
        {
            ToperateactivityEverydayrecharge4ProtoArray tcpa = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile();
            return ToperateactivityEverydayrecharge4ProtoArrayCsvHelper.getToperateactivityEverydayrecharge4Proto(tcpa, compareFunc) != null;
        }

        /// <summary>
        /// The result is not kept, so without a cache each call yields a separate array object.
        /// </summary>
        public static ToperateactivityEverydayrecharge4ProtoArray loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Everydayrecharge(每日充值).csv";
            return loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Like the method above, but stores the result, making it the cache for every later
        /// lookup.
        /// </summary>
        public static ToperateactivityEverydayrecharge4ProtoArray loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Everydayrecharge(每日充值).csv";
            localArray = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static ToperateactivityEverydayrecharge4ProtoArray loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToperateactivityEverydayrecharge4ProtoArray tcpa = new ToperateactivityEverydayrecharge4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Looks for the exact id first, then for id -1000. Both predicates skip null rows.
        /// </summary>
        public static ToperateactivityEverydayrecharge4Proto getToperateactivityEverydayrecharge4ProtobyId(ToperateactivityEverydayrecharge4ProtoArray tcpa, int idTmp)
        {
            ToperateactivityEverydayrecharge4Proto retObj = getToperateactivityEverydayrecharge4Proto(tcpa, (tcp) => tcp != null && tcp.id == idTmp);
            if (retObj == null)
            {
                retObj = getToperateactivityEverydayrecharge4Proto(tcpa, (tcp) => tcp != null && tcp.id == -1000);
            }
            return retObj;
        }

        public static bool ExistsToperateactivityEverydayrecharge4ProtoById(ToperateactivityEverydayrecharge4ProtoArray tcpa, int idTmp)
        {
            ToperateactivityEverydayrecharge4Proto retObj = getToperateactivityEverydayrecharge4Proto(tcpa, (tcp) => tcp != null && tcp.id == idTmp);
            if (retObj == null)
            {
                retObj = getToperateactivityEverydayrecharge4Proto(tcpa, (tcp) => tcp != null && tcp.id == -1000);
            }
            return retObj != null;
        }

        /// <summary>
        /// Shared first-match scan. It yields null when the array, its item list or the predicate
        /// is null, and when no row matches.
        /// </summary>
        public static ToperateactivityEverydayrecharge4Proto getToperateactivityEverydayrecharge4Proto(ToperateactivityEverydayrecharge4ProtoArray tcpa, Func<ToperateactivityEverydayrecharge4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.toperateactivityEverydayrechargeItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.toperateactivityEverydayrechargeItems.Count; i++)
            {
                var item = tcpa.toperateactivityEverydayrechargeItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null on the same null inputs, but an empty list when the inputs are valid and
        /// nothing matches; callers need to tell these apart.
        /// </summary>
        public static List<ToperateactivityEverydayrecharge4Proto> getToperateactivityEverydayrecharge4ProtoList(ToperateactivityEverydayrecharge4ProtoArray tcpa, Func<ToperateactivityEverydayrecharge4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.toperateactivityEverydayrechargeItems == null || compareFunc == null)
            {
                return null;
            }
            List<ToperateactivityEverydayrecharge4Proto> list = new List<ToperateactivityEverydayrecharge4Proto>();

            for (int i = 0; i < tcpa.toperateactivityEverydayrechargeItems.Count; i++)
            {
                var item = tcpa.toperateactivityEverydayrechargeItems[i];
                if (compareFunc(item))
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns a new row whose four listed fields are assigned from src, or null when src is
        /// null.
        /// </summary>
        public static ToperateactivityEverydayrecharge4Proto CloneToperateactivityEverydayrecharge4Proto(ToperateactivityEverydayrecharge4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            return new ToperateactivityEverydayrecharge4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                rechargeNum = src.rechargeNum,
                itemReward = src.itemReward
            };
        }

        /// <summary>
        /// Returns at once on Android and iOS; other platforms write the file that the mobile load
        /// path reads.
        /// </summary>
        public static void saveProtobufBytes(ToperateactivityEverydayrecharge4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets lastUpdateTime to 0 on the caller's object before serializing, so both the file
            // and the object in memory hold 0 afterwards.
            tcpa.lastUpdateTime = 0;
            string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityEverydayrecharge4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(dataPath);
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.toperateactivityEverydayrechargeItems.Count + dataPath + "|" + fileInfo.FullName);
            byte[] curBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityEverydayrecharge4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(dataPath, curBytes);
        }

        /// <summary>
        /// Mobile builds read the bytes file through the WWW helper, which is given both callbacks.
        /// Other platforms use loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile and
        /// invoke the success callback synchronously.
        /// </summary>
        public static void loadProtobufBytes(Action<ToperateactivityEverydayrecharge4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityEverydayrecharge4ProtoArray.bytes";
                if (!dataPath.Contains("://"))
                {
                    dataPath = "file://" + dataPath;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityEverydayrecharge4ProtoArray>(dataPath, loadSuccCallBack, failCallBack);
                return;
            }

            ToperateactivityEverydayrecharge4ProtoArray tcpa = loadToperateactivityEverydayrecharge4ProtoArrayFromCsvFile();
            // Failure is reported only for a null array. A null callback is skipped, and no
            // exception is raised.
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
                return;
            }
        }
    }
}
