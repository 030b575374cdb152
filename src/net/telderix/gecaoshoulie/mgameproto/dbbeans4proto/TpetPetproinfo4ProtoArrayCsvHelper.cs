/*
 * Serves pet attribute-table rows from a static in-memory array, falling back to a path-based
 * loader when nothing is cached. A server-sent array given to syncServerConfig is cached and
 * indexed by petId. loadBytesOnAndroidOrIOS and the 2Memory loader set only the array. All public
 * lookups go through loadTpetPetproinfo4ProtoArrayFromCsvFile, so they see the array stored most
 * recently, and id lookups fall back to the row whose petId is -1000. On desktop,
 * saveProtobufBytes writes a StreamingAssets bytes file, and on Android and iOS, loadProtobufBytes
 * loads that file.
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
    public class TpetPetproinfo4ProtoArrayCsvHelper
    {
        /// <summary> 本地服务端数组 </summary>
        private static TpetPetproinfo4ProtoArray localArray = null;

        /// <summary> 本地id映射服务端对象 </summary>
        private static Dictionary<int, TpetPetproinfo4Proto> localDic = null;

        /// <summary> 不存在的ids </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Only the array is cached here; localDic stays as it was, so GetById keeps scanning
        /// linearly until syncServerConfig fills the dictionary.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TpetPetproinfo4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TpetPetproinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }


        /// <summary>
        /// 同步服务端数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TpetPetproinfo4ProtoArray arr) {
            // Null input is ignored, leaving the previous cache and dictionary in place.
            if (arr == null) return;

            localArray = arr;
            // Reusing and clearing the same dictionary removes ids left from an earlier sync that
            // the new array no longer contains.
            if (localDic==null) {
                localDic = new Dictionary<int, TpetPetproinfo4Proto>();
            } else {
                localDic.Clear();
            }

            for (int i = 0; i < arr.tpetPetproinfoItems.Count; i++) {
                TpetPetproinfo4Proto tpetPetproinfo4Proto = arr.tpetPetproinfoItems[i];
                // A repeated petId overwrites, so the dictionary holds the last such row while the
                // scan in getTpetPetproinfo4ProtobyId finds the first; rows [A(9), B(9)] give B
                // from GetById but A from the scan.
                localDic[tpetPetproinfo4Proto.petId] = tpetPetproinfo4Proto;
            }
        }


        /// <summary> 基于*.csv文件中数据列表 </summary>
        public static List<TpetPetproinfo4Proto> GetList()
        {
            // Reads through the cache-or-path loader, so the list reflects the latest sync or
            // load.
            return loadTpetPetproinfo4ProtoArrayFromCsvFile().tpetPetproinfoItems;
        }
        /// <summary> 基于*.csv中项的某属性值等于(Int)输入值时返回项 </summary>
        public static TpetPetproinfo4Proto GetById(int petIdTmp)
        {
            #region synchronize sync data

            // Consulted only when an array is cached and the dictionary has entries; a miss does
            // not end the lookup but continues into the scan and its -1000 fallback.
            if (localArray!=null) {
#pragma warning disable
                if (localDic!=null && localDic.Count > 0) {
                    TpetPetproinfo4Proto val = null;
                    if (localDic.TryGetValue(petIdTmp, out val)) {
                        return val;
                    }                    
                }
#pragma warning restore
            }

            #endregion synchronize sync data
            
            // Example: dictionary empty, cached rows {4, -1000}; GetById(8) finds no 8 and returns
            // the -1000 row, and with no -1000 row it returns null.
            return getTpetPetproinfo4ProtobyId(loadTpetPetproinfo4ProtoArrayFromCsvFile(), petIdTmp);
            
        }
        /// <summary> 基于查询谓词语句获取匹配项 </summary>
        public static TpetPetproinfo4Proto GetBy(Func<TpetPetproinfo4Proto, bool> compareFunc)
        {
            return getTpetPetproinfo4Proto(loadTpetPetproinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int petIdTmp)
        {

            
            // Skips localDic and scans the array from the cache-or-path loader.
            return ExistsTpetPetproinfo4ProtoById(loadTpetPetproinfo4ProtoArrayFromCsvFile(), petIdTmp);
        }
        /// <summary> 基于查询谓词语句判断匹配项是否存在 </summary>
        public static bool ExistsBy(Func<TpetPetproinfo4Proto, bool> compareFunc)
        {
            // Any predicate match counts; no -1000 fallback is applied.
            return getTpetPetproinfo4Proto(loadTpetPetproinfo4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }

        /// <summary> 加载实体数组(从*.csv文件)【本地内存缓存存在时直接返回】 </summary>
        public static TpetPetproinfo4ProtoArray loadTpetPetproinfo4ProtoArrayFromCsvFile()
        {
            // The fallback result is not stored, so every lookup before a load or sync gets a
            // newly created array.
            if (localArray != null) return localArray;

            string csvFilePath = "/csvfiles/Public/Common/Tpet(宠物)_Petproinfo(宠物属性表).csv";
            return loadTpetPetproinfo4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary> 加载实体数组（加载完后，缓存在内存中，不会多次加载） </summary>
        public static TpetPetproinfo4ProtoArray loadTpetPetproinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;

            string csvFilePath = "/csvfiles/Public/Common/Tpet(宠物)_Petproinfo(宠物属性表).csv";
            // The result is kept in localArray, so later lookups and desktop loadProtobufBytes
            // share this instance.
            localArray = loadTpetPetproinfo4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }
		/// <summary> 创建空的实体数组 </summary>
		public static TpetPetproinfo4ProtoArray loadTpetPetproinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpetPetproinfo4ProtoArray retArr = new TpetPetproinfo4ProtoArray();

            return retArr;
        }

        //按id获取实例
        public static TpetPetproinfo4Proto getTpetPetproinfo4ProtobyId(TpetPetproinfo4ProtoArray tcpa, int petIdTmp)
        {
            // The null check is needed because getTpetPetproinfo4Proto hands every list entry,
            // null or not, to the predicate.
            TpetPetproinfo4Proto item = getTpetPetproinfo4Proto(tcpa, (TpetPetproinfo4Proto tcp) =>
            {
                return tcp != null && tcp.petId == petIdTmp;
            });

            if (item == null)
            {
                // Runs only after a miss, rescanning the whole list for the -1000 default row.
                item = getTpetPetproinfo4Proto(tcpa, (TpetPetproinfo4Proto tcp) =>
                {
                    return tcp != null && tcp.petId == -1000;
                });

            }

            return item;
        }
        //实例是否存在
        public static bool ExistsTpetPetproinfo4ProtoById(TpetPetproinfo4ProtoArray tcpa, int petIdTmp)
        {
            TpetPetproinfo4Proto item = getTpetPetproinfo4Proto(tcpa, (TpetPetproinfo4Proto tcp) =>
            {
                return tcp != null && tcp.petId == petIdTmp;
            });

            if (item == null)
            {
                item = getTpetPetproinfo4Proto(tcpa, (TpetPetproinfo4Proto tcp) =>
                {
                    return tcp != null && tcp.petId == -1000;
                });

            }
            // Any non-null item counts, including the -1000 row: on rows {4, -1000}, ExistsById(8)
            // returns true, and an absent id gives false only when no -1000 row exists.
            return item != null;
        }
        
        /// <summary>
        /// 基于查询谓词获取匹配项
        /// </summary>
        public static TpetPetproinfo4Proto getTpetPetproinfo4Proto(TpetPetproinfo4ProtoArray tcpa, Func<TpetPetproinfo4Proto, bool> compareFunc)
        {
            // Null array, null item list or null predicate all return null, indistinguishable from
            // no match.
            if (tcpa == null || tcpa.tpetPetproinfoItems == null || compareFunc == null) return null;

            // List order decides the result: the first matching row is returned.
            for (int i = 0; i < tcpa.tpetPetproinfoItems.Count; i++)
            {
                TpetPetproinfo4Proto item = tcpa.tpetPetproinfoItems[i];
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
        public static List<TpetPetproinfo4Proto> getTpetPetproinfo4ProtoList(TpetPetproinfo4ProtoArray tcpa, Func<TpetPetproinfo4Proto, bool> compareFunc)
        {
            // Null inputs give null, whereas a valid array with no matches yields an empty list.
            if (tcpa == null || tcpa.tpetPetproinfoItems == null || compareFunc == null) return null;

            List<TpetPetproinfo4Proto> retList = new List<TpetPetproinfo4Proto>();

            for (int i = 0; i < tcpa.tpetPetproinfoItems.Count; i++)
            {
                TpetPetproinfo4Proto item = tcpa.tpetPetproinfoItems[i];
                if (compareFunc(item))
                {
                    retList.Add(item);
                }
            }
            return retList;
        }

        /// <summary>
        /// TpetPetproinfo4Proto实例克隆
        /// </summary>
        public static TpetPetproinfo4Proto CloneTpetPetproinfo4Proto(TpetPetproinfo4Proto src)
        {
            // Fields are copied one by one by assignment; a field added to TpetPetproinfo4Proto
            // must also be added here to be cloned.
            if (src == null) {
                return null;
            }
            TpetPetproinfo4Proto target = new TpetPetproinfo4Proto();

            target.added_time_long = src.added_time_long;
            target.petId = src.petId;
            target.name = src.name;
            target.potential = src.potential;
            target.attrWuligongji = src.attrWuligongji;
            target.attrNenglianggongji = src.attrNenglianggongji;
            target.attrWulichuantou = src.attrWulichuantou;
            target.attrNengliangchuantou = src.attrNengliangchuantou;
            target.attrBaoji = src.attrBaoji;
            target.attrBaojishanghai = src.attrBaojishanghai;
            target.aileixing = src.aileixing;


            return target;
        }


        /// <summary>
        /// 保存TpetPetproinfo4ProtoArray.bytes文件
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TpetPetproinfo4ProtoArray tcpa)
        {
            //安卓\IOS平台时，无法直接保存文件
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Returns before touching the array, so its lastUpdateTime keeps its value on
                // mobile.
                return;
            }
            // The caller's array itself is modified, not a copy; a null tcpa throws at this line.
            tcpa.lastUpdateTime = 0;//重置为0，让客户端无条件更新csv表数据
            string finalPath = Application.streamingAssetsPath + "/ProtoBufBytes/TpetPetproinfo4ProtoArray.bytes";
            FileInfo newFileInfo = new FileInfo(finalPath);
            // newFilePath appears only in the warning log below.
            string newFilePath = newFileInfo.FullName;//绝对路径全名

            BLDebug.LogWarning("saveProtobufBytes==" + newFileInfo.Name + "|元素个数：" + tcpa.tpetPetproinfoItems.Count + finalPath + "|" + newFilePath);
            
            // Serialised after the reset, so the file's lastUpdateTime is always 0.
            byte[] reBytes = ProtoBufUtil.ProtoBufToBytes<TpetPetproinfo4ProtoArray>(tcpa);

            //文件系统中存ProtoBufBytes
            FileUtil.WriteAllBytes (finalPath, reBytes);	
        }

        /// <summary>
        /// 加载TpetPetproinfo4ProtoArray.bytes文件
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(Action<TpetPetproinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
		
            //安卓平台或IOS时
			if (Application.platform == RuntimePlatform.Android || 
                Application.platform == RuntimePlatform.IPhonePlayer) {

                // Matches the name saveProtobufBytes writes, tying desktop-saved bytes to what
                // mobile builds read.
                string finalPath = Application.streamingAssetsPath + "/ProtoBufBytes/TpetPetproinfo4ProtoArray.bytes";

				if (!finalPath.Contains ("://")) {
					finalPath = "file://" + finalPath;
				}


				// Success or failure is reported only through the two callbacks.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TpetPetproinfo4ProtoArray>(finalPath, loadSuccCallBack, failCallBack);

            }
            else {//PC平台、或非安卓平台时

                // On desktop no bytes are read; the callback receives the cached array or a newly
                // built one.
                TpetPetproinfo4ProtoArray protoArr = loadTpetPetproinfo4ProtoArrayFromCsvFile();

				if (protoArr != null) {
					if (loadSuccCallBack != null) loadSuccCallBack(protoArr);
				} else {
					if (failCallBack != null) failCallBack("obj is null");
				}

			}

        }


    }

}
