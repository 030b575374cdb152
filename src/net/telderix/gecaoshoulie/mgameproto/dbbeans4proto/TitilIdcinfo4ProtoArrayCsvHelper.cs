/*
 * Gives static, cached access to a table of data-centre records (TitilIdcinfo4Proto items keyed by
 * idcId). syncServerConfig installs a server-supplied array and also indexes it by idcId,
 * loadBytesOnAndroidOrIOS keeps the array delivered by loadProtobufBytes, and the ...2Memory
 * loader keeps the result of the path-based loader. All queries pass through
 * loadTitilIdcinfo4ProtoArrayFromCsvFile(), which returns the cached array when present and
 * otherwise builds an uncached one on each call. Id lookups fall back to a record with idcId
 * -1000. saveProtobufBytes produces the protobuf file that loadProtobufBytes reads on Android and
 * iOS.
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
  * 此文件由工具按照指定格式，自动生成：TitilIdcinfo4Proto.cs
  * 注意：生成此文件之前，原文件会被覆盖，如果你在原文件中写入了自定义代码，这些代码可能会被自动清空，请务必注意。
  * 工具版本：1.0
  */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TitilIdcinfo4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache; while it is non-null, queries never reach the CSV path.
		/// </summary>
		private static TitilIdcinfo4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig, so after any other load GetById scans the list instead.
		/// </summary>
		private static Dictionary<int, TitilIdcinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// The cache is set only on success; failures are logged and the previous cache stays.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes( (TitilIdcinfo4ProtoArray obj) => {
				localArray = obj;
			}
			,
			(string msg) => {
				BLDebug.LogError("TitilIdcinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
			);
		}
		
		/// <summary>
		/// Null input is ignored. Duplicate idcIds keep the last item in the index, e.g. [idcId 2
		/// "x", idcId 2 "y"] maps 2 to "y", while the scan returns "x" first.
		/// </summary>
		public static void syncServerConfig(TitilIdcinfo4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TitilIdcinfo4Proto>();
				}else{
					localDic.Clear();
				}

				// Requires a non-null item list and non-null items, as Count and item.idcId are
				// read without checks.
				for (int i = 0; i < arr.titilIdcinfoItems.Count; i++)
				{
					TitilIdcinfo4Proto item = arr.titilIdcinfoItems[i];
					localDic[item.idcId] = item;
				}
			}
		}
		
		public static List<TitilIdcinfo4Proto> GetList()
		{
			// Hands out the cached list itself; caller edits affect later lookups.
			return loadTitilIdcinfo4ProtoArrayFromCsvFile().titilIdcinfoItems;
		}
		
		public static TitilIdcinfo4Proto GetById(int idcIdTmp)
		{
			// The index is consulted only after a non-empty sync; a miss continues into the scan
			// with its -1000 fallback.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TitilIdcinfo4Proto needReturn=null;
				bool result=localDic.TryGetValue(idcIdTmp,out needReturn);
				if(result){
					return needReturn;
				}
			}
			
			return getTitilIdcinfo4ProtobyId(loadTitilIdcinfo4ProtoArrayFromCsvFile(), idcIdTmp);
		}
		
		public static TitilIdcinfo4Proto GetBy(System.Func<TitilIdcinfo4Proto, bool> compareFunc)
		{
			return getTitilIdcinfo4Proto(loadTitilIdcinfo4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Returns true for a missing id whenever a -1000 record exists.
		/// </summary>
		public static bool ExistsById(int idcIdTmp)
		{
			return ExistsTitilIdcinfo4ProtoById(loadTitilIdcinfo4ProtoArrayFromCsvFile(), idcIdTmp);
		}
		
		public static bool ExistsBy(System.Func<TitilIdcinfo4Proto, bool> compareFunc)
		{
			TitilIdcinfo4Proto tcp = getTitilIdcinfo4Proto(loadTitilIdcinfo4ProtoArrayFromCsvFile(), compareFunc);
			return tcp != null;
		}
		
		public static TitilIdcinfo4ProtoArray loadTitilIdcinfo4ProtoArrayFromCsvFile()
		{
			// Without a cache, every call builds a new array and drops it, so each query repeats
			// the load.
			if(localArray!=null){
				return localArray;
			}
			string path = "/csvfiles/Public/Common/TItil(IT运维管理)_"+"Idcinfo"+"(idc机房信息).csv";
			return loadTitilIdcinfo4ProtoArrayFromCsvFile(path);
		}

		public static TitilIdcinfo4ProtoArray loadTitilIdcinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray!=null){
				return localArray;
			}
			string path = "/csvfiles/Public/Common/TItil(IT运维管理)_"+"Idcinfo"+"(idc机房信息).csv";
			// Stores the result, unlike the overload above, so later queries hit the cache.
			localArray = loadTitilIdcinfo4ProtoArrayFromCsvFile(path);
			
			return localArray;
		}
		
		public static TitilIdcinfo4ProtoArray loadTitilIdcinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TitilIdcinfo4ProtoArray tmpArray = new TitilIdcinfo4ProtoArray();
			/* 手工开发自己的加载逻辑start */
			/* 手工开发自己的加载逻辑end */
			return tmpArray;
		}
		
		public static TitilIdcinfo4Proto getTitilIdcinfo4ProtobyId(TitilIdcinfo4ProtoArray tcpa, int idcIdTmp)
		{
			// Two passes: the exact idcId first, then the -1000 default, so an id of 9 over [4,
			// -1000] yields the default, and over [4] yields null.
			TitilIdcinfo4Proto tcp = getTitilIdcinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.idcId == idcIdTmp); } );
			if(tcp == null)
			{
				tcp = getTitilIdcinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.idcId == -1000); } );
			}
			return tcp;
		}
		
		public static bool ExistsTitilIdcinfo4ProtoById(TitilIdcinfo4ProtoArray tcpa, int idcIdTmp)
		{
			TitilIdcinfo4Proto tcp = getTitilIdcinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.idcId == idcIdTmp); } );
			if(tcp == null)
			{
				tcp = getTitilIdcinfo4Proto(tcpa, (tcpTmp) => { return (tcpTmp != null && tcpTmp.idcId == -1000); } );
			}
			return tcp != null;
		}

		public static TitilIdcinfo4Proto getTitilIdcinfo4Proto(TitilIdcinfo4ProtoArray tcpa, System.Func<TitilIdcinfo4Proto, bool> compareFunc)
		{
			// Null array, list or predicate gives null; null items reach the predicate unchanged.
			if (tcpa == null || tcpa.titilIdcinfoItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.titilIdcinfoItems.Count; i++)
			{
				TitilIdcinfo4Proto tcp = tcpa.titilIdcinfoItems[i];
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}
		
		public static List<TitilIdcinfo4Proto> getTitilIdcinfo4ProtoList(TitilIdcinfo4ProtoArray tcpa, System.Func<TitilIdcinfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.titilIdcinfoItems == null || compareFunc == null)
			{
				return null;
			}
			// An empty list means no match; null is reserved for the null inputs above.
			List<TitilIdcinfo4Proto> tmpIdList = new List<TitilIdcinfo4Proto>();
			for (int i = 0; i < tcpa.titilIdcinfoItems.Count; i++)
			{
				TitilIdcinfo4Proto tcp = tcpa.titilIdcinfoItems[i];
				if (compareFunc(tcp))
				{
					tmpIdList.Add(tcp);
				}
			}
			return tmpIdList;
		}
		
		public static TitilIdcinfo4Proto CloneTitilIdcinfo4Proto(TitilIdcinfo4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Fields not listed below keep their defaults in the copy.
			TitilIdcinfo4Proto newTitilIdcinfo4Proto = new TitilIdcinfo4Proto ();
			newTitilIdcinfo4Proto.added_time_long = src.added_time_long;
			newTitilIdcinfo4Proto.lastupdated_time_long = src.lastupdated_time_long;
			newTitilIdcinfo4Proto.del_flag = src.del_flag;
			newTitilIdcinfo4Proto.idcId = src.idcId;
			newTitilIdcinfo4Proto.idcName = src.idcName;
			newTitilIdcinfo4Proto.idcTitle = src.idcTitle;
			newTitilIdcinfo4Proto.idcDesc = src.idcDesc;
			newTitilIdcinfo4Proto.rtx = src.rtx;
			return newTitilIdcinfo4Proto;
		}

		public static void saveProtobufBytes(TitilIdcinfo4ProtoArray tcpa)
		{
			// Saving is skipped on Android and iOS, which only read the bytes.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			//让客户端读取的时候能读到服务器上的数据，而不是读到本地数据
			tcpa.lastUpdateTime = 0;

			// tcpa and its item list must be non-null because the log reads the count; the reset
			// above alters the caller's object.
			string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TitilIdcinfo4ProtoArray.bytes";

			var fi = new FileInfo(filePath);
			var cfpath = fi.FullName;

			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："
			                   + tcpa.titilIdcinfoItems.Count +
			                   filePath + "|" + cfpath);

			byte[] bytesData = ProtoBufUtil.ProtoBufToBytes<TitilIdcinfo4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(filePath, bytesData);
		}

		public static void loadProtobufBytes(Action<TitilIdcinfo4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			// On Android and iOS results come back only through the callbacks handed to
			// WWWResLoadUtil.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TitilIdcinfo4ProtoArray.bytes";
				if(!filePath.Contains("://")){
					filePath = "file://"+filePath;
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW(filePath, loadSuccCallBack, failCallBack);
				
			}
			else
			{
				// On other platforms the callback runs synchronously with the cached or CSV-path
				// array; null callbacks are skipped.
				TitilIdcinfo4ProtoArray tcpa = loadTitilIdcinfo4ProtoArrayFromCsvFile();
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
