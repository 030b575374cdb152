/*
 * Holds one configuration table (TrankinggameEverydayrankreward4ProtoArray) in static fields and
 * serves lookups by id or predicate from it. The table arrives through loadBytesOnAndroidOrIOS,
 * which stores the loadProtobufBytes result, or through syncServerConfig, which replaces it with a
 * server copy and indexes it by id. Calling
 * loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile2Memory pins an empty array instead. All
 * public queries obtain the table from loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile,
 * which yields an empty array until one of these has run. Off Android and iOS, saveProtobufBytes
 * serializes a table to the StreamingAssets file that the mobile load reads back.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System;
using System.IO;
using ProtoBuf;



namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TrankinggameEverydayrankreward4ProtoArrayCsvHelper
	{
        /// <summary>
        /// Table returned to every query once set. After that, the CSV path string is ignored.
        /// </summary>
        private static TrankinggameEverydayrankreward4ProtoArray localArray = null;
        /// <summary>
        /// Built only in syncServerConfig. After a bytes load alone it stays null, and GetById
        /// takes the scanning path.
        /// </summary>
        private static Dictionary<int, TrankinggameEverydayrankreward4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        // 开始加载
        public static void loadBytesOnAndroidOrIOS()
        {
            // Fills the cache but not the index. Off Android and iOS the callback runs directly
            // with the current cache or a new empty array, which then becomes the cache.
            loadProtobufBytes(delegate (TrankinggameEverydayrankreward4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TrankinggameEverydayrankreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
                );
        }

        /// <summary>
        /// 与服务端数据同步，保证数据是实时的
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrankinggameEverydayrankreward4ProtoArray arr)
        {
            // Passing null changes nothing, so the previous table stays in use.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrankinggameEverydayrankreward4Proto>();
                }
                else
                {
                    // Clearing rather than adding keeps ids from a previous sync from lingering
                    // after the new array drops them.
                    localDic.Clear();
                }
                for (int index = 0; index < arr.trankinggameEverydayrankrewardItems.Count; index++)
                {
                    TrankinggameEverydayrankreward4Proto trankinggameEverydayrankreward4Proto = arr.trankinggameEverydayrankrewardItems[index];
                    // For a repeated id the index keeps the last element seen, whereas scans
                    // return the first. Given [id 3 X, id 3 Y], GetById returns Y after a sync and
                    // X via the scan.
                    localDic[trankinggameEverydayrankreward4Proto.id] = trankinggameEverydayrankreward4Proto;
                }
            }
        }

		/// <summary>
		/// 直接返回List对象
		/// </summary>
		/// <returns><see cref="System.Collections.Generic.List{TrankinggameEverydayrankreward4Proto}"/>.</returns>
		public static List<TrankinggameEverydayrankreward4Proto> GetList()
		{
			return loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile().trankinggameEverydayrankrewardItems;
		}

		/// <summary>
		/// 从配置文件中获取配置对象， 根据ID
		/// </summary>
		/// <returns><see cref="TrankinggameEverydayrankreward4Proto"/>.</returns>
		/// <param name="idTmp"><see cref="int"/>.</param>
		public static TrankinggameEverydayrankreward4Proto GetById(int idTmp)
		{
            // The fast path needs a cache plus a non-empty index. An empty synced array therefore
            // always falls through to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrankinggameEverydayrankreward4Proto trankinggameEverydayrankreward4Proto = null;
                if (localDic.TryGetValue(idTmp, out trankinggameEverydayrankreward4Proto))
                {
                    return trankinggameEverydayrankreward4Proto;
                }
            }
            // On an index miss or with no index, this scans the table for the id and then for id
            // -1000. Asking for 9 with ids {1, -1000} gives the -1000 entry; with ids {1} it gives
            // null.
            return getTrankinggameEverydayrankreward4ProtobyId(loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// First match in list order, or null if none matches or compareFunc is null.
		/// </summary>
		public static TrankinggameEverydayrankreward4Proto GetBy(Func<TrankinggameEverydayrankreward4Proto, bool> compareFunc)
		{
			return getTrankinggameEverydayrankreward4Proto(loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 判断配置对象是否存在， 根据ID
		/// </summary>
		/// <param name="idTmp"><see cref="int"/>.</param>
		public static bool ExistsById(int idTmp)
		{
            // Returns true for any id when an entry with id -1000 exists, since absence of the id
            // falls back to that entry.
            return ExistsTrankinggameEverydayrankreward4ProtoById(loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TrankinggameEverydayrankreward4Proto, bool> compareFunc)
		{
			// True exactly when GetBy would return a non-null item for the same predicate.
			return getTrankinggameEverydayrankreward4Proto(loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TrankinggameEverydayrankreward4ProtoArray loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile()
		{
            // Without a cache the new array is not stored, so consecutive calls return different
            // empty instances.
            if (localArray != null)
            {
                return localArray;
            }
			string csvFilePath = "/csvfiles/Public/World/TRankingGame(排位赛)_Everydayrankreward(每日排名奖).csv";
			// The overload below ignores this path.
			return loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// 从配置文件中加载配置，并写入到内存中
		/// </summary>
		/// <returns><see cref="TrankinggameEverydayrankreward4ProtoArray"/>.</returns>
		public static TrankinggameEverydayrankreward4ProtoArray loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile2Memory()
		{
            if (localArray != null)
            {
                return localArray;
            }
			string csvFilePath = "/csvfiles/Public/World/TRankingGame(排位赛)_Everydayrankreward(每日排名奖).csv";
			// Stores the returned empty array so that later calls share it, until syncServerConfig
			// or a bytes load overwrites it.
			localArray = loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// LoadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile
		/// </summary>
		/// <returns>A new, empty array.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TrankinggameEverydayrankreward4ProtoArray loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile(string csvFilePath)
		{
            // The path parameter is unused here. The result is always a new array with no items
            // added in this method.
            TrankinggameEverydayrankreward4ProtoArray arr = new TrankinggameEverydayrankreward4ProtoArray();
            return arr;
		}

		public static TrankinggameEverydayrankreward4Proto getTrankinggameEverydayrankreward4ProtobyId(TrankinggameEverydayrankreward4ProtoArray tcpa, int idTmp)
		{
			TrankinggameEverydayrankreward4Proto trankinggameEverydayrankreward4Proto = getTrankinggameEverydayrankreward4Proto(tcpa, (tcp) => {return tcp != null && tcp.id == idTmp;});
			if(trankinggameEverydayrankreward4Proto == null)
			{
				// Used only when the requested id had no match. The -1000 entry acts as the result
				// for unknown ids, and null results if that entry is absent too.
				trankinggameEverydayrankreward4Proto = getTrankinggameEverydayrankreward4Proto(tcpa, (tcp) => {return tcp != null && tcp.id == -1000;});
			}
			return trankinggameEverydayrankreward4Proto;
		}

        public static bool ExistsTrankinggameEverydayrankreward4ProtoById(TrankinggameEverydayrankreward4ProtoArray tcpa, int idTmp)
        {
            TrankinggameEverydayrankreward4Proto trankinggameEverydayrankreward4Proto = getTrankinggameEverydayrankreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (trankinggameEverydayrankreward4Proto == null)
            {
                trankinggameEverydayrankreward4Proto = getTrankinggameEverydayrankreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return trankinggameEverydayrankreward4Proto != null;
        }

		public static TrankinggameEverydayrankreward4Proto getTrankinggameEverydayrankreward4Proto(TrankinggameEverydayrankreward4ProtoArray tcpa, Func<TrankinggameEverydayrankreward4Proto, bool> compareFunc)
		{
			// Any null among array, item list or predicate returns null before iterating.
			if (tcpa == null || 
				tcpa.trankinggameEverydayrankrewardItems == null || 
				compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.trankinggameEverydayrankrewardItems.Count; i++)
			{
				TrankinggameEverydayrankreward4Proto tcp = tcpa.trankinggameEverydayrankrewardItems[i];
				// Stops at the first item for which compareFunc returns true. Later matches are
				// never examined.
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

        public static List<TrankinggameEverydayrankreward4Proto> getTrankinggameEverydayrankreward4ProtoList(TrankinggameEverydayrankreward4ProtoArray tcpa, Func<TrankinggameEverydayrankreward4Proto, bool> compareFunc)
        {
			if (tcpa == null || 
				tcpa.trankinggameEverydayrankrewardItems == null || 
				compareFunc == null)
			{
				// Null input yields null, but a valid table with no matches yields an empty list,
				// and callers may rely on that difference.
				return null;
			}
			List<TrankinggameEverydayrankreward4Proto> retListEvent = new List<TrankinggameEverydayrankreward4Proto>();
			for (int i = 0; i < tcpa.trankinggameEverydayrankrewardItems.Count; i++)
			{
				TrankinggameEverydayrankreward4Proto tcp = tcpa.trankinggameEverydayrankrewardItems[i];
				if(compareFunc(tcp))
				{
					retListEvent.Add(tcp);
				}
			}
			return retListEvent;
        }

		/// <summary>
		/// Clone the specified src.
		/// </summary>
		/// <returns>The clone.</returns>
		/// <param name="src">Source.</param>
		public static TrankinggameEverydayrankreward4Proto CloneTrankinggameEverydayrankreward4Proto(TrankinggameEverydayrankreward4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			// New instance with the five listed fields assigned from src. A null src gives null
			// rather than an empty copy.
			TrankinggameEverydayrankreward4Proto item = new TrankinggameEverydayrankreward4Proto()
				{
					added_time_long = src.added_time_long,
					id = src.id,
					rankUp = src.rankUp,
					rankDown = src.rankDown,
					itemReward = src.itemReward,
				};
			return item;
		}

		public static void saveProtobufBytes(TrankinggameEverydayrankreward4ProtoArray tcpa)
		{
            // Returns immediately on Android and iOS, so nothing is written there.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

			// Mutates the passed table, not a copy, setting lastUpdateTime to zero before it is
			// serialized.
			tcpa.lastUpdateTime = 0L;
			string dataPath =  Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameEverydayrankreward4ProtoArray.bytes";
            FileInfo fileInfo= new FileInfo(dataPath);
            string filepath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="
                              +fileInfo.Name + "|元素个数："
                              + tcpa.trankinggameEverydayrankrewardItems.Count
                              + dataPath+"|"+filepath);
			byte[] datas = ProtoBufUtil.ProtoBufToBytes<TrankinggameEverydayrankreward4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(dataPath, datas);
		}

        public static void loadProtobufBytes(System.Action<TrankinggameEverydayrankreward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
	            string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameEverydayrankreward4ProtoArray.bytes";
	            if(!dataPath.Contains("://"))
	            {
	                dataPath = "file://"+dataPath;
	            }
	            // Success and failure are reported only through the two callbacks passed to
	            // WWWResLoadUtil.
	            WWWResLoadUtil.loadProtoBufObjectByWWW<TrankinggameEverydayrankreward4ProtoArray>(dataPath,loadSuccCallBack,failCallBack);
            }
            else
            {
                // Off Android and iOS, the bytes file is not read. The callback gets the cache, or
                // a fresh empty array when there is none.
                TrankinggameEverydayrankreward4ProtoArray trankinggameEverydayrankreward4ProtoArray = loadTrankinggameEverydayrankreward4ProtoArrayFromCsvFile();
                if (trankinggameEverydayrankreward4ProtoArray != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(trankinggameEverydayrankreward4ProtoArray);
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
