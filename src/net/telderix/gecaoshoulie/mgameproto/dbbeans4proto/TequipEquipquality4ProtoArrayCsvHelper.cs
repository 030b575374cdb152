/*
 * Serves the equipment-quality table, with rows keyed by pinji, from a static cache that every
 * caller shares. localArray is filled by syncServerConfig (which also builds the pinji
 * dictionary), by the mobile byte loader, or by
 * loadTequipEquipquality4ProtoArrayFromCsvFile2Memory. Until then, the public getters go through
 * loadTequipEquipquality4ProtoArrayFromCsvFile(). Lookups by id try the dictionary first and
 * otherwise scan the list in order, falling back to the row whose pinji is -1000.
 * saveProtobufBytes writes the table to the streaming-assets bytes file that loadProtobufBytes
 * reads back on Android and iOS.
 */
using net.telderix.common.data;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgamestruct;
using System;
using System.Collections.Generic;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TequipEquipquality4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Cached table shared by every lookup; once it is non-null, each loader returns it instead
        /// of building a new array.
        /// </summary>
        private static TequipEquipquality4ProtoArray localArray = null;

        /// <summary>
        /// Index from pinji to row, built only by syncServerConfig; the byte loader and the CSV
        /// loaders set localArray without filling it, so GetById then uses the linear scan.
        /// </summary>
        private static Dictionary<int, TequipEquipquality4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The array is stored only when the success callback runs; a failure is logged and
            // leaves localArray unchanged, so getters keep using the fallback loader.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TequipEquipquality4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TequipEquipquality4ProtoArray arr)
        {
            // A null array is ignored, so the previous cache and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TequipEquipquality4Proto>();
                }
                else
                {
                    // Clearing keeps the same dictionary instance while dropping the rows from the
                    // earlier sync.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tequipEquipqualityItems.Count; i++)
                {
                    TequipEquipquality4Proto item = arr.tequipEquipqualityItems[i];
                    // Indexer assignment lets a duplicate pinji overwrite the earlier row, so the
                    // dictionary keeps the last one while getTequipEquipquality4Proto's scan
                    // returns the first.
                    localDic[item.pinji] = item;
                }
            }

        }

        public static List<TequipEquipquality4Proto> GetList()
        {
            return loadTequipEquipquality4ProtoArrayFromCsvFile().tequipEquipqualityItems;
        }

        public static TequipEquipquality4Proto GetById(int pinjiTmp)
        {
            // The index is used only after a sync with at least one row. A miss falls through to
            // the scan below, which can still return the -1000 row: with rows 1, 2 and -1000,
            // asking for 5 misses here and the scan returns the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TequipEquipquality4Proto rcard = null;
                if (localDic.TryGetValue(pinjiTmp, out rcard))
                {
                    return rcard;
                }
            }
            return getTequipEquipquality4ProtobyId(loadTequipEquipquality4ProtoArrayFromCsvFile(), pinjiTmp);
        }

        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true, or null when none
        /// match or compareFunc is null.
        /// </summary>
        public static TequipEquipquality4Proto GetBy(Func<TequipEquipquality4Proto, bool> compareFunc)
        {
            return getTequipEquipquality4Proto(loadTequipEquipquality4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because ExistsTequipEquipquality4ProtoById also accepts the -1000 default row, this is
        /// true for any pinji once such a row is loaded.
        /// </summary>
        public static bool ExistsById(int pinjiTmp)
        {
            return ExistsTequipEquipquality4ProtoById(loadTequipEquipquality4ProtoArrayFromCsvFile(), pinjiTmp);
        }

        public static bool ExistsBy(Func<TequipEquipquality4Proto, bool> compareFunc)
        {
            return getTequipEquipquality4Proto(loadTequipEquipquality4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// Returns the cache when it is set; otherwise it builds an array from the path without
        /// storing it, so each call made before caching gets a separate object.
        /// </summary>
        public static TequipEquipquality4ProtoArray loadTequipEquipquality4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Equipquality(装备突破).csv";
            return loadTequipEquipquality4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Same as the overload above, but it stores the result in localArray so later calls share
        /// it; the pinji dictionary is not built here.
        /// </summary>
        public static TequipEquipquality4ProtoArray loadTequipEquipquality4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Equipquality(装备突破).csv";

            localArray = loadTequipEquipquality4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }


        public static TequipEquipquality4ProtoArray loadTequipEquipquality4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TequipEquipquality4ProtoArray ret = new TequipEquipquality4ProtoArray();
            return ret;
        }




        /// <summary>
        /// Makes up to two passes over the list: first for the exact pinji, then for the -1000 row,
        /// which acts as the default. Null comes back only when neither row exists or when tcpa or
        /// its list is null.
        /// </summary>
        public static TequipEquipquality4Proto getTequipEquipquality4ProtobyId(TequipEquipquality4ProtoArray tcpa, int pinjiTmp)
        {
            TequipEquipquality4Proto ret = getTequipEquipquality4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.pinji == pinjiTmp;
            });

            //没有则取默认值
            if (ret == null)
            {
                 ret = getTequipEquipquality4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.pinji == -1000;
                });
            }
            return ret;
        }
        public static bool ExistsTequipEquipquality4ProtoById(TequipEquipquality4ProtoArray tcpa, int pinjiTmp)
        {
            TequipEquipquality4Proto ret = getTequipEquipquality4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.pinji == pinjiTmp;
            });

            //没有则取默认值
            if (ret == null)
            {
                ret = getTequipEquipquality4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.pinji == -1000;
                });
            }
            return ret != null;
        }

        /// <summary>
        /// Linear scan that stops at the first match; null entries reach compareFunc as they are,
        /// so the predicate must allow for them, as the id lambdas do with tcp != null.
        /// </summary>
        public static TequipEquipquality4Proto getTequipEquipquality4Proto(TequipEquipquality4ProtoArray tcpa, Func<TequipEquipquality4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipEquipqualityItems == null || compareFunc == null)
            {
                return null;
            }
            int size = tcpa.tequipEquipqualityItems.Count;
            for (int i = 0; i < size; i++)
            {
                TequipEquipquality4Proto pr = tcpa.tequipEquipqualityItems[i];
                if (compareFunc.Invoke(pr))
                {
                    return pr;
                }
            }
            return null;
        }

        /// <summary>
        /// Null inputs give null, but a valid table with no matches gives an empty list; matches
        /// keep their list order.
        /// </summary>
        public static List<TequipEquipquality4Proto> getTequipEquipquality4ProtoList(TequipEquipquality4ProtoArray tcpa, Func<TequipEquipquality4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipEquipqualityItems == null || compareFunc == null)
            {
                return null;
            }
            List<TequipEquipquality4Proto> ret = new List<TequipEquipquality4Proto>();
            int size = tcpa.tequipEquipqualityItems.Count;
            for (int i = 0; i < size; i++)
            {
                TequipEquipquality4Proto pr = tcpa.tequipEquipqualityItems[i];
                if (compareFunc.Invoke(pr))
                {
                    ret.Add(pr);
                }
            }
            return ret;
        }


        /// <summary>
        /// Builds a new row with each listed field assigned from src; a null src gives null.
        /// </summary>
        public static TequipEquipquality4Proto CloneTequipEquipquality4Proto(TequipEquipquality4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TequipEquipquality4Proto ret = new TequipEquipquality4Proto()
            {
                added_time_long = src.added_time_long,
                pinji = src.pinji,
                equipLevel = src.equipLevel,
                equipMaxLevelup = src.equipMaxLevelup,
                isNewEquip = src.isNewEquip,
                pinjixishuWfb = src.pinjixishuWfb,
                expendMoney = src.expendMoney,
                slot1ObjectId = src.slot1ObjectId,
                slot1ExpendNum = src.slot1ExpendNum,
                slot2ObjectId = src.slot2ObjectId,
                slot2ExpendNum = src.slot2ExpendNum,
                slot3ObjectId = src.slot3ObjectId,
                slot3ExpendNum = src.slot3ExpendNum,
                slot4ObjectId = src.slot4ObjectId,
                slot4ExpendNum = src.slot4ExpendNum,
                slot5ObjectId = src.slot5ObjectId,
                slot5ExpendNum = src.slot5ExpendNum,
                slot6ObjectId = src.slot6ObjectId,
                slot6ExpendNum = src.slot6ExpendNum,
                slot7ObjectId = src.slot7ObjectId,
                slot7ExpendNum = src.slot7ExpendNum,
                slot8ObjectId = src.slot8ObjectId,
                slot8ExpendNum = src.slot8ExpendNum,
                objectId1 = src.objectId1,
                expendNum1 = src.expendNum1,
                objectId2 = src.objectId2,
                expendNum2 = src.expendNum2,
                objectId3 = src.objectId3,
                expendNum3 = src.expendNum3,
                objectId4 = src.objectId4,
                expendNum4 = src.expendNum4,
            }; return ret;
        }

        /// <summary>
        /// Returns at once on Android and iOS; elsewhere it serializes tcpa with ProtoBufUtil into
        /// the streaming-assets file that loadProtobufBytes reads on those platforms.
        /// </summary>
        public static void saveProtobufBytes(TequipEquipquality4ProtoArray tcpa)
        {
            //安卓和IOS可能不需要ProtoBuf存盘了
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Resets lastUpdateTime on the caller's own object before serializing it.
            tcpa.lastUpdateTime = 0L;
            string filePath = UnityEngine.Application.streamingAssetsPath + @"/ProtoBufBytes/TequipEquipquality4ProtoArray.bytes";
            FileInfo file = new FileInfo(filePath);
            String abPath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tequipEquipqualityItems.Count + filePath + "|" + abPath);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TequipEquipquality4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, data);
        }

        /**
         * 可用于android或者IOS
         */
        public static void loadProtobufBytes(Action<TequipEquipquality4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            // Only Android and iOS read the bytes file; other platforms take the array from
            // loadTequipEquipquality4ProtoArrayFromCsvFile and call the callbacks directly.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string loadPath = UnityEngine.Application.streamingAssetsPath + @"/ProtoBufBytes/TequipEquipquality4ProtoArray.bytes";
                //加上file://
                if (!loadPath.Contains("://"))
                {
                    loadPath = "file://" + loadPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TequipEquipquality4ProtoArray>(loadPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                TequipEquipquality4ProtoArray obj = loadTequipEquipquality4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    // The ?. calls skip a null callback, so either action may be omitted; the
                    // object passed can be the cached localArray itself.
                    loadSuccCallBack?.Invoke(obj);
                }
                else
                {
                    failCallBack?.Invoke("obj is null");
                }
            }
        }
    }
}
