/*
 * Keeps the Levelinfo scene table (TresLevelinfo4ProtoArray) in a static cache and serves lookups
 * by id or by predicate. The cache can be set from a server copy through syncServerConfig, from
 * the mobile bytes file through loadBytesOnAndroidOrIOS, or through the 2Memory loader. Every Get
 * and Exists call goes through loadTresLevelinfo4ProtoArrayFromCsvFile, which returns the cached
 * array if one is held. GetById consults an id dictionary, and only syncServerConfig builds it;
 * otherwise lookups walk the item list in order, falling back to the record with id -1000.
 * saveProtobufBytes serializes the table to a protobuf file under streamingAssets, which
 * loadProtobufBytes reads back on mobile.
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
    ///工具类：TresLevelinfo4ProtoArrayCsvHelper，这个类可以和csv配置文件直接交互，方便增删改等操作。
    ///作用是和csv文件进行对应，这样的话，如果你有TResLevelinfo4Proto对应的一个csv配置文件的话，比如：
    ///TRes(资源信息)_Levelinfo(场景信息).csv
    ///就可以直接使用 getTresLevelinfo4ProtoList(TresLevelinfo4ProtoArray tcpa,Func func)方法，很方便的得到你想要的TResLevelinfo4Proto记录
    ///回调System.Func<T, bool>类型是一个参数，类型为TResLevelinfo4Proto，则返回值是一个bool类型
    ///这样的好处是，一个工具类可以解决所有的csv到对象的对应表现。
	///</summary>
	public class TresLevelinfo4ProtoArrayCsvHelper
	{
        /// <summary>
        /// Shared cached table. While it is null, each parameterless load builds a fresh array that
        /// is not kept.
        /// </summary>
        static TresLevelinfo4ProtoArray localArray = null;        
        /// <summary>
        /// id index, filled only in syncServerConfig. Items with equal ids collapse to the last one
        /// in list order.
        /// </summary>
        static Dictionary<int, TresLevelinfo4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 移动端加载csv转protobuf后的二进制文件（IOS/Android）
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // The loaded array becomes the cache, but localDic is not touched. Until the next
            // syncServerConfig, GetById still checks whatever index already exists.
            loadProtobufBytes(delegate (TresLevelinfo4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TresLevelinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// Installs a server-supplied table as the cache and rebuilds the id index. A null argument
        /// is ignored, leaving both the old cache and the old index in place.
        /// </summary>
        public static void syncServerConfig(TresLevelinfo4ProtoArray arr)
        {
            if (arr == null)
            {
                return;
            }

            localArray = arr;

            // The first sync allocates the dictionary; later syncs empty it so no ids from the
            // previous table remain.
            if (localDic == null)
            {
                localDic = new Dictionary<int, TresLevelinfo4Proto>();
            }
            else
            {
                localDic.Clear();
            }

            for (int i = 0; i < arr.tresLevelinfoItems.Count; i++)
            {
                var item = arr.tresLevelinfoItems[i];
                // Assignment by indexer means a duplicate id replaces the earlier entry instead of
                // raising an exception. For ids 4, 4, 6, the index ends with two keys.
                localDic[item.id] = item;
            }
        }

        /// <summary>
        /// Hands back the item list of the table itself, not a copy, so a caller that changes it
        /// changes the data seen by later lookups.
        /// </summary>
        public static List<TresLevelinfo4Proto> GetList()
        {
            var arr = loadTresLevelinfo4ProtoArrayFromCsvFile();
            return arr.tresLevelinfoItems;
        }

        public static TresLevelinfo4Proto GetById(int idTmp)
        {
            // The dictionary path is taken only with a cache and a non-empty index. If the id is
            // not in the index, the full scan below runs and may return the -1000 default.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TresLevelinfo4Proto value = null;
                bool ret = localDic.TryGetValue(idTmp, out value);
                if (ret)
                {
                    return value;
                }
            }
            var arr = loadTresLevelinfo4ProtoArrayFromCsvFile();
            return getTresLevelinfo4ProtobyId(arr, idTmp);
        }
        public static TresLevelinfo4Proto GetBy(System.Func<TresLevelinfo4Proto, bool> compareFunc)
        {
            var arr = loadTresLevelinfo4ProtoArrayFromCsvFile();
            var obj = getTresLevelinfo4Proto(arr, compareFunc);

            return obj;
        }

        /// <summary>
        /// Counts the -1000 default as a hit. For example, ExistsById(12) is true for a table with
        /// ids 1 and -1000, and false only when neither 12 nor -1000 is present.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            var arr = loadTresLevelinfo4ProtoArrayFromCsvFile();
            return ExistsTresLevelinfo4ProtoById(arr, idTmp);
        }
        public static bool ExistsBy(System.Func<TresLevelinfo4Proto, bool> compareFunc)
        {
            var arr = loadTresLevelinfo4ProtoArrayFromCsvFile();
            var obj = getTresLevelinfo4Proto(arr, compareFunc);

            return obj != null;
        }

        /// <summary>
        /// Returns the cache if set. Otherwise it returns the array built by the path overload
        /// without caching it.
        /// </summary>
        public static TresLevelinfo4ProtoArray loadTresLevelinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

			string csvFilePath = "/csvfiles/Public/Common/" + "TRes(资源信息)_Levelinfo(场景信息).csv";
			
			return loadTresLevelinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

        /// <summary>
        /// Like the method above, but it keeps the built array in localArray so later lookups reuse
        /// it.
        /// </summary>
        public static TresLevelinfo4ProtoArray loadTresLevelinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;

            string csvFilePath = "/csvfiles/Public/Common/" + "TRes(资源信息)_Levelinfo(场景信息).csv";

            localArray = loadTresLevelinfo4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        /// <summary>
        /// Constructs and returns a new TresLevelinfo4ProtoArray.
        /// </summary>
        public static TresLevelinfo4ProtoArray loadTresLevelinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TresLevelinfo4ProtoArray tcpa = new TresLevelinfo4ProtoArray ();
			
			return tcpa;
		}
		/// <summary>
		/// Returns the record with id idTmp if present, else the record with id -1000. The result
		/// is null if neither is found or the array is null.
		/// </summary>
		public static TresLevelinfo4Proto getTresLevelinfo4ProtobyId(TresLevelinfo4ProtoArray tcpa, int idTmp)
		{
            TresLevelinfo4Proto target = getTresLevelinfo4Proto(tcpa, delegate (TresLevelinfo4Proto tcp) {
                return tcp != null && tcp.id == idTmp;
            });
            if (target == null)
            {
                //如果找不到，返回一条默认记录
                target = getTresLevelinfo4Proto(tcpa, delegate (TresLevelinfo4Proto tcp) {
                    return tcp != null && tcp.id == -1000;
                });
            }

			return target;
		}
		/// <summary>
		/// Looks for idTmp and then for the -1000 default, so a missing id still reports true
		/// whenever a default record exists.
		/// </summary>
		public static bool ExistsTresLevelinfo4ProtoById(TresLevelinfo4ProtoArray tcpa, int idTmp)
		{
            TresLevelinfo4Proto target = getTresLevelinfo4Proto(tcpa, delegate (TresLevelinfo4Proto tcp) {
                return tcp != null && tcp.id == idTmp;
            });
            if (target == null)
            {
                //如果找不到，查找默认记录
                target = getTresLevelinfo4Proto(tcpa, delegate (TresLevelinfo4Proto tcp) {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return target != null;
		}

        /// <summary>
        /// Linear scan returning the first item that satisfies compareFunc. A null array, null item
        /// list or null predicate yields null, as does finding no match.
        /// </summary>
        public static TresLevelinfo4Proto getTresLevelinfo4Proto(TresLevelinfo4ProtoArray tcpa, System.Func<TresLevelinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tresLevelinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tresLevelinfoItems.Count; i++)
            {
                var temp = tcpa.tresLevelinfoItems[i];
                if (compareFunc(temp))
                {
                    return temp;
                }
            }
            return null;
        }
        /// <summary>
        /// Keeps the original order of the matching items. Null input gives null, whereas zero
        /// matches gives an empty list.
        /// </summary>
        public static List<TresLevelinfo4Proto> getTresLevelinfo4ProtoList(TresLevelinfo4ProtoArray tcpa, System.Func<TresLevelinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tresLevelinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TresLevelinfo4Proto> list = new List<TresLevelinfo4Proto>();
            for (int i = 0; i < tcpa.tresLevelinfoItems.Count; i++)
            {
                var temp = tcpa.tresLevelinfoItems[i];
                if (compareFunc(temp))
                {
                    list.Add(temp);
                }
            }
            return list;
        }

		/// <summary>
		/// Creates a new record and copies the id, name and timestamp values. Every list field is
		/// filled by AddRange into the clone's own list.
		/// </summary>
		public static TresLevelinfo4Proto CloneTresLevelinfo4Proto(TresLevelinfo4Proto src)
		{
            if (src == null)
            {
                return null;
            }
            TresLevelinfo4Proto clone = new TresLevelinfo4Proto();
            clone.added_time_long = src.added_time_long;
            clone.id = src.id;
            clone.levelName = src.levelName;
            // The list copies repeat the same AddRange pattern for each point, area, gate, split,
            // edge, island and stage-transition list, so a newly added list field needs its own
            // line here to be copied.
            clone.allPoints.AddRange(src.allPoints);
            clone.allAreas.AddRange(src.allAreas);
            clone.stage01ToStage02Gate.AddRange(src.stage01ToStage02Gate);
            clone.stage02ToStage03Gate.AddRange(src.stage02ToStage03Gate);
            clone.stage01Split.AddRange(src.stage01Split);
            clone.stage02Split.AddRange(src.stage02Split);
            clone.stage03Split.AddRange(src.stage03Split);
            clone.stage01Edges.AddRange(src.stage01Edges);
            clone.stage01Island.AddRange(src.stage01Island);
            clone.stage01ToStage02.AddRange(src.stage01ToStage02);
            clone.stage02Edges.AddRange(src.stage02Edges);
            clone.stage02Island.AddRange(src.stage02Island);
            clone.stage02ToStage03.AddRange(src.stage02ToStage03);
            clone.stage03Edges.AddRange(src.stage03Edges);
            clone.stage03Island.AddRange(src.stage03Island);
            return clone;
		}
		
		/// <summary>
		/// 破坏式保存TresLevelinfo4ProtoArray对象到Protobuf序列化的二进制文件中(TresLevelinfo4ProtoArray.bytes)
		/// </summary>
		/// <param name="tcpa"></param>
		public static void saveProtobufBytes(TresLevelinfo4ProtoArray tcpa)
		{
            // On iPhone and Android nothing is written and the argument is left unchanged.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return ;
            }

			//如果这个字段>0，表明这个csv是从服务器下载来的，再次存盘时候这个字段必须赋0
			//否则本地的更新检测逻辑将会失效（一旦你存盘，本地的csv就是最新的了）
			tcpa.lastUpdateTime= 0;
			
			// Output path is streamingAssets/ProtoBufBytes/TresLevelinfo4ProtoArray.bytes, the
			// file that loadProtobufBytes reads on mobile.
			string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/" +"TresLevelinfo4ProtoArray" + ".bytes";
						              		
			FileInfo fi = new FileInfo(saveFilePath);
			var longName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tresLevelinfoItems.Count + saveFilePath + "|" + longName );
			// Serializes the whole array with lastUpdateTime already reset to 0, then writes the
			// bytes over the file.
			var bytes = ProtoBufUtil.ProtoBufToBytes<TresLevelinfo4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(saveFilePath,bytes);
		}
		
		/// <summary>
		/// 破坏式加载TresLevelinfo4ProtoArray(适用于移动端)
		/// </summary>
		/// <param name="loadSuccCallBack"></param>
		/// <param name="failCallBack"></param>
		public static void loadProtobufBytes(Action<TresLevelinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
            // Mobile platforms load the bytes file via WWWResLoadUtil and pass both callbacks on
            // to it. Other platforms take the table from the loader and call back before
            // returning.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/" +"TresLevelinfo4ProtoArray" + ".bytes";

                //移动端必须前缀
                //www file:///
                if (!fileFullPath.Contains("://"))
                {
                    fileFullPath = "file://" + fileFullPath;
                }

				WWWResLoadUtil.loadProtoBufObjectByWWW<TresLevelinfo4ProtoArray> (
					fileFullPath,
					loadSuccCallBack,
					failCallBack);
            }
            else
            {
                // Success gets the cached table or a newly built one. A null callback is simply
                // not invoked.
                TresLevelinfo4ProtoArray obj = loadTresLevelinfo4ProtoArrayFromCsvFile();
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
