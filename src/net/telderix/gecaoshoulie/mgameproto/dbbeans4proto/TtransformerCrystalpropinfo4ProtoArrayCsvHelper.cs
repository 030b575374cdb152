/*
 * Keeps one crystal attribute table in memory and answers lookups on it by crystal id or by
 * predicate. syncServerConfig installs a table and builds an id index; loadBytesOnAndroidOrIOS
 * installs a table and drops that index. Every getter goes through
 * loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile, which returns the cached table when there
 * is one. The same cached object is handed to callers, so changes they make to its list are seen
 * by later lookups. saveProtobufBytes and loadProtobufBytes move the table to and from a protobuf
 * .bytes file under streamingAssetsPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEngine;

using net.telderix.common.utils;
using net.telderix.common.util;
using net.telderix.common.res;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Static cache for crystal attribute rows. localArray is the source every lookup reads, and
    /// localDic is only an id index filled by syncServerConfig and dropped when bytes are loaded,
    /// so it always indexes the current localArray.
    /// </summary>
    public class TtransformerCrystalpropinfo4ProtoArrayCsvHelper
    {
        private  static TtransformerCrystalpropinfo4ProtoArray localArray = null; // 本地缓存的csv数据数组
        private static Dictionary<int, TtransformerCrystalpropinfo4Proto> localDic = null; // 本地缓存的csv数据数组

        private static HashSet<int> notExistIdList = new HashSet<int>(); // 未找到的id列表

        /* Android、IOS读取bytes文件用的代码块 */
        #region 还原bytes文件为对象TtransformerCrystalpropinfo4ProtoArrayparse

        public static void loadBytesOnAndroidOrIOS()
        {
            // 读取bytes
            loadProtobufBytes(
                (TtransformerCrystalpropinfo4ProtoArray obj) =>
                {
                    // This sets localArray and drops localDic, so GetById scans the list until a
                    // sync rebuilds the index.
                    localArray = obj;
                    // Clearing the index here is what keeps GetById from reading ids of an earlier
                    // table through the dictionary fast path.
                    localDic = null;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TtransformerCrystalpropinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

        /// <summary>
        /// A null arr is ignored, so the previous table and index stay in use. The dictionary is
        /// reused and cleared rather than replaced when it already exists.
        /// </summary>
        public static void syncServerConfig(TtransformerCrystalpropinfo4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TtransformerCrystalpropinfo4Proto>();
                }
                else {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.ttransformerCrystalpropinfoItems.Count; i++)
                {
                    TtransformerCrystalpropinfo4Proto pb = arr.ttransformerCrystalpropinfoItems[i];
                    // The indexer overwrites, so for rows sharing a crystalId the last one in the
                    // list is indexed. The linear scan in getTtransformerCrystalpropinfo4Proto
                    // returns the first such row instead.
                    localDic[pb.crystalId] = pb;
                }
            }
        }
        #endregion

        /* 获取数据相关方法 */
        #region 对外提供的获取csv文件数据方法

        // 返回列表
        public static List<TtransformerCrystalpropinfo4Proto> GetList()
        {
            // The list is returned by reference, so when a table is cached, adding or removing
            // items here changes what every later lookup sees.
            return loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile().ttransformerCrystalpropinfoItems;
        }

        // 按id取
        public static TtransformerCrystalpropinfo4Proto GetById(int crystalIdTmp)
        {
            // The dictionary is used only when it has entries. An empty or missing index, or an id
            // not in it, falls through to the linear scan below, which also tries the row with
            // crystalId -1000. For example, id 7 missing from both index and list but a -1000 row
            // present gives back that -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TtransformerCrystalpropinfo4Proto obj = null;

                if (localDic.TryGetValue(crystalIdTmp, out obj))
                {
                    return obj;
                }
            }

            // 兼容csv文件为空的情况：还是从硬盘加载
            return getTtransformerCrystalpropinfo4ProtobyId(loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(), crystalIdTmp);
        }

        // 按条件取
        public static TtransformerCrystalpropinfo4Proto GetBy(Func<TtransformerCrystalpropinfo4Proto, bool> compareFunc)
        {
            // This returns the first row in list order for which compareFunc is true, or null when
            // none matches or compareFunc is null.
            return getTtransformerCrystalpropinfo4Proto(loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        // 按id判断存在性
        public static bool ExistsById(int crystalIdTmp)
        {
            // This is also true for an absent id whenever the table holds a row with crystalId
            // -1000, because the check shares GetById's fallback.
            return ExistsTtransformerCrystalpropinfo4ProtoById(loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(), crystalIdTmp);
        }

        // 按条件判断存在性
        public static bool ExistsBy(Func<TtransformerCrystalpropinfo4Proto, bool> compareFunc)
        {
            // A match counts as existing only if the returned row is non-null. A predicate that
            // accepts a null list entry still yields false here.
            return getTtransformerCrystalpropinfo4Proto(loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(), compareFunc) != null ? true : false;
        }

        #endregion


        /* 访问csv文件相关方法 */
        #region 加载csv文件到内存中

        // 加载csv文件到内存中
        public static TtransformerCrystalpropinfo4ProtoArray loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile()
        {
            // When the cache is set, the stored path is never read. Otherwise the path overload
            // runs, and its result is not stored, so each call builds a separate object.
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Crystalpropinfo(晶体属性表).csv";
            return loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        // 在未连接服务器的情况下，加载csv文件到内存
        #region 在未连接服务器的情况下，加载csv文件到内存(如果要用到这里的方法，请修改这个csv的文件路径)
        public static TtransformerCrystalpropinfo4ProtoArray loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Crystalpropinfo(晶体属性表).csv";
            // Unlike the method above, this stores the result in localArray, so later getters
            // reuse it. localDic is left untouched, so GetById goes on scanning.
            localArray = loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        #endregion

        public static TtransformerCrystalpropinfo4ProtoArray loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The path argument is not read. The result is a newly constructed array object with
            // whatever default contents its constructor gives.
            TtransformerCrystalpropinfo4ProtoArray obj = new TtransformerCrystalpropinfo4ProtoArray();

            return obj;
        }
        #endregion

        // 按id取本地列表中的对象，取不到怎返回null
        public static TtransformerCrystalpropinfo4Proto getTtransformerCrystalpropinfo4ProtobyId(TtransformerCrystalpropinfo4ProtoArray tcpa, int crystalIdTmp)
        {
            TtransformerCrystalpropinfo4Proto findObj = getTtransformerCrystalpropinfo4Proto(tcpa, tcp => tcp != null && tcp.crystalId == crystalIdTmp);
            if (findObj == null)
            {
                // The second pass runs only after the exact id misses. Its crystalId -1000 row, if
                // one exists, stands in for the requested id.
                findObj = getTtransformerCrystalpropinfo4Proto(tcpa, tcp => tcp != null && tcp.crystalId == -1000);
            }
            return findObj;
        }

        // 按id判断本地列表中的对象是否存在
        public static bool ExistsTtransformerCrystalpropinfo4ProtoById(TtransformerCrystalpropinfo4ProtoArray tcpa, int crystalIdTmp)
        {
            TtransformerCrystalpropinfo4Proto findObj = getTtransformerCrystalpropinfo4Proto(tcpa, tcp => tcp != null && tcp.crystalId == crystalIdTmp);
            if (findObj == null)
            {
                findObj = getTtransformerCrystalpropinfo4Proto(tcpa, tcp => tcp != null && tcp.crystalId == -1000);
            }
            // The result follows the same two passes as getTtransformerCrystalpropinfo4ProtobyId,
            // so it is true exactly when that method would return non-null.
            return findObj != null;
        }

        // 按条件获取TtransformerCrystalpropinfo4Proto
        public static TtransformerCrystalpropinfo4Proto getTtransformerCrystalpropinfo4Proto(TtransformerCrystalpropinfo4ProtoArray tcpa, Func<TtransformerCrystalpropinfo4Proto, bool> compareFunc)
        {
            // A null table, item list or predicate yields null, which callers cannot tell apart
            // from finding no match.
            if (tcpa == null || tcpa.ttransformerCrystalpropinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.ttransformerCrystalpropinfoItems.Count; i++)
            {
                TtransformerCrystalpropinfo4Proto pb = tcpa.ttransformerCrystalpropinfoItems[i];
                // The predicate gets each entry as stored, including null ones. That is why the id
                // lambdas above test tcp != null first.
                if (compareFunc(pb))
                {
                    return pb;
                }
            }
            return null;
        }

        // 按条件获取TtransformerCrystalpropinfo4Proto列表
        public static List<TtransformerCrystalpropinfo4Proto> getTtransformerCrystalpropinfo4ProtoList(TtransformerCrystalpropinfo4ProtoArray tcpa, Func<TtransformerCrystalpropinfo4Proto, bool> compareFunc)
        {
            // Null inputs give null, while valid inputs with no matches give an empty list.
            // Callers must handle both cases.
            if (tcpa == null || tcpa.ttransformerCrystalpropinfoItems == null || compareFunc == null)
            {
                return null;
            }

            List<TtransformerCrystalpropinfo4Proto> findObjList = new List<TtransformerCrystalpropinfo4Proto>();

            for (int i = 0; i < tcpa.ttransformerCrystalpropinfoItems.Count; i++)
            {
                TtransformerCrystalpropinfo4Proto pb = tcpa.ttransformerCrystalpropinfoItems[i];
                if (compareFunc(pb))
                {
                    findObjList.Add(pb);
                }
            }
            // The returned list is new, but its elements are the cached row objects themselves,
            // not copies.
            return findObjList;
        }

        // 复制一个源对象，用以产生新的实例
        public static TtransformerCrystalpropinfo4Proto CloneTtransformerCrystalpropinfo4Proto(TtransformerCrystalpropinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Only the listed fields are copied into a new instance. The copy has no link to the
            // cached row, so changing it leaves lookups unaffected.
            return new TtransformerCrystalpropinfo4Proto
            {
                added_time_long = src.added_time_long,
                crystalId = src.crystalId,
                maxEnchantLevel = src.maxEnchantLevel,
                minInlayLevel = src.minInlayLevel,
                propType1 = src.propType1,
                propNum1 = src.propNum1,
                magic1PropNum1 = src.magic1PropNum1,
                magic2PropNum1 = src.magic2PropNum1,
                magic3PropNum1 = src.magic3PropNum1,
                magic4PropNum1 = src.magic4PropNum1,
                magic5PropNum1 = src.magic5PropNum1,
                propType2 = src.propType2,
                propNum2 = src.propNum2,
                magic1PropNum2 = src.magic1PropNum2,
                magic2PropNum2 = src.magic2PropNum2,
                magic3PropNum2 = src.magic3PropNum2,
                magic4PropNum2 = src.magic4PropNum2,
                magic5PropNum2 = src.magic5PropNum2,

            }; ;
        }

        /// <summary>
        /// @描述 保存到streamingAssetsPath目录
        /// @参数 tcpa：准备项序列化的ttransformercrystalpropinfo4+protoArray对象
        /// @返回值 void
        /// </summary>
        #region 保存到streamingAssetsPath目录
        public static void saveProtobufBytes(TtransformerCrystalpropinfo4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            { // Unity打包后PC上的程序有BUG，如果不做这处判断会在保存时报错
                return;
            }

            // This writes to the caller's object before serializing, so the caller keeps
            // lastUpdateTime as 0 after the save.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerCrystalpropinfo4ProtoArray.bytes";
            FileInfo fi = new FileInfo(path);
            string fullpath = fi.FullName;
            // The FileInfo is used only to log the resolved full path and file name. The write
            // itself uses the relative-to-streamingAssets path string.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.ttransformerCrystalpropinfoItems.Count + path + "|" + fullpath);
            byte[] objBytes = ProtoBufUtil.ProtoBufToBytes<TtransformerCrystalpropinfo4ProtoArray>(tcpa);
            // The serialized bytes are written to the same file that loadProtobufBytes later reads
            // on Android and iOS.
            FileUtil.WriteAllBytes(path, objBytes);
        }
        #endregion

        /// <summary>
        /// @描述 加载StreamingAssets目录资源
        /// @参数 void
        /// @返回值 void
        /// </summary>
        #region 加载StreamingAssets目录资源 
        public static void loadProtobufBytes(Action<TtransformerCrystalpropinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // 加载pb文件：从streamingAssets文件夹里读取
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            { // Unity打包后PC上的程序有BUG，如果不做这处判断会在保存时报错
                string fillFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerCrystalpropinfo4ProtoArray.bytes";
                if (!fillFilePath.Contains("://"))
                {
                    fillFilePath = "file://" + fillFilePath;
                }
                // Here the result arrives through the callbacks passed in, not through a return
                // value. loadBytesOnAndroidOrIOS depends on the success callback to set
                // localArray.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerCrystalpropinfo4ProtoArray>(fillFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // 用csv源文件进行读取
                TtransformerCrystalpropinfo4ProtoArray obj = loadTtransformerCrystalpropinfo4ProtoArrayFromCsvFile();
                // On other platforms the callback runs at once, before this method returns. It
                // receives the cached table, or a new object when none is cached.
                if (obj != null)
                {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null) {
                        failCallBack("obj is null");
                    }
                }
            }
        }
        #endregion
    }
}
