/*
 * Keeps a process-wide static cache of ranking-reward rows and serves lookups from it.
 * syncServerConfig replaces the cache and rebuilds a dictionary keyed by id.
 * loadBytesOnAndroidOrIOS and the 2Memory loader set only the array. All public getters go through
 * loadTstarcraftRankingreward4ProtoArrayFromCsvFile(), which prefers the cached array and
 * otherwise calls the path-taking overload. Lookups by id return the -1000 row when the requested
 * id is missing. Protobuf save and load use
 * StreamingAssets/ProtoBufBytes/TstarcraftRankingreward4ProtoArray.bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// TstarcraftRankingreward(排行榜奖励)_ProtoArrayCsv类型的CSV辅助类<br/>
	/// 负责：<br/>
	/// 读取ProtoBuf Bytes格式的CSV文件<br/>
	/// 更新内存中缓存的List集合和Map key-value结构
	/// </summary>
	public class TstarcraftRankingreward4ProtoArrayCsvHelper
	{
		static Action<TstarcraftRankingreward4ProtoArray> callBack = null;
		static Action<string> failCallback = null;
		static Func<TstarcraftRankingreward4Proto, bool> loadCallBack = null;
		static Func<TstarcraftRankingreward4Proto, bool> loadCallBack2 = null;

		// 本地数组
		static TstarcraftRankingreward4ProtoArray localArray = null;
		// 本地字典
		static Dictionary<int, TstarcraftRankingreward4Proto> localDic = null;
		/// <summary>
		/// 不存在的id列表
		/// </summary>
		static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 在Android或者IOS平台加载Bytes配置数据到内存中
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// The delivered array becomes the cache, but the dictionary is left as it was. Errors
			// are only logged, so a failed load keeps the previous cache.
			loadProtobufBytes((TstarcraftRankingreward4ProtoArray obj) =>
			{
				localArray = obj;
			}, (string msg) =>
			{
				BLDebug.LogError("TstarcraftRankingreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			}
		   );
		}

		/// <summary>
		///  使用服务器csv数据更新本地数据
		/// </summary>
		/// <param name="arr">TstarcraftRankingreward4ProtoArray 需要服务器返回TstarcraftRankingreward4ProtoArray</param>
		public static void syncServerConfig(TstarcraftRankingreward4ProtoArray arr)
		{
			// Passing null is a no-op; the existing array and dictionary stay as they are.
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TstarcraftRankingreward4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				// No entry may be null, since its id is read directly. Duplicate ids leave the
				// last row in the dictionary, whereas list scans stop at the first, so the two
				// lookup paths can disagree.
				for (int i = 0; i < arr.tstarcraftRankingrewardItems.Count; i++)
				{
					TstarcraftRankingreward4Proto item = arr.tstarcraftRankingrewardItems[i];
					localDic[item.id] = item;
				}
			}
		}

		public static List<TstarcraftRankingreward4Proto> GetList()
		{
			// The result is the cached array's own list rather than a copy; changing it alters the
			// data seen by all later queries.
			return TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile().tstarcraftRankingrewardItems;
		}

		public static TstarcraftRankingreward4Proto GetById(int idTmp)
		{
			// The fast path needs both a cached array and a non-empty dictionary. Otherwise, or on
			// a dictionary miss, the list is scanned. Example: with rows 1 and 2 synced,
			// GetById(2) hits the dictionary. GetById(9) scans and returns row -1000 when present,
			// null when not.
			if (localArray != null)
			{
				if (localDic != null && localDic.Count > 0)
				{
					TstarcraftRankingreward4Proto item = null;
					if (localDic.TryGetValue(idTmp, out item))
					{
						return item;
					}
				}
			}
			return TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4ProtobyId(TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile(), idTmp);
		}


		public static TstarcraftRankingreward4Proto GetBy(Func<TstarcraftRankingreward4Proto, bool> compareFunc)
		{
			// Scans in list order and returns the first row the predicate accepts. It returns null
			// on no match or a null predicate.
			return TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4Proto(TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			// Reports true whenever a -1000 row exists, even if idTmp itself is not in the table.
			return TstarcraftRankingreward4ProtoArrayCsvHelper.ExistsTstarcraftRankingreward4ProtoById(TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TstarcraftRankingreward4Proto, bool> compareFunc)
		{
			return TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4Proto(TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TstarcraftRankingreward4ProtoArray loadTstarcraftRankingreward4ProtoArrayFromCsvFile()
		{
			// When nothing is cached, the path overload's result is returned but not saved, so
			// each such call produces a separate array.
			if (localArray != null)
			{
				return localArray;
			}
			// 读取csv文件
			string csvFilePath = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Rankingreward(排行榜奖励).csv";

			// 处理为 TstarcraftRankingreward4ProtoArray 对象
			TstarcraftRankingreward4ProtoArray loadedItemArray = TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile(csvFilePath);

			return loadedItemArray;
		}

		public static TstarcraftRankingreward4ProtoArray loadTstarcraftRankingreward4ProtoArrayFromCsvFile2Memory()
		{
			// Saves the loaded array in localArray so later queries return this same instance. The
			// id dictionary is not filled.
			if (localArray != null)
			{
				return localArray;
			}
			// 读取csv文件
			string csvFilePath = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Rankingreward(排行榜奖励).csv";

			// 处理为 TstarcraftRankingreward4ProtoArray 对象
			localArray = TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TstarcraftRankingreward4ProtoArray loadTstarcraftRankingreward4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TstarcraftRankingreward4ProtoArray loadedItemArray = new TstarcraftRankingreward4ProtoArray();
			return loadedItemArray;
		}

		public static TstarcraftRankingreward4Proto getTstarcraftRankingreward4ProtobyId(TstarcraftRankingreward4ProtoArray tcpa, int idTmp)
		{
			// Exact-id pass. Null list entries fail the tcp != null test and are passed over.
			TstarcraftRankingreward4Proto instance = TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4Proto(tcpa, (TstarcraftRankingreward4Proto tcp) =>
			{
				return tcp != null && tcp.id == idTmp;
			}
			  );
			// Only on a miss does a second scan look for id -1000. Its result, possibly null, is
			// returned as is.
			if (instance == null)
			{
				instance = TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4Proto(tcpa, (TstarcraftRankingreward4Proto tcp) =>
				{
					return tcp != null && tcp.id == -1000;
				}
				 );
			}
			return instance;
		}

		public static bool ExistsTstarcraftRankingreward4ProtoById(TstarcraftRankingreward4ProtoArray tcpa, int idTmp)
		{
			TstarcraftRankingreward4Proto instance = TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4Proto(tcpa, (TstarcraftRankingreward4Proto tcp) =>
			{
				return tcp != null && tcp.id == idTmp;
			}
			  );
			if (instance == null)
			{
				instance = TstarcraftRankingreward4ProtoArrayCsvHelper.getTstarcraftRankingreward4Proto(tcpa, (TstarcraftRankingreward4Proto tcp) =>
				{
					return tcp != null && tcp.id == -1000;
				}
				 );
			}
			return instance != null;
		}

		public static TstarcraftRankingreward4Proto getTstarcraftRankingreward4Proto(TstarcraftRankingreward4ProtoArray tcpa, Func<TstarcraftRankingreward4Proto, bool> compareFunc)
		{
			// A null array, null item list or null predicate returns null immediately.
			if (tcpa == null || tcpa.tstarcraftRankingrewardItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tstarcraftRankingrewardItems.Count; i++)
			{
				TstarcraftRankingreward4Proto tg4p = tcpa.tstarcraftRankingrewardItems[i];
				if (compareFunc(tg4p))
				{
					return tg4p;
				}
			}
			return null;
		}

		public static List<TstarcraftRankingreward4Proto> getTstarcraftRankingreward4ProtoList(TstarcraftRankingreward4ProtoArray tcpa, Func<TstarcraftRankingreward4Proto, bool> compareFunc)
		{
			// Null inputs give null, while a valid table with no matching rows gives an empty
			// list.
			if (tcpa == null || tcpa.tstarcraftRankingrewardItems == null || compareFunc == null)
			{
				return null;
			}
			List<TstarcraftRankingreward4Proto> instanceList = new List<TstarcraftRankingreward4Proto>();
			for (int i = 0; i < tcpa.tstarcraftRankingrewardItems.Count; i++)
			{
				TstarcraftRankingreward4Proto tg4p = tcpa.tstarcraftRankingrewardItems[i];
				if (compareFunc(tg4p))
				{
					instanceList.Add(tg4p);
				}
			}
			return instanceList;
		}

		public static TstarcraftRankingreward4Proto CloneTstarcraftRankingreward4Proto(TstarcraftRankingreward4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Copies the named fields one by one into a new object. Fields not named here are left
			// at their defaults.
			return new TstarcraftRankingreward4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				rankingDown = src.rankingDown,
				rankingUp = src.rankingUp,
				rewardId = src.rewardId,
			};
		}

		public static void saveProtobufBytes(TstarcraftRankingreward4ProtoArray tcpa)
		{
			// Android and iOS builds cannot write into StreamingAssets, so the method returns
			// without saving there.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This write goes to the caller's own array, not a copy, before it is serialized.
			tcpa.lastUpdateTime = 0;
			string dataPathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftRankingreward4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(dataPathTmp);
			string fullDirNew = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tstarcraftRankingrewardItems.Count + dataPathTmp + "|" + fullDirNew);

			// A null tcpa would already fail when the log line reads its item count, so callers
			// must pass an array.
			byte[] bytesObj = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(dataPathTmp, bytesObj);
		}

		/// <summary>
		/// 加载配置数据
		/// </summary>
		public static void loadProtobufBytes(Action<TstarcraftRankingreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftRankingreward4ProtoArray.bytes";

				if (!dataPath.Contains("://"))
				{
					dataPath = "file://" + dataPath;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW(dataPath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Elsewhere the result comes straight from the cache or the path-based loader. The
				// success callback receives a non-null array; otherwise the failure callback gets
				// "obj is null". Either callback may be null and is then skipped.
				TstarcraftRankingreward4ProtoArray localObjItem = TstarcraftRankingreward4ProtoArrayCsvHelper.loadTstarcraftRankingreward4ProtoArrayFromCsvFile();
				if (localObjItem != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(localObjItem);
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
