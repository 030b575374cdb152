/*
 * Keeps the backpack item table in a static cache and answers lookups against it. Data comes in
 * through syncServerConfig, which stores the array and builds an itemId index. It can also come in
 * through loadBytesOnAndroidOrIOS or loadProtobufBytes, which set only the cached array. Every
 * query first calls loadTbackpackItem4ProtoArrayFromCsvFile, which returns the cache when one is
 * set, and then scans the list in order; GetById tries the index before scanning. Id lookups fall
 * back to a row whose itemId is -1000. saveProtobufBytes serializes an array to StreamingAssets on
 * platforms other than Android and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using net.telderix.common.util;

    public class TbackpackItem4ProtoArrayCsvHelper 
    {
        /// <summary>
        /// Shared array read by every query. It is set by syncServerConfig, by the callback in
        /// loadBytesOnAndroidOrIOS and by loadTbackpackItem4ProtoArrayFromCsvFile2Memory.
        /// </summary>
        private static TbackpackItem4ProtoArray localArray = null;
        /// <summary>
        /// Index from itemId to row, built only by syncServerConfig. After the byte-loading path it
        /// stays null, so GetById goes straight to the linear scan.
        /// </summary>
        private static Dictionary<int,TbackpackItem4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores whatever the success callback delivers into localArray. On Android and iOS that
        /// happens later, through WWWResLoadUtil, so lookups made before then run without a cache.
        /// A failure is only logged and leaves the previous cache in place.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TbackpackItem4ProtoArrayCsvHelper.loadProtobufBytes(delegate (TbackpackItem4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TbackpackItem4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+ msg);
            });
        }

        /// <summary>
        /// A null argument is ignored and keeps the current cache. Otherwise both the array and the
        /// index are replaced; an existing dictionary is cleared and refilled rather than
        /// reallocated.
        /// </summary>
        public static void syncServerConfig(TbackpackItem4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                if(localDic == null)
                    localDic = new Dictionary<int,TbackpackItem4Proto>();
                else
                    localDic.Clear();

                for (int i = 0;i < arr.tbackpackItemItems.Count;i++)
                {
                    TbackpackItem4Proto sc = arr.tbackpackItemItems[i];
                    // Indexer assignment means that, with duplicate ids, the later row wins: rows
                    // with itemId 7 at positions 2 and 5 leave the position-5 row in the
                    // dictionary.
                    localDic[sc.itemId] = sc;
                }
            }
        }

        /// <summary>
        /// Returns the list of whatever array the loader yields, which is the cached one when
        /// present.
        /// </summary>
        public static List<TbackpackItem4Proto> GetList()
        {
            TbackpackItem4ProtoArray tcpa = loadTbackpackItem4ProtoArrayFromCsvFile();
            return tcpa.tbackpackItemItems;
        }

        /// <summary>
        /// The fast path needs a cache and a non-empty index. A miss in the index does not return
        /// null; it falls through to the linear scan with its -1000 fallback.
        /// </summary>
        public static TbackpackItem4Proto GetById(int itemIdTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TbackpackItem4Proto data = null;
                if (localDic.TryGetValue(itemIdTmp, out data))
                    return data;
            }

            TbackpackItem4ProtoArray tcpaTmp = loadTbackpackItem4ProtoArrayFromCsvFile();
            return getTbackpackItem4ProtobyId(tcpaTmp, itemIdTmp);
        }

        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true; null when none is,
        /// or when compareFunc is null.
        /// </summary>
        public static TbackpackItem4Proto GetBy(Func<TbackpackItem4Proto,bool> compareFunc)
        {
            TbackpackItem4ProtoArray tcpaTmp = loadTbackpackItem4ProtoArrayFromCsvFile();
            return getTbackpackItem4Proto(tcpaTmp, compareFunc);
        }
        
        /// <summary>
        /// Also true when only the -1000 row exists: ExistsById(12345) with no row 12345 but a
        /// -1000 row yields true.
        /// </summary>
        public static bool ExistsById(int itemIdTmp)
        {
            TbackpackItem4ProtoArray tcpaTmp = loadTbackpackItem4ProtoArrayFromCsvFile();
            return ExistsTbackpackItem4ProtoById(tcpaTmp, itemIdTmp);
        }

        public static bool ExistsBy(Func<TbackpackItem4Proto,bool> compareFunc)
        {
            TbackpackItem4ProtoArray tcpaTmp = loadTbackpackItem4ProtoArrayFromCsvFile();
            TbackpackItem4Proto tcp = getTbackpackItem4Proto(tcpaTmp, compareFunc);
            return tcp != null;
        }

        /// <summary>
        /// Cache first. When nothing is cached, the array from the path overload is returned
        /// without being stored, so each call builds a new one until the cache is set.
        /// </summary>
        public static TbackpackItem4ProtoArray loadTbackpackItem4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Public/Common/TBackpack(背包系统)_Item(物品信息).csv";
            return loadTbackpackItem4ProtoArrayFromCsvFile(csvFilePathTmp);
        }
        
        /// <summary>
        /// Same as the overload above, except the array it builds is kept in localArray, so later
        /// calls get that same instance.
        /// </summary>
        public static TbackpackItem4ProtoArray loadTbackpackItem4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Public/Common/TBackpack(背包系统)_Item(物品信息).csv";
            localArray = loadTbackpackItem4ProtoArrayFromCsvFile(csvFilePathTmp);
            return localArray;
        }

        /// <summary>
        /// Returns a newly constructed array on every call.
        /// </summary>
        public static TbackpackItem4ProtoArray loadTbackpackItem4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TbackpackItem4ProtoArray tbackpackItem4ProtoArray = new TbackpackItem4ProtoArray();

            return tbackpackItem4ProtoArray;
        }

        /// <summary>
        /// Makes two passes over the list: first for itemIdTmp, then, if nothing matched, for
        /// itemId -1000. For id 30 with rows {10, -1000}, the first pass misses and the -1000 row
        /// comes back. The result is null only when neither row exists.
        /// </summary>
        public static TbackpackItem4Proto getTbackpackItem4ProtobyId(TbackpackItem4ProtoArray tcpa, int itemIdTmp)
        {
            TbackpackItem4Proto cselect = getTbackpackItem4Proto(tcpa, delegate (TbackpackItem4Proto tcp)
            {
                return tcp != null && tcp.itemId == itemIdTmp;
            });
            if (cselect == null)
            {
                cselect = getTbackpackItem4Proto(tcpa, delegate (TbackpackItem4Proto tcp)
                {
                    return tcp != null && tcp.itemId == -1000;
                });
            }

            return cselect;
        }

        /// <summary>
        /// Runs the same two-pass search as getTbackpackItem4ProtobyId, reduced to whether either
        /// pass found a row.
        /// </summary>
        public static bool ExistsTbackpackItem4ProtoById(TbackpackItem4ProtoArray tcpa, int itemIdTmp)
        {
            TbackpackItem4Proto cselect = getTbackpackItem4Proto(tcpa, delegate (TbackpackItem4Proto tcp)
            {
                return tcp != null && tcp.itemId == itemIdTmp;
            });
            if (cselect == null)
            {
                cselect = getTbackpackItem4Proto(tcpa, delegate (TbackpackItem4Proto tcp)
                {
                    return tcp != null && tcp.itemId == -1000;
                });
            }

            return cselect != null;
        }

        /// <summary>
        /// Stops at the first match, so with duplicate ids the earliest row is returned, unlike the
        /// index, which keeps the last. Null rows are passed to compareFunc, so predicates must
        /// handle null themselves.
        /// </summary>
        public static TbackpackItem4Proto getTbackpackItem4Proto(TbackpackItem4ProtoArray tcpa, Func<TbackpackItem4Proto,bool> compareFunc)
        {
            if (tcpa != null && tcpa.tbackpackItemItems != null && compareFunc != null)
            {
                for (int i = 0; i < tcpa.tbackpackItemItems.Count; i++)
                {
                    TbackpackItem4Proto ct = tcpa.tbackpackItemItems[i];
                    if(compareFunc(ct))
                        return ct;
                }
            }
            return null;
        }

        /// <summary>
        /// A null result means the array, its list or compareFunc was null. An empty list means the
        /// scan ran and nothing matched.
        /// </summary>
        public static List<TbackpackItem4Proto> getTbackpackItem4ProtoList(TbackpackItem4ProtoArray tcpa, Func<TbackpackItem4Proto,bool> compareFunc)
        {
            if (tcpa != null && tcpa.tbackpackItemItems != null && compareFunc != null)
            {
                List<TbackpackItem4Proto> listTmp = new List<TbackpackItem4Proto>();
                for (int i = 0; i < tcpa.tbackpackItemItems.Count; i++)
                {
                    TbackpackItem4Proto ct = tcpa.tbackpackItemItems[i];
                    if(compareFunc(ct))
                        listTmp.Add(ct);
                }
                return listTmp;
            }
            return null;
        }
        
        /// <summary>
        /// Copies each scalar field. resolveType and resolvePrice are appended into dst's own lists
        /// instead of assigning src's lists, so adding to or removing from one copy's lists leaves
        /// the other's untouched. A null src gives null.
        /// </summary>
        public static TbackpackItem4Proto CloneTbackpackItem4Proto(TbackpackItem4Proto src)
        {
            if (src != null)
            {
                TbackpackItem4Proto dst = new TbackpackItem4Proto();
                dst.added_time_long = src.added_time_long;
                dst.itemId = src.itemId;
                dst.itemName = src.itemName;
                dst.itemIcon = src.itemIcon;
                dst.itemEffectId = src.itemEffectId;
                dst.itemDesc = src.itemDesc;
                dst.mainType = src.mainType;
                dst.itemType = src.itemType;
                dst.itemSubType = src.itemSubType;
                dst.levelLimit = src.levelLimit;
                dst.quality = src.quality;
                dst.maxOverCount = src.maxOverCount;
                dst.saleType = src.saleType;
                dst.salePrice = src.salePrice;
                dst.resolveType.AddRange(src.resolveType);
                dst.resolvePrice.AddRange(src.resolvePrice);
                dst.maxBatchUseCount = src.maxBatchUseCount;
                dst.useUrl = src.useUrl;
                dst.produceUrl = src.produceUrl;
                dst.mixUrl = src.mixUrl;
                dst.enchantValue = src.enchantValue;
                dst.buyMoneyType = src.buyMoneyType;
                dst.buyPrice = src.buyPrice;
                dst.buyMaxNum = src.buyMaxNum;

                return dst;
            }
            return null;
        }
        
        /// <summary>
        /// Does nothing on Android or iOS. Elsewhere it sets lastUpdateTime to 0 on the passed
        /// array itself, so the caller's object changes and the written bytes carry 0 in that
        /// field.
        /// </summary>
        public static void saveProtobufBytes(TbackpackItem4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0;  
            // This is the same path loadProtobufBytes reads on Android and iOS, so a file written
            // here is what those builds load.
            string fullFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackItem4ProtoArray.bytes";
            FileInfo fileInfoTmp = new FileInfo(fullFilePath);
            string fileName = fileInfoTmp.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfoTmp.Name + "|元素个数：" + tcpa.tbackpackItemItems.Count + fullFilePath + "|" + fileName);
            byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(fullFilePath, bytesTmp);
        }
        
        /// <summary>
        /// On Android and iOS the result arrives later, through the callbacks given to
        /// WWWResLoadUtil. On other platforms the callbacks run before this method returns, fed
        /// from the cache-first loader.
        /// </summary>
        public static void loadProtobufBytes(Action<TbackpackItem4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fullFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackItem4ProtoArray.bytes";
                if(!fullFilePath.Contains("://"))
                    fullFilePath = "file://"+fullFilePath;
                WWWResLoadUtil.loadProtoBufObjectByWWW<TbackpackItem4ProtoArray>(fullFilePath, loadSuccCallBack, failCallBack);
                return;
            }
            TbackpackItem4ProtoArray tbackpackItem4ProtoArray = loadTbackpackItem4ProtoArrayFromCsvFile();
            if (tbackpackItem4ProtoArray != null)
            {
                if(loadSuccCallBack != null)
                    loadSuccCallBack(tbackpackItem4ProtoArray);
            }
            else
            {
                if(failCallBack != null)
                    failCallBack("obj is null");
            }
        }
    }
}
