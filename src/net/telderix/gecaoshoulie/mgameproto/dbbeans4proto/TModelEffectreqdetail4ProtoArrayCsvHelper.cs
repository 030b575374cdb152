/*
 * Keeps one TmodelEffectreqdetail4Proto table in static state and serves lookups from it.
 * localArray is the table every query reads through
 * loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(). localDic is an id index filled only by
 * syncServerConfig and emptied again by a successful mobile load, and GetById checks it before
 * scanning. On Android and iOS the table is read from the protobuf file that saveProtobufBytes
 * writes on other platforms, so that file must exist before a mobile build loads it. The state is
 * static and shared by every caller.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TmodelEffectreqdetail4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Table that every lookup reads; while it is null, each query builds a fresh table
        /// instead.
        /// </summary>
        private static TmodelEffectreqdetail4ProtoArray localArray = null;
        /// <summary>
        /// Id index written only by syncServerConfig; an empty index is ignored by GetById.
        /// </summary>
        private static Dictionary<int, TmodelEffectreqdetail4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        //序列化方式加速启动：
        //在安卓、ios上，只能从二进制proto文件流反序列化为对象,且前提是在研发环境中已经生成过该文件了
        public static void loadBytesOnAndroidOrIOS()
        {
            // localArray is replaced and the index from the last server sync is cleared, so
            // GetById scans the newly loaded table.
            loadProtobufBytes(
                (TmodelEffectreqdetail4ProtoArray obj) =>
                {
                    // Clearing instead of setting it to null keeps the dictionary object for the
                    // next syncServerConfig, and its zero Count makes GetById skip it.
                    localArray = obj;
                    if (localDic != null)
                    {
                        localDic.Clear();
                    }
                },
                (string msg) =>
                {
                    // A failed load is only logged; localArray and localDic keep what they held
                    // before.
                    BLDebug.LogError("TmodelEffectreqdetail4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }
        public static void syncServerConfig(TmodelEffectreqdetail4ProtoArray arr)
        {
            if (arr != null)
            {
                //刷新该类数据
                localArray = arr;
                // The dictionary is created on the first sync and cleared on later ones, so no id
                // survives from a previous server table.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TmodelEffectreqdetail4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                //缓存下来：
                for (int i = 0; i < (arr.tmodelEffectreqdetailItems.Count); i++)
                {
                    TmodelEffectreqdetail4Proto item = arr.tmodelEffectreqdetailItems[i];
                    // A repeated id overwrites its earlier entry: for rows [id 7 (A), id 7 (B)]
                    // the index keeps B, while a list scan would return A.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TmodelEffectreqdetail4Proto> GetList()
        {
            // Hands out the table's own list; while localArray is set, edits to it affect every
            // later lookup.
            return loadTmodelEffectreqdetail4ProtoArrayFromCsvFile().tmodelEffectreqdetailItems;
        }
        public static TmodelEffectreqdetail4Proto GetById(int idTmp)
        {
            // The index path needs localArray set and at least one indexed entry; otherwise the
            // lookup falls through to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TmodelEffectreqdetail4Proto temp = null;
                if (localDic.TryGetValue(idTmp, out temp))
                {
                    return temp;
                }
            }
            // Also reached when the index misses. The scan falls back to the row with id -1000, so
            // GetById(12) with no row 12 returns that row if it exists, or null if it doesn't.
            return getTmodelEffectreqdetail4ProtobyId(loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(), idTmp);
        }
        public static TmodelEffectreqdetail4Proto GetBy(Func<TmodelEffectreqdetail4Proto, bool> compareFunc)
        {
            return getTmodelEffectreqdetail4Proto(loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Because of the same -1000 fallback, this returns true for any id while the table has
            // a -1000 row; localDic is never consulted here.
            return ExistsTmodelEffectreqdetail4ProtoById(loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TmodelEffectreqdetail4Proto, bool> compareFunc)
        {
            // False both when no row matches and when compareFunc is null.
            return getTmodelEffectreqdetail4Proto(loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TmodelEffectreqdetail4ProtoArray loadTmodelEffectreqdetail4ProtoArrayFromCsvFile()
        {
            // With nothing cached, the overload's result is returned but not kept, so each call
            // builds a new table object.
            if (localArray != null)
            {
                return localArray;
            }
            //读取源码配置文件==============================================================================
            string csvFilePath = "/csvfiles/Public/Common/TModel(模型动作配置)_Effectreqdetail(动作对应特效详细配置).csv";
            return loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Unlike the parameterless loader, this keeps what it loads in localArray, so GetList and
        /// the other queries share it afterwards.
        /// </summary>
        public static TmodelEffectreqdetail4ProtoArray loadTmodelEffectreqdetail4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            //读取源码配置文件==============================================================================
            string csvFilePath = "/csvfiles/Public/Common/TModel(模型动作配置)_Effectreqdetail(动作对应特效详细配置).csv";
            localArray = loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TmodelEffectreqdetail4ProtoArray loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TmodelEffectreqdetail4ProtoArray buff = new TmodelEffectreqdetail4ProtoArray();
            return buff;
        }

        public static TmodelEffectreqdetail4Proto getTmodelEffectreqdetail4ProtobyId(TmodelEffectreqdetail4ProtoArray tcpa, int idTmp)
        {

            // Exact-id pass. The lambda checks for null because the search calls it on every
            // element, including null ones.
            TmodelEffectreqdetail4Proto temp = getTmodelEffectreqdetail4Proto(tcpa, (TmodelEffectreqdetail4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (temp == null)
            {
                // Runs only after the exact id is missing, and returns the -1000 row or null.
                temp = getTmodelEffectreqdetail4Proto(tcpa, (TmodelEffectreqdetail4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return temp;
        }
        public static bool ExistsTmodelEffectreqdetail4ProtoById(TmodelEffectreqdetail4ProtoArray tcpa, int idTmp)
        {
            TmodelEffectreqdetail4Proto temp = getTmodelEffectreqdetail4Proto(tcpa, (TmodelEffectreqdetail4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (temp == null)
            {
                temp = getTmodelEffectreqdetail4Proto(tcpa, (TmodelEffectreqdetail4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return temp != null;
        }

        /// <summary>
        /// Returns the first row in list order that compareFunc accepts; a null table, list or
        /// compareFunc, or no match at all, gives null.
        /// </summary>
        public static TmodelEffectreqdetail4Proto getTmodelEffectreqdetail4Proto(TmodelEffectreqdetail4ProtoArray tcpa, Func<TmodelEffectreqdetail4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tmodelEffectreqdetailItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tmodelEffectreqdetailItems.Count; i++)
            {
                TmodelEffectreqdetail4Proto temp = tcpa.tmodelEffectreqdetailItems[i];
                if (compareFunc(temp))
                {
                    return temp;
                }
            }
            return null;
        }

        public static List<TmodelEffectreqdetail4Proto> getTmodelEffectreqdetail4ProtoList(TmodelEffectreqdetail4ProtoArray tcpa, Func<TmodelEffectreqdetail4Proto, bool> compareFunc)
        {
            // Null means the table, its list or compareFunc was missing; an empty list means the
            // inputs were present but no row matched.
            if (tcpa == null || tcpa.tmodelEffectreqdetailItems == null || compareFunc == null)
            {
                return null;
            }
            List<TmodelEffectreqdetail4Proto> buff = new List<TmodelEffectreqdetail4Proto>();
            for (int i = 0; i < tcpa.tmodelEffectreqdetailItems.Count; i++)
            {
                TmodelEffectreqdetail4Proto temp = tcpa.tmodelEffectreqdetailItems[i];
                if (compareFunc(temp))
                {
                    buff.Add(temp);
                }
            }
            return buff;
        }

        public static TmodelEffectreqdetail4Proto CloneTmodelEffectreqdetail4Proto(TmodelEffectreqdetail4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies the eight listed fields by assignment; any field not listed stays at its
            // default in the clone.
            return new TmodelEffectreqdetail4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                modelName = src.modelName,
                actionName = src.actionName,
                effectTitle = src.effectTitle,
                effectPrefabName = src.effectPrefabName,
                loadPoint = src.loadPoint,
                needFollowModel = src.needFollowModel,
            };
        }

        public static void saveProtobufBytes(TmodelEffectreqdetail4ProtoArray tcpa)
        {
            // Android and iOS only read this file, so saving returns at once there.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Changes the caller's array itself: lastUpdateTime is 0 both in the written bytes and
            // in tcpa after the call.
            tcpa.lastUpdateTime = 0;
            // Must match the path loadProtobufBytes uses on Android and iOS.
            string streamFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TmodelEffectreqdetail4ProtoArray.bytes";
            FileInfo streamFileInfo = new FileInfo(streamFilePath);
            string streamFileFullName = streamFileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + streamFileInfo.Name + "|元素个数：" + tcpa.tmodelEffectreqdetailItems.Count + streamFilePath + "|" + streamFileFullName);
            byte[] dataBytes = ProtoBufUtil.ProtoBufToBytes<TmodelEffectreqdetail4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(streamFilePath, dataBytes);
        }

        /// <summary>
        /// 加载以二进制形式存在的普通csv设表的对象，注意：
        /// 安卓与ios上从二进制文件加载，前提是服务器端配置表已经下载下来本地导出并以二进制本地近似文件的方式存储了
        /// </summary>
        ///  <param name="loadSuccCallBack">加载成功回调</param>
        /// <param name="failCallBack">加载失败回调</param>
        public static void loadProtobufBytes(Action<TmodelEffectreqdetail4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TmodelEffectreqdetail4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // Loading and the choice of callback are left to loadProtoBufObjectByWWW, which
                // receives both callbacks as given.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelEffectreqdetail4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {//pc上直接内存里面的序列化对象，这样开发测试方便：
                // On other platforms the table comes from the parameterless loader, so a cached
                // localArray is handed to the success callback directly; null callbacks are
                // skipped.
                TmodelEffectreqdetail4ProtoArray array = loadTmodelEffectreqdetail4ProtoArrayFromCsvFile();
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
