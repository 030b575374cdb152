/*
 * Serves the equipment star table, with rows keyed by star, from a static cache that every caller
 * shares. localArray is filled by syncServerConfig (which also builds the star dictionary), by the
 * mobile byte loader, or by loadTequipEquipstar4ProtoArrayFromCsvFile2Memory. Until then, each
 * getter calls loadTequipEquipstar4ProtoArrayFromCsvFile(). Lookups by star check the dictionary
 * first, then scan the list in order and fall back to the row whose star is -1000.
 * saveProtobufBytes writes the streaming-assets bytes file that loadProtobufBytes reads on Android
 * and iOS.
 */
using net.telderix.common.data;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgamestruct;
using System;
using System.Collections.Generic;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TequipEquipstar4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared cache; once it is set, both no-argument loaders return it.
        /// </summary>
        private static TequipEquipstar4ProtoArray localArray = null;

        /// <summary>
        /// Star-to-row index, filled only by syncServerConfig; other loaders leave it null or
        /// stale, which sends GetById to the scan.
        /// </summary>
        private static Dictionary<int, TequipEquipstar4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // localArray changes only if the success callback fires; on failure the message is
            // logged and the previous value stays.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TequipEquipstar4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TequipEquipstar4ProtoArray arr)
        {
            // A null array changes nothing, so the old cache and index remain.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TequipEquipstar4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tequipEquipstarItems.Count; i++)
                {
                    TequipEquipstar4Proto item = arr.tequipEquipstarItems[i];
                    // With duplicate stars the dictionary keeps the last row, while the list scan
                    // used by the other getters returns the first.
                    localDic[item.star] = item;
                }
            }

        }

        public static List<TequipEquipstar4Proto> GetList()
        {
            return loadTequipEquipstar4ProtoArrayFromCsvFile().tequipEquipstarItems;
        }

        public static TequipEquipstar4Proto GetById(int starTmp)
        {
            // The fast path needs a synced, non-empty index. Example: with stars 1, 2 and -1000
            // indexed, asking for 9 misses here, and getTequipEquipstar4ProtobyId then returns the
            // -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TequipEquipstar4Proto rcard = null;
                if (localDic.TryGetValue(starTmp, out rcard))
                {
                    return rcard;
                }
            }
            return getTequipEquipstar4ProtobyId(loadTequipEquipstar4ProtoArrayFromCsvFile(), starTmp);
        }

        public static TequipEquipstar4Proto GetBy(Func<TequipEquipstar4Proto, bool> compareFunc)
        {
            return getTequipEquipstar4Proto(loadTequipEquipstar4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// True for any star whenever a -1000 row exists, since the existence check falls back to
        /// that row.
        /// </summary>
        public static bool ExistsById(int starTmp)
        {
            return ExistsTequipEquipstar4ProtoById(loadTequipEquipstar4ProtoArrayFromCsvFile(), starTmp);
        }

        public static bool ExistsBy(Func<TequipEquipstar4Proto, bool> compareFunc)
        {
            return getTequipEquipstar4Proto(loadTequipEquipstar4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// Without a cache, this builds a fresh array on every call and does not store it.
        /// </summary>
        public static TequipEquipstar4ProtoArray loadTequipEquipstar4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Equipstar(升星).csv";
            return loadTequipEquipstar4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Stores its result in localArray, unlike the overload above, but does not build the star
        /// dictionary.
        /// </summary>
        public static TequipEquipstar4ProtoArray loadTequipEquipstar4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Equipstar(升星).csv";

            localArray = loadTequipEquipstar4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }


        public static TequipEquipstar4ProtoArray loadTequipEquipstar4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TequipEquipstar4ProtoArray ret = new TequipEquipstar4ProtoArray();
            return ret;
        }




        /// <summary>
        /// Searches for the exact star first and only then for the -1000 default row; the result is
        /// null when neither is present or when the table or its list is null.
        /// </summary>
        public static TequipEquipstar4Proto getTequipEquipstar4ProtobyId(TequipEquipstar4ProtoArray tcpa, int starTmp)
        {
            TequipEquipstar4Proto ret = getTequipEquipstar4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.star == starTmp;
            });

            //没有则取默认值
            if (ret == null)
            {
                 ret = getTequipEquipstar4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.star == -1000;
                });
            }
            return ret;
        }
        public static bool ExistsTequipEquipstar4ProtoById(TequipEquipstar4ProtoArray tcpa, int starTmp)
        {
            TequipEquipstar4Proto ret = getTequipEquipstar4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.star == starTmp;
            });

            //没有则取默认值
            if (ret == null)
            {
                ret = getTequipEquipstar4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.star == -1000;
                });
            }
            return ret != null;
        }

        /// <summary>
        /// Returns the first row in list order that satisfies compareFunc; null tables, lists or
        /// predicates give null, and null rows are handed to the predicate unchanged.
        /// </summary>
        public static TequipEquipstar4Proto getTequipEquipstar4Proto(TequipEquipstar4ProtoArray tcpa, Func<TequipEquipstar4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipEquipstarItems == null || compareFunc == null)
            {
                return null;
            }
            int size = tcpa.tequipEquipstarItems.Count;
            for (int i = 0; i < size; i++)
            {
                TequipEquipstar4Proto pr = tcpa.tequipEquipstarItems[i];
                if (compareFunc.Invoke(pr))
                {
                    return pr;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for null inputs but an empty list when nothing matches; the order of
        /// matches follows the source list.
        /// </summary>
        public static List<TequipEquipstar4Proto> getTequipEquipstar4ProtoList(TequipEquipstar4ProtoArray tcpa, Func<TequipEquipstar4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipEquipstarItems == null || compareFunc == null)
            {
                return null;
            }
            List<TequipEquipstar4Proto> ret = new List<TequipEquipstar4Proto>();
            int size = tcpa.tequipEquipstarItems.Count;
            for (int i = 0; i < size; i++)
            {
                TequipEquipstar4Proto pr = tcpa.tequipEquipstarItems[i];
                if (compareFunc.Invoke(pr))
                {
                    ret.Add(pr);
                }
            }
            return ret;
        }


        /// <summary>
        /// Copies each listed field into a new row; a null src gives null.
        /// </summary>
        public static TequipEquipstar4Proto CloneTequipEquipstar4Proto(TequipEquipstar4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TequipEquipstar4Proto ret = new TequipEquipstar4Proto()
            {
                added_time_long = src.added_time_long,
                star = src.star,
                levelLimit = src.levelLimit,
                rateProgress = src.rateProgress,
                expendMoney = src.expendMoney,
                commonOdds1 = src.commonOdds1,
                commonOdds2 = src.commonOdds2,
                commonOdds3 = src.commonOdds3,
                commonOdds4 = src.commonOdds4,
                middleOdds1 = src.middleOdds1,
                middleOdds2 = src.middleOdds2,
                middleOdds3 = src.middleOdds3,
                middleOdds4 = src.middleOdds4,
                highOdds1 = src.highOdds1,
                highOdds2 = src.highOdds2,
                highOdds3 = src.highOdds3,
                highOdds4 = src.highOdds4,
            }; return ret;
        }

        /// <summary>
        /// Skipped on Android and iOS; elsewhere the array is serialized to the bytes file those
        /// platforms load.
        /// </summary>
        public static void saveProtobufBytes(TequipEquipstar4ProtoArray tcpa)
        {
            //安卓和IOS可能不需要ProtoBuf存盘了
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Resets lastUpdateTime on the passed object itself, so the caller sees the change.
            tcpa.lastUpdateTime = 0L;
            string filePath = UnityEngine.Application.streamingAssetsPath + @"/ProtoBufBytes/TequipEquipstar4ProtoArray.bytes";
            FileInfo file = new FileInfo(filePath);
            String abPath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tequipEquipstarItems.Count + filePath + "|" + abPath);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TequipEquipstar4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, data);
        }

        /**
         * 可用于android或者IOS
         */
        public static void loadProtobufBytes(Action<TequipEquipstar4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            // Mobile platforms load the bytes file through WWWResLoadUtil; others use the
            // no-argument CSV loader and report through the callbacks.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string loadPath = UnityEngine.Application.streamingAssetsPath + @"/ProtoBufBytes/TequipEquipstar4ProtoArray.bytes";
                //加上file://
                if (!loadPath.Contains("://"))
                {
                    loadPath = "file://" + loadPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TequipEquipstar4ProtoArray>(loadPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                TequipEquipstar4ProtoArray obj = loadTequipEquipstar4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    loadSuccCallBack?.Invoke(obj);
                }
                else
                {
                    // The fail callback gets "obj is null" only when the loader returns null;
                    // either callback may itself be null.
                    failCallBack?.Invoke("obj is null");
                }
            }
        }
    }
}
