/*
 * Serves the rows of a reward table, keyed by integer id, from a static cache. The cache is filled
 * either by syncServerConfig, which stores a pushed array and indexes it by id, or by
 * loadBytesOnAndroidOrIOS, which stores the array read from a bytes file but builds no index. Most
 * lookups go through the no-argument loader, which returns the cached array or, if none is set, a
 * new empty array, and then scan its items in order with a predicate; GetById tries the index
 * first. Id lookups fall back to a row with id -1000 when the requested id is absent.
 * saveProtobufBytes and loadProtobufBytes write and read the protobuf-serialized array under
 * StreamingAssets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

using System.IO.Compression;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TrewardsystemPhysicalpowerreward4ProtoArrayCsvHelper {

        static System.Action<TrewardsystemPhysicalpowerreward4ProtoArray> loadSuccCallBack;
        static System.Action<string> failCallBack;

        static System.Func<TrewardsystemPhysicalpowerreward4Proto, bool> compareFunc;


        static System.Func<TrewardsystemPhysicalpowerreward4Proto, bool> compareFunc2;

        /// <summary>
        /// Shared by every static method here; while it is null, each lookup gets a new empty array
        /// from the loader.
        /// </summary>
        static TrewardsystemPhysicalpowerreward4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig fills this id index; it stays null until that method runs with a
        /// non-null array.
        /// </summary>
        static Dictionary<int, TrewardsystemPhysicalpowerreward4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                // Only localArray is replaced here; localDic is not rebuilt from the loaded array.
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TrewardsystemPhysicalpowerreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });

        }

        /// <summary>
        /// 服务器推过来的数据。进行一些处理
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static void syncServerConfig(TrewardsystemPhysicalpowerreward4ProtoArray arr)
        {
            // A null array leaves both localArray and localDic unchanged.
            if (arr != null)
            {
                localArray = arr;
                //如果索引字典没有创建字典。创建初始化一次
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrewardsystemPhysicalpowerreward4Proto>();
                }
                else
                {
                    // Clearing drops every id from an earlier sync, so the index matches only the
                    // new array.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.trewardsystemPhysicalpowerrewardItems.Count; i++)
                {
                    TrewardsystemPhysicalpowerreward4Proto item = arr.trewardsystemPhysicalpowerrewardItems[i];
                    // Indexer assignment does not throw on a duplicate id: with ids 3, 5, 3 the
                    // second 3 ends up in the index, while the list scans below return the first.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TrewardsystemPhysicalpowerreward4Proto> GetList()
        {
            // This is the cached item list, or the item list of a fresh empty array when nothing
            // is cached.
            return loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile().trewardsystemPhysicalpowerrewardItems;
        }

        public static TrewardsystemPhysicalpowerreward4Proto GetById(int idTmp)
        {
            // The index is used only when an array is cached and the dictionary has entries; a
            // miss falls through to the scan below, which can still return the -1000 fallback row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrewardsystemPhysicalpowerreward4Proto val = null;
                if (localDic.TryGetValue(idTmp, out val))
                {
                    return val;
                }
            }
            return getTrewardsystemPhysicalpowerreward4ProtobyId(loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrewardsystemPhysicalpowerreward4Proto GetBy(Func<TrewardsystemPhysicalpowerreward4Proto, bool> compareFunc)
        {
            return getTrewardsystemPhysicalpowerreward4Proto(loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // True when either the id or the -1000 fallback row is present in the list.
            return ExistsTrewardsystemPhysicalpowerreward4ProtoById(loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TrewardsystemPhysicalpowerreward4Proto, bool> compareFunc)
        {
            // No -1000 fallback here: true only if some item satisfies the predicate.
            return null != getTrewardsystemPhysicalpowerreward4Proto(loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(), compareFunc);
        }


		/// <summary>
		/// 从csv读取数据
		/// </summary>
		/// <returns></returns>
		public static TrewardsystemPhysicalpowerreward4ProtoArray loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile()
		{
            // A cached array wins, so the path below is reached only before any load or sync.
            if (localArray != null)
            {
                return localArray;
            }
			string fileUrlTmp="/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Physicalpowerreward(体力赠送).csv";

			// The result is not stored, so each call made before caching gets a separate empty
			// array.
			TrewardsystemPhysicalpowerreward4ProtoArray tmp = loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(fileUrlTmp);

			return tmp;
		}

        public static TrewardsystemPhysicalpowerreward4ProtoArray loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string fileUrlTmp = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Physicalpowerreward(体力赠送).csv";

            // Unlike the method above, this stores the result, so later lookups reuse the same
            // instance until a sync or bytes load replaces it.
            localArray = loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(fileUrlTmp);

            return localArray;
        }

		/// <summary>
		/// The path argument is not read; each call returns a new array whose item list is whatever
		/// the type's constructor sets.
		/// </summary>
		public static TrewardsystemPhysicalpowerreward4ProtoArray loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile(string csvFilePath)
		{
            //不再返回路径的csv数据。改为空实体，之后再进行加载。
			TrewardsystemPhysicalpowerreward4ProtoArray t= new TrewardsystemPhysicalpowerreward4ProtoArray();
			return t;
		}


        public static TrewardsystemPhysicalpowerreward4Proto getTrewardsystemPhysicalpowerreward4ProtobyId(TrewardsystemPhysicalpowerreward4ProtoArray tcpa,int idTmp)
		{
			// Both scans run on the given array, not on localDic.
			TrewardsystemPhysicalpowerreward4Proto result = getTrewardsystemPhysicalpowerreward4Proto(tcpa, (tcp) => {return tcp != null && tcp.id == idTmp; });
            if (result == null)
            {
                // For ids 1, 2 and -1000, looking up 7 misses and this second scan returns the
                // -1000 row; the result is null only if that row is absent too.
                result = getTrewardsystemPhysicalpowerreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return result;
        }

        public static bool ExistsTrewardsystemPhysicalpowerreward4ProtoById(TrewardsystemPhysicalpowerreward4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemPhysicalpowerreward4Proto result = getTrewardsystemPhysicalpowerreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (result == null)
            {
                result = getTrewardsystemPhysicalpowerreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return null != result;
        }


		#region 泛型方法
        public static TrewardsystemPhysicalpowerreward4Proto getTrewardsystemPhysicalpowerreward4Proto(TrewardsystemPhysicalpowerreward4ProtoArray tcpa, Func<TrewardsystemPhysicalpowerreward4Proto, bool> compareFunc)
		{
			// A missing array, item list or predicate gives null; otherwise the first match in
			// list order is returned.
			if (tcpa == null || tcpa.trewardsystemPhysicalpowerrewardItems == null || compareFunc == null)
				return null;

			for (int i =0;i < tcpa.trewardsystemPhysicalpowerrewardItems.Count; i ++)
			{
				TrewardsystemPhysicalpowerreward4Proto tmp = tcpa.trewardsystemPhysicalpowerrewardItems[i];
				if (compareFunc(tmp))
					return tmp;
			}
			return null;
        }

        public static List<TrewardsystemPhysicalpowerreward4Proto> getTrewardsystemPhysicalpowerreward4ProtoList(TrewardsystemPhysicalpowerreward4ProtoArray tcpa, Func<TrewardsystemPhysicalpowerreward4Proto, bool> compareFunc)
        {
            // Missing inputs give null while no matches give an empty list, so callers must tell
            // the two apart.
            if (tcpa == null || tcpa.trewardsystemPhysicalpowerrewardItems == null || compareFunc == null)
                return null;

            var tempList = new List<TrewardsystemPhysicalpowerreward4Proto>();

            for (int i = 0; i < tcpa.trewardsystemPhysicalpowerrewardItems.Count; i++)
            {
                TrewardsystemPhysicalpowerreward4Proto tmp = tcpa.trewardsystemPhysicalpowerrewardItems[i];
                if (compareFunc(tmp))
                    tempList.Add(tmp);
            }

            return tempList;
        }

		#endregion

        public static TrewardsystemPhysicalpowerreward4Proto CloneTrewardsystemPhysicalpowerreward4Proto(TrewardsystemPhysicalpowerreward4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies the five listed fields into a new object; any field not listed keeps its
            // default value.
            return new TrewardsystemPhysicalpowerreward4Proto()
            {
                added_time_long=src.added_time_long,
                id=src.id,
                beginTime=src.beginTime,
                overTime=src.overTime,
                tiliNum=src.tiliNum,
            };
        }
        

		#region 读取序列化protobuf-net原生库

		/// <summary>
		///  example: Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemPhysicalpowerreward4ProtoArray.bytes"
		/// </summary>
		public static void saveProtobufBytes(TrewardsystemPhysicalpowerreward4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}

            // lastUpdateTime is zeroed on the caller's own object before serializing; tcpa and its
            // item list must be non-null, since the log line reads the item count.
            tcpa.lastUpdateTime = 0;
            string fileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemPhysicalpowerreward4ProtoArray.bytes";
            FileInfo info=new FileInfo(fileName);
            string detailPath=info.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+info.Name+"|元素个数："+tcpa.trewardsystemPhysicalpowerrewardItems.Count+fileName+"|"+ detailPath);
            byte[] bytesAr = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(fileName, bytesAr);
        }

        //在StreamingAssets 目录中放的二进制csv数据文件的路径读取

        public static void loadProtobufBytes(System.Action<TrewardsystemPhysicalpowerreward4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
            //如果是在手机环境得通过www去下载资源
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemPhysicalpowerreward4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                //手机得通过www去读取资源路径才能读出来。
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardsystemPhysicalpowerreward4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms no bytes file is read: the cached array or a fresh empty one
                // goes straight to the success callback in this call.
                TrewardsystemPhysicalpowerreward4ProtoArray tcpa = loadTrewardsystemPhysicalpowerreward4ProtoArrayFromCsvFile();
                if (null != tcpa)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
		}
		#endregion
	}
}
