/*
 * Holds a single static cached copy of the loot-table rows and answers queries against it. The
 * cache is filled by syncServerConfig, which also builds an id-keyed dictionary, or by
 * loadBytesOnAndroidOrIOS and the 2Memory loader, which set only the array. Every public query
 * reads through loadTstarcraftLoottable4ProtoArrayFromCsvFile(). That method returns the cached
 * array when one is set, and otherwise the result of the path-taking overload. Id lookups fall
 * back to the row whose id is -1000. saveProtobufBytes writes the array to a protobuf file under
 * StreamingAssets/ProtoBufBytes, and loadProtobufBytes reads it back on mobile.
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
	/// TstarcraftLoottable(掠夺表)_ProtoArrayCsv类型的CSV辅助类<br/>
	/// 负责：<br/>
	/// 读取ProtoBuf Bytes格式的CSV文件<br/>
	/// 更新内存中缓存的List集合和Map key-value结构
	/// </summary>
	public class TstarcraftLoottable4ProtoArrayCsvHelper
	{
		static Action<TstarcraftLoottable4ProtoArray> callBack = null;
		static Action<string> failCallback = null;
		static Func<TstarcraftLoottable4Proto, bool> loadCallBack = null;
		static Func<TstarcraftLoottable4Proto, bool> loadCallBack2 = null;

		// 本地数组
		static TstarcraftLoottable4ProtoArray localArray = null;
		// 本地字典
		static Dictionary<int, TstarcraftLoottable4Proto> localDic = null;
		/// <summary>
		/// 不存在的id列表
		/// </summary>
		static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 在Android或者IOS平台加载Bytes配置数据到内存中
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// Stores whatever array loadProtobufBytes delivers as the cache. It does not build
			// localDic, so GetById afterwards scans the list. A failure only logs, and any earlier
			// cache stays in place.
			loadProtobufBytes((TstarcraftLoottable4ProtoArray obj) =>
			{
				localArray = obj;
			}, (string msg) =>
			{
				BLDebug.LogError("TstarcraftLoottable4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			}
		   );
		}

		/// <summary>
		///  使用服务器csv数据更新本地数据
		/// </summary>
		/// <param name="arr">TstarcraftLoottable4ProtoArray 需要服务器返回TstarcraftLoottable4ProtoArray</param>
		public static void syncServerConfig(TstarcraftLoottable4ProtoArray arr)
		{
			// A null argument leaves both the array cache and the dictionary unchanged.
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TstarcraftLoottable4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				// Each item must be non-null for item.id to be read. When an id repeats, the later
				// row overwrites the earlier one, so the dictionary keeps the last row per id
				// while the linear searches return the first.
				for (int i = 0; i < arr.tstarcraftLoottableItems.Count; i++)
				{
					TstarcraftLoottable4Proto item = arr.tstarcraftLoottableItems[i];
					localDic[item.id] = item;
				}
			}
		}

		public static List<TstarcraftLoottable4Proto> GetList()
		{
			// Returns the list owned by the cached array itself, so adding or removing entries in
			// the result changes what every later lookup sees.
			return TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile().tstarcraftLoottableItems;
		}

		public static TstarcraftLoottable4Proto GetById(int idTmp)
		{
			// The dictionary is used only when the array cache is set and the dictionary has
			// entries. A miss or an empty dictionary falls through to the linear search. Example:
			// after syncing rows 3 and 7, GetById(7) comes from the dictionary. GetById(5) scans
			// the list and returns the -1000 row if one exists, else null.
			if (localArray != null)
			{
				if (localDic != null && localDic.Count > 0)
				{
					TstarcraftLoottable4Proto item = null;
					if (localDic.TryGetValue(idTmp, out item))
					{
						return item;
					}
				}
			}
			return TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4ProtobyId(TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile(), idTmp);
		}


		public static TstarcraftLoottable4Proto GetBy(Func<TstarcraftLoottable4Proto, bool> compareFunc)
		{
			// Yields the first row in list order for which compareFunc returns true, or null when
			// nothing matches or compareFunc is null.
			return TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4Proto(TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			// Also true when idTmp is absent but a row with id -1000 exists, because that fallback
			// is applied here as well.
			return TstarcraftLoottable4ProtoArrayCsvHelper.ExistsTstarcraftLoottable4ProtoById(TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TstarcraftLoottable4Proto, bool> compareFunc)
		{
			return TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4Proto(TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TstarcraftLoottable4ProtoArray loadTstarcraftLoottable4ProtoArrayFromCsvFile()
		{
			// Without a cache, each call asks the path overload again and keeps nothing, so
			// repeated calls can return different instances. The 2Memory variant below keeps its
			// result.
			if (localArray != null)
			{
				return localArray;
			}
			// 读取csv文件
			string csvFilePath = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Loottable(掠夺表).csv";

			// 处理为 TstarcraftLoottable4ProtoArray 对象
			TstarcraftLoottable4ProtoArray loadedItemArray = TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile(csvFilePath);

			return loadedItemArray;
		}

		public static TstarcraftLoottable4ProtoArray loadTstarcraftLoottable4ProtoArrayFromCsvFile2Memory()
		{
			// Unlike the method above, this stores the loaded array in localArray, so later
			// queries reuse it. localDic is not built here.
			if (localArray != null)
			{
				return localArray;
			}
			// 读取csv文件
			string csvFilePath = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Loottable(掠夺表).csv";

			// 处理为 TstarcraftLoottable4ProtoArray 对象
			localArray = TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TstarcraftLoottable4ProtoArray loadTstarcraftLoottable4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TstarcraftLoottable4ProtoArray loadedItemArray = new TstarcraftLoottable4ProtoArray();
			return loadedItemArray;
		}

		public static TstarcraftLoottable4Proto getTstarcraftLoottable4ProtobyId(TstarcraftLoottable4ProtoArray tcpa, int idTmp)
		{
			// First pass looks for the exact id. The tcp != null check lets null entries in the
			// list be skipped instead of throwing.
			TstarcraftLoottable4Proto instance = TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4Proto(tcpa, (TstarcraftLoottable4Proto tcp) =>
			{
				return tcp != null && tcp.id == idTmp;
			}
			  );
			// The second pass runs only after a miss and returns the row with id -1000 if present,
			// otherwise null.
			if (instance == null)
			{
				instance = TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4Proto(tcpa, (TstarcraftLoottable4Proto tcp) =>
				{
					return tcp != null && tcp.id == -1000;
				}
				 );
			}
			return instance;
		}

		public static bool ExistsTstarcraftLoottable4ProtoById(TstarcraftLoottable4ProtoArray tcpa, int idTmp)
		{
			TstarcraftLoottable4Proto instance = TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4Proto(tcpa, (TstarcraftLoottable4Proto tcp) =>
			{
				return tcp != null && tcp.id == idTmp;
			}
			  );
			if (instance == null)
			{
				instance = TstarcraftLoottable4ProtoArrayCsvHelper.getTstarcraftLoottable4Proto(tcpa, (TstarcraftLoottable4Proto tcp) =>
				{
					return tcp != null && tcp.id == -1000;
				}
				 );
			}
			return instance != null;
		}

		public static TstarcraftLoottable4Proto getTstarcraftLoottable4Proto(TstarcraftLoottable4ProtoArray tcpa, Func<TstarcraftLoottable4Proto, bool> compareFunc)
		{
			// Any null input yields null rather than an exception.
			if (tcpa == null || tcpa.tstarcraftLoottableItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tstarcraftLoottableItems.Count; i++)
			{
				TstarcraftLoottable4Proto tg4p = tcpa.tstarcraftLoottableItems[i];
				if (compareFunc(tg4p))
				{
					return tg4p;
				}
			}
			return null;
		}

		public static List<TstarcraftLoottable4Proto> getTstarcraftLoottable4ProtoList(TstarcraftLoottable4ProtoArray tcpa, Func<TstarcraftLoottable4Proto, bool> compareFunc)
		{
			// Returns null for null inputs but an empty list when nothing matches, so callers can
			// tell the two cases apart.
			if (tcpa == null || tcpa.tstarcraftLoottableItems == null || compareFunc == null)
			{
				return null;
			}
			List<TstarcraftLoottable4Proto> instanceList = new List<TstarcraftLoottable4Proto>();
			for (int i = 0; i < tcpa.tstarcraftLoottableItems.Count; i++)
			{
				TstarcraftLoottable4Proto tg4p = tcpa.tstarcraftLoottableItems[i];
				if (compareFunc(tg4p))
				{
					instanceList.Add(tg4p);
				}
			}
			return instanceList;
		}

		public static TstarcraftLoottable4Proto CloneTstarcraftLoottable4Proto(TstarcraftLoottable4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Builds a new instance by copying each field named below. Any field of the type not
			// listed here keeps its default value in the copy.
			return new TstarcraftLoottable4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				mapId = src.mapId,
				battleTime = src.battleTime,
				uncollectedPredatoryRatio = src.uncollectedPredatoryRatio,
				predatoryPlayerProportion1 = src.predatoryPlayerProportion1,
				predatoryPlayerProportion2 = src.predatoryPlayerProportion2,
				predatoryPlayerProportion3 = src.predatoryPlayerProportion3,
				predatoryPlayerProportion4 = src.predatoryPlayerProportion4,
				predatoryPlayerProportion5 = src.predatoryPlayerProportion5,
				predatoryPlayerProportion6 = src.predatoryPlayerProportion6,
				predatoryPlayerProportion7 = src.predatoryPlayerProportion7,
				predatoryPlayerProportion8 = src.predatoryPlayerProportion8,
				predatoryPlayerProportion9 = src.predatoryPlayerProportion9,
				predatoryPlayerProportion10 = src.predatoryPlayerProportion10,
				protectionTime = src.protectionTime,
				enemyUpperLimit = src.enemyUpperLimit,
				searchNum = src.searchNum,
				searchArena = src.searchArena,
				predatoryBase = src.predatoryBase,
			};
		}

		public static void saveProtobufBytes(TstarcraftLoottable4ProtoArray tcpa)
		{
			// StreamingAssets is read-only in Android and iOS builds, so saving only proceeds on
			// other platforms such as the editor.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// The zeroing is done on the caller's array itself before serialization, so the passed
			// object is changed too.
			tcpa.lastUpdateTime = 0;
			string dataPathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftLoottable4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(dataPathTmp);
			string fullDirNew = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tstarcraftLoottableItems.Count + dataPathTmp + "|" + fullDirNew);

			// tcpa must be non-null; the log line above already dereferences its item list.
			byte[] bytesObj = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(dataPathTmp, bytesObj);
		}

		/// <summary>
		/// 加载配置数据
		/// </summary>
		public static void loadProtobufBytes(Action<TstarcraftLoottable4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftLoottable4ProtoArray.bytes";

				if (!dataPath.Contains("://"))
				{
					dataPath = "file://" + dataPath;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW(dataPath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Other platforms answer at once from the cached array or the path-based loader. A
				// non-null result goes to the success callback, and a null one sends "obj is null"
				// to the failure callback.
				TstarcraftLoottable4ProtoArray localObjItem = TstarcraftLoottable4ProtoArrayCsvHelper.loadTstarcraftLoottable4ProtoArrayFromCsvFile();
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
