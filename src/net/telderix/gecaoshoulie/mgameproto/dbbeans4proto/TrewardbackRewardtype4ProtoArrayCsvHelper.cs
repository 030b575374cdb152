/*
 * Serves lookups over the reward-back reward type table, a list of TrewardbackRewardtype4Proto
 * records held in a TrewardbackRewardtype4ProtoArray. The static localArray is the shared source.
 * syncServerConfig installs a server-sent array and indexes it by id in localDic.
 * loadBytesOnAndroidOrIOS installs one through loadProtobufBytes, and
 * loadTrewardbackRewardtype4ProtoArrayFromCsvFile2Memory installs one from the path overload.
 * Every public getter reads through loadTrewardbackRewardtype4ProtoArrayFromCsvFile, which returns
 * localArray once set, so getters see whichever installer ran last. Id lookups fall back to the
 * record with id -1000 when the asked id is absent, and saveProtobufBytes writes the bytes file
 * that loadProtobufBytes reads on Android and iOS.
 */
using net.telderix.common.util;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// 奖励找回_奖励找回类型
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrewardbackRewardtype4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared table that all getters read once it is set. While it is null, getters build an
        /// array through the path overload on every call.
        /// </summary>
        private static TrewardbackRewardtype4ProtoArray localArray = null;

        /// <summary>
        /// Id index over localArray, built only by syncServerConfig. A later record with a repeated
        /// id overwrites the earlier one, so duplicates resolve to the last entry in list order.
        /// </summary>
        private static Dictionary<int, TrewardbackRewardtype4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The callback may run later than this call returns, so localArray can still be null
            // right after it. The callback sets localArray and drops localDic, so GetById keeps to
            // the linear search for tables loaded this way.
            TrewardbackRewardtype4ProtoArrayCsvHelper.loadProtobufBytes(delegate (TrewardbackRewardtype4ProtoArray obj)
            {
                TrewardbackRewardtype4ProtoArrayCsvHelper.localArray = obj;
                TrewardbackRewardtype4ProtoArrayCsvHelper.localDic = null;
            }, delegate (string msg)
            {
                BLDebug.LogError("TrewardbackRewardtype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Installs a server-sent table and rebuilds the id index from it. A null arr leaves both
        /// localArray and localDic untouched.
        /// </summary>
        public static void syncServerConfig(TrewardbackRewardtype4ProtoArray arr)
        {
            if (arr != null)
            {
                TrewardbackRewardtype4ProtoArrayCsvHelper.localArray = arr;
                // Reuses the existing dictionary and clears it, so no id from the previous table
                // survives into the new index.
                if (TrewardbackRewardtype4ProtoArrayCsvHelper.localDic == null)
                {
                    TrewardbackRewardtype4ProtoArrayCsvHelper.localDic = new Dictionary<int, TrewardbackRewardtype4Proto>();
                }
                else
                {
                    TrewardbackRewardtype4ProtoArrayCsvHelper.localDic.Clear();
                }
                for (int i = 0; i < arr.trewardbackRewardtypeItems.Count; i++)
                {
                    TrewardbackRewardtype4Proto tcp = arr.trewardbackRewardtypeItems[i];
                    // Indexer assignment rather than Add, so a repeated id replaces the earlier
                    // entry instead of throwing. For example, items with ids 3, 5, 3 leave two
                    // keys, and key 3 maps to the third item.
                    TrewardbackRewardtype4ProtoArrayCsvHelper.localDic[tcp.id] = tcp;
                }
            }
        }

        /// <summary>
        /// Returns the current table's own list, not a copy, so changes the caller makes show up in
        /// later lookups.
        /// </summary>
        public static List<TrewardbackRewardtype4Proto> GetList()
        {
            return TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile().trewardbackRewardtypeItems;
        }

        /// <summary>
        /// Uses the dictionary only when a table is installed and the index is non-empty, as after
        /// syncServerConfig. After loadBytesOnAndroidOrIOS localDic is null, so every call scans.
        /// </summary>
        public static TrewardbackRewardtype4Proto GetById(int idTmp)
        {
            if (TrewardbackRewardtype4ProtoArrayCsvHelper.localArray != null && TrewardbackRewardtype4ProtoArrayCsvHelper.localDic != null && TrewardbackRewardtype4ProtoArrayCsvHelper.localDic.Count > 0)
            {
                TrewardbackRewardtype4Proto result = null;
                if (TrewardbackRewardtype4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // Also reached on an index miss. For example, with ids {1, 2, -1000} indexed,
            // GetById(7) misses the dictionary, then the scan finds no 7 and returns the -1000
            // record; without a -1000 record the result is null.
            return TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4ProtobyId(TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrewardbackRewardtype4Proto GetBy(Func<TrewardbackRewardtype4Proto, bool> compareFunc)
        {
            return TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4Proto(TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// The -1000 record counts as a match, so this returns true for any id whenever the table
        /// holds a record with id -1000.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return TrewardbackRewardtype4ProtoArrayCsvHelper.ExistsTrewardbackRewardtype4ProtoById(TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// No -1000 fallback here: true only if some record satisfies compareFunc.
        /// </summary>
        public static bool ExistsBy(Func<TrewardbackRewardtype4Proto, bool> compareFunc)
        {
            return TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4Proto(TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Returns localArray when set. Otherwise it goes through the path overload without storing
        /// the result, so repeated calls before any install each get a separate array.
        /// </summary>
        public static TrewardbackRewardtype4ProtoArray loadTrewardbackRewardtype4ProtoArrayFromCsvFile()
        {
            if (TrewardbackRewardtype4ProtoArrayCsvHelper.localArray != null)
            {
                return TrewardbackRewardtype4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Rewardtype(奖励找回类型).csv";
            return TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the method above, but stores the result in localArray so later getters reuse it.
        /// It does not build or touch localDic.
        /// </summary>
        public static TrewardbackRewardtype4ProtoArray loadTrewardbackRewardtype4ProtoArrayFromCsvFile2Memory()
        {
            if (TrewardbackRewardtype4ProtoArrayCsvHelper.localArray != null)
            {
                return TrewardbackRewardtype4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Rewardtype(奖励找回类型).csv";
            TrewardbackRewardtype4ProtoArrayCsvHelper.localArray = TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile(csvFilePath);
            return TrewardbackRewardtype4ProtoArrayCsvHelper.localArray;
        }

        public static TrewardbackRewardtype4ProtoArray loadTrewardbackRewardtype4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrewardbackRewardtype4ProtoArray trewardbackRewardtype4ProtoArray = new TrewardbackRewardtype4ProtoArray();
            return trewardbackRewardtype4ProtoArray;
        }

        /// <summary>
        /// Runs two linear scans: first for idTmp, then, only if nothing matched, for id -1000. The
        /// first match in list order wins in each scan, and null records are skipped by the
        /// predicates.
        /// </summary>
        public static TrewardbackRewardtype4Proto getTrewardbackRewardtype4ProtobyId(TrewardbackRewardtype4ProtoArray tcpa, int idTmp)
        {
            TrewardbackRewardtype4Proto trewardbackRewardtype4Proto = TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4Proto(tcpa, (TrewardbackRewardtype4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (trewardbackRewardtype4Proto == null)
            {
                trewardbackRewardtype4Proto = TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4Proto(tcpa, (TrewardbackRewardtype4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return trewardbackRewardtype4Proto;
        }

        /// <summary>
        /// Same two-step search as getTrewardbackRewardtype4ProtobyId, reduced to whether either
        /// step found a record.
        /// </summary>
        public static bool ExistsTrewardbackRewardtype4ProtoById(TrewardbackRewardtype4ProtoArray tcpa, int idTmp)
        {
            TrewardbackRewardtype4Proto trewardbackRewardtype4Proto = TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4Proto(tcpa, (TrewardbackRewardtype4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (trewardbackRewardtype4Proto == null)
            {
                trewardbackRewardtype4Proto = TrewardbackRewardtype4ProtoArrayCsvHelper.getTrewardbackRewardtype4Proto(tcpa, (TrewardbackRewardtype4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return trewardbackRewardtype4Proto != null;
        }

        /// <summary>
        /// Returns the first record, in list order, for which compareFunc is true. Returns null
        /// when the array, its list or the predicate is null, or when nothing matches; null
        /// elements are passed to compareFunc as they are.
        /// </summary>
        public static TrewardbackRewardtype4Proto getTrewardbackRewardtype4Proto(TrewardbackRewardtype4ProtoArray tcpa, Func<TrewardbackRewardtype4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trewardbackRewardtypeItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.trewardbackRewardtypeItems.Count; i++)
            {
                TrewardbackRewardtype4Proto trewardbackRewardtype4Proto = tcpa.trewardbackRewardtypeItems[i];
                if (compareFunc(trewardbackRewardtype4Proto))
                {
                    return trewardbackRewardtype4Proto;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every matching record in list order. It returns null on a null array, list or
        /// predicate, but an empty list when the inputs are valid and nothing matches, so callers
        /// must tell these two results apart.
        /// </summary>
        public static List<TrewardbackRewardtype4Proto> getTrewardbackRewardtype4ProtoList(TrewardbackRewardtype4ProtoArray tcpa, Func<TrewardbackRewardtype4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trewardbackRewardtypeItems == null || compareFunc == null)
            {
                return null;
            }
            List<TrewardbackRewardtype4Proto> list = new List<TrewardbackRewardtype4Proto>();
            for (int i = 0; i < tcpa.trewardbackRewardtypeItems.Count; i++)
            {
                TrewardbackRewardtype4Proto trewardbackRewardtype4Proto = tcpa.trewardbackRewardtypeItems[i];
                if (compareFunc(trewardbackRewardtype4Proto))
                {
                    list.Add(trewardbackRewardtype4Proto);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new record with each listed field copied by assignment; a null src yields null.
        /// </summary>
        public static TrewardbackRewardtype4Proto CloneTrewardbackRewardtype4Proto(TrewardbackRewardtype4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TrewardbackRewardtype4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                rewardBackType = src.rewardBackType,
                rewardBackDetail = src.rewardBackDetail,
                isOpen = src.isOpen,
                rewardType = src.rewardType,
                parameter = src.parameter
            };
        }

        /// <summary>
        /// Does nothing on Android and iOS. Elsewhere it serializes tcpa with ProtoBufUtil and
        /// writes it to the StreamingAssets path that loadProtobufBytes reads on those two
        /// platforms.
        /// </summary>
        public static void saveProtobufBytes(TrewardbackRewardtype4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets the caller's lastUpdateTime to 0 before serializing, so the written bytes carry
            // 0 and tcpa itself is changed.
            tcpa.lastUpdateTime = 0L;
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackRewardtype4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(text);
            string fullName = fileInfo.FullName;
            // Logs the file name, element count, raw path and resolved path. Reading the count
            // requires tcpa and its item list to be non-null.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trewardbackRewardtypeItems.Count + text + "|" + fullName);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TrewardbackRewardtype4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(text, data);
        }

        /// <summary>
        /// Outside Android and iOS this runs synchronously: the success callback fires before the
        /// method returns, with the table from loadTrewardbackRewardtype4ProtoArrayFromCsvFile. On
        /// Android and iOS it hands the bytes file URL to WWWResLoadUtil, which reports through the
        /// same two callbacks.
        /// </summary>
        public static void loadProtobufBytes(Action<TrewardbackRewardtype4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
            {
                TrewardbackRewardtype4ProtoArray trewardbackRewardtype4ProtoArray = TrewardbackRewardtype4ProtoArrayCsvHelper.loadTrewardbackRewardtype4ProtoArrayFromCsvFile();
                // failCallBack receives "obj is null" only when the load returned null. A null
                // callback is skipped without any report.
                if (trewardbackRewardtype4ProtoArray != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(trewardbackRewardtype4ProtoArray);
                    }
                }
                else if (failCallBack != null)
                {
                    failCallBack("obj is null");
                }
                return;
            }
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackRewardtype4ProtoArray.bytes";
            if (!text.Contains("://"))
            {
                text = "file://" + text;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackRewardtype4ProtoArray>(text, loadSuccCallBack, failCallBack);
        }
    }
}
