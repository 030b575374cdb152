/*
 * Provides lookup of localized Chinese text rows (TlocaleZh4Proto) by id or by predicate, from a
 * static in-memory TlocaleZh4ProtoArray. The array is set by syncServerConfig, by an asynchronous
 * protobuf load on Android/iOS, or, when unset, by the path-taking loader. Only syncServerConfig
 * also builds the id dictionary, which gives GetById a direct lookup. Other id lookups scan the
 * list in order and fall back to the row with id -1000 when the id is absent. saveProtobufBytes
 * writes the array as protobuf bytes under the streaming assets folder, and loadProtobufBytes
 * reads that file back on mobile.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using net.telderix.common.util;
	using net.telderix.cf;
	using net.telderix.gecaoshoulie.mgameproto.ap4cs;
	using net.telderix.enigmasdkclient.util;
	using UnityEngine;

	public class TlocaleZh4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache; once non-null, every load method returns it instead of loading again.
		/// </summary>
		private static TlocaleZh4ProtoArray localArray = null;
		/// <summary>
		/// Id index, filled only by syncServerConfig; while it is null or empty, GetById scans the
		/// list instead.
		/// </summary>
		private static Dictionary<int, TlocaleZh4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// Sets only localArray, not localDic, so later GetById calls scan the list.
			loadProtobufBytes((TlocaleZh4ProtoArray obj) => {
				localArray = obj;
			}, (string msg)=>{
				BLDebug.LogError("TlocaleZh4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		public static void syncServerConfig(TlocaleZh4ProtoArray arr)
		{
			// A null argument leaves both the cached array and the dictionary unchanged.
			if(arr != null)
			{
				localArray = arr;
				if(localDic == null)
				{
					localDic = new Dictionary<int, TlocaleZh4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i = 0; i < arr.tlocaleZhItems.Count; i++)
				{
					TlocaleZh4Proto obj = arr.tlocaleZhItems[i];
					// If ids repeat, the later item overwrites the earlier one here, while list
					// scans return the earlier one.
					localDic[obj.id] = obj;
				}
			}
		}

		public static List<TlocaleZh4Proto> GetList(){
			return loadTlocaleZh4ProtoArrayFromCsvFile().tlocaleZhItems;
		}

		public static TlocaleZh4Proto GetById(int idTmp){
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TlocaleZh4Proto info = null;
				// A dictionary miss falls through to the scan below, which can still return the
				// -1000 fallback row.
				if(localDic.TryGetValue(idTmp, out info))
				{
					return info;
				}
			}
			return getTlocaleZh4ProtobyId(loadTlocaleZh4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TlocaleZh4Proto GetBy(Func<TlocaleZh4Proto, bool> compareFunc){
			return getTlocaleZh4Proto(loadTlocaleZh4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Also true when idTmp is absent but a -1000 row exists, matching the fallback GetById
		/// uses.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTlocaleZh4ProtoById(loadTlocaleZh4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TlocaleZh4Proto, bool> compareFunc){
			return getTlocaleZh4Proto(loadTlocaleZh4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		
		/// <summary>
		/// Returns the cache when set; otherwise loads without storing the result, so each call
		/// loads again.
		/// </summary>
		public static TlocaleZh4ProtoArray loadTlocaleZh4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TLocale(文本本地化)_Zh(中文信息).csv";
			return loadTlocaleZh4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the parameterless loader, but stores the result in localArray so later calls
		/// reuse it.
		/// </summary>
		public static TlocaleZh4ProtoArray loadTlocaleZh4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TLocale(文本本地化)_Zh(中文信息).csv";
			localArray = loadTlocaleZh4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TlocaleZh4ProtoArray loadTlocaleZh4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TlocaleZh4ProtoArray tlocaleZh4ProtoArray = new TlocaleZh4ProtoArray();
			return tlocaleZh4ProtoArray;
		}

		public static TlocaleZh4Proto getTlocaleZh4ProtobyId(TlocaleZh4ProtoArray tcpa, int idTmp)
		{
			// Example: with ids 5 and -1000 in the list, id 5 returns its row, and id 7 finds
			// nothing and takes the -1000 row.
			TlocaleZh4Proto obj = getTlocaleZh4Proto(tcpa, (tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			if(obj == null)
			{//不存在的Id，强制 -1000
				obj = getTlocaleZh4Proto(tcpa, (tcp)=>{
					return tcp != null && tcp.id == -1000;
				});
			}
			return obj;
		}

		public static bool ExistsTlocaleZh4ProtoById(TlocaleZh4ProtoArray tcpa, int idTmp)
		{
			TlocaleZh4Proto obj = getTlocaleZh4Proto(tcpa, (tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			if(obj == null)
			{//不存在的Id，强制 -1000
				obj = getTlocaleZh4Proto(tcpa, (tcp)=>{
					return tcp != null && tcp.id == -1000;
				});
			}
			return obj != null;
		}


		/// <summary>
		/// Returns the first item in list order that matches, or null when the array, its list or
		/// the predicate is null, or when nothing matches.
		/// </summary>
		public static TlocaleZh4Proto getTlocaleZh4Proto(TlocaleZh4ProtoArray tcpa, Func<TlocaleZh4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tlocaleZhItems == null || compareFunc == null)
			{
				return null;
			}
			for(int i = 0; i < tcpa.tlocaleZhItems.Count; i++)
			{
				TlocaleZh4Proto obj = tcpa.tlocaleZhItems[i];
				if(compareFunc(obj))
				{
					return obj;
				}
			}
			return null;
		}


		/// <summary>
		/// Returns null for null inputs but an empty list when nothing matches, so callers can tell
		/// the two apart.
		/// </summary>
		public static List<TlocaleZh4Proto> getTlocaleZh4ProtoList(TlocaleZh4ProtoArray tcpa, Func<TlocaleZh4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tlocaleZhItems == null || compareFunc == null)
			{
				return null;
			}
			List<TlocaleZh4Proto> ret = new List<TlocaleZh4Proto>();
			for(int i = 0; i < tcpa.tlocaleZhItems.Count; i++)
			{
				TlocaleZh4Proto obj = tcpa.tlocaleZhItems[i];
				if(compareFunc(obj))
				{
					ret.Add(obj);
				}
			}
			return ret;
		}

		public static TlocaleZh4Proto CloneTlocaleZh4Proto(TlocaleZh4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			// Copies each listed member into a new object, so the copy holds the same member
			// values as the source.
			return new TlocaleZh4Proto(){added_time_long = src.added_time_long, id = src.id, localeKey = src.localeKey, label = src.label, rtx = src.rtx, cmt = src.cmt, enumName = src.enumName};
		}

		public static void saveProtobufBytes(TlocaleZh4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Sets lastUpdateTime to 0 before serializing, so the saved bytes hold 0 in that
			// field.
			tcpa.lastUpdateTime = 0;
			String path = Application.streamingAssetsPath + "/ProtoBufBytes/TlocaleZh4ProtoArray.bytes";
			FileInfo fi = new FileInfo(path);
			string fullname = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlocaleZhItems.Count + path + "|" + fullname);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TlocaleZh4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(path, bytes);
		}


		public static void loadProtobufBytes(Action<TlocaleZh4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filter = Application.streamingAssetsPath + "/ProtoBufBytes/TlocaleZh4ProtoArray.bytes";

				if(!filter.Contains("://")){
					filter = "file://" + filter;
				}
				// Loads asynchronously, so the callback runs later, not before this method
				// returns.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlocaleZh4ProtoArray>(filter, loadSuccCallBack, failCallBack);
			}else{
				// Off mobile, runs synchronously from the cache or the loader and calls back
				// before returning.
				TlocaleZh4ProtoArray tcpa = TlocaleZh4ProtoArrayCsvHelper.loadTlocaleZh4ProtoArrayFromCsvFile();
				if(tcpa != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(tcpa);
					}
				}else{
					if(failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}

	}

}
