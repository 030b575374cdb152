/*
 * Keeps one static, in-memory array of reward entries and answers list, id and predicate lookups
 * against it. Data enters the cache either from a server snapshot through syncServerConfig, which
 * also builds an id dictionary, or from a protobuf bytes file on Android and iOS through
 * loadBytesOnAndroidOrIOS. Queries go through loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile,
 * which returns the cached array when one is set and otherwise a newly created array that is not
 * cached. Id lookups that find nothing fall back to an entry whose id is -1000. saveProtobufBytes
 * writes an array as protobuf bytes under StreamingAssets, but only on non-mobile platforms.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 奖励大厅_在线奖励Proto辅助操作类
    /// </summary>
    public class TrewardsystemOnlinereward4ProtoArrayCsvHelper
    {

        /// <summary>
        /// 内存缓存块
        /// </summary>
        private static TrewardsystemOnlinereward4ProtoArray localArray = null;

        /// <summary>
        /// 内存缓存块字典
        /// </summary>
        private static Dictionary<int, TrewardsystemOnlinereward4Proto> localDic = null;

        /// <summary>
        /// 本地文件中不存在的测试点
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();


        /// <summary>
        /// 加载 protobuf 二进制文件到内存中
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android and iOS this reads the bytes file; elsewhere loadProtobufBytes passes in
            // the cached array or a new empty one, so the success callback runs with that.
            loadProtobufBytes((TrewardsystemOnlinereward4ProtoArray obj) =>
            {
                // The loaded array replaces localArray and drops localDic, so GetById
                // falls back to scanning this array.
                localArray = obj;
                localDic = null;
            }, (string msg) =>
            {
                // A failure only logs, and the previous localArray and localDic stay as they were.
                BLDebug.LogError("TrewardsystemOnlinereward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        //引擎启动场景，用以将Server端数据同步到Client端
        public static void syncServerConfig(TrewardsystemOnlinereward4ProtoArray arr)
        {
            // A null snapshot is ignored, which leaves any earlier cache intact.
            if (arr != null)
            {
                localArray = arr;

                // The dictionary is reused and cleared rather than replaced, so ids from an
                // earlier sync never survive a new one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrewardsystemOnlinereward4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.trewardsystemOnlinerewardItems.Count; i++)
                {
                    TrewardsystemOnlinereward4Proto cp = arr.trewardsystemOnlinerewardItems[i];
                    // Indexer assignment instead of Add means duplicate ids do not throw and the
                    // later row wins; for example, ids 1, 2, 1 give two keys, with key 1 pointing
                    // at the third row.
                    localDic[cp.id] = cp;
                }
            }
        }

        /// <summary>
        /// 获取 数据库中 的所有文件id列表，返回是一个普通的列表结构
        /// </summary>
        /// <returns></returns>
        public static List<TrewardsystemOnlinereward4Proto> GetList()
        {
            // With no cached array, this is the item list of a freshly created array.
            return loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile().trewardsystemOnlinerewardItems;
        }

        /// <summary>
        /// 获取 数据库中 指定id 的 TrewardsystemOnlinereward4Proto对象
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4Proto GetById(int idTmp)
        {
            // The fast path is used only when a sync has filled the dictionary; after
            // loadBytesOnAndroidOrIOS localDic is null, so every call scans the array instead.
            if (localArray != null
                && localDic != null
                 && localDic.Count > 0)
            {
                TrewardsystemOnlinereward4Proto cp = null;

                // A miss here is not final, because execution falls through to the linear scan
                // below, which can still return the -1000 fallback entry.
                if (localDic.TryGetValue(idTmp, out cp))
                {
                    return cp;
                }
            }
            TrewardsystemOnlinereward4ProtoArray tcpa = loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile();
            return getTrewardsystemOnlinereward4ProtobyId(tcpa, idTmp);
        }

        /// <summary>
        /// 获取 数据库中 被第三方 func 函数挑出来的 TrewardsystemOnlinereward4Proto对象
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4Proto GetBy(Func<TrewardsystemOnlinereward4Proto, bool> compareFunc)
        {
            // The scan runs in list order, so the first match wins even if later rows match too.
            TrewardsystemOnlinereward4ProtoArray tcpa = loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile();
            TrewardsystemOnlinereward4Proto tcp = getTrewardsystemOnlinereward4Proto(tcpa, compareFunc);

            return tcp;
        }

        /// <summary>
        /// 判断 数据库中 是否 存在指定id的 TrewardsystemOnlinereward4Proto对象
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns>true:存在。false:不存在</returns>
        public static bool ExistsById(int idTmp)
        {
            TrewardsystemOnlinereward4ProtoArray tcpa = loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile();
            // This uses the same -1000 fallback as GetById, so when the array holds an entry with
            // id -1000, ExistsById(42) is true even with no row 42.
            return ExistsTrewardsystemOnlinereward4ProtoById(tcpa, idTmp);
        }

        /// <summary>
        /// 判断 数据库中 是否 存在指定第三方 func 函数挑出来的 TrewardsystemOnlinereward4Proto对象
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns>true:存在。false:不存在</returns>
        public static bool ExistsBy(Func<TrewardsystemOnlinereward4Proto, bool> compareFunc)
        {
            TrewardsystemOnlinereward4ProtoArray tcpa = loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile();
            TrewardsystemOnlinereward4Proto tcp = getTrewardsystemOnlinereward4Proto(tcpa, compareFunc);

            // There is no fallback here: the result is true only if compareFunc accepts some row.
            return tcp != null;
        }

        /// <summary>
        /// 加载 内存中 缓存 的 TrewardsystemOnlinereward4Proto 的 List结构
        /// </summary>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4ProtoArray loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile()
        {
            // The lookup is read-only: a cache miss creates an array but does not store it, so
            // each uncached call yields a separate instance.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Onlinereward(在线奖励).csv";

            return loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 加载 内存中 缓存 的 TrewardsystemOnlinereward4Proto 的 List结构 2
        /// </summary>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4ProtoArray loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Onlinereward(在线奖励).csv";

            // Unlike the method above, the result is stored in localArray, so later queries and
            // GetById's scan reuse it; localDic is left untouched.
            localArray = loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        /// <summary>
        /// 返回一个空的 TrewardsystemOnlinereward4ProtoArray 实例
        /// </summary>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4ProtoArray loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call creates a new instance, and no rows are added to it here.
            TrewardsystemOnlinereward4ProtoArray tcpa = new TrewardsystemOnlinereward4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// 获取 指定id的 TrewardsystemOnlinereward4Proto。
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4Proto getTrewardsystemOnlinereward4ProtobyId(TrewardsystemOnlinereward4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemOnlinereward4Proto tcp = getTrewardsystemOnlinereward4Proto(tcpa, (tcp0) =>
            {
                // Null rows are skipped by the predicate instead of throwing.
                return tcp0 != null && tcp0.id == idTmp;
            });

            // Only a miss on the requested id triggers the second scan for id -1000; if neither id
            // exists, the result is null.
            if (tcp == null)
            {
                tcp = getTrewardsystemOnlinereward4Proto(tcpa, (ti) =>
                 {
                     return ti != null && ti.id == -1000;
                 });
            }

            return tcp;
        }

        /// <summary>
        /// 指定对象在TrewardsystemOnlinereward4ProtoArray是否存在
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static bool ExistsTrewardsystemOnlinereward4ProtoById(TrewardsystemOnlinereward4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemOnlinereward4Proto tcp = getTrewardsystemOnlinereward4Proto(tcpa, (tcp0) =>
            {
                return tcp0 != null && tcp0.id == idTmp;
            });

            if (tcp == null)
            {
                tcp = getTrewardsystemOnlinereward4Proto(tcpa, (ti) =>
                {
                    return ti != null && ti.id == -1000;
                });
            }

            return tcp != null;
        }

        /// <summary>
        /// 获取 被 compareFunc 挑出来的第一个 TrewardsystemOnlinereward4Proto。
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4Proto getTrewardsystemOnlinereward4Proto(TrewardsystemOnlinereward4ProtoArray tcpa, Func<TrewardsystemOnlinereward4Proto, bool> compareFunc)
        {
            // Any null input yields null, the same as no match, so callers cannot tell the two
            // cases apart.
            if (tcpa == null
                || tcpa.trewardsystemOnlinerewardItems == null
                || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.trewardsystemOnlinerewardItems.Count; i++)
            {
                TrewardsystemOnlinereward4Proto tcp = tcpa.trewardsystemOnlinerewardItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取 指定的 TrewardsystemOnlinereward4Proto List
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TrewardsystemOnlinereward4Proto> getTrewardsystemOnlinereward4ProtoList(TrewardsystemOnlinereward4ProtoArray tcpa, Func<TrewardsystemOnlinereward4Proto, bool> compareFunc)
        {
            if (tcpa == null
                || tcpa.trewardsystemOnlinerewardItems == null
                || compareFunc == null)
            {
                // Null input gives null here, while valid input with no match gives an empty list.
                return null;
            }

            List<TrewardsystemOnlinereward4Proto> tcpList = new List<TrewardsystemOnlinereward4Proto>();

            for (int i = 0; i < tcpa.trewardsystemOnlinerewardItems.Count; i++)
            {
                TrewardsystemOnlinereward4Proto tcp = tcpa.trewardsystemOnlinerewardItems[i];
                // The result keeps the order of the source array.
                if (compareFunc(tcp))
                {
                    tcpList.Add(tcp);
                }
            }
            return tcpList;
        }

        /// <summary>
        /// 克隆一个新的TrewardsystemOnlinereward4Proto(注意：临时变量做备份和本色操作用)
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TrewardsystemOnlinereward4Proto CloneTrewardsystemOnlinereward4Proto(TrewardsystemOnlinereward4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // This copies the four listed fields one by one; any field not listed keeps its
            // default value in the clone.
            return new TrewardsystemOnlinereward4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                time = src.time,
                rewardId = src.rewardId,
            };
        }


        /// <summary>
        /// 保存 tcpa 对象的 protobuf 字节数据到 StreamingAssets 目录
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TrewardsystemOnlinereward4ProtoArray tcpa)
        {

            // Mobile builds return before touching tcpa at all.
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)//移动平台下，不保存
            {
                return;
            }

            // The caller's array is changed before serializing, so both the written bytes and tcpa
            // carry lastUpdateTime 0.
            tcpa.lastUpdateTime = 0;
            string bytesPathName = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemOnlinereward4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(bytesPathName);
            string pathName = fi.FullName;
            // tcpa and its item list must be non-null at this point, because Count is read for the
            // log message.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trewardsystemOnlinerewardItems.Count + bytesPathName + "|" + pathName);
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(bytesPathName, bytes);
        }

        /// <summary>
        /// 从 streamingAssets 目录中loadProtobufBytes文件
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(Action<TrewardsystemOnlinereward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android)
            {
                string bytesPathName = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemOnlinereward4ProtoArray.bytes";
                // A scheme prefix is added only when the path has none; a path that already
                // contains "://" is used unchanged.
                if (!bytesPathName.Contains("://"))// Application.streamingAssetsPath需要"file://"+ Application.streamingAssetsPath,否则FileNotFound
                    bytesPathName = "file://" + bytesPathName;

                // Both callbacks are passed straight through, so whether and when they run is up
                // to WWWResLoadUtil.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardsystemOnlinereward4ProtoArray>(bytesPathName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms no file is read: the cached array, or a new empty one, goes
                // to the success callback before this method returns.
                TrewardsystemOnlinereward4ProtoArray testpointArray = loadTrewardsystemOnlinereward4ProtoArrayFromCsvFile();
                if (testpointArray != null)
                {
                    // Null callbacks are skipped rather than invoked.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(testpointArray);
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
