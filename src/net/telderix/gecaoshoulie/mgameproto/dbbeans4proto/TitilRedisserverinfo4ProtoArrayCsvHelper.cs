/*
 * Keeps a static, process-wide cache of TitilRedisserverinfo4Proto records and answers lookups
 * against it. syncServerConfig installs a server-supplied array and indexes it by logId.
 * loadBytesOnAndroidOrIOS fills the cache through loadProtobufBytes, and
 * loadTitilRedisserverinfo4ProtoArrayFromCsvFile2Memory fills it from the path-based loader. The
 * Get and Exists methods read through loadTitilRedisserverinfo4ProtoArrayFromCsvFile, which
 * prefers the cached array, and then scan its items in order; only GetById first tries the logId
 * dictionary. Id lookups fall back to a record with logId -1000, and saveProtobufBytes writes an
 * array to a bytes file under the streaming assets folder except on Android and iOS.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TitilRedisserverinfo4ProtoArrayCsvHelper
    {

    /// <summary>
    /// Cached array shared by every static method; once non-null, lookups read it instead of
    /// calling the path-based loader.
    /// </summary>
    private static TitilRedisserverinfo4ProtoArray localArray = null;
    /// <summary>
    /// Built only by syncServerConfig. When localArray is replaced another way, this dictionary is
    /// neither rebuilt nor cleared, so GetById may hit entries from an earlier sync, or scan
    /// linearly if it was never built.
    /// </summary>
    private static Dictionary<int, TitilRedisserverinfo4Proto> localDic = null;

        public TitilRedisserverinfo4ProtoArrayCsvHelper()
        {
        }

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Runs on every platform: Android and iOS fetch the bytes file through loadProtobufBytes,
        /// while elsewhere the success callback fires at once with the array from
        /// loadTitilRedisserverinfo4ProtoArrayFromCsvFile.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // The success delegate sets only localArray, not localDic, so GetById keeps using
            // whatever dictionary exists until syncServerConfig runs.
            loadProtobufBytes(
                delegate (TitilRedisserverinfo4ProtoArray obj)
                {
                    //load
                    localArray = obj;
                },
                delegate (string  msg)
                {
                    // Failures are only logged; the cache keeps its previous state.
                    BLDebug.LogError("TitilRedisserverinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

        /// <summary>
        /// Replaces the cache and rebuilds the logId index in one pass; a null arr is ignored,
        /// leaving the previous array and index untouched.
        /// </summary>
        public static void syncServerConfig(TitilRedisserverinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                //字典_初始化
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TitilRedisserverinfo4Proto>();
                }
                else
                {
                    // Clearing the reused dictionary keeps ids that are absent from the new array
                    // from being served from an earlier sync.
                    localDic.Clear();//clear
                }
                //字典_添加配置项
                for (int i = 0; i < arr.titilRedisserverinfoItems.Count; i++)
                {
                    TitilRedisserverinfo4Proto t = arr.titilRedisserverinfoItems[i];
                    // Indexer assignment keeps the last of duplicate logIds: with logId 5 at
                    // positions 0 and 3, the dictionary holds position 3 while the linear scans
                    // return position 0. The item list and each item are read directly here, so
                    // they must be non-null.
                    localDic[t.logId] = t;
                }
            }
        }

        /// <summary>
        /// When an array is cached, the returned list is the same object every lookup scans, so
        /// adding or removing items changes their results.
        /// </summary>
        public static List<TitilRedisserverinfo4Proto> GetList()
        {
            return TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile().titilRedisserverinfoItems;
        }

        /// <summary>
        /// The dictionary is tried only when localArray is set and localDic has entries. A miss
        /// falls through to getTitilRedisserverinfo4ProtobyId over the current array, which adds
        /// the -1000 fallback. After syncing logIds 1, 2 and -1000, GetById(2) is a dictionary hit,
        /// while GetById(42) scans, finds no 42 and returns the -1000 item.
        /// </summary>
        public static TitilRedisserverinfo4Proto GetById(int logIdTmp)
        {
            //优先从内存中读取
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TitilRedisserverinfo4Proto t = null;
                if (localDic.TryGetValue(logIdTmp, out t))
                {
                    return t;
                }
            }
            //csv文件
            return TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4ProtobyId(
                    TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile(), logIdTmp);
        }
        /// <summary>
        /// Returns the first item in list order that compareFunc accepts, with no -1000 fallback;
        /// null when nothing matches or compareFunc is null.
        /// </summary>
        public static TitilRedisserverinfo4Proto GetBy(Func<TitilRedisserverinfo4Proto, bool> compareFunc)
        {
            return TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4Proto(
                    TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// True whenever getTitilRedisserverinfo4ProtobyId would return a record, so it is also
        /// true for an absent id when a logId -1000 item exists.
        /// </summary>
        public static bool ExistsById(int logIdTmp)
        {
            return TitilRedisserverinfo4ProtoArrayCsvHelper.ExistsTitilRedisserverinfo4ProtoById(
                    TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile(), logIdTmp);
        }
        /// <summary>
        /// Unlike ExistsById, no default fallback applies: true only if some item satisfies
        /// compareFunc.
        /// </summary>
        public static bool ExistsBy(Func<TitilRedisserverinfo4Proto, bool> compareFunc)
        {
            return TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4Proto(
                    TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 加载protobuf原生的TitilRedisserverinfo4ProtoArray
        /// </summary>
        /// <returns></returns>
        public static TitilRedisserverinfo4ProtoArray loadTitilRedisserverinfo4ProtoArrayFromCsvFile()
        {
            //内存中找
            if (localArray != null)
            {
                // After syncServerConfig or a successful load, every reader gets this same array.
                return localArray;
            }
            // This load is not stored in localArray, so each call without a cache builds a fresh
            // array; loadTitilRedisserverinfo4ProtoArrayFromCsvFile2Memory keeps it instead.
            string csvFilePath = "/csvfiles/Public/Common/"+ "TItil(IT运维管理)_Redisserverinfo(redis服务器监控信息).csv";
            //原文件中找
            return TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从文件去中加载，加载到内存中
        /// </summary>
        /// <returns></returns>
        public static TitilRedisserverinfo4ProtoArray loadTitilRedisserverinfo4ProtoArrayFromCsvFile2Memory()
        {
            //内存中找
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/"+ "TItil(IT运维管理)_Redisserverinfo(redis服务器监控信息).csv";
            //原文件中找
            localArray = TitilRedisserverinfo4ProtoArrayCsvHelper.loadTitilRedisserverinfo4ProtoArrayFromCsvFile(csvFilePath);
            // Later reads, including GetById's linear path, return this instance until
            // syncServerConfig replaces it; localDic is left as it was.
            return localArray;
        }


        /// <summary>
        /// 加载protobuf原生的TitilRedisserverinfo4ProtoArray
        /// </summary>
        /// <returns></returns>
        public static TitilRedisserverinfo4ProtoArray loadTitilRedisserverinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // A newly constructed array object is returned on each call, so callers always get a
            // non-null array.
            TitilRedisserverinfo4ProtoArray tcpa = new TitilRedisserverinfo4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Makes two linear passes: first for an exact logId match, then, only if that fails, for
        /// the logId -1000 record. Returns null when neither exists or tcpa is null, and both
        /// delegates skip null items.
        /// </summary>
        public static TitilRedisserverinfo4Proto getTitilRedisserverinfo4ProtobyId(TitilRedisserverinfo4ProtoArray tcpa, int logIdTmp)
        {
            TitilRedisserverinfo4Proto tp = TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4Proto(tcpa, delegate (TitilRedisserverinfo4Proto tcp)
            {
                return tcp != null && tcp.logId == logIdTmp;
            });
            //尝试获取默认配置记录
            if (tp == null)
            {
                // The -1000 record serves as the default row, so a missing id yields that row
                // instead of null when it exists.
                tp = TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4Proto(tcpa, delegate(TitilRedisserverinfo4Proto tcp)
                {
                    return tcp != null && tcp.logId == -1000;
                });
            }
            return tp;
        }

        /// <summary>
        /// Runs the same two passes as getTitilRedisserverinfo4ProtobyId and reports only whether
        /// either found a record.
        /// </summary>
        public static bool ExistsTitilRedisserverinfo4ProtoById(TitilRedisserverinfo4ProtoArray tcpa, int logIdTmp)
        {
            TitilRedisserverinfo4Proto tp = TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4Proto(tcpa, delegate (TitilRedisserverinfo4Proto tcp)
            {
                return tcp != null && tcp.logId == logIdTmp;
            });
            //尝试获取默认配置记录
            if (tp == null)
            {
                tp = TitilRedisserverinfo4ProtoArrayCsvHelper.getTitilRedisserverinfo4Proto(tcpa, delegate(TitilRedisserverinfo4Proto tcp)
                {
                    return tcp != null && tcp.logId == -1000;
                });
            }
            return tp != null;
        }

        /// <summary>
        /// Shared scanner behind every lookup: it walks items in order and returns the first one
        /// compareFunc accepts, so with duplicates the earliest wins. A null tcpa, item list or
        /// compareFunc returns null instead of throwing.
        /// </summary>
        public static TitilRedisserverinfo4Proto getTitilRedisserverinfo4Proto(TitilRedisserverinfo4ProtoArray tcpa, Func<TitilRedisserverinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.titilRedisserverinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.titilRedisserverinfoItems.Count; i++)
            {
                TitilRedisserverinfo4Proto tcp = tcpa.titilRedisserverinfoItems[i];
                // compareFunc receives items as stored, nulls included, which is why this class's
                // delegates check tcp != null before reading logId.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every match in list order. Invalid input gives null, while no match gives an
        /// empty list, so callers can tell the two apart.
        /// </summary>
        public static List<TitilRedisserverinfo4Proto> getTitilRedisserverinfo4ProtoList(TitilRedisserverinfo4ProtoArray tcpa, Func<TitilRedisserverinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.titilRedisserverinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TitilRedisserverinfo4Proto> tcpList = new List<TitilRedisserverinfo4Proto>();
            for (int i = 0; i < tcpa.titilRedisserverinfoItems.Count; i++)
            {
                TitilRedisserverinfo4Proto tcp = tcpa.titilRedisserverinfoItems[i];
                if (compareFunc(tcp))
                {
                    tcpList.Add(tcp);
                }
            }
            return tcpList;
        }

        /// <summary>
        /// Returns a new instance with each listed field assigned from src, or null for a null src.
        /// A field added to TitilRedisserverinfo4Proto is not carried over until it gets its own
        /// assignment here.
        /// </summary>
        public static TitilRedisserverinfo4Proto CloneTitilRedisserverinfo4Proto(TitilRedisserverinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TitilRedisserverinfo4Proto newObj = new TitilRedisserverinfo4Proto();
            newObj.added_time_long = src.added_time_long;
            newObj.logId = src.logId;
            newObj.logDay = src.logDay;
            newObj.logMinute = src.logMinute;
            newObj.redisServerAddress = src.redisServerAddress;
            newObj.redisVersion = src.redisVersion;
            newObj.redisGitSha1 = src.redisGitSha1;
            newObj.redisGitDirty = src.redisGitDirty;
            newObj.redisBuildId = src.redisBuildId;
            newObj.redisMode = src.redisMode;
            newObj.os = src.os;
            newObj.archBits = src.archBits;
            newObj.multiplexingApi = src.multiplexingApi;
            newObj.gccVersion = src.gccVersion;
            newObj.processId = src.processId;
            newObj.runId = src.runId;
            newObj.tcpPort = src.tcpPort;
            newObj.uptimeInSeconds = src.uptimeInSeconds;
            newObj.uptimeInDays = src.uptimeInDays;
            newObj.hz = src.hz;
            newObj.lruClock = src.lruClock;
            newObj.configFile = src.configFile;
            newObj.connectedClients = src.connectedClients;
            newObj.clientLongestOutputList = src.clientLongestOutputList;
            newObj.clientBiggestInputBuf = src.clientBiggestInputBuf;
            newObj.blockedClients = src.blockedClients;
            newObj.usedMemory = src.usedMemory;
            newObj.usedMemoryHuman = src.usedMemoryHuman;
            newObj.usedMemoryRss = src.usedMemoryRss;
            newObj.usedMemoryPeak = src.usedMemoryPeak;
            newObj.usedMemoryPeakHuman = src.usedMemoryPeakHuman;
            newObj.usedMemoryLua = src.usedMemoryLua;
            newObj.memFragmentationRatio = src.memFragmentationRatio;
            newObj.memAllocator = src.memAllocator;
            newObj.loading = src.loading;
            newObj.rdbChangesSinceLastSave = src.rdbChangesSinceLastSave;
            newObj.rdbBgsaveInProgress = src.rdbBgsaveInProgress;
            newObj.rdbLastSaveTime = src.rdbLastSaveTime;
            newObj.rdbLastBgsaveStatus = src.rdbLastBgsaveStatus;
            newObj.rdbLastBgsaveTimeSec = src.rdbLastBgsaveTimeSec;
            newObj.rdbCurrentBgsaveTimeSec = src.rdbCurrentBgsaveTimeSec;
            newObj.aofEnabled = src.aofEnabled;
            newObj.aofRewriteInProgress = src.aofRewriteInProgress;
            newObj.aofRewriteScheduled = src.aofRewriteScheduled;
            newObj.aofLastRewriteTimeSec = src.aofLastRewriteTimeSec;
            newObj.aofCurrentRewriteTimeSec = src.aofCurrentRewriteTimeSec;
            newObj.aofLastBgrewriteStatus = src.aofLastBgrewriteStatus;
            newObj.aofLastWriteStatus = src.aofLastWriteStatus;
            newObj.totalConnectionsReceived = src.totalConnectionsReceived;
            newObj.totalCommandsProcessed = src.totalCommandsProcessed;
            newObj.instantaneousOpsPerSec = src.instantaneousOpsPerSec;
            newObj.totalNetInputBytes = src.totalNetInputBytes;
            newObj.totalNetOutputBytes = src.totalNetOutputBytes;
            newObj.instantaneousInputKbps = src.instantaneousInputKbps;
            newObj.instantaneousOutputKbps = src.instantaneousOutputKbps;
            newObj.rejectedConnections = src.rejectedConnections;
            newObj.syncFull = src.syncFull;
            newObj.syncPartialOk = src.syncPartialOk;
            newObj.syncPartialErr = src.syncPartialErr;
            newObj.expiredKeys = src.expiredKeys;
            newObj.evictedKeys = src.evictedKeys;
            newObj.keyspaceHits = src.keyspaceHits;
            newObj.keyspaceMisses = src.keyspaceMisses;
            newObj.pubsubChannels = src.pubsubChannels;
            newObj.pubsubPatterns = src.pubsubPatterns;
            newObj.latestForkUsec = src.latestForkUsec;
            newObj.migrateCachedSockets = src.migrateCachedSockets;
            newObj.role = src.role;
            newObj.connectedSlaves = src.connectedSlaves;
            newObj.masterReplOffset = src.masterReplOffset;
            newObj.replBacklogActive = src.replBacklogActive;
            newObj.replBacklogSize = src.replBacklogSize;
            newObj.replBacklogFirstByteOffset = src.replBacklogFirstByteOffset;
            newObj.replBacklogHistlen = src.replBacklogHistlen;
            newObj.usedCpuSys = src.usedCpuSys;
            newObj.usedCpuUser = src.usedCpuUser;
            newObj.usedCpuSysChildren = src.usedCpuSysChildren;
            newObj.usedCpuUserChildren = src.usedCpuUserChildren;
            newObj.clusterEnabled = src.clusterEnabled;
            newObj.db0Keys = src.db0Keys;
            newObj.db1Keys = src.db1Keys;
            newObj.db2Keys = src.db2Keys;
            newObj.db3Keys = src.db3Keys;
            newObj.db4Keys = src.db4Keys;
            newObj.db5Keys = src.db5Keys;
            newObj.db6Keys = src.db6Keys;
            newObj.db7Keys = src.db7Keys;
            newObj.db8Keys = src.db8Keys;
            newObj.db9Keys = src.db9Keys;
            newObj.db10Keys = src.db10Keys;
            newObj.db11Keys = src.db11Keys;
            newObj.db12Keys = src.db12Keys;
            newObj.db13Keys = src.db13Keys;
            newObj.db14Keys = src.db14Keys;
            newObj.db15Keys = src.db15Keys;
            newObj.db16Keys = src.db16Keys;
            newObj.db17Keys = src.db17Keys;
            newObj.db18Keys = src.db18Keys;
            newObj.db19Keys = src.db19Keys;
            newObj.db20Keys = src.db20Keys;
            newObj.db21Keys = src.db21Keys;
            newObj.db22Keys = src.db22Keys;
            newObj.db23Keys = src.db23Keys;
            newObj.db24Keys = src.db24Keys;
            newObj.db25Keys = src.db25Keys;
            newObj.db26Keys = src.db26Keys;
            newObj.db27Keys = src.db27Keys;
            newObj.db28Keys = src.db28Keys;
            newObj.db29Keys = src.db29Keys;
            newObj.db30Keys = src.db30Keys;
            newObj.db31Keys = src.db31Keys;
            newObj.db32Keys = src.db32Keys;
            newObj.db33Keys = src.db33Keys;
            newObj.db34Keys = src.db34Keys;
            newObj.db35Keys = src.db35Keys;
            newObj.db36Keys = src.db36Keys;
            return newObj;
        }


        /// <summary>
        /// 保存protobuf字节文件到流应用目录（移动平台不保存）
        /// </summary>
        public static void saveProtobufBytes(TitilRedisserverinfo4ProtoArray tcpa)
        {
            // On Android and iOS it returns before anything is written, and tcpa is left
            // unchanged.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            //告诉最后更新时间最早
            tcpa.lastUpdateTime = 0;
            //保存文件到手机流应用目录
            string tcpaFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TitilRedisserverinfo4ProtoArray.bytes";
            FileInfo fi = new FileInfo(tcpaFilePath);
            string fiFullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.titilRedisserverinfoItems.Count + tcpaFilePath + "|" + fiFullName);
            // lastUpdateTime was set on the caller's object, so both the file and tcpa carry 0
            // afterwards. tcpa and its item list must be non-null, since the log line above
            // already reads Count.
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TitilRedisserverinfo4ProtoArray>(tcpa);
            // This is the same streaming-assets path that loadProtobufBytes reads on Android and
            // iOS.
            FileUtil.WriteAllBytes(tcpaFilePath, bytes);
        }

        /// <summary>
        /// 加载protobuf字节文件（移动平台从流应用目录加载）
        /// </summary>
        public static void loadProtobufBytes(Action<TitilRedisserverinfo4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
        {
            // On Android and iOS the path and callbacks go to WWWResLoadUtil, which decides when
            // they run. Other platforms call back before this method returns.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //获取手机流应用目录
                string tcpaFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TitilRedisserverinfo4ProtoArray.bytes";
                if (!tcpaFilePath.Contains("://"))
                {
                    tcpaFilePath = "file://" + tcpaFilePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TitilRedisserverinfo4ProtoArray>(tcpaFilePath, loadSuccCallBack,failCallBack);
            }
            else
            {
                // 其他平台
                TitilRedisserverinfo4ProtoArray arr = loadTitilRedisserverinfo4ProtoArrayFromCsvFile();
                // The array here comes from the cache or the path-based loader and is not stored
                // by this method; the success callback decides that, as loadBytesOnAndroidOrIOS
                // does. Either callback may be null and is then skipped.
                if (arr != null)
                {
                    if(loadSuccCallBack != null)
                        loadSuccCallBack(arr);
                }
                else
                {
                    if(failCallBack != null)
                        failCallBack("obj is null");
                }
            }
        }
    }

}
