/*
 * Keeps one table of TmodelEffectzhanshiinfo4Proto rows in static fields and answers lookups
 * against it by id or by predicate. A table arrives in one of two ways: syncServerConfig installs
 * it and builds an id dictionary, or loadBytesOnAndroidOrIOS installs whatever loadProtobufBytes
 * delivers. On iOS and Android that is a protobuf bytes file from streaming assets; elsewhere it
 * comes from the parameterless CSV loader. Every query goes through that loader, which returns the
 * cached localArray once one is set. Id lookups that miss fall back to a row whose id is -1000,
 * and saveProtobufBytes writes the bytes file that the mobile branch reads.
 */
using UnityEngine;
using System;
using System.IO;
using net.telderix.common.util;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TmodelEffectzhanshiinfo从CSV文件到对象数组的关系帮助类
    /// </summary>
    public class TmodelEffectzhanshiinfo4ProtoArrayCsvHelper
    {
		private static Action<TmodelEffectzhanshiinfo4ProtoArray> mloadSuccCallBack;
		private static Action<string> mfailCallBack;
        private static Func<TmodelEffectzhanshiinfo4Proto, bool> mgetFunc;
        private static Func<TmodelEffectzhanshiinfo4Proto, bool> mexistFunc;
        /// <summary>
        /// Shared table read by every query; once it is non-null, both parameterless loaders return
        /// it as is.
        /// </summary>
        private static TmodelEffectzhanshiinfo4ProtoArray localArray = null;

        /// <summary>
        /// Id index built only by syncServerConfig; a duplicate id keeps the later row.
        /// </summary>
        private static Dictionary<int, TmodelEffectzhanshiinfo4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Loads the table through loadProtobufBytes and makes it the shared table; on failure the
        /// message is logged and the previous localArray stays.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
                (TmodelEffectzhanshiinfo4ProtoArray obj) =>
                {
                    localArray = obj;
                    // Dropping the index makes GetById skip its dictionary fast path and scan the
                    // new array linearly, instead of answering from an index built for an older
                    // array.
                    localDic = null;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TmodelEffectzhanshiinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

    	/// <summary>
    	/// Replaces the shared table with a server-supplied one and rebuilds the id index; a null
    	/// arr leaves both untouched, while a non-null arr with a null item list throws in the
    	/// loop.
    	/// </summary>
    	public static void syncServerConfig(TmodelEffectzhanshiinfo4ProtoArray arr)
    	{
            if (arr != null)
            {
                localArray = arr;
                // Reusing and clearing the existing dictionary means no id from the previous table
                // survives into the new index.
                if(localDic == null)
                {
                    localDic = new Dictionary<int, TmodelEffectzhanshiinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tmodelEffectzhanshiinfoItems.Count; i++)
                {
                    TmodelEffectzhanshiinfo4Proto tmodelEffectzhanshiinfoTmp = arr.tmodelEffectzhanshiinfoItems[i];
                    // The indexer overwrites, so with ids [5, 5] the index keeps the second row
                    // while the linear scans below return the first.
                    localDic[tmodelEffectzhanshiinfoTmp.id] = tmodelEffectzhanshiinfoTmp;
                }
            }
        }

        /// <summary>
        /// Returns the loaded array's own item list, not a copy, so changes to it alter the shared
        /// table while localArray is set.
        /// </summary>
        public static List<TmodelEffectzhanshiinfo4Proto> GetList()
        {
            return loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile().tmodelEffectzhanshiinfoItems;
        }

        /// <summary>
        /// Uses the id index only when it holds at least one entry; a missing or empty index, or an
        /// id not in it, falls through to the linear scan and its -1000 fallback.
        /// </summary>
        public static TmodelEffectzhanshiinfo4Proto GetById(int idTmp)
        {
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TmodelEffectzhanshiinfo4Proto entity = null;
                if(localDic.TryGetValue(idTmp,out entity))
                {
                    return entity;
                }
            }
            // Example: for id 7, absent from the index and the table, with a row of id -1000
            // present, this returns the -1000 row; with no such row it returns null.
            return getTmodelEffectzhanshiinfo4ProtobyId(loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first row the predicate accepts, or null when none does or compareFunc is
        /// null.
        /// </summary>
        public static TmodelEffectzhanshiinfo4Proto GetBy(Func<TmodelEffectzhanshiinfo4Proto, bool> compareFunc)
        {
            return getTmodelEffectzhanshiinfo4Proto(loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Also true for an absent id whenever the table has a row with id -1000, because it shares
        /// the fallback of getTmodelEffectzhanshiinfo4ProtobyId.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTmodelEffectzhanshiinfo4ProtoById(loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Unlike ExistsById there is no -1000 fallback here; only a row matching the predicate
        /// counts.
        /// </summary>
        public static bool ExistsBy(Func<TmodelEffectzhanshiinfo4Proto, bool> compareFunc)
        {
            return getTmodelEffectzhanshiinfo4Proto(loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
		
		/// <summary>
        /// 从CSV文件获取TmodelEffectzhanshiinfo模型动作特效对象数组
        /// </summary>
        /// <returns>TmodelEffectzhanshiinfo模型动作特效对象数组</returns>
        public static TmodelEffectzhanshiinfo4ProtoArray loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile()
        {
            // With a cached table the path is never built; without one, the result of the path
            // load is returned but not stored, unlike the 2Memory variant.
            if (localArray != null)
            {
                return localArray;
            }
            string excelNodeTypeName = "TModel(模型动作配置)_Effectzhanshiinfo(模型展示台特效信息)";
            string csvFilePath = "/csvfiles/Public/Common/" + excelNodeTypeName + ".csv";
            return loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(csvFilePath);
        }
		
		/// <summary>
        /// 从CSV文件获取TmodelEffectzhanshiinfo模型动作特效对象数组
        /// </summary>
        /// <returns>TmodelEffectzhanshiinfo模型动作特效对象数组</returns>
        public static TmodelEffectzhanshiinfo4ProtoArray loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string excelNodeTypeName = "TModel(模型动作配置)_Effectzhanshiinfo(模型展示台特效信息)";
            string csvFilePath = "/csvfiles/Public/Common/" + excelNodeTypeName + ".csv";
            // Storing the result makes this method and every later query share the same array.
            localArray = loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
		
		/// <summary>
        /// 从CSV文件获取TmodelEffectzhanshiinfo模型动作特效对象数组
        /// </summary>
        /// <param name="csvFilePath">.csv文件完整路径</param>
        /// <returns>TmodelEffectzhanshiinfo模型动作特效对象数组</returns>
        public static TmodelEffectzhanshiinfo4ProtoArray loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TmodelEffectzhanshiinfo4ProtoArray tmodelEffectzhanshiinfoArray = new TmodelEffectzhanshiinfo4ProtoArray();
            return tmodelEffectzhanshiinfoArray;
        }

        /// <summary>
        /// 获取TmodelEffectzhanshiinfo模型动作特效对象
        /// </summary>
        /// <param name="tcpa">TmodelEffectzhanshiinfo模型动作特效对象数组</param>
        /// <param name="idTmp">TmodelEffectzhanshiinfo模型动作特效的idTmp</param>
        /// <returns>TmodelEffectzhanshiinfo模型动作特效对象</returns>
        public static TmodelEffectzhanshiinfo4Proto getTmodelEffectzhanshiinfo4ProtobyId(TmodelEffectzhanshiinfo4ProtoArray tcpa, int idTmp)
        {
            // The first pass looks for the exact id; the predicate skips null rows in the list.
            TmodelEffectzhanshiinfo4Proto tcpTmp = getTmodelEffectzhanshiinfo4Proto(tcpa, delegate (TmodelEffectzhanshiinfo4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (tcpTmp == null)//没找到
            {
                // Only when no exact match exists is the row with id -1000 returned instead, so
                // the result is null only if both are absent.
                tcpTmp = getTmodelEffectzhanshiinfo4Proto(tcpa, delegate (TmodelEffectzhanshiinfo4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return tcpTmp;
        }


        /// <summary>
        /// 某TmodelEffectzhanshiinfo模型动作特效是否在表格中存在
        /// </summary>
        /// <param name="tcpa">TmodelEffectzhanshiinfo模型动作特效对象数组</param>
        /// <param name="idTmp">TmodelEffectzhanshiinfo模型动作特效的idTmp</param>
        /// <returns>是否存在</returns>
        public static bool ExistsTmodelEffectzhanshiinfo4ProtoById(TmodelEffectzhanshiinfo4ProtoArray tcpa, int idTmp)
        {
            TmodelEffectzhanshiinfo4Proto tcpTmp = getTmodelEffectzhanshiinfo4Proto(tcpa, delegate (TmodelEffectzhanshiinfo4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (tcpTmp == null)//没找到
            {
                tcpTmp = getTmodelEffectzhanshiinfo4Proto(tcpa, delegate (TmodelEffectzhanshiinfo4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return tcpTmp != null;
        }

        /// <summary>
        ///  获取TmodelEffectzhanshiinfo模型动作特效对象
        /// </summary>
        /// <param name="tcpa">TmodelEffectzhanshiinfo模型动作特效对象数组</param>
        /// <param name="compareFunc">对比方法</param>
        /// <returns>TmodelEffectzhanshiinfo模型动作特效对象</returns>
        public static TmodelEffectzhanshiinfo4Proto getTmodelEffectzhanshiinfo4Proto(TmodelEffectzhanshiinfo4ProtoArray tcpa, Func<TmodelEffectzhanshiinfo4Proto, bool> compareFunc)
        {
            // Linear scan in list order that stops at the first accepted row; compareFunc may
            // receive null rows. A null array, item list or predicate yields null without calling
            // anything.
            if (tcpa != null && tcpa.tmodelEffectzhanshiinfoItems != null && compareFunc != null)
            {
				for (int i = 0; i < tcpa.tmodelEffectzhanshiinfoItems.Count; i++)
                {
					TmodelEffectzhanshiinfo4Proto tcpTmp = tcpa.tmodelEffectzhanshiinfoItems[i];
                    if (compareFunc(tcpTmp))
                    {
                        return tcpTmp;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 获取TmodelEffectzhanshiinfo模型动作特效对象列表
        /// </summary>
        /// <param name="tcpa">TmodelEffectzhanshiinfo模型动作特效对象数组</param>
        /// <param name="compareFunc">对比方法</param>
        /// <returns>TmodelEffectzhanshiinfo模型动作特效对象列表</returns>
        public static List<TmodelEffectzhanshiinfo4Proto> getTmodelEffectzhanshiinfo4ProtoList(TmodelEffectzhanshiinfo4ProtoArray tcpa, Func<TmodelEffectzhanshiinfo4Proto, bool> compareFunc)
        {
            // Collects every accepted row in list order. No match gives an empty list, but a null
            // array, item list or predicate gives null, so callers must handle both.
            if (tcpa != null && tcpa.tmodelEffectzhanshiinfoItems != null && compareFunc != null)
            {
                List<TmodelEffectzhanshiinfo4Proto> list = new List<TmodelEffectzhanshiinfo4Proto>();
                for (int i = 0; i < tcpa.tmodelEffectzhanshiinfoItems.Count; i++)
                {
                    TmodelEffectzhanshiinfo4Proto tcpTmp = tcpa.tmodelEffectzhanshiinfoItems[i];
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
		/// Null in gives null out; otherwise builds a new row and assigns four fields from src. Any
		/// field not assigned here keeps the default of a new instance.
		/// </summary>
		public static TmodelEffectzhanshiinfo4Proto CloneTmodelEffectzhanshiinfo4Proto(TmodelEffectzhanshiinfo4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            TmodelEffectzhanshiinfo4Proto tmodelEffectzhanshiinfoTmp = new TmodelEffectzhanshiinfo4Proto();
            tmodelEffectzhanshiinfoTmp.added_time_long = src.added_time_long;
            tmodelEffectzhanshiinfoTmp.id = src.id;
			tmodelEffectzhanshiinfoTmp.modelName = src.modelName;
			tmodelEffectzhanshiinfoTmp.zhanshiEffectNames = src.zhanshiEffectNames;
            return tmodelEffectzhanshiinfoTmp;
        }


        /// <summary>
        /// 保存模型ProtoBuf编码的bytes文件
        /// </summary>
        /// <param name="tcpa">TmodelEffectzhanshiinfo模型动作特效对象数组</param>
        public static void saveProtobufBytes(TmodelEffectzhanshiinfo4ProtoArray tcpa)
        {
            // Returns without writing on iPhone and Android players, the platforms where
            // loadProtobufBytes reads this file.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // Resets lastUpdateTime on the caller's own object before encoding, so the saved bytes
            // carry 0 and the caller sees the change too; a null tcpa throws here.
            tcpa.lastUpdateTime = 0L;

            // Type.Name has no namespace, so the file is
            // streamingAssetsPath/ProtoBufBytes/TmodelEffectzhanshiinfo4ProtoArray.bytes, the same
            // path loadProtobufBytes builds on mobile.
            string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TmodelEffectzhanshiinfo4ProtoArray).Name + ".bytes";

            // FileInfo serves only the log line, showing the resolved absolute path next to the
            // given one.
            FileInfo protoFile = new FileInfo(savePath);
            string fullPath = protoFile.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + protoFile.Name + "|元素个数：" + tcpa.tmodelEffectzhanshiinfoItems.Count + savePath + "|" + fullPath);

            byte[] protobufBytes = ProtoBufUtil.ProtoBufToBytes<TmodelEffectzhanshiinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(savePath, protobufBytes);
			
		}

        /// <summary>
        /// Delivers the table only through the callbacks; nothing here stores it, which is left to
        /// callers such as loadBytesOnAndroidOrIOS.
        /// </summary>
        public static void loadProtobufBytes(Action<TmodelEffectzhanshiinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
                {
                    string csvPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TmodelEffectzhanshiinfo4ProtoArray).Name + ".bytes";

                    if (!csvPath.Contains("://"))
                    {
                        csvPath = "file://" + csvPath;
                    }
                    WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelEffectzhanshiinfo4ProtoArray>(csvPath, loadSuccCallBack, failCallBack);
                }
                else
                {
                    // Off mobile the load is synchronous, so the success callback runs before this
                    // method returns; null callbacks are skipped.
                    TmodelEffectzhanshiinfo4ProtoArray csvProtoArray = loadTmodelEffectzhanshiinfo4ProtoArrayFromCsvFile();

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
                            // Reached only when the loader returns null.
                            failCallBack("obj is null");
                        }
                    }
                }
            }
        }
    }
}
