/*
 * Keeps the Goblinmap config table (TresGoblinmap4ProtoArray) in a static cache and answers
 * lookups on it, either by mapId or by a caller-supplied predicate. syncServerConfig fills the
 * cache, and so do the success callback of loadBytesOnAndroidOrIOS and the 2Memory loader. The Get
 * and Exists entry points all read through loadTresGoblinmap4ProtoArrayFromCsvFile, which returns
 * the cached array when one is set. Only syncServerConfig builds the mapId dictionary that GetById
 * tries first; other lookups scan the item list in order and fall back to the record whose mapId
 * is -1000. saveProtobufBytes writes the table as protobuf bytes under streamingAssets, and
 * loadProtobufBytes reads it back, handing mobile loads to WWWResLoadUtil.
 */
using net.telderix.common.util;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System;
using net.telderix.general;
using net.telderix.common;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{ 
	/// <summary>
    ///工具类：TresGoblinmap4ProtoArrayCsvHelper，这个类可以和csv配置文件直接交互，方便增删改等操作。
    ///作用是和csv文件进行对应，这样的话，如果你有TResGoblinmap4Proto对应的一个csv配置文件的话，比如：
    ///TRes(资源信息)_Goblinmap(地图种怪配置表).csv
    ///就可以直接使用 getTresGoblinmap4ProtoList(TresGoblinmap4ProtoArray tcpa,Func func)方法，很方便的得到你想要的TResGoblinmap4Proto记录
    ///回调System.Func<T, bool>类型是一个参数，类型为TResGoblinmap4Proto，则返回值是一个bool类型
    ///这样的好处是，一个工具类可以解决所有的csv到对象的对应表现。
	///</summary>
	public class TresGoblinmap4ProtoArrayCsvHelper
	{
        /// <summary>
        /// Table shared by all lookups. While it is null, the parameterless loader builds a new
        /// array on every call instead of reusing one.
        /// </summary>
        static TresGoblinmap4ProtoArray localArray = null;        
        /// <summary>
        /// mapId index, built only by syncServerConfig. When several items share a mapId, the last
        /// one in list order wins.
        /// </summary>
        static Dictionary<int, TresGoblinmap4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 移动端加载csv转protobuf后的二进制文件（IOS/Android）
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success the cached table is replaced, but localDic is left as it was. GetById
            // therefore keeps consulting any index from an earlier syncServerConfig.
            loadProtobufBytes(delegate (TresGoblinmap4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TresGoblinmap4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// Replaces the cached table with a server-supplied one and rebuilds the mapId index from
        /// it. A null argument returns at once and leaves the previous cache and index untouched.
        /// </summary>
        public static void syncServerConfig(TresGoblinmap4ProtoArray arr)
        {
            if (arr == null)
            {
                return;
            }

            localArray = arr;

            // The existing dictionary is reused; Clear drops ids that the new table no longer
            // contains before the refill.
            if (localDic == null)
            {
                localDic = new Dictionary<int, TresGoblinmap4Proto>();
            }
            else
            {
                localDic.Clear();
            }

            for (int i = 0; i < arr.tresGoblinmapItems.Count; i++)
            {
                var item = arr.tresGoblinmapItems[i];
                // Uses the indexer rather than Add, so a repeated mapId overwrites instead of
                // throwing. For example, two items with mapId 5 leave the second one in the index.
                localDic[item.mapId] = item;
            }
        }

        /// <summary>
        /// When a table is cached, this returns that table's own item list, so edits made by the
        /// caller show up in later lookups.
        /// </summary>
        public static List<TresGoblinmap4Proto> GetList()
        {
            var arr = loadTresGoblinmap4ProtoArrayFromCsvFile();
            return arr.tresGoblinmapItems;
        }

        public static TresGoblinmap4Proto GetById(int mapIdTmp)
        {
            // The index is tried only when both the cache and a non-empty index exist. A miss
            // there falls through to the linear scan below, which can still return the -1000
            // default record.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TresGoblinmap4Proto value = null;
                bool ret = localDic.TryGetValue(mapIdTmp, out value);
                if (ret)
                {
                    return value;
                }
            }
            var arr = loadTresGoblinmap4ProtoArrayFromCsvFile();
            return getTresGoblinmap4ProtobyId(arr, mapIdTmp);
        }
        public static TresGoblinmap4Proto GetBy(System.Func<TresGoblinmap4Proto, bool> compareFunc)
        {
            var arr = loadTresGoblinmap4ProtoArrayFromCsvFile();
            var obj = getTresGoblinmap4Proto(arr, compareFunc);

            return obj;
        }

        /// <summary>
        /// Also true when mapIdTmp is absent but a -1000 default record exists. For example,
        /// ExistsById(7) on a table holding only mapIds 3 and -1000 returns true.
        /// </summary>
        public static bool ExistsById(int mapIdTmp)
        {
            var arr = loadTresGoblinmap4ProtoArrayFromCsvFile();
            return ExistsTresGoblinmap4ProtoById(arr, mapIdTmp);
        }
        public static bool ExistsBy(System.Func<TresGoblinmap4Proto, bool> compareFunc)
        {
            var arr = loadTresGoblinmap4ProtoArrayFromCsvFile();
            var obj = getTresGoblinmap4Proto(arr, compareFunc);

            return obj != null;
        }

        /// <summary>
        /// Returns the cached table when present. Otherwise it builds one through the path overload
        /// without storing it, unlike the 2Memory variant below.
        /// </summary>
        public static TresGoblinmap4ProtoArray loadTresGoblinmap4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

			string csvFilePath = "/csvfiles/Public/Common/" + "TRes(资源信息)_Goblinmap(地图种怪配置表).csv";
			
			return loadTresGoblinmap4ProtoArrayFromCsvFile(csvFilePath);
		}

        /// <summary>
        /// Same lookup as above, but the built array is stored in localArray, so later calls reuse
        /// it.
        /// </summary>
        public static TresGoblinmap4ProtoArray loadTresGoblinmap4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;

            string csvFilePath = "/csvfiles/Public/Common/" + "TRes(资源信息)_Goblinmap(地图种怪配置表).csv";

            localArray = loadTresGoblinmap4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        /// <summary>
        /// Returns a newly constructed TresGoblinmap4ProtoArray on each call.
        /// </summary>
        public static TresGoblinmap4ProtoArray loadTresGoblinmap4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TresGoblinmap4ProtoArray tcpa = new TresGoblinmap4ProtoArray ();
			
			return tcpa;
		}
		/// <summary>
		/// Tries an exact mapId match first, then the record with mapId -1000 as a default. For
		/// example, asking for 9 when 9 is missing returns the -1000 record; the result is null
		/// only when neither exists.
		/// </summary>
		public static TresGoblinmap4Proto getTresGoblinmap4ProtobyId(TresGoblinmap4ProtoArray tcpa, int mapIdTmp)
		{
            TresGoblinmap4Proto target = getTresGoblinmap4Proto(tcpa, delegate (TresGoblinmap4Proto tcp) {
                return tcp != null && tcp.mapId == mapIdTmp;
            });
            if (target == null)
            {
                //如果找不到，返回一条默认记录
                target = getTresGoblinmap4Proto(tcpa, delegate (TresGoblinmap4Proto tcp) {
                    return tcp != null && tcp.mapId == -1000;
                });
            }

			return target;
		}
		public static bool ExistsTresGoblinmap4ProtoById(TresGoblinmap4ProtoArray tcpa, int mapIdTmp)
		{
            TresGoblinmap4Proto target = getTresGoblinmap4Proto(tcpa, delegate (TresGoblinmap4Proto tcp) {
                return tcp != null && tcp.mapId == mapIdTmp;
            });
            if (target == null)
            {
                //如果找不到，查找默认记录
                target = getTresGoblinmap4Proto(tcpa, delegate (TresGoblinmap4Proto tcp) {
                    return tcp != null && tcp.mapId == -1000;
                });
            }

            return target != null;
		}

        /// <summary>
        /// Returns the first item in list order for which compareFunc is true. Null is returned
        /// when nothing matches or when tcpa, its item list or compareFunc is null.
        /// </summary>
        public static TresGoblinmap4Proto getTresGoblinmap4Proto(TresGoblinmap4ProtoArray tcpa, System.Func<TresGoblinmap4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tresGoblinmapItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tresGoblinmapItems.Count; i++)
            {
                var temp = tcpa.tresGoblinmapItems[i];
                if (compareFunc(temp))
                {
                    return temp;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every match in list order. Null input gives null, while no match gives an empty
        /// list, so callers must handle both.
        /// </summary>
        public static List<TresGoblinmap4Proto> getTresGoblinmap4ProtoList(TresGoblinmap4ProtoArray tcpa, System.Func<TresGoblinmap4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tresGoblinmapItems == null || compareFunc == null)
            {
                return null;
            }
            List<TresGoblinmap4Proto> list = new List<TresGoblinmap4Proto>();
            for (int i = 0; i < tcpa.tresGoblinmapItems.Count; i++)
            {
                var temp = tcpa.tresGoblinmapItems[i];
                if (compareFunc(temp))
                {
                    list.Add(temp);
                }
            }
            return list;
        }

		/// <summary>
		/// Builds a new record field by field. warnRemind items are appended into the clone's own
		/// list; the remaining fields are assigned directly.
		/// </summary>
		public static TresGoblinmap4Proto CloneTresGoblinmap4Proto(TresGoblinmap4Proto src)
		{
            if (src == null)
            {
                return null;
            }
            TresGoblinmap4Proto clone = new TresGoblinmap4Proto();
            clone.added_time_long = src.added_time_long;
            clone.mapId = src.mapId;
            clone.mapName = src.mapName;
            clone.assetName = src.assetName;
            clone.goblinJsonData = src.goblinJsonData;
            clone.isquickthrough = src.isquickthrough;
            clone.firstLevel = src.firstLevel;
            clone.levelOrder = src.levelOrder;
            clone.warnRemind.AddRange(src.warnRemind);
            clone.npcIdMap = src.npcIdMap;
            clone.gongfangchushengdian = src.gongfangchushengdian;
            clone.shoufangchushengdian = src.shoufangchushengdian;
            return clone;
		}
		
		/// <summary>
		/// 破坏式保存TresGoblinmap4ProtoArray对象到Protobuf序列化的二进制文件中(TresGoblinmap4ProtoArray.bytes)
		/// </summary>
		/// <param name="tcpa"></param>
		public static void saveProtobufBytes(TresGoblinmap4ProtoArray tcpa)
		{
            // On iPhone and Android the method returns without writing anything.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return ;
            }

			//如果这个字段>0，表明这个csv是从服务器下载来的，再次存盘时候这个字段必须赋0
			//否则本地的更新检测逻辑将会失效（一旦你存盘，本地的csv就是最新的了）
			tcpa.lastUpdateTime= 0;
			
			// Writes to the same streamingAssets/ProtoBufBytes path that loadProtobufBytes reads
			// on mobile.
			string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/" +"TresGoblinmap4ProtoArray" + ".bytes";
						              		
			FileInfo fi = new FileInfo(saveFilePath);
			var longName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tresGoblinmapItems.Count + saveFilePath + "|" + longName );
			// The array is serialized after lastUpdateTime has been zeroed on the caller's own
			// object, and the resulting bytes replace the file.
			var bytes = ProtoBufUtil.ProtoBufToBytes<TresGoblinmap4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(saveFilePath,bytes);
		}
		
		/// <summary>
		/// 破坏式加载TresGoblinmap4ProtoArray(适用于移动端)
		/// </summary>
		/// <param name="loadSuccCallBack"></param>
		/// <param name="failCallBack"></param>
		public static void loadProtobufBytes(Action<TresGoblinmap4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
            // On iPhone and Android the bytes file is loaded through WWWResLoadUtil, which
            // receives both callbacks. On other platforms the table comes from the cache-aware
            // loader and a callback runs before this method returns.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/" +"TresGoblinmap4ProtoArray" + ".bytes";

                //移动端必须前缀
                //www file:///
                if (!fileFullPath.Contains("://"))
                {
                    fileFullPath = "file://" + fileFullPath;
                }

				WWWResLoadUtil.loadProtoBufObjectByWWW<TresGoblinmap4ProtoArray> (
					fileFullPath,
					loadSuccCallBack,
					failCallBack);
            }
            else
            {
                // Either callback may be null, in which case the matching notification is skipped.
                TresGoblinmap4ProtoArray obj = loadTresGoblinmap4ProtoArrayFromCsvFile();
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
                        failCallBack("obj is null");
                    }

                }
            }
		}
	}
}
