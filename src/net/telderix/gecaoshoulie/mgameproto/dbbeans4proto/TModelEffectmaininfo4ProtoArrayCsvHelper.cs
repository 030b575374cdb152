/*
 * Keeps one TmodelEffectmaininfo4Proto table in static state and answers lookups against it. Every
 * query reads the table through loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(), which returns
 * localArray when that is set. localDic is an id index that only syncServerConfig builds; GetById
 * tries it first and then scans the table. On Android and iOS, loadBytesOnAndroidOrIOS fills
 * localArray from the protobuf file that saveProtobufBytes writes on other platforms, so that file
 * has to be saved before a mobile build can read it. All state is static and shared by every
 * caller.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TmodelEffectmaininfo4ProtoArrayCsvHelper
    {
        /// <summary>
        /// The table all lookups read; null until loadBytesOnAndroidOrIOS succeeds,
        /// syncServerConfig runs or the 2Memory loader is called. While it is null, each query
        /// builds its table afresh.
        /// </summary>
        private static TmodelEffectmaininfo4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig; GetById consults it only when localArray is set
        /// and the index has at least one entry.
        /// </summary>
        private static Dictionary<int, TmodelEffectmaininfo4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        //序列化方式加速启动：
        //在安卓、ios上，只能从二进制proto文件流反序列化为对象,且前提是在研发环境中已经生成过该文件了
        public static void loadBytesOnAndroidOrIOS()
        {
            // The success callback only replaces localArray. On failure the message is logged and
            // the previous table stays in place.
            loadProtobufBytes(
                (TmodelEffectmaininfo4ProtoArray obj) =>
                {
                    localArray = obj;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TmodelEffectmaininfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }
        public static void syncServerConfig(TmodelEffectmaininfo4ProtoArray arr)
        {
            if (arr != null)
            {
                //刷新该类数据
                localArray = arr;
                // The dictionary is reused across syncs and cleared rather than replaced, so ids
                // from an older server table don't linger in it.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TmodelEffectmaininfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                //缓存下来：
                for (int i = 0; i < (arr.tmodelEffectmaininfoItems.Count); i++)
                {
                    TmodelEffectmaininfo4Proto item = arr.tmodelEffectmaininfoItems[i];
                    // Indexer assignment lets a later row with a repeated id overwrite an earlier
                    // one: for rows [id 3 (A), id 3 (B)] the index holds B, while the list scan in
                    // getTmodelEffectmaininfo4ProtobyId would return A.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TmodelEffectmaininfo4Proto> GetList()
        {
            // Returns the table's own list, not a copy, so while localArray is set, changes to it
            // are seen by every later lookup.
            return loadTmodelEffectmaininfo4ProtoArrayFromCsvFile().tmodelEffectmaininfoItems;
        }
        public static TmodelEffectmaininfo4Proto GetById(int idTmp)
        {
            // The index is used only when both cached fields are set and the index is non-empty;
            // otherwise the lookup goes straight to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TmodelEffectmaininfo4Proto temp = null;
                if (localDic.TryGetValue(idTmp, out temp))
                {
                    return temp;
                }
            }
            // Reached on an index miss as well as when there is no index. The scan then applies
            // the -1000 fallback, so GetById(5) on a table with no row 5 but a row -1000 returns
            // the -1000 row.
            return getTmodelEffectmaininfo4ProtobyId(loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(), idTmp);
        }
        public static TmodelEffectmaininfo4Proto GetBy(Func<TmodelEffectmaininfo4Proto, bool> compareFunc)
        {
            return getTmodelEffectmaininfo4Proto(loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Uses the same -1000 fallback as GetById, so it returns true for every id whenever
            // the table holds a -1000 row; it never reads localDic.
            return ExistsTmodelEffectmaininfo4ProtoById(loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TmodelEffectmaininfo4Proto, bool> compareFunc)
        {
            // True when at least one row satisfies compareFunc; a null compareFunc gives false.
            return getTmodelEffectmaininfo4Proto(loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TmodelEffectmaininfo4ProtoArray loadTmodelEffectmaininfo4ProtoArrayFromCsvFile()
        {
            // A cached table is returned as is. Otherwise the overload's result is returned
            // without being stored, so repeated calls each get a new object.
            if (localArray != null)
            {
                return localArray;
            }
            //读取源码配置文件==============================================================================
            string csvFilePath = "/csvfiles/Public/Common/TModel(模型动作配置)_Effectmaininfo(模型常态特效).csv";
            return loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Like the parameterless loader, but stores the result in localArray, so later queries and
        /// GetList share that one table.
        /// </summary>
        public static TmodelEffectmaininfo4ProtoArray loadTmodelEffectmaininfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            //读取源码配置文件==============================================================================
            string csvFilePath = "/csvfiles/Public/Common/TModel(模型动作配置)_Effectmaininfo(模型常态特效).csv";
            localArray = loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TmodelEffectmaininfo4ProtoArray loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TmodelEffectmaininfo4ProtoArray buff = new TmodelEffectmaininfo4ProtoArray();
            return buff;
        }

        public static TmodelEffectmaininfo4Proto getTmodelEffectmaininfo4ProtobyId(TmodelEffectmaininfo4ProtoArray tcpa, int idTmp)
        {

            // The first pass looks for the exact id. The null check matters because compareFunc is
            // applied to every list element, null ones included.
            TmodelEffectmaininfo4Proto temp = getTmodelEffectmaininfo4Proto(tcpa, (TmodelEffectmaininfo4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (temp == null)
            {
                // Only when the id is absent does a second scan return the row with id -1000, or
                // null if that row is missing too.
                temp = getTmodelEffectmaininfo4Proto(tcpa, (TmodelEffectmaininfo4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return temp;
        }
        public static bool ExistsTmodelEffectmaininfo4ProtoById(TmodelEffectmaininfo4ProtoArray tcpa, int idTmp)
        {
            TmodelEffectmaininfo4Proto temp = getTmodelEffectmaininfo4Proto(tcpa, (TmodelEffectmaininfo4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (temp == null)
            {
                temp = getTmodelEffectmaininfo4Proto(tcpa, (TmodelEffectmaininfo4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return temp != null;
        }

        /// <summary>
        /// Linear scan that returns the first row in list order that compareFunc accepts; it
        /// returns null when the table, its list or compareFunc is null, or when nothing matches.
        /// </summary>
        public static TmodelEffectmaininfo4Proto getTmodelEffectmaininfo4Proto(TmodelEffectmaininfo4ProtoArray tcpa, Func<TmodelEffectmaininfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tmodelEffectmaininfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tmodelEffectmaininfoItems.Count; i++)
            {
                TmodelEffectmaininfo4Proto temp = tcpa.tmodelEffectmaininfoItems[i];
                if (compareFunc(temp))
                {
                    return temp;
                }
            }
            return null;
        }

        public static List<TmodelEffectmaininfo4Proto> getTmodelEffectmaininfo4ProtoList(TmodelEffectmaininfo4ProtoArray tcpa, Func<TmodelEffectmaininfo4Proto, bool> compareFunc)
        {
            // Unlike the single-row search, this keeps the two empty results apart: null for a
            // missing table, list or compareFunc, and an empty list when no row matches.
            if (tcpa == null || tcpa.tmodelEffectmaininfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TmodelEffectmaininfo4Proto> buff = new List<TmodelEffectmaininfo4Proto>();
            for (int i = 0; i < tcpa.tmodelEffectmaininfoItems.Count; i++)
            {
                TmodelEffectmaininfo4Proto temp = tcpa.tmodelEffectmaininfoItems[i];
                if (compareFunc(temp))
                {
                    buff.Add(temp);
                }
            }
            return buff;
        }

        public static TmodelEffectmaininfo4Proto CloneTmodelEffectmaininfo4Proto(TmodelEffectmaininfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Assigns the four listed fields one by one; any other field of the type keeps its
            // default in the clone.
            return new TmodelEffectmaininfo4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                modelName = src.modelName,
                mainEffectNames = src.mainEffectNames,
            };
        }

        public static void saveProtobufBytes(TmodelEffectmaininfo4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, which only read this file through
            // loadProtobufBytes.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Clears lastUpdateTime on the caller's object before serializing, so both the saved
            // bytes and the passed array carry 0 afterwards.
            tcpa.lastUpdateTime = 0;
            // The same path that loadProtobufBytes reads on Android and iOS.
            string streamFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TmodelEffectmaininfo4ProtoArray.bytes";
            FileInfo streamFileInfo = new FileInfo(streamFilePath);
            string streamFileFullName = streamFileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + streamFileInfo.Name + "|元素个数：" + tcpa.tmodelEffectmaininfoItems.Count + streamFilePath + "|" + streamFileFullName);
            byte[] dataBytes = ProtoBufUtil.ProtoBufToBytes<TmodelEffectmaininfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(streamFilePath, dataBytes);
        }

        /// <summary>
        /// 加载以二进制形式存在的普通csv设表的对象，注意：
        /// 安卓与ios上从二进制文件加载，前提是服务器端配置表已经下载下来本地导出并以二进制本地近似文件的方式存储了
        /// </summary>
        ///  <param name="loadSuccCallBack">加载成功回调</param>
        /// <param name="failCallBack">加载失败回调</param>
        public static void loadProtobufBytes(Action<TmodelEffectmaininfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TmodelEffectmaininfo4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // Loading and calling back are left to loadProtoBufObjectByWWW, which gets both
                // callbacks unchanged.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelEffectmaininfo4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {//pc上直接内存里面的序列化对象，这样开发测试方便：
                // On other platforms the table comes from
                // loadTmodelEffectmaininfo4ProtoArrayFromCsvFile(), so a table already in
                // localArray goes straight to the success callback. Null callbacks are skipped.
                TmodelEffectmaininfo4ProtoArray array = loadTmodelEffectmaininfo4ProtoArrayFromCsvFile();
                if (array != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(array);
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
