/*
 * Keeps one in-memory table of rows carrying id, level and itemReward fields, and serves lookups
 * against it. localArray holds the table. It is set either by syncServerConfig, which also
 * rebuilds the id index localDic, or by loadBytesOnAndroidOrIOS, which empties that index after
 * assigning the table. Queries read the table through
 * loadTcompeterankLevelreward4ProtoArrayFromCsvFile, which returns localArray when set and
 * otherwise a new empty array. Lookups by id fall back to the row whose id is -1000. Off iOS and
 * Android, saveProtobufBytes serializes a table into the StreamingAssets file that
 * loadProtobufBytes reads on those platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /** 对应csv文件里的条目。 */
    public class TcompeterankLevelreward4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Table used by every query; null until a loader, syncServerConfig or the 2Memory method
        /// sets it.
        /// </summary>
        private static TcompeterankLevelreward4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig and emptied by loadBytesOnAndroidOrIOS; GetById
        /// skips it whenever it is empty.
        /// </summary>
        private static Dictionary<int, TcompeterankLevelreward4Proto> localDic = null;
        private static readonly HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Clearing the index keeps it from holding rows of the replaced table; because an
            // empty index is bypassed, GetById then scans the new table.
            loadProtobufBytes(delegate(TcompeterankLevelreward4ProtoArray obj) { localArray = obj; if (localDic != null) { localDic.Clear(); } },
                delegate(string msg) { BLDebug.LogError("TcompeterankLevelreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }
        /// <summary>
        /// 同步服务器数据到内存中
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TcompeterankLevelreward4ProtoArray arr)
        {
            // Null input is ignored, and the current table and index stay as they were.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcompeterankLevelreward4Proto>();
                }
                else
                {
                    // The existing dictionary is reused and emptied first, so ids missing from arr
                    // do not survive.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcompeterankLevelrewardItems.Count; i++)
                {
                    TcompeterankLevelreward4Proto item = arr.tcompeterankLevelrewardItems[i];
                    // A duplicate id overwrites the earlier entry: for two rows of id 3 the index
                    // keeps the second, whereas a list scan finds the first.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// 获得TcompeterankLevelreward4Proto的列表
        /// </summary>
        public static List<TcompeterankLevelreward4Proto> GetList()
        {
            // Reads through the cache accessor, so before any load this is the item list of a
            // freshly built array.
            return loadTcompeterankLevelreward4ProtoArrayFromCsvFile().tcompeterankLevelrewardItems;
        }

        /// <summary>
        /// 根据ID获得单个TcompeterankLevelreward4Proto对象。
        /// </summary>
        public static TcompeterankLevelreward4Proto GetById(int idTmp)
        {
            // This fast path runs only when a table is cached and the index has entries, which is
            // not the case right after loadBytesOnAndroidOrIOS. A miss drops to the scan: with
            // index ids 10 and 20, GetById(30) returns the -1000 row when present, else null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcompeterankLevelreward4Proto tcpTmp = null;
                if (localDic.TryGetValue(idTmp, out tcpTmp))
                {
                    return tcpTmp;
                }
            }
            return getTcompeterankLevelreward4ProtobyId(loadTcompeterankLevelreward4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据commpareFunc查询对应的TcompeterankLevelreward4Proto对象。
        /// var hadSecletCardProtoFunc = delegate (HadSecletCard4Proto tcp) {
        /// return tcp != null && tcp.id == idTmp;
        /// };
        /// </summary>
        public static TcompeterankLevelreward4Proto GetBy(Func<TcompeterankLevelreward4Proto, bool> compareFunc)
        {
            // Yields the first row in list order that satisfies compareFunc, or null when none
            // does or compareFunc is null.
            return getTcompeterankLevelreward4Proto(loadTcompeterankLevelreward4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据Id查询对应的TcompeterankLevelreward4Proto对象是否存在。
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            // The -1000 row counts as a hit, so ExistsById(42) is true in a table of ids 1 and
            // -1000.
            return ExistsTcompeterankLevelreward4ProtoById(loadTcompeterankLevelreward4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据commpareFunc查询对应的TcompeterankLevelreward4Proto对象是否存在。
        /// var hadSecletCardProtoFunc = delegate (HadSecletCard4Proto tcp) {
        /// return tcp != null && tcp.id == idTmp;
        /// };
        /// </summary>
        public static bool ExistsBy(Func<TcompeterankLevelreward4Proto, bool> compareFunc)
        {
            TcompeterankLevelreward4Proto tcp = getTcompeterankLevelreward4Proto(loadTcompeterankLevelreward4ProtoArrayFromCsvFile(), compareFunc);
            // Only an actual match counts here; the -1000 fallback of ExistsById does not apply.
            return tcp != null;
        }

        /// <summary>
        /// 从TCompeteRank(冲榜活动)_Levelreward(等级礼包).csv文件中加载数据到TcompeterankLevelreward4ProtoArray，
        /// 默认加载路径: "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Levelreward(等级礼包).csv"。
        /// </summary>
        public static TcompeterankLevelreward4ProtoArray loadTcompeterankLevelreward4ProtoArrayFromCsvFile()
        {
            // Returns the cached table whenever one is set; the code below runs only while nothing
            // is cached.
            if (localArray != null)
            {
                return localArray;
            }

            var csvFilePath = "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Levelreward(等级礼包).csv";
            // The result is not stored, so repeated calls before loading each return a different
            // empty array.
            return loadTcompeterankLevelreward4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从TCompeteRank(冲榜活动)_Levelreward(等级礼包).csv文件中加载数据到TcompeterankLevelreward4ProtoArray，并保存在内存中。
        /// </summary>
        public static TcompeterankLevelreward4ProtoArray loadTcompeterankLevelreward4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            var csvFilePath = "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Levelreward(等级礼包).csv";
            // Caches the array, so subsequent calls return this instance until a loader or
            // syncServerConfig replaces it.
            localArray = loadTcompeterankLevelreward4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 返回一个空的TcompeterankLevelreward4ProtoArray
        /// </summary>
        public static TcompeterankLevelreward4ProtoArray loadTcompeterankLevelreward4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds a new empty array on every call; csvFilePath does not affect the result.
            return new TcompeterankLevelreward4ProtoArray();
        }


        /// <summary>
        /// 根据ID获得对应的TcompeterankLevelreward4Proto对象，内部使用。
        /// </summary>
        public static TcompeterankLevelreward4Proto getTcompeterankLevelreward4ProtobyId(TcompeterankLevelreward4ProtoArray tcpa, int idTmp)
        {
            var hadSecletCardProtoFunc = delegate (TcompeterankLevelreward4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            };
            TcompeterankLevelreward4Proto vol = getTcompeterankLevelreward4Proto(tcpa, hadSecletCardProtoFunc);
            // If idTmp is missing, a second pass looks for id -1000: ids 4, 8 and -1000 with idTmp
            // 6 give the -1000 row, and with no -1000 row the result is null.
            if (vol == null)
            {
                var volDefaultFunc = delegate (TcompeterankLevelreward4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                };
                vol = getTcompeterankLevelreward4Proto(tcpa, volDefaultFunc);
            }
            return vol;
        }

        /// <summary>
        /// 根据ID查询对应的TcompeterankLevelreward4Proto对象是否存在，内部使用。
        /// </summary>
        public static bool ExistsTcompeterankLevelreward4ProtoById(TcompeterankLevelreward4ProtoArray tcpa, int idTmp)
        {
            var hadSecletCardProtoFunc = delegate (TcompeterankLevelreward4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            };
            TcompeterankLevelreward4Proto vol = getTcompeterankLevelreward4Proto(tcpa, hadSecletCardProtoFunc);
            // Same fallback as getTcompeterankLevelreward4ProtobyId, so the result is true
            // whenever idTmp or -1000 is present.
            if (vol == null)
            {
                var volDefaultFunc = delegate (TcompeterankLevelreward4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                };
                vol = getTcompeterankLevelreward4Proto(tcpa, volDefaultFunc);
            }
            return vol != null;
        }

        /// <summary>
        /// 根据commpareFunc查询对应的TcompeterankLevelreward4Proto对象，内部使用。
        /// var hadSecletCardProtoFunc = delegate (TcompeterankLevelreward4Proto tcp) {
        /// return tcp != null && tcp.id == idTmp;
        /// };
        /// </summary>
        public static TcompeterankLevelreward4Proto getTcompeterankLevelreward4Proto(TcompeterankLevelreward4ProtoArray tcpa, Func<TcompeterankLevelreward4Proto, bool> compareFunc)
        {
            // A null table, null item list or null predicate returns null without scanning.
            if (tcpa == null || tcpa.tcompeterankLevelrewardItems == null || compareFunc == null)
            {
                return null;
            }
            // Stops at the first match in list order; later rows with the same id are never
            // reached.
            for (int i = 0; i < tcpa.tcompeterankLevelrewardItems.Count; i++)
            {
                TcompeterankLevelreward4Proto item = tcpa.tcompeterankLevelrewardItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据commpareFunc查询复合条件的TcompeterankLevelreward4Proto对象列表，内部使用。
        /// </summary>
        public static List<TcompeterankLevelreward4Proto> getTcompeterankLevelreward4ProtoList(TcompeterankLevelreward4ProtoArray tcpa, Func<TcompeterankLevelreward4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcompeterankLevelrewardItems == null || compareFunc == null)
            {
                // Null marks invalid input; valid input with no matches gives an empty list
                // instead.
                return null;
            }
            List<TcompeterankLevelreward4Proto> list = new List<TcompeterankLevelreward4Proto>();
            for (int i = 0; i < tcpa.tcompeterankLevelrewardItems.Count; i++)
            {
                TcompeterankLevelreward4Proto item = tcpa.tcompeterankLevelrewardItems[i];
                if (compareFunc(item))
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 复制一份TcompeterankLevelreward4Proto对象。
        /// </summary>
        public static TcompeterankLevelreward4Proto CloneTcompeterankLevelreward4Proto(TcompeterankLevelreward4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object from four fields of src, and any field not assigned keeps its
            // default. References are copied as they are, so both objects share whatever a copied
            // field such as itemReward refers to.
            TcompeterankLevelreward4Proto dst = new TcompeterankLevelreward4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                level = src.level,
                itemReward = src.itemReward,
            };
            return dst;
        }

        /// <summary>
        /// 把给定的tcpa数据写入StreamingAssets文件
        /// </summary>
        public static void saveProtobufBytes(TcompeterankLevelreward4ProtoArray tcpa)
        {
            // Writing is skipped entirely on iOS and Android.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // Zeroes lastUpdateTime on the caller's object before serializing, so both the
            // caller's array and the written bytes carry zero afterwards.
            tcpa.lastUpdateTime = 0;
            var fileFullName = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TcompeterankLevelreward4ProtoArray.bytes";
            // FileInfo is used only to print the file name and absolute path in the warning.
            FileInfo fileinfo = new FileInfo(fileFullName);
            var filePath = fileinfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileinfo.Name + "|元素个数：" + tcpa.tcompeterankLevelrewardItems.Count + fileFullName+"|"+ filePath);
            var bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(fileFullName, bytes);
        }



        /// <summary>
        /// 从StreamingAssets文件中加载data最新数据表(TcompeterankLevelreward4ProtoArray)
        /// </summary>
        public static void loadProtobufBytes(Action<TcompeterankLevelreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // The iOS and Android branch loads the bytes file by URL through WWWResLoadUtil, which
            // receives both callbacks; other platforms call back directly.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TcompeterankLevelreward4ProtoArray.bytes";
                if (filePath.Contains("://") == false)
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcompeterankLevelreward4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This accessor yields the cached table or a new array, never null, so off iOS and
                // Android the success callback runs whenever it is supplied.
                TcompeterankLevelreward4ProtoArray tcp4pArr = loadTcompeterankLevelreward4ProtoArrayFromCsvFile();
                if (tcp4pArr != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcp4pArr);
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
