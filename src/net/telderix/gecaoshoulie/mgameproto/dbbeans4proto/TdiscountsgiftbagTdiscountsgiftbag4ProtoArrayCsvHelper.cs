/*
 * Keeps one discount gift bag configuration table in memory and answers lookups on it. The table
 * comes from a server sync, from protobuf bytes loaded on Android or iOS, or from the CSV loader,
 * and it is cached in localArray. The id lookups fall back to the entry with id -1000 when the
 * requested id is missing. Only syncServerConfig builds the id dictionary, so GetById takes the
 * dictionary path only after a sync has run.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TdiscountsgiftbagTdiscountsgiftbag4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every query. Once it is set, both CSV loaders return it instead of
        /// building a new array.
        /// </summary>
        static TdiscountsgiftbagTdiscountsgiftbag4ProtoArray localArray = null;

        /// <summary>
        /// Id index filled only by syncServerConfig. loadBytesOnAndroidOrIOS replaces localArray
        /// without touching this dictionary.
        /// </summary>
        private static Dictionary<int, TdiscountsgiftbagTdiscountsgiftbag4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The success callback stores whatever array it receives as the cache. A failure only
        /// logs, and any existing cache is left in place.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray obj)
            {
                localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TdiscountsgiftbagTdiscountsgiftbag4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument is ignored, so the current cache and index stay as they are. Otherwise
        /// the array becomes the cache and the index is rebuilt from scratch. With duplicate ids,
        /// the item appearing later in the list wins.
        /// </summary>
        public static void syncServerConfig(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray arr)
        {
            if (arr == null) { return; }
            localArray = arr;
            // The existing dictionary is cleared rather than replaced, so entries from an earlier
            // sync do not survive.
            if (localDic == null) { localDic = new Dictionary<int, TdiscountsgiftbagTdiscountsgiftbag4Proto>(); }
            else { localDic.Clear(); }
            for (int i = 0; i < arr.tdiscountsgiftbagTdiscountsgiftbagItems.Count; i++)
            {
                TdiscountsgiftbagTdiscountsgiftbag4Proto item = arr.tdiscountsgiftbagTdiscountsgiftbagItems[i];
                localDic[item.id] = item;
            }
        }

        public static List<TdiscountsgiftbagTdiscountsgiftbag4Proto> GetList()
        {
            return loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile().tdiscountsgiftbagTdiscountsgiftbagItems;
        }

        public static TdiscountsgiftbagTdiscountsgiftbag4Proto GetById(int idTmp)
        {
            // The dictionary is used only when it is non-empty. On a miss, the code falls through
            // to the linear search below, which may still return the -1000 default. For example,
            // with ids {5, 7} indexed, GetById(9) scans localArray and returns the -1000 entry if
            // there is one, or null if not.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TdiscountsgiftbagTdiscountsgiftbag4Proto item = null;
                if (localDic.TryGetValue(idTmp, out item)) { return item; }
            }
            return getTdiscountsgiftbagTdiscountsgiftbag4ProtobyId(loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// Returns the first item in list order that matches, not every match.
        /// </summary>
        public static TdiscountsgiftbagTdiscountsgiftbag4Proto GetBy(Func<TdiscountsgiftbagTdiscountsgiftbag4Proto, bool> compareFunc)
        {
            return getTdiscountsgiftbagTdiscountsgiftbag4Proto(loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// Unlike GetById, this ignores the dictionary and always scans the list.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTdiscountsgiftbagTdiscountsgiftbag4ProtoById(loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// True when any item satisfies compareFunc. No default fallback is involved.
        /// </summary>
        public static bool ExistsBy(Func<TdiscountsgiftbagTdiscountsgiftbag4Proto, bool> compareFunc)
        {
            return getTdiscountsgiftbagTdiscountsgiftbag4Proto(loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TdiscountsgiftbagTdiscountsgiftbag4ProtoArray loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile()
        {
            // Without a cache, a fresh array is built on each call and is not stored. Repeated
            // calls therefore return different instances.
            if (localArray != null) { return localArray; }

            string csvFilePath = "/csvfiles/Public/World/TDiscountsGiftBag(特惠礼包)_Tdiscountsgiftbag(特惠礼包).csv";
            return loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the loader above, except the newly built array is kept as the cache, so later
        /// queries reuse it.
        /// </summary>
        public static TdiscountsgiftbagTdiscountsgiftbag4ProtoArray loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) { return localArray; }
            string csvFilePath = "/csvfiles/Public/World/TDiscountsGiftBag(特惠礼包)_Tdiscountsgiftbag(特惠礼包).csv";
            localArray = loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TdiscountsgiftbagTdiscountsgiftbag4ProtoArray loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tcpa = new TdiscountsgiftbagTdiscountsgiftbag4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// Makes two linear passes. The first looks for idTmp, and the second looks for the default
        /// entry only when the first finds nothing. Each pass returns the first match in list
        /// order.
        /// </summary>
        public static TdiscountsgiftbagTdiscountsgiftbag4Proto getTdiscountsgiftbagTdiscountsgiftbag4ProtobyId(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tcpa, int idTmp)
        {
            TdiscountsgiftbagTdiscountsgiftbag4Proto obj = getTdiscountsgiftbagTdiscountsgiftbag4Proto(tcpa, delegate(TdiscountsgiftbagTdiscountsgiftbag4Proto tcp)
            {
                // Null list entries are skipped here because compareFunc receives every element,
                // including nulls.
                return tcp != null && tcp.id == idTmp;
            });
            if (obj == null)
            {
                //如果没找到。则获取默认配置。则如果默认配置也没有则返回null
                obj = getTdiscountsgiftbagTdiscountsgiftbag4Proto(tcpa, delegate(TdiscountsgiftbagTdiscountsgiftbag4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return obj;
        }

        /// <summary>
        /// Runs the same two-pass search as the id lookup, then checks the found id against idTmp.
        /// ExistsById(-1000) is therefore true whenever the default entry is present.
        /// </summary>
        public static bool ExistsTdiscountsgiftbagTdiscountsgiftbag4ProtoById(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tcpa, int idTmp)
        {
            TdiscountsgiftbagTdiscountsgiftbag4Proto obj = getTdiscountsgiftbagTdiscountsgiftbag4Proto(tcpa, delegate(TdiscountsgiftbagTdiscountsgiftbag4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (obj == null)
            {
                //如果没找到。则获取默认配置。则如果默认配置也没有则返回null
                obj = getTdiscountsgiftbagTdiscountsgiftbag4Proto(tcpa, delegate(TdiscountsgiftbagTdiscountsgiftbag4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }

            // True only when the entry found carries idTmp itself; the default entry with id
            // -1000 does not count for another id.
            return obj != null && obj.id == idTmp;
        }

        public static TdiscountsgiftbagTdiscountsgiftbag4Proto getTdiscountsgiftbagTdiscountsgiftbag4Proto(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tcpa, Func<TdiscountsgiftbagTdiscountsgiftbag4Proto, bool> compareFunc)
        {
            // A null array, a null item list or a null predicate all yield null, the same result
            // as finding no match.
            if (tcpa == null || tcpa.tdiscountsgiftbagTdiscountsgiftbagItems == null || compareFunc == null) { return null; }
            for (int i = 0; i < tcpa.tdiscountsgiftbagTdiscountsgiftbagItems.Count; i++)
            {
                TdiscountsgiftbagTdiscountsgiftbag4Proto item = tcpa.tdiscountsgiftbagTdiscountsgiftbagItems[i];
                if (compareFunc(item)) { return item; }
            }
            return null;
        }
        /// <summary>
        /// Returns null for the same missing inputs as the single-item search. With valid inputs
        /// and no matches, it returns a new empty list instead.
        /// </summary>
        public static List<TdiscountsgiftbagTdiscountsgiftbag4Proto> getTdiscountsgiftbagTdiscountsgiftbag4ProtoList(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tcpa, Func<TdiscountsgiftbagTdiscountsgiftbag4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tdiscountsgiftbagTdiscountsgiftbagItems == null || compareFunc == null) { return null; }
            List<TdiscountsgiftbagTdiscountsgiftbag4Proto> resList = new List<TdiscountsgiftbagTdiscountsgiftbag4Proto>();
            for (int i = 0; i < tcpa.tdiscountsgiftbagTdiscountsgiftbagItems.Count; i++)
            {
                TdiscountsgiftbagTdiscountsgiftbag4Proto item = tcpa.tdiscountsgiftbagTdiscountsgiftbagItems[i];
                if (compareFunc(item)) { resList.Add(item); }
            }
            return resList;
        }
        //深拷贝一个对象
        public static TdiscountsgiftbagTdiscountsgiftbag4Proto CloneTdiscountsgiftbagTdiscountsgiftbag4Proto(TdiscountsgiftbagTdiscountsgiftbag4Proto src)
        {
            if (src == null) { return null; }
            // Builds a new object and copies each field across one by one. Any field added to the
            // proto type must also be added here, or clones will silently lose it.
            return new TdiscountsgiftbagTdiscountsgiftbag4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,//物品ID
                saleItemId = src.saleItemId,//出售物品ID
                saleItemNum = src.saleItemNum,//出售物品数量
                saleCurrencyId = src.saleCurrencyId,//货币ID
                saleCurrencyNum = src.saleCurrencyNum,//货币数量
                originalPrice = src.originalPrice,//原价
                limitNum = src.limitNum,//限购
                discounts = src.discounts,//折扣
            };
        }

        /// <summary>
        /// Does nothing on Android and iOS. On other platforms, it writes the array as protobuf
        /// bytes to the same streaming assets file that loadProtobufBytes reads on mobile.
        /// </summary>
        public static void saveProtobufBytes(TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // This changes the caller's object, not a copy, before serialising, so lastUpdateTime
            // is 0 both in the saved bytes and in memory.
            tcpa.lastUpdateTime = 0;
            string filePath = UnityEngine.Application.streamingAssetsPath + @"/ProtoBufBytes/TdiscountsgiftbagTdiscountsgiftbag4ProtoArray.bytes";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            string fileFullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tdiscountsgiftbagTdiscountsgiftbagItems.Count + filePath + "|" + fileFullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(filePath, bytes);
        }

        /// <summary>
        /// On mobile, the bytes file is loaded through WWWResLoadUtil, and the callbacks run
        /// whenever that utility invokes them. Elsewhere, the CSV loader runs and the callbacks
        /// fire before this method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TdiscountsgiftbagTdiscountsgiftbag4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string filePath = UnityEngine.Application.streamingAssetsPath + @"/ProtoBufBytes/TdiscountsgiftbagTdiscountsgiftbag4ProtoArray.bytes";
                if (!filePath.Contains("://")) filePath = "file://" + filePath;
                WWWResLoadUtil.loadProtoBufObjectByWWW(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Returns the cache if one is set. Otherwise it returns a newly built array, which
                // is not cached here; loadBytesOnAndroidOrIOS stores it through its callback.
                TdiscountsgiftbagTdiscountsgiftbag4ProtoArray obj = loadTdiscountsgiftbagTdiscountsgiftbag4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null) { loadSuccCallBack(obj); }
                }
                else
                {
                    if (failCallBack != null) { failCallBack("obj is null"); }
                }
            }
        }
    }
}
