/*
 * Holds the legion boss level table, TlegionBosslevel4Proto rows keyed by bossLevel, in static
 * fields and answers queries against it. syncServerConfig installs a table pushed from outside and
 * indexes it by bossLevel. On Android and iOS, loadBytesOnAndroidOrIOS installs the table from the
 * StreamingAssets protobuf file that saveProtobufBytes produces elsewhere. Queries read the cached
 * array when present, otherwise a table built from a fixed path that is not kept. Any bossLevel
 * query with no exact match falls back to the row whose bossLevel is -1000.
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
    /// Shared static state. The cache and index below are seen by every caller.
    /// </summary>
    public class TlegionBosslevel4ProtoArrayCsvHelper
    {
        #region 网络配置数据将会调用的方法
        /// <summary>
        /// Cached table. While it is null, each query goes back to the path-based loader.
        /// </summary>
        private static TlegionBosslevel4ProtoArray localArray = null;
        /// <summary>
        /// Index from bossLevel to row. It is built only in syncServerConfig and consulted by
        /// GetById only when it is non-empty.
        /// </summary>
        private static Dictionary<int, TlegionBosslevel4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// On success it drops the index entirely by setting it to null. This forces GetById onto
        /// the linear scan of the new table until syncServerConfig rebuilds the index. A failure is
        /// logged and leaves the old table in place.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TlegionBosslevel4ProtoArrayCsvHelper.loadProtobufBytes((TlegionBosslevel4ProtoArray obj) =>
            {
                localArray = obj;
                localDic = null;
            }, (string msg) =>
            {
                BLDebug.LogError("TlegionBosslevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// Ignores a null arr. It reuses the existing dictionary when there is one and rebuilds
        /// every entry from arr, which must have a non-null item list. Rows with a repeated
        /// bossLevel overwrite earlier ones, so the index keeps the last row while the scan finds
        /// the first.
        /// </summary>
        public static void syncServerConfig(TlegionBosslevel4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlegionBosslevel4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tlegionBosslevelItems.Count; i++)
                {
                    TlegionBosslevel4Proto item = arr.tlegionBosslevelItems[i];
                    localDic[item.bossLevel] = item;
                }
            }
        }
        /// <summary>
        /// Hands back the item list of whichever table is current, cached or freshly loaded.
        /// </summary>
        public static List<TlegionBosslevel4Proto> GetList()
        {
            return TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile().tlegionBosslevelItems;
        }
        /// <summary>
        /// An index hit returns at once. On a miss, or with no index, it scans the table. For
        /// example, asking for bossLevel 8 when only 1 to 5 and -1000 exist returns the -1000 row.
        /// </summary>
        public static TlegionBosslevel4Proto GetById(int bossLevelTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlegionBosslevel4Proto cot;
                if (localDic.TryGetValue(bossLevelTmp, out cot))
                {
                    return cot;
                }
            }
            return TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4ProtobyId(TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile(), bossLevelTmp);
        }
        /// <summary>
        /// Returns the first row in list order for which compareFunc is true, and null if there is
        /// none.
        /// </summary>
        public static TlegionBosslevel4Proto GetBy(Func<TlegionBosslevel4Proto, bool> compareFunc)
        {
            return TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4Proto(TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Counts the -1000 fallback row as a match, so this is true for any bossLevel once such a
        /// row exists. It always scans and never uses the index.
        /// </summary>
        public static bool ExistsById(int bossLevelTmp)
        {
            return TlegionBosslevel4ProtoArrayCsvHelper.ExistsTlegionBosslevel4ProtoById(TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile(), bossLevelTmp);
        }
        /// <summary>
        /// Checks compareFunc only, with no -1000 fallback.
        /// </summary>
        public static bool ExistsBy(Func<TlegionBosslevel4Proto, bool> compareFunc)
        {
            return TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4Proto(TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion
        /// <summary>
        /// The array returned from the path is not cached, so repeated calls before a table is
        /// installed load again each time.
        /// </summary>
        public static TlegionBosslevel4ProtoArray loadTlegionBosslevel4ProtoArrayFromCsvFile()
        {
            if (null != localArray)
            {
                return localArray;
            }
            string text = "/csvfiles/Public/Common/TLegion(军团表)_Bosslevel(boss等级).csv";
            return TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile(text);
        }
        /// <summary>
        /// Caches what it loads in localArray but leaves localDic untouched.
        /// </summary>
        public static TlegionBosslevel4ProtoArray loadTlegionBosslevel4ProtoArrayFromCsvFile2Memory()
        {
            if (null != localArray)
            {
                return localArray;
            }
            string text = "/csvfiles/Public/Common/TLegion(军团表)_Bosslevel(boss等级).csv";
            localArray = TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile(text);
            return localArray;
        }
        public static TlegionBosslevel4ProtoArray loadTlegionBosslevel4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TlegionBosslevel4ProtoArray TlegionBosslevel4ProtoArray = new TlegionBosslevel4ProtoArray();
      
            return TlegionBosslevel4ProtoArray;
        }
        /// <summary>
        /// Tries the exact bossLevel first and then the -1000 row. It returns null when neither
        /// exists or when tcpa or its items are null.
        /// </summary>
        public static TlegionBosslevel4Proto getTlegionBosslevel4ProtobyId(TlegionBosslevel4ProtoArray tcpa, int bossLevelTmp)
        {
            TlegionBosslevel4Proto tlegionBosslevel4Proto = TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4Proto(tcpa, (TlegionBosslevel4Proto tcp) =>
            {
                return null != tcp && tcp.bossLevel == bossLevelTmp;
            });
            if (tlegionBosslevel4Proto == null)
            {
                tlegionBosslevel4Proto = TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4Proto(tcpa, (TlegionBosslevel4Proto tcp) =>
                {
                    return null != tcp && tcp.bossLevel == -1000;
                });
            }
            return tlegionBosslevel4Proto;
        }
        public static bool ExistsTlegionBosslevel4ProtoById(TlegionBosslevel4ProtoArray tcpa, int bossLevelTmp)
        {
            TlegionBosslevel4Proto tlegionBosslevel4Proto = TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4Proto(tcpa, (TlegionBosslevel4Proto tcp) =>
            {
                return null != tcp && tcp.bossLevel == bossLevelTmp;
            });
            if (tlegionBosslevel4Proto == null)
            {
                tlegionBosslevel4Proto = TlegionBosslevel4ProtoArrayCsvHelper.getTlegionBosslevel4Proto(tcpa, (TlegionBosslevel4Proto tcp) =>
                {
                    return null != tcp && tcp.bossLevel == -1000;
                });
            }
            return tlegionBosslevel4Proto != null;
        }

        /// <summary>
        /// Walks the items from index 0 and returns the first row the predicate accepts. Null
        /// entries reach the predicate, so it must tolerate null.
        /// </summary>
        public static TlegionBosslevel4Proto getTlegionBosslevel4Proto(TlegionBosslevel4ProtoArray tcpa, Func<TlegionBosslevel4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tlegionBosslevelItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tlegionBosslevelItems.Count; i++)
            {
                TlegionBosslevel4Proto tlegionBosslevel4Proto = tcpa.tlegionBosslevelItems[i];
                if (compareFunc(tlegionBosslevel4Proto))
                {
                    return tlegionBosslevel4Proto;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every accepted row in list order. Null input gives null, and no match gives an
        /// empty list.
        /// </summary>
        public static List<TlegionBosslevel4Proto> getTlegionBosslevel4ProtoList(TlegionBosslevel4ProtoArray tcpa, Func<TlegionBosslevel4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tlegionBosslevelItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlegionBosslevel4Proto> list = new List<TlegionBosslevel4Proto>();
            for (int i = 0; i < tcpa.tlegionBosslevelItems.Count; i++)
            {
                TlegionBosslevel4Proto tlegionBosslevel4Proto = tcpa.tlegionBosslevelItems[i];
                if (compareFunc(tlegionBosslevel4Proto))
                {
                    list.Add(tlegionBosslevel4Proto);
                }
            }
            return list;
        }
        /// <summary>
        /// Copies each field into a new object. mapId is filled with AddRange, which copies the
        /// elements into the new object's collection instead of assigning src's reference. Fields
        /// added later must be copied here too.
        /// </summary>
        public static TlegionBosslevel4Proto CloneTlegionBosslevel4Proto(TlegionBosslevel4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TlegionBosslevel4Proto tlegionBosslevel4Proto = new TlegionBosslevel4Proto();
            tlegionBosslevel4Proto.added_time_long = src.added_time_long;
            tlegionBosslevel4Proto.bossLevel = src.bossLevel;
            tlegionBosslevel4Proto.bossId = src.bossId;
            tlegionBosslevel4Proto.rewardLevel = src.rewardLevel;
            tlegionBosslevel4Proto.bossReward = src.bossReward;
            tlegionBosslevel4Proto.mapId.AddRange(src.mapId);
            tlegionBosslevel4Proto.itemReward = src.itemReward;
            return tlegionBosslevel4Proto;
        }

        /// <summary>
        /// Skipped on Android and iOS. It zeroes lastUpdateTime on the passed object itself, logs
        /// the file name, row count and paths, then serializes the table and writes it to the file
        /// loadProtobufBytes reads.
        /// </summary>
        public static void saveProtobufBytes(TlegionBosslevel4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0L;
            string text = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionBosslevel4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(text);
            string text2 = fileInfo.FullName;
            BLDebug.LogWarning(string.Concat(new object[] 
			{
				"saveProtobufBytes==",
				fileInfo.Name,
				"|元素个数：",
				tcpa.tlegionBosslevelItems.Count,
				text,
				"|",
				text2
			}));
            byte[] bb = ProtoBufUtil.ProtoBufToBytes<TlegionBosslevel4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(text, bb);
        }
        /// <summary>
        /// On mobile both callbacks go to WWWResLoadUtil. Elsewhere the current table is reported
        /// back directly, with failCallBack used only when the loader returns null.
        /// </summary>
        public static void loadProtobufBytes(Action<TlegionBosslevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filepath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionBosslevel4ProtoArray.bytes";
                if (!filepath.Contains("://"))
                {
                    filepath = "file://" + filepath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionBosslevel4ProtoArray>(filepath, loadSuccCallBack, failCallBack);
            }
            else
            {
                TlegionBosslevel4ProtoArray obj = TlegionBosslevel4ProtoArrayCsvHelper.loadTlegionBosslevel4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else if (failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }
    }
}
