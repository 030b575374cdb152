/*
 * Serves pet battle-table rows from a static in-memory array, falling back to a path-based loader
 * when nothing is cached. syncServerConfig stores a server-sent array and indexes it by petId.
 * loadBytesOnAndroidOrIOS and loadTpetPetinfo4ProtoArrayFromCsvFile2Memory only set the array.
 * Every public lookup reads through loadTpetPetinfo4ProtoArrayFromCsvFile, so it sees whichever
 * array was stored last, and id lookups fall back to the row with petId -1000. saveProtobufBytes
 * writes an array to a StreamingAssets bytes file on desktop, and loadProtobufBytes reads that
 * same file on Android and iOS.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

using System;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary> 实体工具类(3) </summary>
    public class TpetPetinfo4ProtoArrayCsvHelper
    {
        /// <summary> 本地服务端数组 </summary>
        private static TpetPetinfo4ProtoArray localArray = null;

        /// <summary> 本地id映射服务端对象 </summary>
        private static Dictionary<int, TpetPetinfo4Proto> localDic = null;

        /// <summary> 不存在的ids </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the loaded array as the cache but leaves localDic untouched, so later GetById
        /// calls use the linear scan instead of the dictionary unless syncServerConfig also runs.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TpetPetinfo4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TpetPetinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }


        /// <summary>
        /// 同步服务端数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TpetPetinfo4ProtoArray arr) {
            // A null argument keeps both the cached array and the dictionary as they were.
            if (arr == null) return;

            localArray = arr;
            // The dictionary is reused across syncs; clearing it drops ids that the previous
            // server array had and the new one lacks.
            if (localDic==null) {
                localDic = new Dictionary<int, TpetPetinfo4Proto>();
            } else {
                localDic.Clear();
            }

            for (int i = 0; i < arr.tpetPetinfoItems.Count; i++) {
                TpetPetinfo4Proto tpetPetinfo4Proto = arr.tpetPetinfoItems[i];
                // Indexer assignment keeps the later row when a petId repeats, while the linear
                // scan returns the earlier one; with rows [A(5), B(5)], GetById(5) gives B through
                // here but A through the scan.
                localDic[tpetPetinfo4Proto.petId] = tpetPetinfo4Proto;
            }
        }


        /// <summary> 基于*.csv文件中数据列表 </summary>
        public static List<TpetPetinfo4Proto> GetList()
        {
            return loadTpetPetinfo4ProtoArrayFromCsvFile().tpetPetinfoItems;
        }
        /// <summary> 基于*.csv中项的某属性值等于(Int)输入值时返回项 </summary>
        public static TpetPetinfo4Proto GetById(int petIdTmp)
        {
            #region synchronize sync data

            // The dictionary is tried only when an array is cached and the dictionary is
            // non-empty; a miss does not return null but falls through to the scan, which can
            // still supply the -1000 row.
            if (localArray!=null) {
#pragma warning disable
                if (localDic!=null && localDic.Count > 0) {
                    TpetPetinfo4Proto val = null;
                    if (localDic.TryGetValue(petIdTmp, out val)) {
                        return val;
                    }                    
                }
#pragma warning restore
            }

            #endregion synchronize sync data
            
            // Example: with an empty dictionary and cached rows {3, -1000}, GetById(7) finds no 7
            // and returns the -1000 row; without a -1000 row it returns null.
            return getTpetPetinfo4ProtobyId(loadTpetPetinfo4ProtoArrayFromCsvFile(), petIdTmp);
            
        }
        /// <summary> 基于查询谓词语句获取匹配项 </summary>
        public static TpetPetinfo4Proto GetBy(Func<TpetPetinfo4Proto, bool> compareFunc)
        {
            return getTpetPetinfo4Proto(loadTpetPetinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int petIdTmp)
        {

            
            // Never consults localDic; it always scans the array from the cache-or-path loader.
            return ExistsTpetPetinfo4ProtoById(loadTpetPetinfo4ProtoArrayFromCsvFile(), petIdTmp);
        }
        /// <summary> 基于查询谓词语句判断匹配项是否存在 </summary>
        public static bool ExistsBy(Func<TpetPetinfo4Proto, bool> compareFunc)
        {
            // True when any row matches the predicate; there is no -1000 fallback here.
            return getTpetPetinfo4Proto(loadTpetPetinfo4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }

        /// <summary> 加载实体数组(从*.csv文件)【本地内存缓存存在时直接返回】 </summary>
        public static TpetPetinfo4ProtoArray loadTpetPetinfo4ProtoArrayFromCsvFile()
        {
            // Without a cached array the result comes from the path overload and is not stored, so
            // each lookup made before a load or sync gets a newly created array.
            if (localArray != null) return localArray;

            string csvFilePath = "/csvfiles/Public/Common/Tpet(宠物)_Petinfo(宠物战斗表).csv";
            return loadTpetPetinfo4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary> 加载实体数组（加载完后，缓存在内存中，不会多次加载） </summary>
        public static TpetPetinfo4ProtoArray loadTpetPetinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;

            string csvFilePath = "/csvfiles/Public/Common/Tpet(宠物)_Petinfo(宠物战斗表).csv";
            // Unlike the overload above, this keeps the result in localArray, so later lookups and
            // desktop loadProtobufBytes reuse this instance.
            localArray = loadTpetPetinfo4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }
		/// <summary> 创建空的实体数组 </summary>
		public static TpetPetinfo4ProtoArray loadTpetPetinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpetPetinfo4ProtoArray retArr = new TpetPetinfo4ProtoArray();

            return retArr;
        }

        //按id获取实例
        public static TpetPetinfo4Proto getTpetPetinfo4ProtobyId(TpetPetinfo4ProtoArray tcpa, int petIdTmp)
        {
            // The null check matters because getTpetPetinfo4Proto passes list entries to the
            // predicate without filtering out null ones.
            TpetPetinfo4Proto item = getTpetPetinfo4Proto(tcpa, (TpetPetinfo4Proto tcp) =>
            {
                return tcp != null && tcp.petId == petIdTmp;
            });

            if (item == null)
            {
                // Second full pass over the list, run only on a miss, so a missing id costs two
                // scans.
                item = getTpetPetinfo4Proto(tcpa, (TpetPetinfo4Proto tcp) =>
                {
                    return tcp != null && tcp.petId == -1000;
                });

            }

            return item;
        }
        //实例是否存在
        public static bool ExistsTpetPetinfo4ProtoById(TpetPetinfo4ProtoArray tcpa, int petIdTmp)
        {
            TpetPetinfo4Proto item = getTpetPetinfo4Proto(tcpa, (TpetPetinfo4Proto tcp) =>
            {
                return tcp != null && tcp.petId == petIdTmp;
            });

            if (item == null)
            {
                // The -1000 default entry is looked up here, but it counts as a match only when
                // that id itself was asked for.
                item = getTpetPetinfo4Proto(tcpa, (TpetPetinfo4Proto tcp) =>
                {
                    return tcp != null && tcp.petId == -1000;
                });

            }
            // Example: on rows {3, -1000}, ExistsById(7) returns false even though GetById(7)
            // returns the -1000 row.
            return item != null && item.petId == petIdTmp;
        }
        
        /// <summary>
        /// 基于查询谓词获取匹配项
        /// </summary>
        public static TpetPetinfo4Proto getTpetPetinfo4Proto(TpetPetinfo4ProtoArray tcpa, Func<TpetPetinfo4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate gives null, the same as no match, so
            // callers cannot tell these cases apart.
            if (tcpa == null || tcpa.tpetPetinfoItems == null || compareFunc == null) return null;

            // Scans in list order and stops at the first match.
            for (int i = 0; i < tcpa.tpetPetinfoItems.Count; i++)
            {
                TpetPetinfo4Proto item = tcpa.tpetPetinfoItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 基于查询谓词获取匹配项(数组)
        /// </summary>
        public static List<TpetPetinfo4Proto> getTpetPetinfo4ProtoList(TpetPetinfo4ProtoArray tcpa, Func<TpetPetinfo4Proto, bool> compareFunc)
        {
            // Null inputs give null, but a valid array with no matches gives an empty list.
            if (tcpa == null || tcpa.tpetPetinfoItems == null || compareFunc == null) return null;

            List<TpetPetinfo4Proto> retList = new List<TpetPetinfo4Proto>();

            for (int i = 0; i < tcpa.tpetPetinfoItems.Count; i++)
            {
                TpetPetinfo4Proto item = tcpa.tpetPetinfoItems[i];
                if (compareFunc(item))
                {
                    retList.Add(item);
                }
            }
            return retList;
        }

        /// <summary>
        /// TpetPetinfo4Proto实例克隆
        /// </summary>
        public static TpetPetinfo4Proto CloneTpetPetinfo4Proto(TpetPetinfo4Proto src)
        {
            // Each listed field is copied by assignment into a new instance; a field added to
            // TpetPetinfo4Proto is not carried over unless it is added here.
            if (src == null) {
                return null;
            }
            TpetPetinfo4Proto target = new TpetPetinfo4Proto();

            target.added_time_long = src.added_time_long;
            target.petId = src.petId;
            target.name = src.name;
            target.assetName = src.assetName;
            target.propType = src.propType;
            target.shanghaiType = src.shanghaiType;
            target.attackSkillid = src.attackSkillid;
            target.skillSkillid = src.skillSkillid;
            target.beidong1Skillid = src.beidong1Skillid;
            target.beidong2Skillid = src.beidong2Skillid;
            target.beidong3Skillid = src.beidong3Skillid;
            target.attackDis = src.attackDis;
            target.feixinggaodu = src.feixinggaodu;
            target.shadowRadius = src.shadowRadius;


            return target;
        }


        /// <summary>
        /// 保存TpetPetinfo4ProtoArray.bytes文件
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TpetPetinfo4ProtoArray tcpa)
        {
            //安卓\IOS平台时，无法直接保存文件
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // On mobile nothing is written and the passed array keeps its lastUpdateTime.
                return;
            }
            // This changes the caller's own array object before it is serialised; a null tcpa
            // throws here.
            tcpa.lastUpdateTime = 0;//重置为0，让客户端无条件更新csv表数据
            string finalPath = Application.streamingAssetsPath + "/ProtoBufBytes/TpetPetinfo4ProtoArray.bytes";
            FileInfo newFileInfo = new FileInfo(finalPath);
            // newFilePath serves only the warning log, showing where the relative path resolves.
            string newFilePath = newFileInfo.FullName;//绝对路径全名

            BLDebug.LogWarning("saveProtobufBytes==" + newFileInfo.Name + "|元素个数：" + tcpa.tpetPetinfoItems.Count + finalPath + "|" + newFilePath);
            
            // Serialised after the reset above, so the written file carries 0 in lastUpdateTime.
            byte[] reBytes = ProtoBufUtil.ProtoBufToBytes<TpetPetinfo4ProtoArray>(tcpa);

            //文件系统中存ProtoBufBytes
            FileUtil.WriteAllBytes (finalPath, reBytes);	
        }

        /// <summary>
        /// 加载TpetPetinfo4ProtoArray.bytes文件
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(Action<TpetPetinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
		
            //安卓平台或IOS时
			if (Application.platform == RuntimePlatform.Android || 
                Application.platform == RuntimePlatform.IPhonePlayer) {

                // Same file name that saveProtobufBytes writes, so bytes saved under
                // StreamingAssets on desktop are what mobile builds read.
                string finalPath = Application.streamingAssetsPath + "/ProtoBufBytes/TpetPetinfo4ProtoArray.bytes";

				if (!finalPath.Contains ("://")) {
					finalPath = "file://" + finalPath;
				}


				// The result reaches the caller only through loadSuccCallBack or failCallBack.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TpetPetinfo4ProtoArray>(finalPath, loadSuccCallBack, failCallBack);

            }
            else {//PC平台、或非安卓平台时

                // On desktop no bytes file is read: the callback gets the cached array, or a newly
                // built one when none is cached.
                TpetPetinfo4ProtoArray protoArr = loadTpetPetinfo4ProtoArrayFromCsvFile();

				if (protoArr != null) {
					if (loadSuccCallBack != null) loadSuccCallBack(protoArr);
				} else {
					if (failCallBack != null) failCallBack("obj is null");
				}

			}

        }


    }

}
