/*
 * Keeps the daily-recharge config rows in a static array cache and answers lookups on them. The
 * cache is filled in one of three ways: syncServerConfig, which also builds an index keyed by id;
 * loadBytesOnAndroidOrIOS, which reads serialized protobuf bytes from streaming assets on Android
 * and iOS; or loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile2Memory. Every public lookup
 * first gets the array from loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile, which
 * returns the cached array when one is set, and then scans it in list order. saveProtobufBytes
 * writes an array back to the same bytes file on other platforms.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    public class ToperateactivityConsumerrebate4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every lookup. Once it is non-null, the load methods return it
        /// unchanged until syncServerConfig or loadBytesOnAndroidOrIOS replaces it.
        /// </summary>
        private static ToperateactivityConsumerrebate4ProtoArray localArray = null;
        /// <summary>
        /// Index by consumptionId, built only in syncServerConfig. It stays null after a bytes
        /// load, so GetById then falls back to scanning the array.
        /// </summary>
        private static Dictionary<int, ToperateactivityConsumerrebate4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the loaded array as the cache on success. On Android and iOS the callback runs
        /// when the WWW load completes, so lookups made before then do not see the bytes. The index
        /// is not rebuilt here, and errors are only logged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (ToperateactivityConsumerrebate4ProtoArray obj) {
                localArray = obj;
            }, delegate (string msg) {
                BLDebug.LogError("ToperateactivityConsumerrebate4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument leaves both the cache and the index untouched.
        /// </summary>
        public static void syncServerConfig(ToperateactivityConsumerrebate4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                // Reusing and clearing the dictionary drops entries from any earlier sync, so ids
                // that are absent from the new array no longer resolve through the index.
                if(localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityConsumerrebate4Proto>();
                }else
                {
                    localDic.Clear();
                }

                // With duplicate consumptionId values, the last row wins in the index, while the
                // linear scans return the first. For example, rows [A(id 3), B(id 3)] give B from
                // GetById but A from GetBy.
                for (int i = 0;i< arr.toperateactivityConsumerrebateItems.Count; i++)
                {
                    var item = arr.toperateactivityConsumerrebateItems[i];
                    localDic[item.consumptionId] = item;
                }
            }
        }

        /// <summary>
        /// Returns the cached list object itself, so callers that add or remove items change what
        /// every later lookup sees.
        /// </summary>
        public static List<ToperateactivityConsumerrebate4Proto> GetList()
        {
            ToperateactivityConsumerrebate4ProtoArray tcpa = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile();
            return tcpa.toperateactivityConsumerrebateItems;
        }

        public static ToperateactivityConsumerrebate4Proto GetById(int consumptionIdTmp)
        {
            // The index is used only when both the array and a non-empty index exist. A miss here
            // is not final; it drops through to the scan with its fallback row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                ToperateactivityConsumerrebate4Proto retVal = null;
                if (localDic.TryGetValue(consumptionIdTmp, out retVal))
                {
                    return retVal;
                }
            }

            // Example: if id 7 is absent, the scan returns the row with consumptionId -1000 if one
            // exists, otherwise null.
            ToperateactivityConsumerrebate4ProtoArray tcpa = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile();
            return ToperateactivityConsumerrebate4ProtoArrayCsvHelper.getToperateactivityConsumerrebate4ProtobyId(tcpa, consumptionIdTmp);
        }

        /// <summary>
        /// Returns the first row in list order for which compareFunc is true, or null. A null
        /// compareFunc also yields null.
        /// </summary>
        public static ToperateactivityConsumerrebate4Proto GetBy(Func<ToperateactivityConsumerrebate4Proto, bool> compareFunc)
        {
            ToperateactivityConsumerrebate4ProtoArray tcpa = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile();
            return ToperateactivityConsumerrebate4ProtoArrayCsvHelper.getToperateactivityConsumerrebate4Proto(tcpa, compareFunc);
        }

        /// <summary>
        /// Also true when the id is missing but a row with consumptionId -1000 exists, which
        /// matches what GetById would return for that id.
        /// </summary>
        public static bool ExistsById(int consumptionIdTmp)
        {
            ToperateactivityConsumerrebate4ProtoArray tcpa = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile();
            return ToperateactivityConsumerrebate4ProtoArrayCsvHelper.ExistsToperateactivityConsumerrebate4ProtoById(tcpa, consumptionIdTmp);
        }

        /// <summary>
        /// Unlike ExistsById, there is no -1000 fallback here; only a real predicate match counts.
        /// </summary>
        public static bool ExistsBy(Func<ToperateactivityConsumerrebate4Proto, bool> compareFunc)
        {
            ToperateactivityConsumerrebate4ProtoArray tcpa = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile();
            return ToperateactivityConsumerrebate4ProtoArrayCsvHelper.getToperateactivityConsumerrebate4Proto(tcpa, compareFunc) != null;
        }

        /// <summary>
        /// Does not store its result, so while no cache is set, each call produces a separate array
        /// object.
        /// </summary>
        public static ToperateactivityConsumerrebate4ProtoArray loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Consumerrebate(消费返利).csv";
            return loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the method above, but keeps the result as the cache, so later calls return that
        /// same object.
        /// </summary>
        public static ToperateactivityConsumerrebate4ProtoArray loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Consumerrebate(消费返利).csv";
            localArray = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static ToperateactivityConsumerrebate4ProtoArray loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToperateactivityConsumerrebate4ProtoArray tcpa = new ToperateactivityConsumerrebate4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Makes two passes over the list: first for the exact consumptionId, then for the row with
        /// consumptionId -1000. Null rows are skipped by both predicates.
        /// </summary>
        public static ToperateactivityConsumerrebate4Proto getToperateactivityConsumerrebate4ProtobyId(ToperateactivityConsumerrebate4ProtoArray tcpa, int consumptionIdTmp)
        {
            ToperateactivityConsumerrebate4Proto retObj = getToperateactivityConsumerrebate4Proto(tcpa, (tcp) => tcp != null && tcp.consumptionId == consumptionIdTmp);
            if (retObj == null)
            {
                retObj = getToperateactivityConsumerrebate4Proto(tcpa, (tcp) => tcp != null && tcp.consumptionId == -1000);
            }
            return retObj;
        }

        public static bool ExistsToperateactivityConsumerrebate4ProtoById(ToperateactivityConsumerrebate4ProtoArray tcpa, int consumptionIdTmp)
        {
            ToperateactivityConsumerrebate4Proto retObj = getToperateactivityConsumerrebate4Proto(tcpa, (tcp) => tcp != null && tcp.consumptionId == consumptionIdTmp);
            if (retObj == null)
            {
                retObj = getToperateactivityConsumerrebate4Proto(tcpa, (tcp) => tcp != null && tcp.consumptionId == -1000);
            }
            return retObj != null;
        }

        /// <summary>
        /// Linear first-match scan shared by every single-row lookup. It returns null for a null
        /// array, a null item list or a null predicate, and also when nothing matches.
        /// </summary>
        public static ToperateactivityConsumerrebate4Proto getToperateactivityConsumerrebate4Proto(ToperateactivityConsumerrebate4ProtoArray tcpa, Func<ToperateactivityConsumerrebate4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.toperateactivityConsumerrebateItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.toperateactivityConsumerrebateItems.Count; i++)
            {
                var item = tcpa.toperateactivityConsumerrebateItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for the same bad inputs, but an empty list when the inputs are valid and no
        /// row matches, so callers must handle both results.
        /// </summary>
        public static List<ToperateactivityConsumerrebate4Proto> getToperateactivityConsumerrebate4ProtoList(ToperateactivityConsumerrebate4ProtoArray tcpa, Func<ToperateactivityConsumerrebate4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.toperateactivityConsumerrebateItems == null || compareFunc == null)
            {
                return null;
            }
            List<ToperateactivityConsumerrebate4Proto> list = new List<ToperateactivityConsumerrebate4Proto>();

            for (int i = 0; i < tcpa.toperateactivityConsumerrebateItems.Count; i++)
            {
                var item = tcpa.toperateactivityConsumerrebateItems[i];
                if (compareFunc(item))
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new row with the four listed fields assigned from src. A null src gives null.
        /// </summary>
        public static ToperateactivityConsumerrebate4Proto CloneToperateactivityConsumerrebate4Proto(ToperateactivityConsumerrebate4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            return new ToperateactivityConsumerrebate4Proto
            {
                added_time_long = src.added_time_long,
                consumptionId = src.consumptionId,
                consumptionDiamondsNumber = src.consumptionDiamondsNumber,
                itemReward = src.itemReward
            };
        }

        /// <summary>
        /// Does nothing on Android and iOS; elsewhere it writes into the streaming-assets folder
        /// that loadProtobufBytes reads on mobile.
        /// </summary>
        public static void saveProtobufBytes(ToperateactivityConsumerrebate4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Zeroes lastUpdateTime on the passed object before serializing, so the written bytes
            // carry 0 and the caller's array is changed as well.
            tcpa.lastUpdateTime = 0;
            string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityConsumerrebate4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(dataPath);
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.toperateactivityConsumerrebateItems.Count + dataPath + "|" + fileInfo.FullName);
            byte[] curBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityConsumerrebate4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(dataPath, curBytes);
        }

        /// <summary>
        /// On Android and iOS, the bytes file is loaded through the WWW helper, which receives the
        /// callbacks. Elsewhere, the array comes from
        /// loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile, and the success callback runs
        /// before this method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<ToperateactivityConsumerrebate4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityConsumerrebate4ProtoArray.bytes";
                if (!dataPath.Contains("://"))
                {
                    dataPath = "file://" + dataPath;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityConsumerrebate4ProtoArray>(dataPath, loadSuccCallBack, failCallBack);
                return;
            }

            ToperateactivityConsumerrebate4ProtoArray tcpa = loadToperateactivityConsumerrebate4ProtoArrayFromCsvFile();
            // The fail branch runs only when the array is null. Null callbacks are skipped without
            // error.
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
