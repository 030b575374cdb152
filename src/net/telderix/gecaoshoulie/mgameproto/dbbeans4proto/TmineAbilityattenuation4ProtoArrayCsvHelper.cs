/*
 * Serves rows of the ability-attenuation table (TmineAbilityattenuation4Proto) from a static,
 * process-wide cache keyed by id. The cache has two parts: localArray holds the whole row array,
 * and localDic is an id index that only syncServerConfig builds; loadBytesOnAndroidOrIOS replaces
 * the array and drops the index. Lookups call loadTmineAbilityattenuation4ProtoArrayFromCsvFile,
 * which returns the cached array when there is one and otherwise a newly built array that it does
 * not store, then scan the item list in order. Id lookups and id existence checks fall back to a
 * row with id -1000 when the requested id is absent. saveProtobufBytes and loadProtobufBytes move
 * the array to and from a protobuf file under StreamingAssets, and the mobile load goes through
 * WWWResLoadUtil.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TMine(矿区表)_Abilityattenuation(能力衰减)_辅助类
    /// </summary>
    public class TmineAbilityattenuation4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Cached row array shared by every static method. While it is null, each lookup builds an
        /// array again. Only the 2Memory loader, syncServerConfig and the load callback assign it.
        /// </summary>
        private static TmineAbilityattenuation4ProtoArray localArray = null;

        /// <summary>
        /// Index from id to row, built only by syncServerConfig. GetById reads it only while
        /// localArray is set and the index has at least one entry, so a null or empty index means a
        /// linear scan.
        /// </summary>
        private static Dictionary<int, TmineAbilityattenuation4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 加载原pb文件并取最新的数据
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
                // Dropping the index stops GetById from answering with rows of the previous array.
                // While localDic is null, lookups scan the newly loaded array until
                // syncServerConfig rebuilds the index.
                localDic = null;
            }, (msg) =>
            {
                BLDebug.LogError("TmineAbilityattenuation4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 配置更新时，调用此方法，刷新服务器这边的数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TmineAbilityattenuation4ProtoArray arr)
        {
            // A null argument leaves both the array and the index untouched.
            if (arr != null)
            {
                localArray = arr;
                //重置字典
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TmineAbilityattenuation4Proto>();
                }
                else
                {
                    // The index is rebuilt from scratch, so ids missing from the new array cannot
                    // be found through entries left over from the last sync.
                    localDic.Clear();
                }
                //从新加入数据
                for (int i = 0; i < arr.tmineAbilityattenuationItems.Count; i++)
                {
                    TmineAbilityattenuation4Proto model = arr.tmineAbilityattenuationItems[i];
                    // The indexer is used instead of Add, so duplicate ids are tolerated: the last
                    // row with an id wins in the index, while the linear scan returns the first,
                    // and the two paths can give different rows. A null item throws here.
                    localDic[model.id] = model;
                }
            }
        }


        /// <summary>
        /// 获取Csv读取转换成pb的对象集合
        /// </summary>
        /// <returns></returns>
        public static List<TmineAbilityattenuation4Proto> GetList()
        {
            // Returns the array's own item list, not a copy, so when localArray is set, changes
            // made by the caller alter the cached data.
            return loadTmineAbilityattenuation4ProtoArrayFromCsvFile().tmineAbilityattenuationItems;
        }

        /// <summary>
        /// 获取Csv读取转换成pb的对象
        /// 1、先从内存中取原pb obj,如果能取到，且字典中有数据，则直接从字典中取
        /// 2、字典中没有，则遍历pb中的集合返回数据
        /// 3、内存中没有pb obj，则从csv文件中取
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TmineAbilityattenuation4Proto GetById(int idTmp)
        {
            // Fast path only when both caches exist and the index is non-empty. A miss in the
            // index is not final and falls through to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TmineAbilityattenuation4Proto model = null;
                if (localDic.TryGetValue(idTmp, out model))
                {
                    return model;
                }
            }
            // Scan path for ids missing from the index, or for any id when there is no index. It
            // searches in list order, and an unknown id can still yield the -1000 row.
            return getTmineAbilityattenuation4ProtobyId(loadTmineAbilityattenuation4ProtoArrayFromCsvFile(),  idTmp);
        }

        public static TmineAbilityattenuation4Proto GetBy(Func<TmineAbilityattenuation4Proto, bool> compareFunc)
        {
            // Returns the first row in list order that satisfies compareFunc. Returns null when
            // none does or when compareFunc is null, with no -1000 fallback.
            return getTmineAbilityattenuation4Proto(loadTmineAbilityattenuation4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Unlike ExistsBy, this reports true for any id once the array contains a row with id
            // -1000.
            return ExistsTmineAbilityattenuation4ProtoById(loadTmineAbilityattenuation4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TmineAbilityattenuation4Proto, bool> compareFunc)
        {
            return getTmineAbilityattenuation4Proto(loadTmineAbilityattenuation4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从csv加载数据，内存中已有数据则直接返回
        /// </summary>
        /// <returns></returns>
        public static TmineAbilityattenuation4ProtoArray loadTmineAbilityattenuation4ProtoArrayFromCsvFile()
        {
            // Returns the cached array when present. Otherwise the array built below is returned
            // without being stored, so each call made before a cache exists builds a new object.
            if (localArray != null)
            {
                return localArray;
            }
            
            String csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Abilityattenuation(能力衰减).csv";
            return loadTmineAbilityattenuation4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// 从csv加载服务器数据,减少io操作，加载一次后数据是常驻，如果需要更新数据则调用加载最新数据
        /// </summary>
        /// <returns></returns>
        public static TmineAbilityattenuation4ProtoArray loadTmineAbilityattenuation4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            String csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Abilityattenuation(能力衰减).csv";
            // Same as the method above, except that the built array is stored in localArray so
            // later lookups reuse it.
            localArray = loadTmineAbilityattenuation4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 加载服务器数据
        /// </summary>
        /// <returns></returns>
        public static TmineAbilityattenuation4ProtoArray loadTmineAbilityattenuation4ProtoArrayFromCsvFile(String csvFilePath)
        {
			TmineAbilityattenuation4ProtoArray __listObj = new TmineAbilityattenuation4ProtoArray();
			return __listObj;
        }

        //根据Id查找单个
        public static TmineAbilityattenuation4Proto getTmineAbilityattenuation4ProtobyId(TmineAbilityattenuation4ProtoArray tcpa, int idTmp)
        {
            // First pass looks for the exact id. The null check in the predicate skips null items
            // in the list instead of throwing.
            TmineAbilityattenuation4Proto ter = getTmineAbilityattenuation4Proto(tcpa, delegate (TmineAbilityattenuation4Proto tcp){ 
                return tcp!=null && tcp.id == idTmp; 
            });
            //服务器配置了特定的Id满足客户端特定的Id要求
            if (ter == null)
            {
                // Second pass runs only when there is no exact match. With rows 1, 2 and -1000, a
                // request for 5 returns the -1000 row and a request for 2 returns row 2; with no
                // -1000 row the result is null.
                ter = getTmineAbilityattenuation4Proto(tcpa, delegate (TmineAbilityattenuation4Proto tcp) {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return ter;
        }

        public static bool ExistsTmineAbilityattenuation4ProtoById(TmineAbilityattenuation4ProtoArray tcpa, int idTmp)
        {
            TmineAbilityattenuation4Proto tcp = getTmineAbilityattenuation4Proto(tcpa, delegate (TmineAbilityattenuation4Proto tcpTmp) {
                return tcpTmp != null && tcpTmp.id == idTmp;
            });
            if (tcp == null)
            {
                tcp = getTmineAbilityattenuation4Proto(tcpa, delegate (TmineAbilityattenuation4Proto tcpTmp) {
                    return tcpTmp != null && tcpTmp.id == -1000;
                });
            }
            // Uses the same two-pass rule as getTmineAbilityattenuation4ProtobyId, so true means
            // either the exact row or the -1000 row exists.
            return tcp != null;
        }

        //根据传入函数筛选符合条件的TmineAbilityattenuation4Proto
        public static TmineAbilityattenuation4Proto getTmineAbilityattenuation4Proto(TmineAbilityattenuation4ProtoArray tcpa, Func<TmineAbilityattenuation4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate gives null rather than an exception.
            if (tcpa == null || tcpa.tmineAbilityattenuationItems == null || compareFunc==null)
            {
                return null;
            }
            // Stops at the first match, so list order decides which row is returned when several
            // satisfy the predicate.
            for (int i = 0; i < tcpa.tmineAbilityattenuationItems.Count; i++)
            {
                TmineAbilityattenuation4Proto tcp = tcpa.tmineAbilityattenuationItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        //根据传入函数筛选符合条件的TmineAbilityattenuation4Proto集合
        public static List<TmineAbilityattenuation4Proto> getTmineAbilityattenuation4ProtoList(TmineAbilityattenuation4ProtoArray tcpa, Func<TmineAbilityattenuation4Proto, bool> compareFunc)
        {
            // Null inputs give null, but a valid array with no matching rows gives an empty list,
            // so callers must handle both results.
            if (tcpa == null || tcpa.tmineAbilityattenuationItems == null || compareFunc == null)
            {
                return null;
            }
            List< TmineAbilityattenuation4Proto> resultList = new List<TmineAbilityattenuation4Proto>();
            for (int i = 0; i < tcpa.tmineAbilityattenuationItems.Count; i++)
            {
                TmineAbilityattenuation4Proto tcp = tcpa.tmineAbilityattenuationItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }

		public static TmineAbilityattenuation4Proto CloneTmineAbilityattenuation4Proto(TmineAbilityattenuation4Proto src)
		{
			if(src == null) return null;

			// Scalar and string fields are assigned directly. The two int lists are filled with
			// AddRange instead of being assigned src's list objects.
			TmineAbilityattenuation4Proto dest = new TmineAbilityattenuation4Proto();
			dest.added_time_long = src.added_time_long; //source long field []
			dest.id = src.id; //主键
			dest.attenuationTimeLowerLimit = src.attenuationTimeLowerLimit; //衰减时长下限 #int
			dest.attenuationTimeUpperLimit = src.attenuationTimeUpperLimit; //衰减时长上限 #int
			dest.combatAttenuationUpperLimit = src.combatAttenuationUpperLimit; //战斗衰减上限 #int
			dest.attenuationAttributeId.AddRange(src.attenuationAttributeId); //衰减属性id #int.List<int>
			dest.attenuationUpperLimit.AddRange(src.attenuationUpperLimit); //衰减上限 #int.List<int>
			dest.attenuationCorrespondingDescribe = src.attenuationCorrespondingDescribe; //衰减对应描述 #string
			dest.attenuationCorrespondingColour = src.attenuationCorrespondingColour; //衰减对应颜色 #string
			return dest;
		}

        public static void saveProtobufBytes(TmineAbilityattenuation4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS players. On other platforms the file under
            // StreamingAssets is overwritten.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Zeroes lastUpdateTime on the caller's object before serializing, so the written
            // bytes carry 0 and the passed array stays changed afterwards. A null tcpa throws
            // here.
            tcpa.lastUpdateTime = 0;
            String filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmineAbilityattenuation4ProtoArray.bytes";
            System.IO.FileInfo _FileInfo = new System.IO.FileInfo(filePath);
            String fullPath = _FileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + _FileInfo.Name + "|元素个数：" + tcpa.tmineAbilityattenuationItems.Count + filePath + "|" + fullPath);
            byte[] res = ProtoBufUtil.ProtoBufToBytes<TmineAbilityattenuation4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, res);
        }
        
        public static void loadProtobufBytes(Action<TmineAbilityattenuation4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                String filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmineAbilityattenuation4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // Success and failure reach the caller only through the two callbacks handed to
                // WWWResLoadUtil.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TmineAbilityattenuation4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the array comes from the cache or is newly built, and the
                // chosen callback runs before this method returns. Null callbacks are skipped.
                TmineAbilityattenuation4ProtoArray tmpArr = loadTmineAbilityattenuation4ProtoArrayFromCsvFile();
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
