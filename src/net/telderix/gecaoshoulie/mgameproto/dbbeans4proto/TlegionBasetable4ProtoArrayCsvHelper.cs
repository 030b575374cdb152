/*
 * Keeps a static in-memory copy of the legion base table, a list of TlegionBasetable4Proto rows
 * keyed by level, and serves lookups from it. Rows reach the cache through syncServerConfig, which
 * also builds a level-to-row dictionary, or through loadBytesOnAndroidOrIOS, which on Android and
 * iOS reads the protobuf bytes file in StreamingAssets that saveProtobufBytes writes on other
 * platforms. While localArray is null, the getters call loadTlegionBasetable4ProtoArrayFromCsvFile
 * with a fixed path and do not store what it returns. Lookups by level that find no match fall
 * back to a row whose level is -1000.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using net.telderix.gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// All members are static, so every caller in the process shares one cached table and one
    /// index.
    /// </summary>
    public class TlegionBasetable4ProtoArrayCsvHelper
    {
        #region 网络配置数据将会调用的方法
        /// <summary>
        /// Once non-null, every getter uses this array instead of loading from the path. Only
        /// syncServerConfig, a successful loadBytesOnAndroidOrIOS and
        /// loadTlegionBasetable4ProtoArrayFromCsvFile2Memory assign it.
        /// </summary>
        private static TlegionBasetable4ProtoArray localArray = null;
        /// <summary>
        /// Level-to-row index filled only by syncServerConfig. GetById reads it only when it is
        /// non-null and has at least one entry.
        /// </summary>
        private static Dictionary<int, TlegionBasetable4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// On success the new array replaces the cache and the index is emptied, so the next
        /// GetById scans the new rows instead of returning rows from the old table. The index stays
        /// empty until syncServerConfig runs again. On failure only an error is logged, and the
        /// previous cache is kept.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TlegionBasetable4ProtoArrayCsvHelper.loadProtobufBytes((TlegionBasetable4ProtoArray obj) =>
            {
                localArray = obj;
                if (localDic != null)
                {
                    localDic.Clear();
                }
            }, (string msg) =>
            {
                BLDebug.LogError("TlegionBasetable4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// A null arr leaves both the cache and the index as they are. The items list must be
        /// non-null. When two rows share a level, the later one wins in the index. For example,
        /// with two rows at level 3, GetById(3) returns the second row, while GetBy and the linear
        /// scan return the first.
        /// </summary>
        public static void syncServerConfig(TlegionBasetable4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlegionBasetable4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tlegionBasetableItems.Count; i++)
                {
                    TlegionBasetable4Proto item = arr.tlegionBasetableItems[i];
                    localDic[item.level] = item;
                }
            }
        }
        /// <summary>
        /// Returns the items list of the cached array, or of a freshly loaded one when nothing is
        /// cached.
        /// </summary>
        public static List<TlegionBasetable4Proto> GetList()
        {
            return TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile().tlegionBasetableItems;
        }
        /// <summary>
        /// The dictionary path runs only when the index has entries. A miss there falls through to
        /// the linear scan, which can still return the default row. For example, with an index of
        /// levels 1 to 10, GetById(12) misses the index, the scan finds no level 12, and the call
        /// returns the level -1000 row if one exists, otherwise null.
        /// </summary>
        public static TlegionBasetable4Proto GetById(int levelTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlegionBasetable4Proto cot;
                if (localDic.TryGetValue(levelTmp, out cot))
                {
                    return cot;
                }
            }
            return TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4ProtobyId(TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile(), levelTmp);
        }
        /// <summary>
        /// Returns the first row, in list order, that satisfies compareFunc. It returns null for a
        /// null predicate or when nothing matches.
        /// </summary>
        public static TlegionBasetable4Proto GetBy(Func<TlegionBasetable4Proto, bool> compareFunc)
        {
            return TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4Proto(TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Never consults localDic. It also returns true when only the -1000 row exists, so
        /// ExistsById(99) is true with no level 99 row as long as a -1000 row is present.
        /// </summary>
        public static bool ExistsById(int levelTmp)
        {
            return TlegionBasetable4ProtoArrayCsvHelper.ExistsTlegionBasetable4ProtoById(TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile(), levelTmp);
        }
        /// <summary>
        /// Unlike ExistsById, there is no fallback to the -1000 row here.
        /// </summary>
        public static bool ExistsBy(Func<TlegionBasetable4Proto, bool> compareFunc)
        {
            return TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4Proto(TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion
        /// <summary>
        /// Because the loaded result is not stored, each call repeats the load until something
        /// fills localArray.
        /// </summary>
        public static TlegionBasetable4ProtoArray loadTlegionBasetable4ProtoArrayFromCsvFile()
        {
            if (null != localArray)
            {
                return localArray;
            }
            string text = "/csvfiles/Public/Common/TLegion(军团表)_Basetable（基础表）.csv";
            return TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile(text);
        }
        /// <summary>
        /// Stores the loaded array in localArray, but it does not build localDic, so GetById keeps
        /// using the linear scan afterwards.
        /// </summary>
        public static TlegionBasetable4ProtoArray loadTlegionBasetable4ProtoArrayFromCsvFile2Memory()
        {
            if (null != localArray)
            {
                return localArray;
            }
            string text = "/csvfiles/Public/Common/TLegion(军团表)_Basetable（基础表）.csv";
            localArray = TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile(text);
            return localArray;
        }
        public static TlegionBasetable4ProtoArray loadTlegionBasetable4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TlegionBasetable4ProtoArray TlegionBasetable4ProtoArray = new TlegionBasetable4ProtoArray();
      
            return TlegionBasetable4ProtoArray;
        }
        /// <summary>
        /// Searches in two passes, first for the exact level and then for level -1000. A -1000 row
        /// therefore serves as the answer for any level that is missing. Null entries never match.
        /// </summary>
        public static TlegionBasetable4Proto getTlegionBasetable4ProtobyId(TlegionBasetable4ProtoArray tcpa, int levelTmp)
        {
            TlegionBasetable4Proto tlegionBasetable4Proto = TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4Proto(tcpa, (TlegionBasetable4Proto tcp) =>
            {
                return null != tcp && tcp.level == levelTmp;
            });
            if (tlegionBasetable4Proto == null)
            {
                tlegionBasetable4Proto = TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4Proto(tcpa, (TlegionBasetable4Proto tcp) =>
                {
                    return null != tcp && tcp.level == -1000;
                });
            }
            return tlegionBasetable4Proto;
        }
        public static bool ExistsTlegionBasetable4ProtoById(TlegionBasetable4ProtoArray tcpa, int levelTmp)
        {
            TlegionBasetable4Proto tlegionBasetable4Proto = TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4Proto(tcpa, (TlegionBasetable4Proto tcp) =>
            {
                return null != tcp && tcp.level == levelTmp;
            });
            if (tlegionBasetable4Proto == null)
            {
                tlegionBasetable4Proto = TlegionBasetable4ProtoArrayCsvHelper.getTlegionBasetable4Proto(tcpa, (TlegionBasetable4Proto tcp) =>
                {
                    return null != tcp && tcp.level == -1000;
                });
            }
            return tlegionBasetable4Proto != null;
        }

        /// <summary>
        /// Linear search that stops at the first match. Null entries in the list are passed to
        /// compareFunc, so the predicate must handle null, as the level predicates here do.
        /// </summary>
        public static TlegionBasetable4Proto getTlegionBasetable4Proto(TlegionBasetable4ProtoArray tcpa, Func<TlegionBasetable4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tlegionBasetableItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tlegionBasetableItems.Count; i++)
            {
                TlegionBasetable4Proto tlegionBasetable4Proto = tcpa.tlegionBasetableItems[i];
                if (compareFunc(tlegionBasetable4Proto))
                {
                    return tlegionBasetable4Proto;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns null when an input is null, but returns an empty list when nothing matches, so
        /// callers can tell the two cases apart.
        /// </summary>
        public static List<TlegionBasetable4Proto> getTlegionBasetable4ProtoList(TlegionBasetable4ProtoArray tcpa, Func<TlegionBasetable4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tlegionBasetableItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlegionBasetable4Proto> list = new List<TlegionBasetable4Proto>();
            for (int i = 0; i < tcpa.tlegionBasetableItems.Count; i++)
            {
                TlegionBasetable4Proto tlegionBasetable4Proto = tcpa.tlegionBasetableItems[i];
                if (compareFunc(tlegionBasetable4Proto))
                {
                    list.Add(tlegionBasetable4Proto);
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a new object and copies the fields one by one. A field added to
        /// TlegionBasetable4Proto has to be copied here as well, or the clone keeps that field's
        /// default value.
        /// </summary>
        public static TlegionBasetable4Proto CloneTlegionBasetable4Proto(TlegionBasetable4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TlegionBasetable4Proto tlegionBasetable4Proto = new TlegionBasetable4Proto();
            tlegionBasetable4Proto.added_time_long = src.added_time_long;
            tlegionBasetable4Proto.level = src.level;
            tlegionBasetable4Proto.upgradeExp = src.upgradeExp;
            tlegionBasetable4Proto.legionPopulation = src.legionPopulation;
            tlegionBasetable4Proto.teamAttributePlus = src.teamAttributePlus;
            tlegionBasetable4Proto.teamAttributeIncrease = src.teamAttributeIncrease;
            tlegionBasetable4Proto.establishCost = src.establishCost;
            tlegionBasetable4Proto.openLegionStore = src.openLegionStore;
            tlegionBasetable4Proto.openDailyDonation = src.openDailyDonation;
            tlegionBasetable4Proto.openLegionBoss = src.openLegionBoss;
            tlegionBasetable4Proto.openLegionWorship = src.openLegionWorship;
            tlegionBasetable4Proto.openLegionCrystal = src.openLegionCrystal;
            tlegionBasetable4Proto.openDestroyRebel = src.openDestroyRebel;
            tlegionBasetable4Proto.openAnswer = src.openAnswer;
            tlegionBasetable4Proto.dissolutionTime = src.dissolutionTime;
            tlegionBasetable4Proto.revokeIntervalTime = src.revokeIntervalTime;
            tlegionBasetable4Proto.leaveTime = src.leaveTime;
            tlegionBasetable4Proto.mergeLegionTime = src.mergeLegionTime;
            return tlegionBasetable4Proto;
        }

        /// <summary>
        /// Does nothing on Android and iOS. Elsewhere it sets lastUpdateTime to 0 on the caller's
        /// own object before serializing. tcpa and its items list must be non-null, because the log
        /// message reads the item count. The output goes to the StreamingAssets path that
        /// loadProtobufBytes reads on mobile.
        /// </summary>
        public static void saveProtobufBytes(TlegionBasetable4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0L;
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionBasetable4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(text);
            string text2 = fileInfo.FullName;
            BLDebug.LogWarning(string.Concat(new object[] 
			{
				"saveProtobufBytes==",
				fileInfo.Name,
				"|元素个数：",
				tcpa.tlegionBasetableItems.Count,
				text,
				"|",
				text2
			}));
            byte[] bb = ProtoBufUtil.ProtoBufToBytes<TlegionBasetable4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(text, bb);
        }
        /// <summary>
        /// On Android and iOS the file is handed to WWWResLoadUtil together with both callbacks. On
        /// other platforms it calls the loader directly before returning and null-checks each
        /// callback before invoking it.
        /// </summary>
        public static void loadProtobufBytes(Action<TlegionBasetable4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filepath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionBasetable4ProtoArray.bytes";
                if (!filepath.Contains("://"))
                {
                    filepath = "file://" + filepath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionBasetable4ProtoArray>(filepath, loadSuccCallBack, failCallBack);
            }
            else
            {
                TlegionBasetable4ProtoArray obj = TlegionBasetable4ProtoArrayCsvHelper.loadTlegionBasetable4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else if (failCallBack != null)
                {
                    // Runs only when the loader returns null. A cached or loaded array with zero
                    // rows still counts as success.
                    failCallBack("obj is null");
                }
            }
        }
    }
}
