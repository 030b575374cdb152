/*
 * Keeps one process-wide copy of the rebel-activity table and answers lookups against it. Data
 * enters localArray in two ways: syncServerConfig stores it and also rebuilds an activityId
 * dictionary, while loadBytesOnAndroidOrIOS reads a protobuf bytes file on phones and otherwise
 * reuses what the parameterless loader returns. Every public lookup goes through that loader,
 * which hands back localArray when it is set and a newly built array otherwise, and then through a
 * linear scan helper. Id lookups fall back to the row whose activityId is -1000 when the exact id
 * is absent. saveProtobufBytes writes the file that the phone path later reads.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.common.util;
using DG.Tweening;
using UnityEngine;
using System.IO;
using UnityEngine.UI;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 叛军活动表数组辅助类 TdestroyrebelRebelforcesactivity4
    /// </summary>
    public class TdestroyrebelRebelforcesactivity4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared table that all lookups read. It stays null until syncServerConfig,
        /// loadBytesOnAndroidOrIOS or the 2Memory loader assigns it, and while it is null each
        /// lookup works on a freshly built array instead.
        /// </summary>
        private static TdestroyrebelRebelforcesactivity4ProtoArray localArray = null;
        /// <summary>
        /// Index by activityId, built only by syncServerConfig. loadBytesOnAndroidOrIOS can replace
        /// localArray without touching it, so the dictionary then still describes the array from
        /// the last sync.
        /// </summary>
        private static Dictionary<int, TdestroyrebelRebelforcesactivity4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// The array is stored only through the success callback. A failure leaves localArray as it
        /// was and only logs the message.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TdestroyrebelRebelforcesactivity4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TdestroyrebelRebelforcesactivity4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        public static void syncServerConfig(TdestroyrebelRebelforcesactivity4ProtoArray arr)
        {
            // A null argument is ignored, leaving both the array and the dictionary as they were.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is reused and cleared rather than kept as is, so ids missing from
                // the new array do not survive from an earlier sync.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TdestroyrebelRebelforcesactivity4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tdestroyrebelRebelforcesactivityItems.Count; i++)
                {
                    TdestroyrebelRebelforcesactivity4Proto tdestroyrebelRebelforcesactivity4Proto = arr.tdestroyrebelRebelforcesactivityItems[i];
                    // Indexer assignment means duplicate activityIds do not throw and the later
                    // row in the list wins. For example, two rows with id 3 leave the second one
                    // in the dictionary, whereas the linear scan in
                    // getTdestroyrebelRebelforcesactivity4Proto would return the first.
                    localDic[tdestroyrebelRebelforcesactivity4Proto.activityId] = tdestroyrebelRebelforcesactivity4Proto;
                }
            }
        }
        public static List<TdestroyrebelRebelforcesactivity4Proto> GetList()
        {
            // When the table is cached this is localArray's own list, so changes a caller makes to
            // it show up in later lookups.
            return loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile().tdestroyrebelRebelforcesactivityItems;
        }
        public static TdestroyrebelRebelforcesactivity4Proto GetById(int activityIdTmp)
        {
            // The fast path needs a non-empty dictionary and only answers exact hits. A miss,
            // including an id whose only answer would be the -1000 fallback row, drops to the
            // linear search below, which scans the whole array again.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TdestroyrebelRebelforcesactivity4Proto value = null;
                if (localDic.TryGetValue(activityIdTmp, out value))
                {
                    return value;
                }
            }
            return getTdestroyrebelRebelforcesactivity4ProtobyId(loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(), activityIdTmp);
        }
        public static TdestroyrebelRebelforcesactivity4Proto GetBy(Func<TdestroyrebelRebelforcesactivity4Proto, bool> compareFunc)
        {
            return getTdestroyrebelRebelforcesactivity4Proto(loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Also true when the id is absent but a -1000 row exists, matching what GetById would
        /// return.
        /// </summary>
        public static bool ExistsById(int activityIdTmp)
        {
            return ExistsTdestroyrebelRebelforcesactivity4ProtoById(loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(), activityIdTmp);
        }
        public static bool ExistsBy(Func<TdestroyrebelRebelforcesactivity4Proto, bool> compareFunc)
        {
            // Reports whether GetBy would return non-null, so a predicate that matches only a null
            // entry still yields false.
            return !(getTdestroyrebelRebelforcesactivity4Proto(loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(), compareFunc) == null);
        }
        /// <summary>
        /// 根据 csvPath 路径加载csv文件
        /// 加载并赋值给 TdestroyrebelRebelforcesactivity4ProtoArray 对象
        /// </summary>
        /// <returns>加载成功返回 TdestroyrebelRebelforcesactivity4ProtoArray 对象，否则返回 null</returns>
        public static TdestroyrebelRebelforcesactivity4ProtoArray loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile()
        {
            // Only returns the cache. Unlike the 2Memory variant below, the array built on a miss
            // is not stored, so repeated calls before any load each build their own array.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TDestroyRebel(剿灭叛军)_Rebelforcesactivity(叛军活动表).csv";
            return loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TdestroyrebelRebelforcesactivity4ProtoArray loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TDestroyRebel(剿灭叛军)_Rebelforcesactivity(叛军活动表).csv";
            // Stores the result so later calls, and the guard in GetById, see a non-null
            // localArray. localDic is not built here.
            localArray = loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        /// <summary>
        /// 加载csv文件到Proto对象
        /// </summary>
        public static TdestroyrebelRebelforcesactivity4ProtoArray loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TdestroyrebelRebelforcesactivity4ProtoArray tdestroyrebelRebelforcesactivity4ProtoArray = new TdestroyrebelRebelforcesactivity4ProtoArray();
            return tdestroyrebelRebelforcesactivity4ProtoArray;
        }
        /// <summary>
        /// 根据 TdestroyrebelRebelforcesactivity4ProtoArray 获取 TdestroyrebelRebelforcesactivity4Proto
        /// @param TdestroyrebelRebelforcesactivity4ProtoArray tcpa
        /// </summary>
        /// <returns>tcpa 为空或加载失败返回 null</returns>
        public static TdestroyrebelRebelforcesactivity4Proto getTdestroyrebelRebelforcesactivity4ProtobyId(TdestroyrebelRebelforcesactivity4ProtoArray tcpa, int activityIdTmp)
        {
            // Searches in two passes: the exact id first, then the row with activityId -1000. With
            // rows for ids 5 and -1000, id 5 returns the first row and id 7 returns the -1000 row;
            // without a -1000 row, id 7 gives null.
            TdestroyrebelRebelforcesactivity4Proto tdestroyrebelRebelforcesactivity4Proto = getTdestroyrebelRebelforcesactivity4Proto(tcpa, (TdestroyrebelRebelforcesactivity4Proto tcp) => tcp != null && tcp.activityId == activityIdTmp);
            if (tdestroyrebelRebelforcesactivity4Proto == null)
            {
                tdestroyrebelRebelforcesactivity4Proto = getTdestroyrebelRebelforcesactivity4Proto(tcpa, (TdestroyrebelRebelforcesactivity4Proto tcp) => tcp != null && tcp.activityId == -1000);
            }
            return tdestroyrebelRebelforcesactivity4Proto;
        }
        /// <summary>
        /// 根据 TdestroyrebelRebelforcesactivity4ProtoArray 判断 TdestroyrebelRebelforcesactivity4Proto 是否存在
        /// @param TdestroyrebelRebelforcesactivity4ProtoArray tcpa
        /// </summary>
        /// <returns>tcpa 为空或加载失败返回 false</returns>
        public static bool ExistsTdestroyrebelRebelforcesactivity4ProtoById(TdestroyrebelRebelforcesactivity4ProtoArray tcpa, int activityIdTmp)
        {
            // Runs the same two-pass search as getTdestroyrebelRebelforcesactivity4ProtobyId and
            // reduces the result to a bool.
            TdestroyrebelRebelforcesactivity4Proto tdestroyrebelRebelforcesactivity4Proto = getTdestroyrebelRebelforcesactivity4Proto(tcpa, (TdestroyrebelRebelforcesactivity4Proto tcp) => tcp != null && tcp.activityId == activityIdTmp);
            if (tdestroyrebelRebelforcesactivity4Proto == null)
            {
                tdestroyrebelRebelforcesactivity4Proto = getTdestroyrebelRebelforcesactivity4Proto(tcpa, (TdestroyrebelRebelforcesactivity4Proto tcp) => tcp != null && tcp.activityId == -1000);
            }
            return !(tdestroyrebelRebelforcesactivity4Proto == null);
        }
        /// <summary>
        /// 根据 TdestroyrebelRebelforcesactivity4ProtoArray 和 compareFunc 获取 TdestroyrebelRebelforcesactivity4Proto
        /// @param TdestroyrebelRebelforcesactivity4ProtoArray tcpa
        /// @param Func<TdestroyrebelRebelforcesactivity4Proto, bool> compareFunc 判断函数委托
        /// </summary>
        /// <returns>compareFunc 对象返回 false 时返回 null</returns>
        public static TdestroyrebelRebelforcesactivity4Proto getTdestroyrebelRebelforcesactivity4Proto(TdestroyrebelRebelforcesactivity4ProtoArray tcpa, Func<TdestroyrebelRebelforcesactivity4Proto, bool> compareFunc)
        {
            // Any missing input yields null instead of throwing, which the by-id and Exists
            // callers turn into null or false.
            if (tcpa == null || tcpa.tdestroyrebelRebelforcesactivityItems == null || (object)compareFunc == null)
            {
                return null;
            }
            // Returns the first match in list order. Entries reach compareFunc as they are, so a
            // predicate that may see null entries must check for null itself, as the by-id
            // predicates do.
            for (int i = 0; i < tcpa.tdestroyrebelRebelforcesactivityItems.Count; i++)
            {
                TdestroyrebelRebelforcesactivity4Proto tdestroyrebelRebelforcesactivity4Proto = tcpa.tdestroyrebelRebelforcesactivityItems[i];
                if (compareFunc(tdestroyrebelRebelforcesactivity4Proto))
                {
                    return tdestroyrebelRebelforcesactivity4Proto;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据 TdestroyrebelRebelforcesactivity4ProtoArray 和 compareFunc 获取 TdestroyrebelRebelforcesactivity4Proto 列表
        /// @param TdestroyrebelRebelforcesactivity4ProtoArray tcpa
        /// @param Func<TdestroyrebelRebelforcesactivity4Proto, bool> compareFunc 判断函数委托
        /// </summary>
        /// <returns>tcpa 或 compareFunc 为空时返回 null</returns>
        public static List<TdestroyrebelRebelforcesactivity4Proto> getTdestroyrebelRebelforcesactivity4ProtoList(TdestroyrebelRebelforcesactivity4ProtoArray tcpa, Func<TdestroyrebelRebelforcesactivity4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tdestroyrebelRebelforcesactivityItems == null || (object)compareFunc == null)
            {
                return null;
            }
            // A scan with no match gives an empty list, so null from this method means only a null
            // array, list or predicate.
            List<TdestroyrebelRebelforcesactivity4Proto> list = new List<TdestroyrebelRebelforcesactivity4Proto>();
            for (int i = 0; i < tcpa.tdestroyrebelRebelforcesactivityItems.Count; i++)
            {
                TdestroyrebelRebelforcesactivity4Proto tdestroyrebelRebelforcesactivity4Proto = tcpa.tdestroyrebelRebelforcesactivityItems[i];
                if (compareFunc(tdestroyrebelRebelforcesactivity4Proto))
                {
                    list.Add(tdestroyrebelRebelforcesactivity4Proto);
                }
            }
            return list;
        }
        public static TdestroyrebelRebelforcesactivity4Proto CloneTdestroyrebelRebelforcesactivity4Proto(TdestroyrebelRebelforcesactivity4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Only the fields listed here are copied; any other field of the proto keeps whatever
            // value the new object starts with.
            TdestroyrebelRebelforcesactivity4Proto clone = new TdestroyrebelRebelforcesactivity4Proto
            {
                added_time_long = src.added_time_long,
                activityId = src.activityId,
                activityName = src.activityName
            };
            // Entries are appended to the clone's own list instead of assigning src's list, so
            // adding or removing entries on the clone leaves src.openingHours unchanged. This
            // relies on the new object already holding a list for AddRange.
            clone.openingHours.AddRange(src.openingHours);
            clone.startTime = src.startTime;
            clone.endTime = src.endTime;
            clone.mostAccommodateNumber = src.mostAccommodateNumber;
            clone.mostAccommodatePlayer = src.mostAccommodatePlayer;
            clone.brushTime = src.brushTime;
            clone.brushLowerLimit = src.brushLowerLimit;
            clone.brushUpperLimit = src.brushUpperLimit;
            clone.vipBrushStrangeLimit = src.vipBrushStrangeLimit;
            clone.integralFirstRewardCurrency = src.integralFirstRewardCurrency;
            clone.integralFirstNumber = src.integralFirstNumber;
            clone.firstLegionPlayer1 = src.firstLegionPlayer1;
            clone.firstLegionPlayer2 = src.firstLegionPlayer2;
            clone.firstLegionPlayer3 = src.firstLegionPlayer3;
            clone.integralSecondRewardCurrency = src.integralSecondRewardCurrency;
            clone.integralSecondNumber = src.integralSecondNumber;
            clone.secondLegionPlayer1 = src.secondLegionPlayer1;
            clone.secondLegionPlayer2 = src.secondLegionPlayer2;
            clone.secondLegionPlayer3 = src.secondLegionPlayer3;
            clone.integralThirdRewardCurrency = src.integralThirdRewardCurrency;
            clone.integralThirdNumber = src.integralThirdNumber;
            clone.thirdLegionPlayer1 = src.thirdLegionPlayer1;
            clone.thirdLegionPlayer2 = src.thirdLegionPlayer2;
            clone.thirdLegionPlayer3 = src.thirdLegionPlayer3;
            clone.integralFourthRewardCurrency = src.integralFourthRewardCurrency;
            clone.integralFourthNumber = src.integralFourthNumber;
            clone.integralFifthRewardCurrency = src.integralFifthRewardCurrency;
            clone.integralFifthNumber = src.integralFifthNumber;
            clone.integralSixthRewardCurrency = src.integralSixthRewardCurrency;
            clone.integralSixthNumber = src.integralSixthNumber;
            clone.integralSeventhRewardCurrency = src.integralSeventhRewardCurrency;
            clone.integralSeventhNumber = src.integralSeventhNumber;
            clone.integralEighthRewardCurrency = src.integralEighthRewardCurrency;
            clone.integralEighthNumber = src.integralEighthNumber;
            clone.integralNinthRewardCurrency = src.integralNinthRewardCurrency;
            clone.integralNinthNumber = src.integralNinthNumber;
            clone.integralTenthRewardCurrency = src.integralTenthRewardCurrency;
            clone.integralTenthNumber = src.integralTenthNumber;
            // Uses the same list handling as openingHours, applied to integralReward.
            clone.integralReward.AddRange(src.integralReward);
            return clone;
        }
        public static void saveProtobufBytes(TdestroyrebelRebelforcesactivity4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iPhone builds, which only read this file through
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Changes the caller's array before serializing, so both the written bytes and tcpa
            // itself carry lastUpdateTime 0 afterwards. A null tcpa throws here.
            tcpa.lastUpdateTime = 0L;
            // This is the same path that loadProtobufBytes reads on phones, so renaming it in one
            // place breaks the other.
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TdestroyrebelRebelforcesactivity4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(text);
            string fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tdestroyrebelRebelforcesactivityItems.Count + text + "|" + fullName);
            byte[] content = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(text, content);
        }
        public static void loadProtobufBytes(Action<TdestroyrebelRebelforcesactivity4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string text = Application.streamingAssetsPath + "/ProtoBufBytes/TdestroyrebelRebelforcesactivity4ProtoArray.bytes";
                if (!text.Contains("://"))
                {
                    text = "file://" + text;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(text, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Outside phones no bytes file is read. The success callback receives either the
                // cached localArray or a newly built array from the loader, and
                // loadBytesOnAndroidOrIOS then stores it.
                TdestroyrebelRebelforcesactivity4ProtoArray tdestroyrebelRebelforcesactivity4ProtoArray = loadTdestroyrebelRebelforcesactivity4ProtoArrayFromCsvFile();
                if (tdestroyrebelRebelforcesactivity4ProtoArray != null)
                {
                    // Callbacks are optional and a null one is skipped, so a caller may pass null
                    // to ignore either outcome.
                    if ((object)loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tdestroyrebelRebelforcesactivity4ProtoArray);
                    }
                }
                else if ((object)failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }
    }
}
