/*
 * Holds one shared, static copy of the constellation level table and answers lookups on it by
 * unionId or by predicate. The table enters the cache in three ways. On Android and iOS,
 * loadBytesOnAndroidOrIOS loads serialized protobuf bytes from streaming assets, and on other
 * platforms it uses the CSV loader. syncServerConfig replaces the cache with a server-supplied
 * array and builds a unionId index, and the 2Memory loader stores what it loads. Every public
 * getter goes through loadTconstellationConstellationlevel4ProtoArrayFromCsvFile, which returns
 * the cached array once one is set, while saveProtobufBytes writes the bytes file that the mobile
 * load path reads back.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using net.telderix.common.util;
using net.telderix.datainterface.impl;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 读取Csv文件里的数据结构类：TconstellationConstellationlevel
	/// </summary>
	public class TconstellationConstellationlevel4ProtoArrayCsvHelper
	{

		/// <summary>
		/// The cached table; once it is non-null, every load method returns it unchanged instead of
		/// loading anything.
		/// </summary>
		static TconstellationConstellationlevel4ProtoArray localArray = null;
		/// <summary>
		/// Index from unionId to row, built only by syncServerConfig and set to null when the
		/// mobile load delivers a different array, so it is not left pointing at rows of a replaced
		/// table.
		/// </summary>
		static Dictionary<int, TconstellationConstellationlevel4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// 加载变量
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(
				(TconstellationConstellationlevel4ProtoArray obj) =>
				{
					// Dropping the index when the array changes keeps GetById from returning rows
					// of the old table; with localDic null, GetById scans the new array until
					// syncServerConfig rebuilds the index.
					if (obj != localArray)
					{
						localDic = null;
					}
					localArray = obj;
				},
				(string msg) =>
				{
					BLDebug.LogError(string.Format("TconstellationConstellationlevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:{0}", msg));
				}
			);
		}

		/// <summary>
		/// 同步服务器的配置
		/// </summary>
		public static void syncServerConfig(TconstellationConstellationlevel4ProtoArray arr)
		{
			// A null array is ignored, and the current cache and index stay as they were.
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TconstellationConstellationlevel4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.tconstellationConstellationlevelItems.Count; i++)
				{
					TconstellationConstellationlevel4Proto item = arr.tconstellationConstellationlevelItems[i];
					// With duplicate unionIds the index keeps the last row in list order, while
					// the linear scan in getTconstellationConstellationlevel4ProtobyId returns the
					// first.
					localDic[item.unionId] = item;
				}
			}
		}

		/// <summary>
		/// 外部获取全部的配置列表数据
		/// </summary>
		/// <returns></returns>
		public static List<TconstellationConstellationlevel4Proto> GetList()
		{
			return loadTconstellationConstellationlevel4ProtoArrayFromCsvFile().tconstellationConstellationlevelItems;
		}

		/// <summary>
		/// 通过id获取配置
		/// </summary>
		/// <param name="unionIdTmp"></param>
		/// <returns></returns>
		public static TconstellationConstellationlevel4Proto GetById(int unionIdTmp)
		{
			// The index is consulted only when it holds at least one entry, and a miss still falls
			// through to the linear scan, which can substitute the -1000 row. Example: with rows
			// 1, 2 and -1000 indexed, GetById(2) returns from the dictionary, while GetById(5)
			// scans and returns the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TconstellationConstellationlevel4Proto result = null;
				if (localDic.TryGetValue(unionIdTmp, out result))
				{
					return result;
				}
			}
			return getTconstellationConstellationlevel4ProtobyId(loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(), unionIdTmp);
		}

		/// <summary>
		/// 通过某个比较函数获取配置
		/// </summary>
		/// <param name="compareFunc"></param>
		public static TconstellationConstellationlevel4Proto GetBy(Func<TconstellationConstellationlevel4Proto, bool> compareFunc)
		{
			return getTconstellationConstellationlevel4Proto(loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 是否存在一个元素
		/// </summary>
		public static bool ExistsById(int unionIdTmp)
		{
			// Returns true for an absent id whenever a row with unionId -1000 exists, because it
			// shares the fallback of getTconstellationConstellationlevel4ProtobyId.
			return ExistsTconstellationConstellationlevel4ProtoById(loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(), unionIdTmp);
		}

		/// <summary>
		/// 通过某个比较函数判断是否存在一个元素
		/// </summary>
		public static bool ExistsBy(Func<TconstellationConstellationlevel4Proto, bool> compareFunc)
		{
			return getTconstellationConstellationlevel4Proto(loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// 加载成TconstellationConstellationlevel4ProtoArray的list
		/// </summary>
		/// <returns>The t constellation constellationlevel4 proto array from csv file.</returns>
		public static TconstellationConstellationlevel4ProtoArray loadTconstellationConstellationlevel4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string strFilePath = "/csvfiles/Public/Common/TConstellation(星座)_Constellationlevel(星座等级表).csv";

			// The result is returned but not stored in localArray, so until something caches a
			// table each call builds a new array; the 2Memory variant below stores it.
			return loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(strFilePath);
		}

		/// <summary>
		/// 加载成TconstellationConstellationlevel4ProtoArray的list
		/// </summary>
		/// <returns>The t constellation constellationlevel4 proto array from csv file.</returns>
		public static TconstellationConstellationlevel4ProtoArray loadTconstellationConstellationlevel4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string strFilePath = "/csvfiles/Public/Common/TConstellation(星座)_Constellationlevel(星座等级表).csv";

			// Storing the result here makes later calls return this same instance.
			localArray = loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(strFilePath);
			return localArray;
		}

		public static TconstellationConstellationlevel4ProtoArray loadTconstellationConstellationlevel4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TconstellationConstellationlevel4ProtoArray tconstellationConstellationlevelArrayTmp = new TconstellationConstellationlevel4ProtoArray();

			return tconstellationConstellationlevelArrayTmp;
		}

		public static TconstellationConstellationlevel4Proto getTconstellationConstellationlevel4ProtobyId(TconstellationConstellationlevel4ProtoArray tcpa, int unionIdTmp)
		{
			// The lambdas skip null entries so a null in the list cannot throw when reading
			// unionId.
			TconstellationConstellationlevel4Proto tmp = getTconstellationConstellationlevel4Proto(tcpa, (tconstellationConstellationlevelTmp) => tconstellationConstellationlevelTmp != null && tconstellationConstellationlevelTmp.unionId == unionIdTmp);
			if (tmp == null)
			{
				// If no row has the requested id, the row with unionId -1000 is returned instead;
				// the result is null only when neither exists.
				tmp = getTconstellationConstellationlevel4Proto(tcpa, (tconstellationConstellationlevelTmp) => tconstellationConstellationlevelTmp != null && tconstellationConstellationlevelTmp.unionId == -1000);
			}
			return tmp;
		}

		public static bool ExistsTconstellationConstellationlevel4ProtoById(TconstellationConstellationlevel4ProtoArray tcpa, int unionIdTmp)
		{
			TconstellationConstellationlevel4Proto tmp = getTconstellationConstellationlevel4Proto(tcpa, (tconstellationConstellationlevelTmp) => tconstellationConstellationlevelTmp != null && tconstellationConstellationlevelTmp.unionId == unionIdTmp);
			if (tmp == null)
			{
				tmp = getTconstellationConstellationlevel4Proto(tcpa, (tconstellationConstellationlevelTmp) => tconstellationConstellationlevelTmp != null && tconstellationConstellationlevelTmp.unionId == -1000);
			}
			return tmp != null;
		}

		public static TconstellationConstellationlevel4Proto getTconstellationConstellationlevel4Proto(TconstellationConstellationlevel4ProtoArray tcpa, Func<TconstellationConstellationlevel4Proto, bool> compareFunc)
		{
			// A null array, null item list or null predicate yields null rather than throwing.
			if (tcpa == null || tcpa.tconstellationConstellationlevelItems == null || compareFunc == null)
			{
				return null;
			}

			for (int i = 0; i < tcpa.tconstellationConstellationlevelItems.Count; i++)
			{
				TconstellationConstellationlevel4Proto obj = tcpa.tconstellationConstellationlevelItems[i];
				// compareFunc sees each element as stored, including any null entries, and the
				// first match in list order wins.
				if (compareFunc(obj))
				{
					return obj;
				}
			}

			return null;
		}

		public static List<TconstellationConstellationlevel4Proto> getTconstellationConstellationlevel4ProtoList(TconstellationConstellationlevel4ProtoArray tcpa, Func<TconstellationConstellationlevel4Proto, bool> compareFunc)
		{
			// Invalid input gives null, whereas no matches gives an empty list; matches keep list
			// order.
			if (tcpa == null || tcpa.tconstellationConstellationlevelItems == null || compareFunc == null)
			{
				return null;
			}

			List<TconstellationConstellationlevel4Proto> ret = new List<TconstellationConstellationlevel4Proto>();
			for (int i = 0; i < tcpa.tconstellationConstellationlevelItems.Count; i++)
			{
				TconstellationConstellationlevel4Proto obj = tcpa.tconstellationConstellationlevelItems[i];
				if (compareFunc(obj))
				{
					ret.Add(obj);
				}
			}
			return ret;
		}

		public static TconstellationConstellationlevel4Proto CloneTconstellationConstellationlevel4Proto(TconstellationConstellationlevel4Proto src)
		{
			if (src == null)
			{
				return null;
			}

			// Builds a new object with each listed field assigned from src; null input gives null.
			TconstellationConstellationlevel4Proto tList = new TconstellationConstellationlevel4Proto()
			{
				added_time_long = src.added_time_long,
				unionId = src.unionId,
				constellationId = src.constellationId,
				constellationName = src.constellationName,
				constellationLevel = src.constellationLevel,
				upgradeExp = src.upgradeExp,
				consumegoodsId = src.consumegoodsId,
				itemNumber = src.itemNumber,
				gainExp = src.gainExp,
				ordinaryProb1 = src.ordinaryProb1,
				ordinaryProb2 = src.ordinaryProb2,
				ordinaryProb5 = src.ordinaryProb5,
				diamondPrice = src.diamondPrice,
				advancedProb1 = src.advancedProb1,
				advancedProb2 = src.advancedProb2,
				advancedProb5 = src.advancedProb5,
				advancedProb10 = src.advancedProb10,
				advancedLevel = src.advancedLevel,
			};
			return tList;

		}
		public static void saveProtobufBytes(TconstellationConstellationlevel4ProtoArray tcpa)
		{
			// On Android and iOS the method returns without writing anything.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// lastUpdateTime is zeroed on the caller's own array before serialising; tcpa must be
			// non-null because it is dereferenced here.
			tcpa.lastUpdateTime = 0;
			// This is the same path that loadProtobufBytes reads, derived from the array type
			// name.
			string saveByteFilePath = Application.streamingAssetsPath + "/" + "ProtoBufBytes" + "/" + typeof(TconstellationConstellationlevel4ProtoArray).Name + ".bytes";
			FileInfo fi = new FileInfo(saveByteFilePath);
			string fiName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tconstellationConstellationlevelItems.Count + saveByteFilePath + "|" + fiName);
			byte[] binary = ProtoBufUtil.ProtoBufToBytes<TconstellationConstellationlevel4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(saveByteFilePath, binary);
		}

		public static void loadProtobufBytes(Action<TconstellationConstellationlevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string loadByteFilePath = Application.streamingAssetsPath + "/" + "ProtoBufBytes" + "/" + typeof(TconstellationConstellationlevel4ProtoArray).Name + ".bytes";

				if (loadByteFilePath.Contains("://") == false)
				{
					loadByteFilePath = "file://" + loadByteFilePath;
				}
				// The outcome reaches the caller only through loadSuccCallBack or failCallBack.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TconstellationConstellationlevel4ProtoArray>(loadByteFilePath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// 其他平台直接加载csv文件
				TconstellationConstellationlevel4ProtoArray obj = loadTconstellationConstellationlevel4ProtoArrayFromCsvFile();
				// On this branch the callbacks run synchronously, before this method returns, and
				// either callback may be null.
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
