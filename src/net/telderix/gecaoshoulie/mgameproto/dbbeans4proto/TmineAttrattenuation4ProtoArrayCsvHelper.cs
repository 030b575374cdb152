/*
 * Serves rows of the mining-area attenuation table (TmineAttrattenuation4Proto) from a static
 * cache keyed by miningAreaId rather than by a separate id. localArray holds the whole row array,
 * and localDic is a miningAreaId index that only syncServerConfig fills. Every lookup asks
 * loadTmineAttrattenuation4ProtoArrayFromCsvFile for an array, which is the cached one when set
 * and otherwise a new unstored one, and then scans its item list in order. Lookups and existence
 * checks by miningAreaId fall back to a row whose miningAreaId is -1000. saveProtobufBytes writes
 * the array as protobuf bytes off mobile, and loadProtobufBytes reads it back through
 * WWWResLoadUtil on Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TMine(矿区表)_Attrattenuation(能力衰减)_辅助类
    /// </summary>
    public class TmineAttrattenuation4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared row array. syncServerConfig, the 2Memory loader and the load callback set it, and
        /// all lookups read it first.
        /// </summary>
        private static TmineAttrattenuation4ProtoArray localArray = null;

        /// <summary>
        /// Index from miningAreaId to row, filled only by syncServerConfig. GetById ignores it
        /// unless localArray is also set and the index is non-empty.
        /// </summary>
        private static Dictionary<int, TmineAttrattenuation4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 加载原pb文件并取最新的数据
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                // The loaded array becomes the cache that every later lookup reads.
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TmineAttrattenuation4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 配置更新时，调用此方法，刷新服务器这边的数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TmineAttrattenuation4ProtoArray arr)
        {
            // A null argument changes nothing, so the previous array and index stay in use.
            if (arr != null)
            {
                localArray = arr;
                //重置字典
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TmineAttrattenuation4Proto>();
                }
                else
                {
                    // The index is emptied before refilling, so mining areas dropped from the new
                    // config cannot be served from it.
                    localDic.Clear();
                }
                //从新加入数据
                for (int i = 0; i < arr.tmineAttrattenuationItems.Count; i++)
                {
                    TmineAttrattenuation4Proto model = arr.tmineAttrattenuationItems[i];
                    // Rows are keyed by miningAreaId. For a repeated miningAreaId the later row
                    // overwrites the earlier one in the index, while the ordered scan returns the
                    // earlier one. A null row throws here.
                    localDic[model.miningAreaId] = model;
                }
            }
        }


        /// <summary>
        /// 获取Csv读取转换成pb的对象集合
        /// </summary>
        /// <returns></returns>
        public static List<TmineAttrattenuation4Proto> GetList()
        {
            // Hands out the array's live item list, so edits by the caller change the cached rows
            // whenever localArray is set.
            return loadTmineAttrattenuation4ProtoArrayFromCsvFile().tmineAttrattenuationItems;
        }

        /// <summary>
        /// 获取Csv读取转换成pb的对象
        /// 1、先从内存中取原pb obj,如果能取到，且字典中有数据，则直接从字典中取
        /// 2、字典中没有，则遍历pb中的集合返回数据
        /// 3、内存中没有pb obj，则从csv文件中取
        /// </summary>
        /// <param name="miningAreaIdTmp"></param>
        /// <returns></returns>
        public static TmineAttrattenuation4Proto GetById(int miningAreaIdTmp)
        {
            // The index is tried only when both caches exist and it holds entries. A key missing
            // from the index still goes on to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TmineAttrattenuation4Proto model = null;
                if (localDic.TryGetValue(miningAreaIdTmp, out model))
                {
                    return model;
                }
            }
            // Falls back to an ordered scan that applies the -1000 rule. For example, with rows
            // for areas 3 and -1000, asking for area 7 returns the -1000 row.
            return getTmineAttrattenuation4ProtobyId(loadTmineAttrattenuation4ProtoArrayFromCsvFile(),  miningAreaIdTmp);
        }

        public static TmineAttrattenuation4Proto GetBy(Func<TmineAttrattenuation4Proto, bool> compareFunc)
        {
            // Returns the first matching row in list order, or null. The -1000 row is not
            // substituted here.
            return getTmineAttrattenuation4Proto(loadTmineAttrattenuation4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int miningAreaIdTmp)
        {
            // True whenever a -1000 row exists, even for a miningAreaId that has no row of its
            // own.
            return ExistsTmineAttrattenuation4ProtoById(loadTmineAttrattenuation4ProtoArrayFromCsvFile(), miningAreaIdTmp);
        }

        public static bool ExistsBy(Func<TmineAttrattenuation4Proto, bool> compareFunc)
        {
            return getTmineAttrattenuation4Proto(loadTmineAttrattenuation4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从csv加载数据，内存中已有数据则直接返回
        /// </summary>
        /// <returns></returns>
        public static TmineAttrattenuation4ProtoArray loadTmineAttrattenuation4ProtoArrayFromCsvFile()
        {
            // A cached array short-circuits the load. Otherwise the result below is returned but
            // not kept.
            if (localArray != null)
            {
                return localArray;
            }
            
            String csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Attrattenuation(能力衰减).csv";
            return loadTmineAttrattenuation4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// 从csv加载服务器数据,减少io操作，加载一次后数据是常驻，如果需要更新数据则调用加载最新数据
        /// </summary>
        /// <returns></returns>
        public static TmineAttrattenuation4ProtoArray loadTmineAttrattenuation4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            String csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Attrattenuation(能力衰减).csv";
            // Stores the built array, so subsequent lookups and GetById's fast-path check see a
            // non-null localArray.
            localArray = loadTmineAttrattenuation4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 加载服务器数据
        /// </summary>
        /// <returns></returns>
        public static TmineAttrattenuation4ProtoArray loadTmineAttrattenuation4ProtoArrayFromCsvFile(String csvFilePath)
        {
			TmineAttrattenuation4ProtoArray __listObj = new TmineAttrattenuation4ProtoArray();
			return __listObj;
        }

        //根据Id查找单个
        public static TmineAttrattenuation4Proto getTmineAttrattenuation4ProtobyId(TmineAttrattenuation4ProtoArray tcpa, int miningAreaIdTmp)
        {
            // Exact-match pass. Null entries fail the predicate instead of throwing.
            TmineAttrattenuation4Proto ter = getTmineAttrattenuation4Proto(tcpa, delegate (TmineAttrattenuation4Proto tcp){ 
                return tcp!=null && tcp.miningAreaId == miningAreaIdTmp; 
            });
            //服务器配置了特定的Id满足客户端特定的Id要求
            if (ter == null)
            {
                // Reached only after an exact miss. It returns the row with miningAreaId -1000, or
                // null when the table has none.
                ter = getTmineAttrattenuation4Proto(tcpa, delegate (TmineAttrattenuation4Proto tcp) {
                    return tcp != null && tcp.miningAreaId == -1000;
                });
            }
            return ter;
        }

        public static bool ExistsTmineAttrattenuation4ProtoById(TmineAttrattenuation4ProtoArray tcpa, int miningAreaIdTmp)
        {
            TmineAttrattenuation4Proto tcp = getTmineAttrattenuation4Proto(tcpa, delegate (TmineAttrattenuation4Proto tcpTmp) {
                return tcpTmp != null && tcpTmp.miningAreaId == miningAreaIdTmp;
            });
            if (tcp == null)
            {
                tcp = getTmineAttrattenuation4Proto(tcpa, delegate (TmineAttrattenuation4Proto tcpTmp) {
                    return tcpTmp != null && tcpTmp.miningAreaId == -1000;
                });
            }
            // Same result as testing getTmineAttrattenuation4ProtobyId for non-null.
            return tcp != null;
        }

        //根据传入函数筛选符合条件的TmineAttrattenuation4Proto
        public static TmineAttrattenuation4Proto getTmineAttrattenuation4Proto(TmineAttrattenuation4ProtoArray tcpa, Func<TmineAttrattenuation4Proto, bool> compareFunc)
        {
            // A null array, list or predicate yields null.
            if (tcpa == null || tcpa.tmineAttrattenuationItems == null || compareFunc==null)
            {
                return null;
            }
            // The loop returns the first row the predicate accepts, so earlier rows shadow later
            // ones.
            for (int i = 0; i < tcpa.tmineAttrattenuationItems.Count; i++)
            {
                TmineAttrattenuation4Proto tcp = tcpa.tmineAttrattenuationItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        //根据传入函数筛选符合条件的TmineAttrattenuation4Proto集合
        public static List<TmineAttrattenuation4Proto> getTmineAttrattenuation4ProtoList(TmineAttrattenuation4ProtoArray tcpa, Func<TmineAttrattenuation4Proto, bool> compareFunc)
        {
            // Null inputs return null, whereas a valid array with no matches returns an empty
            // list.
            if (tcpa == null || tcpa.tmineAttrattenuationItems == null || compareFunc == null)
            {
                return null;
            }
            List< TmineAttrattenuation4Proto> resultList = new List<TmineAttrattenuation4Proto>();
            for (int i = 0; i < tcpa.tmineAttrattenuationItems.Count; i++)
            {
                TmineAttrattenuation4Proto tcp = tcpa.tmineAttrattenuationItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }

		public static TmineAttrattenuation4Proto CloneTmineAttrattenuation4Proto(TmineAttrattenuation4Proto src)
		{
			if(src == null) return null;

			// Unlike the ability table, all five limit fields here are int lists, copied with
			// AddRange. Only added_time_long, miningAreaId and the two strings are assigned
			// directly.
			TmineAttrattenuation4Proto dest = new TmineAttrattenuation4Proto();
			dest.added_time_long = src.added_time_long; //source long field []
			dest.miningAreaId = src.miningAreaId; //矿区id（唯一键）
			dest.attenuationTimeLowerLimit.AddRange(src.attenuationTimeLowerLimit); //衰减时间下限 #int.List<int>
			dest.attenuationTimeUpperLimit.AddRange(src.attenuationTimeUpperLimit); //衰减时间上限 #int.List<int>
			dest.combatAttenuationUpperLimit.AddRange(src.combatAttenuationUpperLimit); //战斗衰减上限 #int.List<int>
			dest.attenuationAttributeId.AddRange(src.attenuationAttributeId); //衰减属性id #int.List<int>
			dest.attenuationUpperLimit.AddRange(src.attenuationUpperLimit); //衰减上限 #int.List<int>
			dest.attenuationCorrespondingDescribe = src.attenuationCorrespondingDescribe; //衰减对应描述 #string
			dest.attenuationCorrespondingColour = src.attenuationCorrespondingColour; //衰减对应颜色 #string
			return dest;
		}

        public static void saveProtobufBytes(TmineAttrattenuation4ProtoArray tcpa)
        {
            // No file is written on Android or iOS players.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Overwrites lastUpdateTime on the passed array itself before serialization, so the
            // saved file holds 0 and the caller sees the change.
            tcpa.lastUpdateTime = 0;
            String filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmineAttrattenuation4ProtoArray.bytes";
            System.IO.FileInfo _FileInfo = new System.IO.FileInfo(filePath);
            String fullPath = _FileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + _FileInfo.Name + "|元素个数：" + tcpa.tmineAttrattenuationItems.Count + filePath + "|" + fullPath);
            byte[] res = ProtoBufUtil.ProtoBufToBytes<TmineAttrattenuation4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, res);
        }
        
        public static void loadProtobufBytes(Action<TmineAttrattenuation4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                String filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmineAttrattenuation4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // The outcome is delivered only through loadSuccCallBack or failCallBack.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TmineAttrattenuation4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile this uses the cached or newly built array and invokes the success
                // callback directly, skipping any callback that is null.
                TmineAttrattenuation4ProtoArray tmpArr = loadTmineAttrattenuation4ProtoArrayFromCsvFile();
                if (tmpArr != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tmpArr);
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
