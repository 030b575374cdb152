/*
 * Keeps the TmodelNodedisplaysetting4Proto table in static fields and answers queries against it
 * by id or by predicate. syncServerConfig installs a server-sent table and indexes it by id.
 * loadBytesOnAndroidOrIOS installs the result of loadProtobufBytes, which reads a protobuf bytes
 * file from streaming assets on iOS and Android and otherwise uses the parameterless CSV loader.
 * All queries go through that loader, which returns the cached localArray once it is set. Id
 * lookups that find nothing fall back to the row with id -1000, and saveProtobufBytes writes the
 * bytes file the mobile branch reads.
 */
using UnityEngine;
using System;
using System.IO;
using net.telderix.common.util;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TmodelNodedisplaysetting从CSV文件到对象数组的关系帮助类
    /// </summary>
    public class TmodelNodedisplaysetting4ProtoArrayCsvHelper
    {
		private static Action<TmodelNodedisplaysetting4ProtoArray> mloadSuccCallBack;
		private static Action<string> mfailCallBack;
        private static Func<TmodelNodedisplaysetting4Proto, bool> mgetFunc;
        private static Func<TmodelNodedisplaysetting4Proto, bool> mexistFunc;
        /// <summary>
        /// Shared table; when it is set, every query and both parameterless loaders use it
        /// directly.
        /// </summary>
        private static TmodelNodedisplaysetting4ProtoArray localArray = null;

        /// <summary>
        /// Id index built only by syncServerConfig.
        /// </summary>
        private static Dictionary<int, TmodelNodedisplaysetting4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Installs the loaded table on success; on failure it only logs, and the old table stays.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
                (TmodelNodedisplaysetting4ProtoArray obj) =>
                {
                    // Only localArray is replaced; localDic keeps whatever syncServerConfig last
                    // built, so GetById may answer from that index before scanning the new array.
                    localArray = obj;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TmodelNodedisplaysetting4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

    	/// <summary>
    	/// Installs a server-sent table and reindexes it. A null arr is ignored, while a non-null
    	/// arr with a null item list throws in the loop.
    	/// </summary>
    	public static void syncServerConfig(TmodelNodedisplaysetting4ProtoArray arr)
    	{
            if (arr != null)
            {
                localArray = arr;
                // Clearing instead of reallocating keeps one dictionary instance while making sure
                // no id from the previous table remains.
                if(localDic == null)
                {
                    localDic = new Dictionary<int, TmodelNodedisplaysetting4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tmodelNodedisplaysettingItems.Count; i++)
                {
                    TmodelNodedisplaysetting4Proto tmodelNodedisplaysettingTmp = arr.tmodelNodedisplaysettingItems[i];
                    // Later rows overwrite earlier ones with the same id: for ids [3, 3] the index
                    // holds the second row, whereas the linear scans below stop at the first.
                    localDic[tmodelNodedisplaysettingTmp.id] = tmodelNodedisplaysettingTmp;
                }
            }
        }

        /// <summary>
        /// Hands back the live item list of the loaded array, so edits to it show up in later
        /// queries while localArray is cached.
        /// </summary>
        public static List<TmodelNodedisplaysetting4Proto> GetList()
        {
            return loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile().tmodelNodedisplaysettingItems;
        }

        /// <summary>
        /// Takes the fast path only when the index has entries; with an empty index, for example
        /// after syncServerConfig received an empty list, every call scans linearly.
        /// </summary>
        public static TmodelNodedisplaysetting4Proto GetById(int idTmp)
        {
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TmodelNodedisplaysetting4Proto entity = null;
                if(localDic.TryGetValue(idTmp,out entity))
                {
                    return entity;
                }
            }
            // An id missing from the index is searched again in the array, where the -1000
            // fallback applies: asking for id 42 with no such row but with a -1000 row returns the
            // -1000 row.
            return getTmodelNodedisplaysetting4ProtobyId(loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first row accepted by compareFunc, or null.
        /// </summary>
        public static TmodelNodedisplaysetting4Proto GetBy(Func<TmodelNodedisplaysetting4Proto, bool> compareFunc)
        {
            return getTmodelNodedisplaysetting4Proto(loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Reports true for any id whenever a row with id -1000 exists, because missing ids fall
        /// back to it just as in getTmodelNodedisplaysetting4ProtobyId.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTmodelNodedisplaysetting4ProtoById(loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Only rows the predicate accepts count here; there is no -1000 fallback.
        /// </summary>
        public static bool ExistsBy(Func<TmodelNodedisplaysetting4Proto, bool> compareFunc)
        {
            return getTmodelNodedisplaysetting4Proto(loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
		
		/// <summary>
        /// 从CSV文件获取TmodelNodedisplaysetting模型动作节点隐藏控制对象数组
        /// </summary>
        /// <returns>TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</returns>
        public static TmodelNodedisplaysetting4ProtoArray loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile()
        {
            // With a cached table the path is never built. Without one, the freshly loaded array
            // is returned but not cached, so consecutive calls yield different instances.
            if (localArray != null)
            {
                return localArray;
            }
            string excelNodeTypeName = "TModel(模型动作配置)_Nodedisplaysetting(动作节点隐藏控制配置)";
            string csvFilePath = "/csvfiles/Public/Common/" + excelNodeTypeName + ".csv";
            return loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(csvFilePath);
        }
		
		/// <summary>
        /// 从CSV文件获取TmodelNodedisplaysetting模型动作节点隐藏控制对象数组
        /// </summary>
        /// <returns>TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</returns>
        public static TmodelNodedisplaysetting4ProtoArray loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string excelNodeTypeName = "TModel(模型动作配置)_Nodedisplaysetting(动作节点隐藏控制配置)";
            string csvFilePath = "/csvfiles/Public/Common/" + excelNodeTypeName + ".csv";
            // This loader caches its result and the other does not; after this call all queries
            // share one array.
            localArray = loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
		
		/// <summary>
        /// 从CSV文件获取TmodelNodedisplaysetting模型动作节点隐藏控制对象数组
        /// </summary>
        /// <param name="csvFilePath">.csv文件完整路径</param>
        /// <returns>TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</returns>
        public static TmodelNodedisplaysetting4ProtoArray loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TmodelNodedisplaysetting4ProtoArray tmodelNodedisplaysettingArray = new TmodelNodedisplaysetting4ProtoArray();
            return tmodelNodedisplaysettingArray;
        }

        /// <summary>
        /// 获取TmodelNodedisplaysetting模型动作节点隐藏控制对象
        /// </summary>
        /// <param name="tcpa">TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</param>
        /// <param name="idTmp">TmodelNodedisplaysetting模型动作节点隐藏控制的idTmp</param>
        /// <returns>TmodelNodedisplaysetting模型动作节点隐藏控制对象</returns>
        public static TmodelNodedisplaysetting4Proto getTmodelNodedisplaysetting4ProtobyId(TmodelNodedisplaysetting4ProtoArray tcpa, int idTmp)
        {
            // Looks for an exact id match first, skipping null rows.
            TmodelNodedisplaysetting4Proto tcpTmp = getTmodelNodedisplaysetting4Proto(tcpa, delegate (TmodelNodedisplaysetting4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (tcpTmp == null)//没找到
            {
                // Falls back to the row with id -1000 only when the exact search found nothing;
                // the result is null only when neither row exists.
                tcpTmp = getTmodelNodedisplaysetting4Proto(tcpa, delegate (TmodelNodedisplaysetting4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return tcpTmp;
        }


        /// <summary>
        /// 某TmodelNodedisplaysetting模型动作节点隐藏控制是否在表格中存在
        /// </summary>
        /// <param name="tcpa">TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</param>
        /// <param name="idTmp">TmodelNodedisplaysetting模型动作节点隐藏控制的idTmp</param>
        /// <returns>是否存在</returns>
        public static bool ExistsTmodelNodedisplaysetting4ProtoById(TmodelNodedisplaysetting4ProtoArray tcpa, int idTmp)
        {
            TmodelNodedisplaysetting4Proto tcpTmp = getTmodelNodedisplaysetting4Proto(tcpa, delegate (TmodelNodedisplaysetting4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (tcpTmp == null)//没找到
            {
                tcpTmp = getTmodelNodedisplaysetting4Proto(tcpa, delegate (TmodelNodedisplaysetting4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return tcpTmp != null;
        }

        /// <summary>
        ///  获取TmodelNodedisplaysetting模型动作节点隐藏控制对象
        /// </summary>
        /// <param name="tcpa">TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</param>
        /// <param name="compareFunc">对比方法</param>
        /// <returns>TmodelNodedisplaysetting模型动作节点隐藏控制对象</returns>
        public static TmodelNodedisplaysetting4Proto getTmodelNodedisplaysetting4Proto(TmodelNodedisplaysetting4ProtoArray tcpa, Func<TmodelNodedisplaysetting4Proto, bool> compareFunc)
        {
            // Scans in list order and returns the first accepted row; the predicate is called with
            // null rows as well. A null array, item list or predicate returns null at once.
            if (tcpa != null && tcpa.tmodelNodedisplaysettingItems != null && compareFunc != null)
            {
				for (int i = 0; i < tcpa.tmodelNodedisplaysettingItems.Count; i++)
                {
					TmodelNodedisplaysetting4Proto tcpTmp = tcpa.tmodelNodedisplaysettingItems[i];
                    if (compareFunc(tcpTmp))
                    {
                        return tcpTmp;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 获取TmodelNodedisplaysetting模型动作节点隐藏控制对象列表
        /// </summary>
        /// <param name="tcpa">TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</param>
        /// <param name="compareFunc">对比方法</param>
        /// <returns>TmodelNodedisplaysetting模型动作节点隐藏控制对象列表</returns>
        public static List<TmodelNodedisplaysetting4Proto> getTmodelNodedisplaysetting4ProtoList(TmodelNodedisplaysetting4ProtoArray tcpa, Func<TmodelNodedisplaysetting4Proto, bool> compareFunc)
        {
            // Returns all accepted rows in order: an empty list when none match, and null when the
            // array, item list or predicate is null.
            if (tcpa != null && tcpa.tmodelNodedisplaysettingItems != null && compareFunc != null)
            {
                List<TmodelNodedisplaysetting4Proto> list = new List<TmodelNodedisplaysetting4Proto>();
                for (int i = 0; i < tcpa.tmodelNodedisplaysettingItems.Count; i++)
                {
                    TmodelNodedisplaysetting4Proto tcpTmp = tcpa.tmodelNodedisplaysettingItems[i];
                    if (compareFunc(tcpTmp))
                    {
                        list.Add(tcpTmp);
                    }
                }
                return list;
            }
            return null;
        }
		
		/// <summary>
		/// Returns null for null input. Otherwise it builds a new row and assigns from src the id,
		/// model and animation names, the three node names, and their hide-from and hide-to times;
		/// other fields stay at new-instance defaults.
		/// </summary>
		public static TmodelNodedisplaysetting4Proto CloneTmodelNodedisplaysetting4Proto(TmodelNodedisplaysetting4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            TmodelNodedisplaysetting4Proto tmodelNodedisplaysettingTmp = new TmodelNodedisplaysetting4Proto();
            tmodelNodedisplaysettingTmp.added_time_long = src.added_time_long;
            tmodelNodedisplaysettingTmp.id = src.id;
			tmodelNodedisplaysettingTmp.modelName = src.modelName;
			tmodelNodedisplaysettingTmp.animationName = src.animationName;
			tmodelNodedisplaysettingTmp.node1 = src.node1;
			tmodelNodedisplaysettingTmp.hideFromTime1 = src.hideFromTime1;
			tmodelNodedisplaysettingTmp.hideToTime1 = src.hideToTime1;
			tmodelNodedisplaysettingTmp.node2 = src.node2;
			tmodelNodedisplaysettingTmp.hideFromTime2 = src.hideFromTime2;
			tmodelNodedisplaysettingTmp.hideToTime2 = src.hideToTime2;
			tmodelNodedisplaysettingTmp.node3 = src.node3;
			tmodelNodedisplaysettingTmp.hideFromTime3 = src.hideFromTime3;
			tmodelNodedisplaysettingTmp.hideToTime3 = src.hideToTime3;
            return tmodelNodedisplaysettingTmp;
        }


        /// <summary>
        /// 保存模型ProtoBuf编码的bytes文件
        /// </summary>
        /// <param name="tcpa">TmodelNodedisplaysetting模型动作节点隐藏控制对象数组</param>
        public static void saveProtobufBytes(TmodelNodedisplaysetting4ProtoArray tcpa)
        {
            // iPhone and Android players skip saving; those are the platforms whose
            // loadProtobufBytes reads this file.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // Writes 0 into the caller's object before encoding, so both the file and the caller's
            // array carry lastUpdateTime 0; a null tcpa throws here.
            tcpa.lastUpdateTime = 0L;

            // Type.Name drops the namespace, giving
            // streamingAssetsPath/ProtoBufBytes/TmodelNodedisplaysetting4ProtoArray.bytes, the
            // path the mobile load uses.
            string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TmodelNodedisplaysetting4ProtoArray).Name + ".bytes";

            // Used only to log the absolute form of savePath.
            FileInfo protoFile = new FileInfo(savePath);
            string fullPath = protoFile.FullName;
            // Also throws if the item list is null, before anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + protoFile.Name + "|元素个数：" + tcpa.tmodelNodedisplaysettingItems.Count + savePath + "|" + fullPath);

            byte[] protobufBytes = ProtoBufUtil.ProtoBufToBytes<TmodelNodedisplaysetting4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(savePath, protobufBytes);
			
		}

        /// <summary>
        /// Results reach the caller only through the callbacks; storing them is up to the caller.
        /// </summary>
        public static void loadProtobufBytes(Action<TmodelNodedisplaysetting4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
                {
                    string csvPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TmodelNodedisplaysetting4ProtoArray).Name + ".bytes";

                    if (!csvPath.Contains("://"))
                    {
                        csvPath = "file://" + csvPath;
                    }
                    WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelNodedisplaysetting4ProtoArray>(csvPath, loadSuccCallBack, failCallBack);
                }
                else
                {
                    // Desktop and editor path: runs synchronously through the cached-or-CSV
                    // loader, and null callbacks are allowed.
                    TmodelNodedisplaysetting4ProtoArray csvProtoArray = loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile();

                    if (csvProtoArray != null)
                    {
                        if (loadSuccCallBack != null)
                        {
                            loadSuccCallBack(csvProtoArray);
                        }
                        return;
                    }
                    else
                    {
                        if (failCallBack != null)
                        {
                            // Only reached when the loader yields null.
                            failCallBack("obj is null");
                        }
                    }
                }
            }
        }
    }
}
