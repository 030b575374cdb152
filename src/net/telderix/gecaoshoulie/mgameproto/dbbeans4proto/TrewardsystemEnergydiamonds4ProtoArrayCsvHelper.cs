/*
 * Serves lookups over the reward-hall energy block table, a list of
 * TrewardsystemEnergydiamonds4Proto records held in a TrewardsystemEnergydiamonds4ProtoArray. The
 * static localArray is the shared source, installed by syncServerConfig (which also indexes it by
 * id in localDic), by loadBytesOnAndroidOrIOS, or by
 * loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile2Memory. Every public getter reads through
 * loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile, which returns localArray once set. Id
 * lookups fall back to the record with id -1000 when the asked id is absent. saveProtobufBytes
 * writes the bytes file that loadProtobufBytes reads on Android and iOS, and the clone helper
 * gives the copy its own expendCurrency lists.
 */
using net.telderix.common.util;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// 奖励大厅_能量方块
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrewardsystemEnergydiamonds4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared table read by all getters once set. While it is null, each getter call builds an
        /// array through the path overload.
        /// </summary>
        private static TrewardsystemEnergydiamonds4ProtoArray localArray = null;

        /// <summary>
        /// Id index filled only by syncServerConfig. When ids repeat, the entry later in the list
        /// wins.
        /// </summary>
        private static Dictionary<int, TrewardsystemEnergydiamonds4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Installs the loaded table when the success callback runs, which on Android and iOS may
        /// be after this call returns. localDic is left as it is, so after an earlier
        /// syncServerConfig, GetById can still answer from the index of that earlier table while
        /// GetList and the other getters read the newly loaded one.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadProtobufBytes(delegate (TrewardsystemEnergydiamonds4ProtoArray obj)
            {
                TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the shared table with a server-sent one and rebuilds the id index. A null arr
        /// changes nothing.
        /// </summary>
        public static void syncServerConfig(TrewardsystemEnergydiamonds4ProtoArray arr)
        {
            if (arr != null)
            {
                TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray = arr;
                // Creates the index on first use, otherwise clears it, so ids from the previous
                // table never linger.
                if (TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic == null)
                {
                    TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic = new Dictionary<int, TrewardsystemEnergydiamonds4Proto>();
                }
                else
                {
                    TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic.Clear();
                }
                for (int i = 0; i < arr.trewardsystemEnergydiamondsItems.Count; i++)
                {
                    TrewardsystemEnergydiamonds4Proto tcp = arr.trewardsystemEnergydiamondsItems[i];
                    // Indexer assignment, so a duplicate id overwrites rather than throws. For
                    // example, items with ids 10, 11, 10 give keys 10 and 11, with 10 mapping to
                    // the third item.
                    TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic[tcp.id] = tcp;
                }
            }
        }

        /// <summary>
        /// Hands out the table's own list, not a copy, so callers that modify it change what every
        /// later lookup sees.
        /// </summary>
        public static List<TrewardsystemEnergydiamonds4Proto> GetList()
        {
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile().trewardsystemEnergydiamondsItems;
        }

        /// <summary>
        /// Takes the dictionary path only when a table is installed and the index holds at least
        /// one entry. Any miss falls through to the linear search below.
        /// </summary>
        public static TrewardsystemEnergydiamonds4Proto GetById(int idTmp)
        {
            if (TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray != null && TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic != null && TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic.Count > 0)
            {
                TrewardsystemEnergydiamonds4Proto result = null;
                if (TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // Fallback scan that returns the -1000 record for unknown ids. For example, with ids
            // {4, -1000}, GetById(9) finds no 9 and returns the -1000 record; with ids {4} it
            // returns null.
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4ProtobyId(TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// First record in list order that satisfies compareFunc, with no -1000 fallback; null when
        /// none matches.
        /// </summary>
        public static TrewardsystemEnergydiamonds4Proto GetBy(Func<TrewardsystemEnergydiamonds4Proto, bool> compareFunc)
        {
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4Proto(TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// True for any id whenever a record with id -1000 exists, because the fallback counts as
        /// found.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.ExistsTrewardsystemEnergydiamonds4ProtoById(TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Plain predicate test with no -1000 fallback.
        /// </summary>
        public static bool ExistsBy(Func<TrewardsystemEnergydiamonds4Proto, bool> compareFunc)
        {
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4Proto(TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Returns localArray if set. Otherwise it goes through the path overload and does not keep
        /// the result, so each such call gets a separate array.
        /// </summary>
        public static TrewardsystemEnergydiamonds4ProtoArray loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile()
        {
            if (TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray != null)
            {
                return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Energydiamonds(能量方块).csv";
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Like the method above, but assigns the result to localArray so later getters reuse it.
        /// localDic stays as it was.
        /// </summary>
        public static TrewardsystemEnergydiamonds4ProtoArray loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile2Memory()
        {
            if (TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray != null)
            {
                return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Energydiamonds(能量方块).csv";
            TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray = TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(csvFilePath);
            return TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.localArray;
        }

        public static TrewardsystemEnergydiamonds4ProtoArray loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrewardsystemEnergydiamonds4ProtoArray trewardsystemEnergydiamonds4ProtoArray = new TrewardsystemEnergydiamonds4ProtoArray();
            return trewardsystemEnergydiamonds4ProtoArray;
        }

        /// <summary>
        /// First scans for idTmp and, only when nothing matches, scans again for id -1000. Each
        /// scan returns the earliest match, and null elements never match.
        /// </summary>
        public static TrewardsystemEnergydiamonds4Proto getTrewardsystemEnergydiamonds4ProtobyId(TrewardsystemEnergydiamonds4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemEnergydiamonds4Proto trewardsystemEnergydiamonds4Proto = TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4Proto(tcpa, (TrewardsystemEnergydiamonds4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (trewardsystemEnergydiamonds4Proto == null)
            {
                trewardsystemEnergydiamonds4Proto = TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4Proto(tcpa, (TrewardsystemEnergydiamonds4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return trewardsystemEnergydiamonds4Proto;
        }

        /// <summary>
        /// Same two-scan search as getTrewardsystemEnergydiamonds4ProtobyId, returning only whether
        /// a record was found.
        /// </summary>
        public static bool ExistsTrewardsystemEnergydiamonds4ProtoById(TrewardsystemEnergydiamonds4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemEnergydiamonds4Proto trewardsystemEnergydiamonds4Proto = TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4Proto(tcpa, (TrewardsystemEnergydiamonds4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (trewardsystemEnergydiamonds4Proto == null)
            {
                trewardsystemEnergydiamonds4Proto = TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.getTrewardsystemEnergydiamonds4Proto(tcpa, (TrewardsystemEnergydiamonds4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return trewardsystemEnergydiamonds4Proto != null;
        }

        /// <summary>
        /// Linear scan that returns the first element for which compareFunc is true. It returns
        /// null for a null array, list or predicate, or when no element matches, and null elements
        /// are still passed to compareFunc.
        /// </summary>
        public static TrewardsystemEnergydiamonds4Proto getTrewardsystemEnergydiamonds4Proto(TrewardsystemEnergydiamonds4ProtoArray tcpa, Func<TrewardsystemEnergydiamonds4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trewardsystemEnergydiamondsItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.trewardsystemEnergydiamondsItems.Count; i++)
            {
                TrewardsystemEnergydiamonds4Proto trewardsystemEnergydiamonds4Proto = tcpa.trewardsystemEnergydiamondsItems[i];
                if (compareFunc(trewardsystemEnergydiamonds4Proto))
                {
                    return trewardsystemEnergydiamonds4Proto;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns every matching element in list order. A null array, list or predicate gives
        /// null, while valid inputs with no match give an empty list.
        /// </summary>
        public static List<TrewardsystemEnergydiamonds4Proto> getTrewardsystemEnergydiamonds4ProtoList(TrewardsystemEnergydiamonds4ProtoArray tcpa, Func<TrewardsystemEnergydiamonds4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trewardsystemEnergydiamondsItems == null || compareFunc == null)
            {
                return null;
            }
            List<TrewardsystemEnergydiamonds4Proto> list = new List<TrewardsystemEnergydiamonds4Proto>();
            for (int i = 0; i < tcpa.trewardsystemEnergydiamondsItems.Count; i++)
            {
                TrewardsystemEnergydiamonds4Proto trewardsystemEnergydiamonds4Proto = tcpa.trewardsystemEnergydiamondsItems[i];
                if (compareFunc(trewardsystemEnergydiamonds4Proto))
                {
                    list.Add(trewardsystemEnergydiamonds4Proto);
                }
            }
            return list;
        }

        /// <summary>
        /// Copies a record; a null src yields null.
        /// </summary>
        public static TrewardsystemEnergydiamonds4Proto CloneTrewardsystemEnergydiamonds4Proto(TrewardsystemEnergydiamonds4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Scalar fields are copied by assignment into a new record.
            TrewardsystemEnergydiamonds4Proto clone = new TrewardsystemEnergydiamonds4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                max = src.max,
                initCount = src.initCount,
                productTime = src.productTime,
                productOdds1 = src.productOdds1,
                productOdds2 = src.productOdds2,
                productOdds3 = src.productOdds3,
                everytimeBuyNum = src.everytimeBuyNum,
                everydayBuyMaxNum = src.everydayBuyMaxNum
            };
            // AddRange appends into the new record's own lists, so the clone does not share these
            // two list objects with src.
            clone.expendCurrencyType.AddRange(src.expendCurrencyType);
            clone.expendCurrencyNum.AddRange(src.expendCurrencyNum);
            return clone;
        }

        /// <summary>
        /// Skipped on Android and iOS. Elsewhere it serializes tcpa and writes it under
        /// StreamingAssets/ProtoBufBytes, the file loadProtobufBytes reads on those platforms.
        /// </summary>
        public static void saveProtobufBytes(TrewardsystemEnergydiamonds4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Overwrites the caller's lastUpdateTime with 0 before serializing, so both the bytes
            // and tcpa end up holding 0.
            tcpa.lastUpdateTime = 0L;
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemEnergydiamonds4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(text);
            string fullName = fileInfo.FullName;
            // Logs the file name, item count and both paths. The count read needs tcpa and its
            // item list to be non-null.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trewardsystemEnergydiamondsItems.Count + text + "|" + fullName);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TrewardsystemEnergydiamonds4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(text, data);
        }

        /// <summary>
        /// Outside Android and iOS the table comes synchronously from
        /// loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile, and the callback runs before this
        /// method returns. On Android and iOS the bytes file is loaded by WWWResLoadUtil, which
        /// calls back later through the same callbacks.
        /// </summary>
        public static void loadProtobufBytes(Action<TrewardsystemEnergydiamonds4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
            {
                TrewardsystemEnergydiamonds4ProtoArray trewardsystemEnergydiamonds4ProtoArray = TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.loadTrewardsystemEnergydiamonds4ProtoArrayFromCsvFile();
                // Reports "obj is null" to failCallBack only when the load returned null. Null
                // callbacks are skipped.
                if (trewardsystemEnergydiamonds4ProtoArray != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(trewardsystemEnergydiamonds4ProtoArray);
                    }
                }
                else if (failCallBack != null)
                {
                    failCallBack("obj is null");
                }
                return;
            }
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemEnergydiamonds4ProtoArray.bytes";
            if (!text.Contains("://"))
            {
                text = "file://" + text;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardsystemEnergydiamonds4ProtoArray>(text, loadSuccCallBack, failCallBack);
        }
    }
}
