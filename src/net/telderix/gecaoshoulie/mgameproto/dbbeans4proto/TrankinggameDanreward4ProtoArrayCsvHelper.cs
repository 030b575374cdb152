/*
 * Keeps one configuration table (TrankinggameDanreward4ProtoArray) in a static cache and answers
 * lookups against it by id or by predicate. Data enters in three ways: loadBytesOnAndroidOrIOS
 * stores what loadProtobufBytes delivers, syncServerConfig swaps in a server copy and builds an id
 * index, and loadTrankinggameDanreward4ProtoArrayFromCsvFile2Memory caches an empty array. Every
 * public lookup goes through loadTrankinggameDanreward4ProtoArrayFromCsvFile, which returns the
 * cache or, while the cache is null, a new empty array. Lookups made before any load therefore
 * find nothing. saveProtobufBytes writes the table as protobuf bytes, outside Android and iOS, to
 * the StreamingAssets path that loadProtobufBytes reads on mobile.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System;
using System.IO;
using ProtoBuf;



namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TrankinggameDanreward4ProtoArrayCsvHelper
	{
        /// <summary>
        /// Shared cache read by every lookup. Once it is non-null it is returned as is, and the CSV
        /// path is never consulted.
        /// </summary>
        private static TrankinggameDanreward4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig. The bytes load leaves it null, so GetById then
        /// falls back to a linear scan.
        /// </summary>
        private static Dictionary<int, TrankinggameDanreward4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        // 开始加载
        public static void loadBytesOnAndroidOrIOS()
        {
            // Only localArray is set here, not localDic. On platforms other than Android and iOS,
            // the success callback receives the existing cache or a new empty array, so the cache
            // is non-null after this call either way.
            loadProtobufBytes(delegate (TrankinggameDanreward4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TrankinggameDanreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
                );
        }

        /// <summary>
        /// 与服务端数据同步，保证数据是实时的
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrankinggameDanreward4ProtoArray arr)
        {
            // A null argument leaves the current cache and index untouched.
            if (arr != null)
            {
                localArray = arr;
                // The index is cleared rather than merged, so ids missing from the new array do
                // not survive from an earlier sync.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrankinggameDanreward4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int index = 0; index < arr.trankinggameDanrewardItems.Count; index++)
                {
                    TrankinggameDanreward4Proto trankinggameDanreward4Proto = arr.trankinggameDanrewardItems[index];
                    // On a repeated id the later element wins in the index, while a linear scan
                    // returns the earlier one. For example, items [id 7 A, id 7 B] give B from the
                    // index but A from getTrankinggameDanreward4ProtobyId.
                    localDic[trankinggameDanreward4Proto.id] = trankinggameDanreward4Proto;
                }
            }
        }

		/// <summary>
		/// 直接返回List对象
		/// </summary>
		/// <returns><see cref="System.Collections.Generic.List{TrankinggameDanreward4Proto}"/>.</returns>
		public static List<TrankinggameDanreward4Proto> GetList()
		{
			return loadTrankinggameDanreward4ProtoArrayFromCsvFile().trankinggameDanrewardItems;
		}

		/// <summary>
		/// 从配置文件中获取配置对象， 根据ID
		/// </summary>
		/// <returns><see cref="TrankinggameDanreward4Proto"/>.</returns>
		/// <param name="idTmp"><see cref="int"/>.</param>
		public static TrankinggameDanreward4Proto GetById(int idTmp)
		{
            // The index is used only when the cache exists and the index holds at least one item,
            // which means after syncServerConfig with a non-empty array.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrankinggameDanreward4Proto trankinggameDanreward4Proto = null;
                if (localDic.TryGetValue(idTmp, out trankinggameDanreward4Proto))
                {
                    return trankinggameDanreward4Proto;
                }
            }
            // Reached on an index miss or when there is no index. It scans the cached array and,
            // if the id is absent, returns the entry with id -1000, or null if that entry is
            // absent too.
            return getTrankinggameDanreward4ProtobyId(loadTrankinggameDanreward4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// Returns the first item in list order that satisfies compareFunc. It returns null when
		/// nothing matches or when compareFunc is null.
		/// </summary>
		public static TrankinggameDanreward4Proto GetBy(Func<TrankinggameDanreward4Proto, bool> compareFunc)
		{
			return getTrankinggameDanreward4Proto(loadTrankinggameDanreward4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 判断配置对象是否存在， 根据ID
		/// </summary>
		/// <param name="idTmp"><see cref="int"/>.</param>
		public static bool ExistsById(int idTmp)
		{
            // Also true for an id that is not present whenever an entry with id -1000 exists,
            // because the check uses the same fallback as getTrankinggameDanreward4ProtobyId.
            return ExistsTrankinggameDanreward4ProtoById(loadTrankinggameDanreward4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TrankinggameDanreward4Proto, bool> compareFunc)
		{
			return getTrankinggameDanreward4Proto(loadTrankinggameDanreward4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TrankinggameDanreward4ProtoArray loadTrankinggameDanreward4ProtoArrayFromCsvFile()
		{
            // A cached array is returned directly. Without a cache the result is not stored, so
            // each such call builds a fresh empty array.
            if (localArray != null)
            {
                return localArray;
            }
			string csvFilePath = "/csvfiles/Public/World/TRankingGame(排位赛)_Danreward(段位奖励).csv";
			return loadTrankinggameDanreward4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// 从配置文件中加载配置，并写入到内存中
		/// </summary>
		/// <returns><see cref="TrankinggameDanreward4ProtoArray"/>.</returns>
		public static TrankinggameDanreward4ProtoArray loadTrankinggameDanreward4ProtoArrayFromCsvFile2Memory()
		{
            if (localArray != null)
            {
                return localArray;
            }
			string csvFilePath = "/csvfiles/Public/World/TRankingGame(排位赛)_Danreward(段位奖励).csv";
			// Unlike the method above, this keeps the result, so later calls return this same
			// empty instance until syncServerConfig or a bytes load replaces it.
			localArray = loadTrankinggameDanreward4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// LoadTrankinggameDanreward4ProtoArrayFromCsvFile
		/// </summary>
		/// <returns>A new, empty array.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TrankinggameDanreward4ProtoArray loadTrankinggameDanreward4ProtoArrayFromCsvFile(string csvFilePath)
		{
            // csvFilePath is not read. The result is always a new array with no items added here.
            TrankinggameDanreward4ProtoArray arr = new TrankinggameDanreward4ProtoArray();
            return arr;
		}

		public static TrankinggameDanreward4Proto getTrankinggameDanreward4ProtobyId(TrankinggameDanreward4ProtoArray tcpa, int idTmp)
		{
			TrankinggameDanreward4Proto trankinggameDanreward4Proto = getTrankinggameDanreward4Proto(tcpa, (tcp) => {return tcp != null && tcp.id == idTmp;});
			if(trankinggameDanreward4Proto == null)
			{
				// Second scan for the entry with id -1000. Asking for id 42 in a table holding ids
				// 1, 2 and -1000 returns the -1000 entry; in a table holding only 1 and 2 it
				// returns null.
				trankinggameDanreward4Proto = getTrankinggameDanreward4Proto(tcpa, (tcp) => {return tcp != null && tcp.id == -1000;});
			}
			return trankinggameDanreward4Proto;
		}

        public static bool ExistsTrankinggameDanreward4ProtoById(TrankinggameDanreward4ProtoArray tcpa, int idTmp)
        {
            TrankinggameDanreward4Proto trankinggameDanreward4Proto = getTrankinggameDanreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (trankinggameDanreward4Proto == null)
            {
                trankinggameDanreward4Proto = getTrankinggameDanreward4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return trankinggameDanreward4Proto != null;
        }

		public static TrankinggameDanreward4Proto getTrankinggameDanreward4Proto(TrankinggameDanreward4ProtoArray tcpa, Func<TrankinggameDanreward4Proto, bool> compareFunc)
		{
			// A null array, a null item list or a null predicate all give null instead of
			// throwing.
			if (tcpa == null || 
				tcpa.trankinggameDanrewardItems == null || 
				compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.trankinggameDanrewardItems.Count; i++)
			{
				TrankinggameDanreward4Proto tcp = tcpa.trankinggameDanrewardItems[i];
				// Items reach compareFunc as stored, including null ones, so a caller's predicate
				// must handle null, as the id predicates here do.
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

        public static List<TrankinggameDanreward4Proto> getTrankinggameDanreward4ProtoList(TrankinggameDanreward4ProtoArray tcpa, Func<TrankinggameDanreward4Proto, bool> compareFunc)
        {
			if (tcpa == null || 
				tcpa.trankinggameDanrewardItems == null || 
				compareFunc == null)
			{
				// Invalid input gives null, while valid input with no matches gives an empty list,
				// so callers can tell the two cases apart.
				return null;
			}
			List<TrankinggameDanreward4Proto> retListEvent = new List<TrankinggameDanreward4Proto>();
			for (int i = 0; i < tcpa.trankinggameDanrewardItems.Count; i++)
			{
				TrankinggameDanreward4Proto tcp = tcpa.trankinggameDanrewardItems[i];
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
		public static TrankinggameDanreward4Proto CloneTrankinggameDanreward4Proto(TrankinggameDanreward4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			// Copies each listed field into a new instance. Any field not listed keeps its default
			// value in the copy.
			TrankinggameDanreward4Proto item = new TrankinggameDanreward4Proto()
				{
					added_time_long = src.added_time_long,
					id = src.id,
					danName = src.danName,
					danType = src.danType,
					danGroup = src.danGroup,
					groupName = src.groupName,
					danIntrgralDown = src.danIntrgralDown,
					danIntrgralUp = src.danIntrgralUp,
					itemReward1 = src.itemReward1,
					itemReward2 = src.itemReward2,
					matchRobot = src.matchRobot,
					valueC2 = src.valueC2,
					valueC3 = src.valueC3,
					valueC4 = src.valueC4,
					valueK = src.valueK,
					danIcon = src.danIcon,
					danTitleIcon = src.danTitleIcon,
					matchTime = src.matchTime,
					valueC2New = src.valueC2New,
				};
			return item;
		}

		public static void saveProtobufBytes(TrankinggameDanreward4ProtoArray tcpa)
		{
            // Writing is skipped on Android and iOS, where this class only reads the bytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

			// lastUpdateTime is cleared on the caller's own instance before serializing, so the
			// caller sees this change.
			tcpa.lastUpdateTime = 0L;
			string dataPath =  Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameDanreward4ProtoArray.bytes";
            FileInfo fileInfo= new FileInfo(dataPath);
            string filepath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="
                              +fileInfo.Name + "|元素个数："
                              + tcpa.trankinggameDanrewardItems.Count
                              + dataPath+"|"+filepath);
			byte[] datas = ProtoBufUtil.ProtoBufToBytes<TrankinggameDanreward4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(dataPath, datas);
		}

        public static void loadProtobufBytes(System.Action<TrankinggameDanreward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
	            string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameDanreward4ProtoArray.bytes";
	            if(!dataPath.Contains("://"))
	            {
	                dataPath = "file://"+dataPath;
	            }
	            WWWResLoadUtil.loadProtoBufObjectByWWW<TrankinggameDanreward4ProtoArray>(dataPath,loadSuccCallBack,failCallBack);
            }
            else
            {
                // Other platforms skip the bytes file and pass on the cache, or a new empty array,
                // from the CSV-named loader.
                TrankinggameDanreward4ProtoArray trankinggameDanreward4ProtoArray = loadTrankinggameDanreward4ProtoArrayFromCsvFile();
                if (trankinggameDanreward4ProtoArray != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(trankinggameDanreward4ProtoArray);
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
