/*
 * Holds the module info table (TcommModuleinfo4ProtoArray) in static caches and answers lookups
 * over its rows. syncServerConfig, loadBytesOnAndroidOrIOS or
 * loadTcommModuleinfo4ProtoArrayFromCsvFile2Memory set the cached array in localArray. Every query
 * uses that cached array when it is set and otherwise calls the csv loader. Only syncServerConfig
 * also fills the id dictionary, which GetById checks before it scans the rows. On Android and iOS
 * the array is read from protobuf bytes under streaming assets. On other platforms
 * saveProtobufBytes writes those bytes, and loadProtobufBytes takes the csv path instead.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	/// <summary>
	///<pre>
	/// 基础配置工具类(xxx.csv=>TcommModuleinfo4ProtoArray)
	///
	///
	/// 基础配置(Moduleinfo|模块信息)
	///  table description:
	/// [字段分类] 	[字段名] 	[类型] 	[示例] 	[字段说明] 	[默认值] 	[检查规则/格式] 	[导表服务导出] 	[是否允许为空]
	/// 模块配置信息	id	int	-1000	模块id	int	required,unique,range[1,399999]	server	N
	///模块配置信息	moduleName	string	Common	模块名称	string	required,unique	server	N
	///模块配置信息	moduleType	string	Default	模块类型	string	required,unique	server	N
	///模块配置信息	parentModuleName	string	Common	父模块名称	string		server	Y
	///模块配置信息	moduleTitle	string		模块标题	string		server	Y
	///模块配置信息	moduleDesc	string		模块描述	string		server	Y
	///模块配置信息	serverRtx	string		服务器维护人员	string		server	Y
	///模块配置信息	clientRtx	string		客户端维护人员	string		server	Y
	/// </pre>
	///</summary>
	public class TcommModuleinfo4ProtoArrayCsvHelper
	{
		private const string CsvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Moduleinfo(模块信息).csv";
		private const string BytesFilePath = "/ProtoBufBytes/TcommModuleinfo4ProtoArray.bytes";
		/// <summary>
		/// Id of the row that getTcommModuleinfo4ProtobyId returns when the requested id has no
		/// row; if that row is also missing, the lookup returns null.
		/// </summary>
		private const int DefaultId = -1000;

		/// <summary>
		/// Shared cache read by every query; whichever assignment runs last decides which rows all
		/// later lookups see.
		/// </summary>
		private static TcommModuleinfo4ProtoArray localArray = null;
		/// <summary>
		/// Id index that only syncServerConfig builds; loadBytesOnAndroidOrIOS sets localArray
		/// without it, so GetById then goes straight to the linear scan.
		/// </summary>
		private static Dictionary<int, TcommModuleinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public TcommModuleinfo4ProtoArrayCsvHelper()
		{
		}

		public static void loadBytesOnAndroidOrIOS()
		{
			// On non-mobile platforms this callback receives either localArray itself or the csv
			// loader result, and assigning it stores that result in the cache.
			loadProtobufBytes(obj =>
			{
				localArray = obj;
			}, msg =>
			{
				BLDebug.LogError("TcommModuleinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TcommModuleinfo4ProtoArray arr)
		{
			if (arr == null)
			{
				return;
			}
			localArray = arr;
			// The dictionary is reused across syncs and emptied first, so ids from an earlier
			// array don't linger.
			if (localDic == null)
			{
				localDic = new Dictionary<int, TcommModuleinfo4Proto>();
			}
			else
			{
				localDic.Clear();
			}
			for (int i = 0; i < arr.tcommModuleinfoItems.Count; i++)
			{
				TcommModuleinfo4Proto item = arr.tcommModuleinfoItems[i];
				// Indexer assignment makes a duplicate id keep its last row here, while the linear
				// searches return the first row with that id.
				localDic[item.id] = item;
			}
		}

		public static List<TcommModuleinfo4Proto> GetList()
		{
			// Returns the cached array's own list, not a copy, so changes to it show in later
			// lookups.
			return loadTcommModuleinfo4ProtoArrayFromCsvFile().tcommModuleinfoItems;
		}

		public static TcommModuleinfo4Proto GetById(int idTmp)
		{
			// A dictionary miss doesn't end the lookup: it falls through to a scan of the array
			// and then to the DefaultId row, e.g. with id 5 absent and a -1000 row present, the
			// -1000 row is returned.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TcommModuleinfo4Proto cached = null;
				if (localDic.TryGetValue(idTmp, out cached))
				{
					return cached;
				}
			}
			return getTcommModuleinfo4ProtobyId(loadTcommModuleinfo4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TcommModuleinfo4Proto GetBy(Func<TcommModuleinfo4Proto, bool> compareFunc)
		{
			// Unlike GetById, the predicate lookups return the first match and have no DefaultId
			// fallback.
			return getTcommModuleinfo4Proto(loadTcommModuleinfo4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			return ExistsTcommModuleinfo4ProtoById(loadTcommModuleinfo4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TcommModuleinfo4Proto, bool> compareFunc)
		{
			return getTcommModuleinfo4Proto(loadTcommModuleinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TcommModuleinfo4ProtoArray loadTcommModuleinfo4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			return loadTcommModuleinfo4ProtoArrayFromCsvFile(CsvFilePath);
		}

		/// <summary>
		/// Same as the loader above, except that the result is stored in localArray so later
		/// queries reuse it.
		/// </summary>
		public static TcommModuleinfo4ProtoArray loadTcommModuleinfo4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			localArray = loadTcommModuleinfo4ProtoArrayFromCsvFile(CsvFilePath);
			return localArray;
		}

		public static TcommModuleinfo4ProtoArray loadTcommModuleinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TcommModuleinfo4ProtoArray result = new TcommModuleinfo4ProtoArray();
			return result;
		}

		public static TcommModuleinfo4Proto getTcommModuleinfo4ProtobyId(TcommModuleinfo4ProtoArray tcpa, int idTmp)
		{
			TcommModuleinfo4Proto found = getTcommModuleinfo4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			if (found == null)
			{
				found = getTcommModuleinfo4Proto(tcpa, tcp => tcp != null && tcp.id == DefaultId);
			}
			return found;
		}

		public static bool ExistsTcommModuleinfo4ProtoById(TcommModuleinfo4ProtoArray tcpa, int idTmp)
		{
			// The same default fallback runs here, but only a row matching the requested id counts
			// as existing.
			TcommModuleinfo4Proto found = getTcommModuleinfo4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			if (found == null)
			{
				found = getTcommModuleinfo4Proto(tcpa, tcp => tcp != null && tcp.id == DefaultId);
			}
			// A request for DefaultId itself still counts as existing when that row is present.
			return found != null && found.id == idTmp;
		}

		public static TcommModuleinfo4Proto getTcommModuleinfo4Proto(TcommModuleinfo4ProtoArray tcpa, Func<TcommModuleinfo4Proto, bool> compareFunc)
		{
			// A null array, null list or null predicate gives null rather than throwing.
			if (tcpa == null || tcpa.tcommModuleinfoItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tcommModuleinfoItems.Count; i++)
			{
				TcommModuleinfo4Proto item = tcpa.tcommModuleinfoItems[i];
				if (compareFunc(item))
				{
					return item;
				}
			}
			return null;
		}

		public static List<TcommModuleinfo4Proto> getTcommModuleinfo4ProtoList(TcommModuleinfo4ProtoArray tcpa, Func<TcommModuleinfo4Proto, bool> compareFunc)
		{
			// Same null guards; when nothing matches, the result is an empty list, not null.
			if (tcpa == null || tcpa.tcommModuleinfoItems == null || compareFunc == null)
			{
				return null;
			}
			List<TcommModuleinfo4Proto> result = new List<TcommModuleinfo4Proto>();
			for (int i = 0; i < tcpa.tcommModuleinfoItems.Count; i++)
			{
				TcommModuleinfo4Proto item = tcpa.tcommModuleinfoItems[i];
				if (compareFunc(item))
				{
					result.Add(item);
				}
			}
			return result;
		}

		public static TcommModuleinfo4Proto CloneTcommModuleinfo4Proto(TcommModuleinfo4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Copies each field into a new object; the string fields refer to the same string
			// instances as the source.
			return new TcommModuleinfo4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				moduleName = src.moduleName,
				moduleType = src.moduleType,
				parentModuleName = src.parentModuleName,
				moduleTitle = src.moduleTitle,
				moduleDesc = src.moduleDesc,
				serverRtx = src.serverRtx,
				clientRtx = src.clientRtx
			};
		}

		public static void saveProtobufBytes(TcommModuleinfo4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS, where the bytes are only read.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Zeroes lastUpdateTime on the caller's own array before serializing, so the written
			// bytes hold 0 there and the caller sees the change.
			tcpa.lastUpdateTime = 0L;
			string path = Application.streamingAssetsPath + BytesFilePath;
			FileInfo fileInfo = new FileInfo(path);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tcommModuleinfoItems.Count + path + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcommModuleinfo4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(path, bytes);
		}

		public static void loadProtobufBytes(Action<TcommModuleinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = Application.streamingAssetsPath + BytesFilePath;
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TcommModuleinfo4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile the bytes file isn't read; the cached array or the csv loader result
				// is passed to the callback directly within this call.
				TcommModuleinfo4ProtoArray arr = loadTcommModuleinfo4ProtoArrayFromCsvFile();
				if (arr != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(arr);
					}
				}
				else if (failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
	}
}
