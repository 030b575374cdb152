/*
 * Gives static, cached access to a table of app deployment records (TitilAppinfo4Proto items keyed
 * by appid). Data reaches the shared static cache in three ways: syncServerConfig installs a
 * server-supplied array and indexes it by appid, loadBytesOnAndroidOrIOS stores whatever
 * loadProtobufBytes delivers, and the ...2Memory loader keeps what the path-based loader returns.
 * Every query method goes through loadTitilAppinfo4ProtoArrayFromCsvFile(), which returns the
 * cached array when one is set and otherwise builds a fresh one per call without keeping it.
 * Lookups by id fall back to a record whose appid is -1000 when the requested id is missing.
 * saveProtobufBytes writes the array as protobuf bytes that loadProtobufBytes later reads on
 * Android and iOS.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using net.telderix.common.util;

using net.telderix.common.csvformatbase.csvbeansstruct;
using net.telderix.common.csvformatbase.deserialize;
using net.telderix.common.csvformatbase.serialize;
using net.telderix.common.csvformatbase.exception;

/*
  * 此文件由工具按照指定格式，自动生成：TitilAppinfo4Proto.cs
  * 注意：生成此文件之前，原文件会被覆盖，如果你在原文件中写入了自定义代码，这些代码可能会被自动清空，请务必注意。
  * 工具版本：1.0
  */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TitilAppinfo4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every query; once it is non-null, no query reads the CSV path again
		/// until syncServerConfig or a load callback replaces it.
		/// </summary>
		private static TitilAppinfo4ProtoArray localArray = null;
		/// <summary>
		/// Index by appid, filled only by syncServerConfig; the other loaders set localArray
		/// without touching it, so GetById then takes the linear scan.
		/// </summary>
		private static Dictionary<int, TitilAppinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// localArray changes only when the load succeeds; a failure is only logged and leaves the
		/// cache as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes( (TitilAppinfo4ProtoArray obj) => {
				localArray = obj;
			}
			,
			(string msg) => {
				BLDebug.LogError("TitilAppinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
			);
		}
		
		/// <summary>
		/// A null argument is ignored and keeps the previous cache. For duplicate appids the later
		/// item wins in the index: items [appid 5 "a", appid 5 "b"] map 5 to "b", whereas the
		/// linear scan in getTitilAppinfo4Proto returns "a".
		/// </summary>
		public static void syncServerConfig(TitilAppinfo4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TitilAppinfo4Proto>();
				}else{
					localDic.Clear();
				}

				// Precondition: titilAppinfoItems and each of its items must be non-null, because
				// the loop reads Count and item.appid without checks.
				for (int i = 0; i < arr.titilAppinfoItems.Count; i++)
				{
					TitilAppinfo4Proto item = arr.titilAppinfoItems[i];
					localDic[item.appid] = item;
				}
			}
		}
		
		public static List<TitilAppinfo4Proto> GetList()
		{
			// Returns the cached list object itself, so changes the caller makes to it show up in
			// later lookups.
			return loadTitilAppinfo4ProtoArrayFromCsvFile().titilAppinfoItems;
		}
		
		public static TitilAppinfo4Proto GetById(int appidTmp)
		{
			// The dictionary is used only after syncServerConfig has indexed a non-empty array; a
			// miss here still falls through to the scan, which can return the -1000 fallback
			// record.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TitilAppinfo4Proto needReturn=null;
				bool result=localDic.TryGetValue(appidTmp,out needReturn);
				if(result){
					return needReturn;
				}
			}
			
			return getTitilAppinfo4ProtobyId(loadTitilAppinfo4ProtoArrayFromCsvFile(), appidTmp);
		}
		
		public static TitilAppinfo4Proto GetBy(System.Func<TitilAppinfo4Proto, bool> compareFunc)
		{
			return getTitilAppinfo4Proto(loadTitilAppinfo4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Also true when the id is missing but a record with appid -1000 exists, matching what
		/// GetById would return.
		/// </summary>
		public static bool ExistsById(int appidTmp)
		{
			return ExistsTitilAppinfo4ProtoById(loadTitilAppinfo4ProtoArrayFromCsvFile(), appidTmp);
		}
		
		public static bool ExistsBy(System.Func<TitilAppinfo4Proto, bool> compareFunc)
		{
			TitilAppinfo4Proto tcp = getTitilAppinfo4Proto(loadTitilAppinfo4ProtoArrayFromCsvFile(), compareFunc);
			return tcp != null;
		}
		
		public static TitilAppinfo4ProtoArray loadTitilAppinfo4ProtoArrayFromCsvFile()
		{
			// When nothing is cached, each call builds a new array and discards it afterwards, so
			// repeated queries repeat the load.
			if(localArray!=null){
				return localArray;
			}
			string path = "/csvfiles/Public/Common/TItil(IT运维管理)_"+"Appinfo"+"(应用部署信息).csv";
			return loadTitilAppinfo4ProtoArrayFromCsvFile(path);
		}

		public static TitilAppinfo4ProtoArray loadTitilAppinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray!=null){
				return localArray;
			}
			string path = "/csvfiles/Public/Common/TItil(IT运维管理)_"+"Appinfo"+"(应用部署信息).csv";
			// Unlike the overload above, this stores the loaded array so later queries reuse it.
			localArray = loadTitilAppinfo4ProtoArrayFromCsvFile(path);
			
			return localArray;
		}
		
		public static TitilAppinfo4ProtoArray loadTitilAppinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TitilAppinfo4ProtoArray tmpArray = new TitilAppinfo4ProtoArray();
			/* 手工开发自己的加载逻辑start */
			/* 手工开发自己的加载逻辑end */
			return tmpArray;
		}
		
		public static TitilAppinfo4Proto getTitilAppinfo4ProtobyId(TitilAppinfo4ProtoArray tcpa, int appidTmp)
		{
			// First match wins; only if none matches does a second full scan look for the default
			// record with appid -1000, so an id of 7 over items [3, -1000] yields the -1000
			// record, and over [3] yields null.
			TitilAppinfo4Proto tcp = getTitilAppinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.appid == appidTmp); } );
			if(tcp == null)
			{
				tcp = getTitilAppinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.appid == -1000); } );
			}
			return tcp;
		}
		
		public static bool ExistsTitilAppinfo4ProtoById(TitilAppinfo4ProtoArray tcpa, int appidTmp)
		{
			TitilAppinfo4Proto tcp = getTitilAppinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.appid == appidTmp); } );
			if(tcp == null)
			{
				tcp = getTitilAppinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.appid == -1000); } );
			}
			return tcp != null;
		}

		public static TitilAppinfo4Proto getTitilAppinfo4Proto(TitilAppinfo4ProtoArray tcpa, System.Func<TitilAppinfo4Proto, bool> compareFunc)
		{
			// Returns null rather than an empty result when the array, its list or the predicate
			// is null; a null item is passed to the predicate as is.
			if (tcpa == null || tcpa.titilAppinfoItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.titilAppinfoItems.Count; i++)
			{
				TitilAppinfo4Proto tcp = tcpa.titilAppinfoItems[i];
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}
		
		public static List<TitilAppinfo4Proto> getTitilAppinfo4ProtoList(TitilAppinfo4ProtoArray tcpa, System.Func<TitilAppinfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.titilAppinfoItems == null || compareFunc == null)
			{
				return null;
			}
			// An empty list means only that nothing matched, while null means one of the inputs
			// above was null.
			List<TitilAppinfo4Proto> tmpIdList = new List<TitilAppinfo4Proto>();
			for (int i = 0; i < tcpa.titilAppinfoItems.Count; i++)
			{
				TitilAppinfo4Proto tcp = tcpa.titilAppinfoItems[i];
				if (compareFunc(tcp))
				{
					tmpIdList.Add(tcp);
				}
			}
			return tmpIdList;
		}
		
		public static TitilAppinfo4Proto CloneTitilAppinfo4Proto(TitilAppinfo4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Only the fields listed below are assigned, so any field of the type not listed here
			// keeps its default in the copy.
			TitilAppinfo4Proto newTitilAppinfo4Proto = new TitilAppinfo4Proto ();
			newTitilAppinfo4Proto.added_time_long = src.added_time_long;
			newTitilAppinfo4Proto.appid = src.appid;
			newTitilAppinfo4Proto.name = src.name;
			newTitilAppinfo4Proto.product = src.product;
			newTitilAppinfo4Proto.shortName = src.shortName;
			newTitilAppinfo4Proto.type = src.type;
			newTitilAppinfo4Proto.dis = src.dis;
			newTitilAppinfo4Proto.mark = src.mark;
			newTitilAppinfo4Proto.git = src.git;
			newTitilAppinfo4Proto.url = src.url;
			newTitilAppinfo4Proto.codePath = src.codePath;
			newTitilAppinfo4Proto.warmUpUrl = src.warmUpUrl;
			newTitilAppinfo4Proto.updateTime = src.updateTime;
			newTitilAppinfo4Proto.fScript = src.fScript;
			newTitilAppinfo4Proto.bScript = src.bScript;
			newTitilAppinfo4Proto.path = src.path;
			newTitilAppinfo4Proto.domainName = src.domainName;
			return newTitilAppinfo4Proto;
		}

		public static void saveProtobufBytes(TitilAppinfo4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS, where the bytes are only read.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			//让客户端读取的时候能读到服务器上的数据，而不是读到本地数据
			tcpa.lastUpdateTime = 0;

			// Precondition: tcpa and its item list must be non-null, since the log line reads the
			// count; the reset above changes the caller's object, not a copy.
			string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TitilAppinfo4ProtoArray.bytes";

			var fi = new FileInfo(filePath);
			var cfpath = fi.FullName;

			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："
			                   + tcpa.titilAppinfoItems.Count +
			                   filePath + "|" + cfpath);

			byte[] bytesData = ProtoBufUtil.ProtoBufToBytes<TitilAppinfo4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(filePath, bytesData);
		}

		public static void loadProtobufBytes(Action<TitilAppinfo4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			// On Android and iOS the outcome is reported only through the callbacks passed to
			// WWWResLoadUtil.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TitilAppinfo4ProtoArray.bytes";
				if(!filePath.Contains("://")){
					filePath = "file://"+filePath;
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW(filePath, loadSuccCallBack, failCallBack);
				
			}
			else
			{
				// Elsewhere the table comes from the cache or the CSV path and the matching
				// callback runs before this method returns; a null callback is skipped.
				TitilAppinfo4ProtoArray tcpa = loadTitilAppinfo4ProtoArrayFromCsvFile();
				if (tcpa != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(tcpa);
					}
				}
				else
				{
					if(failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
