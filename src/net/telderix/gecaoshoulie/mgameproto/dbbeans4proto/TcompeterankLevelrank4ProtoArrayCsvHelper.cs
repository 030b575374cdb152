/*
 * Holds one in-memory table of rows with id, rankup, rankdown and reward fields, and answers
 * lookups against it. The table lives in localArray. It is filled either by syncServerConfig,
 * which also builds the id index localDic, or by loadBytesOnAndroidOrIOS, which on iOS and Android
 * reads a protobuf bytes file from StreamingAssets through WWWResLoadUtil. Every query goes
 * through loadTcompeterankLevelrank4ProtoArrayFromCsvFile, which returns localArray when set and
 * otherwise a new empty array, so lookups made before any loader runs find no rows. Id lookups
 * fall back to the row whose id is -1000, and saveProtobufBytes writes the bytes file on other
 * platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /** 对应csv文件里的条目。 */
    public class TcompeterankLevelrank4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Cached table shared by every query; it stays null until a loader, syncServerConfig or
        /// the 2Memory method assigns it.
        /// </summary>
        private static TcompeterankLevelrank4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray, built only by syncServerConfig; GetById consults it only when
        /// it holds at least one entry.
        /// </summary>
        private static Dictionary<int, TcompeterankLevelrank4Proto> localDic = null;
        private static readonly HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On success only localArray is replaced; localDic keeps whatever the last
            // syncServerConfig built, so GetById can still answer from that index.
            loadProtobufBytes(delegate(TcompeterankLevelrank4ProtoArray obj) { localArray = obj; },
                delegate(string msg) { BLDebug.LogError("TcompeterankLevelrank4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }
        /// <summary>
        /// 同步服务器数据到内存中
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TcompeterankLevelrank4ProtoArray arr)
        {
            // A null argument leaves both the cached table and the index unchanged.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcompeterankLevelrank4Proto>();
                }
                else
                {
                    // The existing dictionary is emptied rather than kept as is, so ids the new
                    // table lacks are dropped.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcompeterankLevelrankItems.Count; i++)
                {
                    TcompeterankLevelrank4Proto item = arr.tcompeterankLevelrankItems[i];
                    // Indexer assignment means a repeated id keeps the last row: with two rows of
                    // id 5 the index holds the second, while the linear scan in
                    // getTcompeterankLevelrank4ProtobyId returns the first.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// 获得TcompeterankLevelrank4Proto的列表
        /// </summary>
        public static List<TcompeterankLevelrank4Proto> GetList()
        {
            // Goes through the cache accessor, so before any load it reads the items of a freshly
            // created array.
            return loadTcompeterankLevelrank4ProtoArrayFromCsvFile().tcompeterankLevelrankItems;
        }

        /// <summary>
        /// 根据ID获得单个TcompeterankLevelrank4Proto对象。
        /// </summary>
        public static TcompeterankLevelrank4Proto GetById(int idTmp)
        {
            // The index is used only when a table is cached and the index is non-empty; otherwise,
            // or on a miss, a linear scan with the -1000 fallback decides. Example: index ids 1
            // and 2, GetById(3) misses, and the scan returns the id -1000 row if one exists, else
            // null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcompeterankLevelrank4Proto tcpTmp = null;
                if (localDic.TryGetValue(idTmp, out tcpTmp))
                {
                    return tcpTmp;
                }
            }
            return getTcompeterankLevelrank4ProtobyId(loadTcompeterankLevelrank4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据commpareFunc查询对应的TcompeterankLevelrank4Proto对象。
        /// var hadSecletCardProtoFunc = delegate (HadSecletCard4Proto tcp) {
        /// return tcp != null && tcp.id == idTmp;
        /// };
        /// </summary>
        public static TcompeterankLevelrank4Proto GetBy(Func<TcompeterankLevelrank4Proto, bool> compareFunc)
        {
            // Returns the first row in list order for which compareFunc is true, or null when
            // nothing matches or compareFunc is null.
            return getTcompeterankLevelrank4Proto(loadTcompeterankLevelrank4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据Id查询对应的TcompeterankLevelrank4Proto对象是否存在。
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            // True also when the id is absent but a -1000 row exists, so with such a row every id
            // reports as existing.
            return ExistsTcompeterankLevelrank4ProtoById(loadTcompeterankLevelrank4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据commpareFunc查询对应的TcompeterankLevelrank4Proto对象是否存在。
        /// var hadSecletCardProtoFunc = delegate (HadSecletCard4Proto tcp) {
        /// return tcp != null && tcp.id == idTmp;
        /// };
        /// </summary>
        public static bool ExistsBy(Func<TcompeterankLevelrank4Proto, bool> compareFunc)
        {
            TcompeterankLevelrank4Proto tcp = getTcompeterankLevelrank4Proto(loadTcompeterankLevelrank4ProtoArrayFromCsvFile(), compareFunc);
            // Unlike ExistsById there is no -1000 fallback here; only a row that satisfies
            // compareFunc counts.
            return tcp != null;
        }

        /// <summary>
        /// 从TCompeteRank(冲榜活动)_Levelrank(等级榜奖励).csv文件中加载数据到TcompeterankLevelrank4ProtoArray，
        /// 默认加载路径: "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Levelrank(等级榜奖励).csv"。
        /// </summary>
        public static TcompeterankLevelrank4ProtoArray loadTcompeterankLevelrank4ProtoArrayFromCsvFile()
        {
            // A cached table short-circuits, so the path below is reached only while localArray is
            // null.
            if (localArray != null)
            {
                return localArray;
            }

            var csvFilePath = "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Levelrank(等级榜奖励).csv";
            // The result is not stored, so each call made before loading creates another empty
            // array.
            return loadTcompeterankLevelrank4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从TCompeteRank(冲榜活动)_Levelrank(等级榜奖励).csv文件中加载数据到TcompeterankLevelrank4ProtoArray，并保存在内存中。
        /// </summary>
        public static TcompeterankLevelrank4ProtoArray loadTcompeterankLevelrank4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            var csvFilePath = "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Levelrank(等级榜奖励).csv";
            // Storing the result makes later calls return this same instance until a loader or
            // syncServerConfig replaces it.
            localArray = loadTcompeterankLevelrank4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 返回一个空的TcompeterankLevelrank4ProtoArray
        /// </summary>
        public static TcompeterankLevelrank4ProtoArray loadTcompeterankLevelrank4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call builds a new empty array, independent of csvFilePath.
            return new TcompeterankLevelrank4ProtoArray();
        }


        /// <summary>
        /// 根据ID获得对应的TcompeterankLevelrank4Proto对象，内部使用。
        /// </summary>
        public static TcompeterankLevelrank4Proto getTcompeterankLevelrank4ProtobyId(TcompeterankLevelrank4ProtoArray tcpa, int idTmp)
        {
            var hadSecletCardProtoFunc = delegate (TcompeterankLevelrank4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            };
            TcompeterankLevelrank4Proto vol = getTcompeterankLevelrank4Proto(tcpa, hadSecletCardProtoFunc);
            // Fallback pass: when no row has idTmp, the row with id -1000 stands in. For example,
            // a request for id 9 in a table of ids 1, 2 and -1000 returns the -1000 row, and
            // without a -1000 row the result is null.
            if (vol == null)
            {
                var volDefaultFunc = delegate (TcompeterankLevelrank4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                };
                vol = getTcompeterankLevelrank4Proto(tcpa, volDefaultFunc);
            }
            return vol;
        }

        /// <summary>
        /// 根据ID查询对应的TcompeterankLevelrank4Proto对象是否存在，内部使用。
        /// </summary>
        public static bool ExistsTcompeterankLevelrank4ProtoById(TcompeterankLevelrank4ProtoArray tcpa, int idTmp)
        {
            var hadSecletCardProtoFunc = delegate (TcompeterankLevelrank4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            };
            TcompeterankLevelrank4Proto vol = getTcompeterankLevelrank4Proto(tcpa, hadSecletCardProtoFunc);
            // Same two-pass search as getTcompeterankLevelrank4ProtobyId, so the answer is true if
            // either idTmp or -1000 is present.
            if (vol == null)
            {
                var volDefaultFunc = delegate (TcompeterankLevelrank4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                };
                vol = getTcompeterankLevelrank4Proto(tcpa, volDefaultFunc);
            }
            return vol != null;
        }

        /// <summary>
        /// 根据commpareFunc查询对应的TcompeterankLevelrank4Proto对象，内部使用。
        /// var hadSecletCardProtoFunc = delegate (TcompeterankLevelrank4Proto tcp) {
        /// return tcp != null && tcp.id == idTmp;
        /// };
        /// </summary>
        public static TcompeterankLevelrank4Proto getTcompeterankLevelrank4Proto(TcompeterankLevelrank4ProtoArray tcpa, Func<TcompeterankLevelrank4Proto, bool> compareFunc)
        {
            // Any null input yields null without scanning; an empty item list also ends with null
            // after the loop.
            if (tcpa == null || tcpa.tcompeterankLevelrankItems == null || compareFunc == null)
            {
                return null;
            }
            // The scan runs in list order and stops at the first match, so later rows that would
            // also match are never returned.
            for (int i = 0; i < tcpa.tcompeterankLevelrankItems.Count; i++)
            {
                TcompeterankLevelrank4Proto item = tcpa.tcompeterankLevelrankItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据commpareFunc查询复合条件的TcompeterankLevelrank4Proto对象列表，内部使用。
        /// </summary>
        public static List<TcompeterankLevelrank4Proto> getTcompeterankLevelrank4ProtoList(TcompeterankLevelrank4ProtoArray tcpa, Func<TcompeterankLevelrank4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcompeterankLevelrankItems == null || compareFunc == null)
            {
                // Null here marks invalid input, as opposed to the empty list returned when the
                // inputs are valid but nothing matches.
                return null;
            }
            List<TcompeterankLevelrank4Proto> list = new List<TcompeterankLevelrank4Proto>();
            for (int i = 0; i < tcpa.tcompeterankLevelrankItems.Count; i++)
            {
                TcompeterankLevelrank4Proto item = tcpa.tcompeterankLevelrankItems[i];
                if (compareFunc(item))
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 复制一份TcompeterankLevelrank4Proto对象。
        /// </summary>
        public static TcompeterankLevelrank4Proto CloneTcompeterankLevelrank4Proto(TcompeterankLevelrank4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Listed fields are assigned from src into a new object, and any field not listed
            // keeps the new object's default. Assignment copies references as they are, so both
            // objects share any object a copied field refers to.
            TcompeterankLevelrank4Proto dst = new TcompeterankLevelrank4Proto
            {
                added_time_long = src.added_time_long,
                lastupdated_time_long = src.lastupdated_time_long,
                del_flag = src.del_flag,
                id = src.id,
                rankup = src.rankup,
                rankdown = src.rankdown,
                reward = src.reward,
            };
            return dst;
        }

        /// <summary>
        /// 把给定的tcpa数据写入StreamingAssets文件
        /// </summary>
        public static void saveProtobufBytes(TcompeterankLevelrank4ProtoArray tcpa)
        {
            // On iOS and Android the method returns without writing anything.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // This changes the caller's array: its lastUpdateTime is zero after the call, and the
            // serialized bytes carry that zero.
            tcpa.lastUpdateTime = 0;
            var fileFullName = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TcompeterankLevelrank4ProtoArray.bytes";
            // FileInfo only supplies the name and absolute path for the log line; the write itself
            // uses fileFullName.
            FileInfo fileinfo = new FileInfo(fileFullName);
            var filePath = fileinfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileinfo.Name + "|元素个数：" + tcpa.tcompeterankLevelrankItems.Count + fileFullName+"|"+ filePath);
            var bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(fileFullName, bytes);
        }



        /// <summary>
        /// 从StreamingAssets文件中加载data最新数据表(TcompeterankLevelrank4ProtoArray)
        /// </summary>
        public static void loadProtobufBytes(Action<TcompeterankLevelrank4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // On iOS and Android the bytes file is loaded by URL and both callbacks are handed to
            // WWWResLoadUtil; on other platforms they are called directly before this method
            // returns.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TcompeterankLevelrank4ProtoArray.bytes";
                if (filePath.Contains("://") == false)
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcompeterankLevelrank4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // That accessor returns either the non-null cache or a new array, so on these
                // platforms the success callback is the one invoked when supplied.
                TcompeterankLevelrank4ProtoArray tcp4pArr = loadTcompeterankLevelrank4ProtoArrayFromCsvFile();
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
