/*
 * Holds the warzone server-partition table in a static cache and answers lookups against it. The
 * cache is filled by syncServerConfig, by loadBytesOnAndroidOrIOS, or by
 * loadTserverWarzone4ProtoArrayFromCsvFile2Memory; on Android and iOS, loadBytesOnAndroidOrIOS
 * reads a bundled protobuf bytes file from StreamingAssets. Every public query first calls
 * loadTserverWarzone4ProtoArrayFromCsvFile, which returns the cached array when one is set, and
 * then scans the item list in order. Only GetById consults the zoneId dictionary, and only
 * syncServerConfig fills that dictionary. Id lookups fall back to a row whose zoneId is -1000 when
 * the requested id is missing, and saveProtobufBytes writes an array out as that bytes file on
 * other platforms.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.data.csv;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    //生成代码

    /// <summary>
    /// 类说明：TServer服务器分区配置表(战区服务区)帮助类
    /// </summary>
    public class TserverWarzone4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache that every load call returns once it is set; it stays null until a sync, a
        /// successful bytes load or the 2Memory loader assigns it.
        /// </summary>
        private static TserverWarzone4ProtoArray localArray = null;
        /// <summary>
        /// Index keyed by zoneId and built only by syncServerConfig; GetById uses it only while it
        /// is non-null and non-empty, and otherwise scans the array.
        /// </summary>
        private static Dictionary<int, TserverWarzone4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The success callback replaces the cached array but leaves localDic untouched,
            // because that index is rebuilt only by syncServerConfig.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                // On failure the cache keeps its previous value and the message is only logged.
                BLDebug.LogError("TserverWarzone4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 服务器更新
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TserverWarzone4ProtoArray arr)
        {
            // A null argument is ignored, so the previous array and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                //重新构建数据
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TserverWarzone4Proto>();
                }
                else
                {
                    // Clearing the existing dictionary drops every id from the previous array
                    // before the new rows are added.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tserverWarzoneItems.Count; i++)
                {
                    var obj = arr.tserverWarzoneItems[i];
                    // Indexer assignment accepts duplicate zoneIds and keeps the last row, while
                    // the linear scans return the first. For example, if rows at positions 0 and 4
                    // both have zoneId 3, GetById(3) returns position 4 but GetBy(p => p.zoneId ==
                    // 3) returns position 0.
                    localDic[obj.zoneId] = obj;
                }
            }
        }

        /// <summary>
        /// 获取一个List列表
        /// </summary>
        public static List<TserverWarzone4Proto> GetList()
        {
            var obj = loadTserverWarzone4ProtoArrayFromCsvFile();
            // Returns the cached array's own list rather than a copy, so any change the caller
            // makes is seen by all later queries.
            return obj.tserverWarzoneItems;
        }

        /// <summary>
        /// 根据id获取一个对象
        /// </summary>
        public static TserverWarzone4Proto GetById(int zoneIdTmp)
        {
            TserverWarzone4Proto protoTmp = null;
            // The fast path needs both the cache and a populated index; the Count > 0 check keeps
            // an empty index from hiding rows that are in the array.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                if (localDic.TryGetValue(zoneIdTmp, out protoTmp))
                {
                    return protoTmp;
                }
            }
            // After an index miss, the scan below also applies the -1000 fallback. For example,
            // with zoneIds 5 and -1000 loaded, GetById(7) misses the index and the scan for 7,
            // then returns the -1000 row.
            var tcpa = loadTserverWarzone4ProtoArrayFromCsvFile();
            return getTserverWarzone4ProtobyId(tcpa, zoneIdTmp);
        }
        public static TserverWarzone4Proto GetBy(Func<TserverWarzone4Proto, bool> compareFunc)
        {
            var tcpa = loadTserverWarzone4ProtoArrayFromCsvFile();
            return getTserverWarzone4Proto(tcpa, compareFunc);
        }

        /// <summary>
        /// 是否存在根据id
        /// </summary>
        public static bool ExistsById(int zoneIdTmp)
        {
            var tcpa = loadTserverWarzone4ProtoArrayFromCsvFile();
            // The -1000 fallback also applies here, so this returns true for an absent id whenever
            // a -1000 row exists.
            return ExistsTserverWarzone4ProtoById(tcpa, zoneIdTmp);
        }
        public static bool ExistsBy(Func<TserverWarzone4Proto, bool> compareFunc)
        {
            var tcpa = loadTserverWarzone4ProtoArrayFromCsvFile();
            var protoTmp = getTserverWarzone4Proto(tcpa, compareFunc);
            // Unlike ExistsById, this tries no -1000 fallback; only a row matching compareFunc
            // counts.
            return protoTmp != null;
        }


        /// <summary>
        /// 加载从csv文件加载 TserverWarzone4(TServer服务器分区配置表(战区服务区))csv文件
        /// </summary>
        public static TserverWarzone4ProtoArray loadTserverWarzone4ProtoArrayFromCsvFile()
        {
            // Returns the cache when it is set. Otherwise the result below is not stored, so each
            // call builds a fresh array until something assigns localArray.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TServer(分区分服配置)_Warzone(战区服务区).csv";
            return loadTserverWarzone4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 大数据量最好加载到内存。
        /// </summary>
        /// <returns>The tserver warzone 4 proto array from csv file to memory.</returns>
        public static TserverWarzone4ProtoArray loadTserverWarzone4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TServer(分区分服配置)_Warzone(战区服务区).csv";
            // Storing the result here makes every later query reuse this array instead of building
            // a new one.
            localArray = loadTserverWarzone4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 加载从csv文件加载 TserverWarzone4(TServer服务器分区配置表(战区服务区))csv文件
        /// </summary>
        public static TserverWarzone4ProtoArray loadTserverWarzone4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TserverWarzone4ProtoArray tserverWarzone4ProtoArray = new TserverWarzone4ProtoArray();
            return tserverWarzone4ProtoArray;
        }

        /// <summary>
        /// 提供数组查询方法 => getTserverWarzone4Proto(tcpa, (tcp) => tcp.zoneId == %id%)
        /// </summary>
        public static TserverWarzone4Proto getTserverWarzone4ProtobyId(TserverWarzone4ProtoArray tcpa, int zoneIdTmp)
        {
            // The first pass looks for the exact zoneId and skips null entries.
            TserverWarzone4Proto protoTmp = getTserverWarzone4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.zoneId == zoneIdTmp;
            });
            // The second pass runs only when the exact id is absent; it returns the first row with
            // zoneId -1000, or null when there is none.
            if (protoTmp == null)
            {
                protoTmp = getTserverWarzone4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.zoneId == -1000;
                });
            }
            return protoTmp;
        }

        /// <summary>
        /// 是否存在 提供数组查询方法 => ExistsTserverWarzone4ProtoById(tcpa, id)
        /// </summary>
        public static bool ExistsTserverWarzone4ProtoById(TserverWarzone4ProtoArray tcpa, int zoneIdTmp)
        {
            TserverWarzone4Proto protoTmp = getTserverWarzone4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.zoneId == zoneIdTmp;
            });
            if (protoTmp == null)
            {
                protoTmp = getTserverWarzone4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.zoneId == -1000;
                });
            }
            return protoTmp != null;
        }

        public static TserverWarzone4Proto getTserverWarzone4Proto(TserverWarzone4ProtoArray tcpa, Func<TserverWarzone4Proto, bool> compareFunc)
        {
            // Any null input returns null instead of throwing, and the Exists methods treat that
            // as not found.
            if (tcpa == null || tcpa.tserverWarzoneItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tserverWarzoneItems.Count; i++)
            {
                var tserverWarzone4Proto = tcpa.tserverWarzoneItems[i];
                // The loop stops at the first match, so list order decides which of several
                // matching rows is returned.
                if (compareFunc(tserverWarzone4Proto))
                {
                    return tserverWarzone4Proto;
                }
            }
            return null;
        }

        public static List<TserverWarzone4Proto> getTserverWarzone4ProtoList(TserverWarzone4ProtoArray tcpa, Func<TserverWarzone4Proto, bool> compareFunc)
        {
            // Null input returns null, while a valid array with no matches returns an empty list,
            // so callers must handle both results.
            if (tcpa == null || tcpa.tserverWarzoneItems == null || compareFunc == null)
            {
                return null;
            }
            var l = new List<TserverWarzone4Proto>();
            for (int i = 0; i < tcpa.tserverWarzoneItems.Count; i++)
            {
                var tserverWarzone4Proto = tcpa.tserverWarzoneItems[i];
                if (compareFunc(tserverWarzone4Proto))
                {
                    l.Add(tserverWarzone4Proto);
                }
            }
            return l;
        }

        


        /// <summary>
        /// 提供克隆方法 => CloneTserverWarzone4Proto(var src)
        /// </summary>
        public static TserverWarzone4Proto CloneTserverWarzone4Proto(TserverWarzone4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies the five listed fields into a new object and leaves the source unchanged; the
            // string fields such as zoneTitle and mysqlHost share the same string instances.
            var dist = new TserverWarzone4Proto();
            dist.added_time_long = src.added_time_long;
            dist.zoneId = src.zoneId;
            dist.zoneTitle = src.zoneTitle;
            dist.mysqlHost = src.mysqlHost;
            dist.mysqlPort = src.mysqlPort;
            return dist;
        }

        /// <summary>
        /// 保存数据到Protobuf文件， 此处是存流文件和ProtoBufBytes文件，请拷贝到：Assets/StreamingAssets/ProtoBufBytes目录下
        /// 这个相当于发布时的，预处理，相当于别人下载了客户端安装的时候已经帮你打包到本地了。这个岂不是不用更新了，
        /// 这样怎么更新，当然是采用http等通信读取字符串通过Convert.FromBase64String(System.Text.Encoding.UTF8.GetBytes(strTmp));
        /// 转化为protobuf的bytes数组了，
        /// 加载protoBufBytes后，接着补充增加一个syncServerConfig(TserverWarzone4ProtoArray arr)方法。采用读取到的最新数据，更新protoBufBytes资源配置。
        /// </summary>
        public static void saveProtobufBytes(TserverWarzone4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where this file is only read, by
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets lastUpdateTime on the caller's own array before serializing, so the written
            // bytes carry 0 and the caller sees the change too; tcpa must not be null, because its
            // item count is read for the log line.
            tcpa.lastUpdateTime = 0;
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TserverWarzone4ProtoArray.bytes";
            var fileInfo = new System.IO.FileInfo(filePath);
            string fileFullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tserverWarzoneItems.Count + filePath + "|" + fileFullName);
            byte[] file = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // Writes to the same StreamingAssets/ProtoBufBytes path that loadProtobufBytes reads
            // on Android and iOS.
            FileUtil.WriteAllBytes(filePath, file);
        }

        /// <summary>
        /// 从protoBuf文件加载, 此处是存流文件和ProtoBufBytes文件，请拷贝到：Assets/StreamingAssets/ProtoBufBytes目录下
        /// 这样以后就不用每次加载csv文件了，因为读取csv文件太慢了，有时字段类型出错还得手动去修改，
        /// 当然这样也是不行的，策划改了csv文件，那就让csv文件转化为protobuf成字符串，采用网络传输到客户端更新一下
        /// </summary>
        public static void loadProtobufBytes(Action<TserverWarzone4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TserverWarzone4ProtoArray.bytes";
                // Adds the file scheme only when the path has none, because the loader is given a
                // URL; a path that already contains :// is used as is.
                if (!filePath.Contains("://"))
                    filePath = "file://" + filePath;
                // Success or failure is reported through the two callbacks passed in; this method
                // itself returns nothing.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TserverWarzone4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Other platforms skip the bytes file, use the in-memory loader and invoke the
                // callback directly within this call.
                TserverWarzone4ProtoArray obj = loadTserverWarzone4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // Failure is reported only when the loader returns null; a null
                        // failCallBack is skipped.
                        failCallBack("obj is null");
                    }
                }
            }
        }
        
    }
}
