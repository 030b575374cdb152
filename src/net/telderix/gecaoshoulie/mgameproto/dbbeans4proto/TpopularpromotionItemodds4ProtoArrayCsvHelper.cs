/*
 * Keeps one in-memory table of TpopularpromotionItemodds4Proto rows in a static array cache and
 * offers lookups over it. The cache is filled by syncServerConfig, which also builds an id index,
 * by loadBytesOnAndroidOrIOS, or by the 2Memory loader. Every query method first goes through
 * loadTpopularpromotionItemodds4ProtoArrayFromCsvFile, which returns the cached array when it is
 * set and otherwise a freshly built one. Id lookups fall back to a row whose id is -1000.
 * saveProtobufBytes and loadProtobufBytes write and read the same serialized file under the
 * streaming assets folder, and saving is skipped on Android and iOS.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TpopularpromotionItemodds4ProtoArrayCsvHelper
	{
        /// <summary>
        /// Shared cache read by every query; once non-null it is returned as is until
        /// syncServerConfig, loadBytesOnAndroidOrIOS or the 2Memory loader replaces it.
        /// </summary>
        private static TpopularpromotionItemodds4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig; the other loaders set localArray without
        /// touching it, so GetById then falls back to a linear scan.
        /// </summary>
        private static Dictionary<int, TpopularpromotionItemodds4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The result comes through the callbacks: on success the loaded array replaces the
            // cache, and on failure the cache is left as it was and the message is logged.
            loadProtobufBytes((TpopularpromotionItemodds4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TpopularpromotionItemodds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TpopularpromotionItemodds4ProtoArray arr)
        {
            // A null argument is ignored, leaving both cache and index unchanged.
            if (arr != null)
            {
                localArray = arr;
                // The index is reused and cleared rather than recreated, so entries from an
                // earlier sync never linger.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TpopularpromotionItemodds4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tpopularpromotionItemoddsItems.Count; i++)
                {
                    TpopularpromotionItemodds4Proto temp = arr.tpopularpromotionItemoddsItems[i];
                    // Indexer assignment means a repeated id keeps the last row in list order,
                    // e.g. rows with ids 5, 7, 5 leave the second 5 in the index, while the linear
                    // lookups below would return the first.
                    localDic[temp.id] = temp;
                }
            }
        }

        public static List<TpopularpromotionItemodds4Proto> GetList()
        {
            TpopularpromotionItemodds4ProtoArray temp = loadTpopularpromotionItemodds4ProtoArrayFromCsvFile();
            // Returns the cache's own list, so callers that change it change the shared table.
            return temp.tpopularpromotionItemoddsItems;
        }

        public static TpopularpromotionItemodds4Proto GetById(int idTmp)
        {
            if (localArray != null)
            {
                // The index is only used when it has entries; a miss in it also falls through to
                // the scan below, which can then return the -1000 row.
                if (localDic != null && localDic.Count > 0)
                {
                    TpopularpromotionItemodds4Proto rs = null;
                    if (localDic.TryGetValue(idTmp, out rs))
                    {
                        return rs;
                    }
                }
            }

            return getTpopularpromotionItemodds4ProtobyId(loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TpopularpromotionItemodds4Proto GetBy(Func<TpopularpromotionItemodds4Proto, bool> compareFunc)
        {
            return getTpopularpromotionItemodds4Proto(loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // True also when idTmp is absent but a row with id -1000 exists, because this reuses
            // the same fallback as GetById.
            return ExistsTpopularpromotionItemodds4ProtoById(loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TpopularpromotionItemodds4Proto, bool> compareFunc)
        {
            TpopularpromotionItemodds4Proto temp = getTpopularpromotionItemodds4Proto(loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(), compareFunc);
            return temp != null;
        }

        // from file
        public static TpopularpromotionItemodds4ProtoArray loadTpopularpromotionItemodds4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant, a result built here is not stored, so each call made
            // while the cache is empty builds a new array.
            if (localArray != null)
            {
                return localArray;
            }

            String csvFilePath = "/csvfiles/Public/Common/TPopularPromotion(爆款特卖)_Itemodds(道具卡池).csv";
            return loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TpopularpromotionItemodds4ProtoArray loadTpopularpromotionItemodds4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            String csvFilePath = "/csvfiles/Public/Common/TPopularPromotion(爆款特卖)_Itemodds(道具卡池).csv";
            localArray = loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TpopularpromotionItemodds4ProtoArray loadTpopularpromotionItemodds4ProtoArrayFromCsvFile(String csvFilePath)
        {
            TpopularpromotionItemodds4ProtoArray tpopularpromotionItemodds4ProtoArray = new TpopularpromotionItemodds4ProtoArray();
            return tpopularpromotionItemodds4ProtoArray;
        }

        // basic api 
        public static TpopularpromotionItemodds4Proto getTpopularpromotionItemodds4ProtobyId(TpopularpromotionItemodds4ProtoArray tcpa, int idTmp)
        {
            // The first match in list order wins; if there is none, the row whose id is -1000 is
            // returned, and null only when neither exists.
            TpopularpromotionItemodds4Proto temp = getTpopularpromotionItemodds4Proto(tcpa, delegate (TpopularpromotionItemodds4Proto tcp) { return tcp != null && tcp.id == idTmp; });
            if (temp == null)
            {
                temp = getTpopularpromotionItemodds4Proto(tcpa, delegate (TpopularpromotionItemodds4Proto tcp) { return tcp != null && tcp.id == -1000; });
            }
            return temp;
        }

        public static bool ExistsTpopularpromotionItemodds4ProtoById(TpopularpromotionItemodds4ProtoArray tcpa, int idTmp)
        {
            TpopularpromotionItemodds4Proto temp = getTpopularpromotionItemodds4Proto(tcpa, delegate (TpopularpromotionItemodds4Proto tcp) { return tcp != null && tcp.id == idTmp; });
            if (temp == null)
            {
                temp = getTpopularpromotionItemodds4Proto(tcpa, delegate (TpopularpromotionItemodds4Proto tcp) { return tcp != null && tcp.id == -1000; });
            }
            return temp != null;
        }

        public static TpopularpromotionItemodds4Proto getTpopularpromotionItemodds4Proto(TpopularpromotionItemodds4ProtoArray tcpa, Func<TpopularpromotionItemodds4Proto, bool> compareFunc)
        {
            // A null array, null list or null predicate yields null instead of throwing; the
            // predicate may receive null elements, which is why the id predicates check tcp !=
            // null.
            if (tcpa != null && tcpa.tpopularpromotionItemoddsItems != null && compareFunc != null)
            {
                int len = tcpa.tpopularpromotionItemoddsItems.Count;
                for (int i = 0; i < len; i++)
                {
                    TpopularpromotionItemodds4Proto cp = tcpa.tpopularpromotionItemoddsItems[i];
                    if (compareFunc(cp))
                    {
                        return cp;
                    }
                }
            }
            return null;
        }

        public static List<TpopularpromotionItemodds4Proto> getTpopularpromotionItemodds4ProtoList(TpopularpromotionItemodds4ProtoArray tcpa, Func<TpopularpromotionItemodds4Proto, bool> compareFunc)
        {
            // Null inputs give null, while valid inputs with no matches give an empty list, so
            // callers must handle both.
            List<TpopularpromotionItemodds4Proto> list = null;
            if (tcpa != null && tcpa.tpopularpromotionItemoddsItems != null && compareFunc != null)
            {
                list = new List<TpopularpromotionItemodds4Proto>();
                int len = tcpa.tpopularpromotionItemoddsItems.Count;
                for (int i = 0; i < len; i++)
                {
                    TpopularpromotionItemodds4Proto cp = tcpa.tpopularpromotionItemoddsItems[i];
                    if (compareFunc(cp))
                    {
                        list.Add(cp);
                    }
                }
            }
            return list;
        }

        public static TpopularpromotionItemodds4Proto CloneTpopularpromotionItemodds4Proto(TpopularpromotionItemodds4Proto src)
        {
            if (src != null)
            {
                // Builds a new object and assigns the eight listed fields one by one; null input
                // returns null.
                TpopularpromotionItemodds4Proto temp = new TpopularpromotionItemodds4Proto();
                temp.added_time_long = src.added_time_long;
                temp.id = src.id;
                temp.itemboxId = src.itemboxId;
                temp.levelUp = src.levelUp;
                temp.levelDown = src.levelDown;
                temp.itemReward = src.itemReward;
                temp.itemDesc = src.itemDesc;
                temp.itemShow = src.itemShow;
                return temp;
            }
            return null;
        }

        //save and load
        public static void saveProtobufBytes(TpopularpromotionItemodds4ProtoArray tcpa)
        {   
            // On Android and iOS nothing is written and the argument is not touched.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) return;

            // The caller's object is changed before serialization, so it keeps lastUpdateTime at 0
            // afterwards; tcpa and its item list must be non-null, since both are dereferenced.
            tcpa.lastUpdateTime = 0;
            // Same path that loadProtobufBytes reads on Android and iOS.
            String file = Application.streamingAssetsPath + "/ProtoBufBytes/TpopularpromotionItemodds4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(file);
            String fullPath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tpopularpromotionItemoddsItems.Count + file + "|" + fullPath);
            byte[] b = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(file, b);
        }

        public static void loadProtobufBytes(System.Action<TpopularpromotionItemodds4ProtoArray> loadSuccCallBack, System.Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                String filename = Application.streamingAssetsPath + "/ProtoBufBytes/TpopularpromotionItemodds4ProtoArray.bytes";
                if (!filename.Contains("://"))
                {
                    filename = "file://" + filename;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TpopularpromotionItemodds4ProtoArray>(filename, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the result is produced synchronously from the cache or a new
                // array, and each callback is only called when it is non-null.
                TpopularpromotionItemodds4ProtoArray temp = loadTpopularpromotionItemodds4ProtoArrayFromCsvFile();
                if (temp != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(temp);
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
