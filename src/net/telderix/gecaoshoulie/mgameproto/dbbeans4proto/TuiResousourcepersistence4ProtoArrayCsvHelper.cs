/*
 * Serves read-only lookups over the resource-persistence config records, each keyed by
 * resourceName. Records are held in one static cache, localArray, plus an optional dictionary,
 * localDic, which only syncServerConfig fills. Every lookup uses the cache when it is set;
 * otherwise it calls the CSV loader, and that result is not kept. On Android and iOS the cache is
 * filled asynchronously from a protobuf bytes file in StreamingAssets. On other platforms
 * saveProtobufBytes writes that same file.
 */
using System;
using System.Collections.Generic;

using net.telderix.BLPluginRes;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TuiResousourcepersistence4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache that every lookup reads first. It is set by syncServerConfig,
		/// loadTuiResousourcepersistence4ProtoArrayFromCsvFile2Memory, and the load callback in
		/// loadBytesOnAndroidOrIOS.
		/// </summary>
		private static TuiResousourcepersistence4ProtoArray localArray = null;
		/// <summary>
		/// Index from resourceName to record. It only holds data after syncServerConfig, so GetById
		/// treats a null or empty dictionary as absent.
		/// </summary>
		private static Dictionary<string, TuiResousourcepersistence4Proto> localDic = null;
		private static HashSet<string> notExistIdList = new HashSet<string>();
		//仅客户端支持
		public static void loadBytesOnAndroidOrIOS()
		{
			// On Android and iOS the callback runs after the load completes, so lookups made
			// before then read the CSV loader's result instead of the cache.
			loadProtobufBytes((TuiResousourcepersistence4ProtoArray obj) => {
				localArray = obj;
			},(string msg)=>{
				BLDebug.LogError("TuiResousourcepersistence4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		//同步服务器端加载的配置数据，提升查找速度
		public static void syncServerConfig(TuiResousourcepersistence4ProtoArray arr)
		{
			// A null argument leaves both the cache and the dictionary unchanged.
			if(arr != null)
			{
				localArray = arr;
				if(localDic == null)
				{
					localDic = new Dictionary<string, TuiResousourcepersistence4Proto>();
				}else
				{
					localDic.Clear();
				}

				// If two items share a resourceName, the later one wins here, while the linear
				// scans return the earlier one. A null resourceName makes the Dictionary indexer
				// throw ArgumentNullException.
				for (int  i = 0; i < arr.tuiResousourcepersistenceItems.Count; i++) 
				{
					TuiResousourcepersistence4Proto itemConfig = arr.tuiResousourcepersistenceItems [i];
					localDic[itemConfig.resourceName] = itemConfig;
				}
			}
		}


		//仅服务器端待优化支持 获取所有配置数据
		public static List<TuiResousourcepersistence4Proto>  GetList()
		{
			// Returns the array's own list rather than a copy, so when the cache is set, changing
			// the list changes the cache.
			return loadTuiResousourcepersistence4ProtoArrayFromCsvFile().tuiResousourcepersistenceItems;
		}

		//主键查找
		public static TuiResousourcepersistence4Proto GetById(string resourceNameTmp)
		{
			if(localArray != null)
			{
				if(localDic != null && localDic.Count > 0)
				{
					TuiResousourcepersistence4Proto tmp = null;
					// When the dictionary is in use, a null resourceNameTmp makes TryGetValue
					// throw ArgumentNullException.
					if(localDic.TryGetValue(resourceNameTmp,out tmp)){
						return tmp;
					}
				}
				// A dictionary miss still falls back to the linear scan, so the entry named "null"
				// can serve as a default. Example: GetById("x") with no "x" item returns the
				// "null" item if one exists.
				return getTuiResousourcepersistence4ProtobyId(localArray,resourceNameTmp);
			}else
			{
				return getTuiResousourcepersistence4ProtobyId(loadTuiResousourcepersistence4ProtoArrayFromCsvFile(),resourceNameTmp);
			}
		}

		//多条件查找单一
		public static TuiResousourcepersistence4Proto GetBy(Func<TuiResousourcepersistence4Proto, bool> compareFunc)
		{
			if(localArray != null)
			{
				return getTuiResousourcepersistence4Proto(localArray,compareFunc);
			}else
			{
				return getTuiResousourcepersistence4Proto(loadTuiResousourcepersistence4ProtoArrayFromCsvFile(),compareFunc);
			}
		}

		//主键判断是否存在
		public static bool ExistsById(string resourceNameTmp)
		{
			if(localArray != null)
			{
				return ExistsTuiResousourcepersistence4ProtoById(localArray,resourceNameTmp);
			}else
			{
				return ExistsTuiResousourcepersistence4ProtoById(loadTuiResousourcepersistence4ProtoArrayFromCsvFile(),resourceNameTmp);
			}
		}

		//多条件判断是否存在单一
		public static bool ExistsBy(Func<TuiResousourcepersistence4Proto, bool> compareFunc)
		{
			if(localArray != null)
			{
				// A null compareFunc makes the scan return null, so the result is false.
				return getTuiResousourcepersistence4Proto(localArray,compareFunc) != null;
			}else
			{
				return getTuiResousourcepersistence4Proto(loadTuiResousourcepersistence4ProtoArrayFromCsvFile(),compareFunc) != null;
			}
		}

		//加载配置
		public static TuiResousourcepersistence4ProtoArray loadTuiResousourcepersistence4ProtoArrayFromCsvFile()
		{
			// Unlike the 2Memory variant, this method does not store what it loads, so each call
			// made while the cache is empty loads again.
			if(localArray != null)
			{
				return localArray;
			}

			string csvFilePath="/csvfiles/Client/Tui(UI配置)_Resousourcepersistence(资源常驻配置).csv";
			return loadTuiResousourcepersistence4ProtoArrayFromCsvFile(csvFilePath);
		}

		//加载配置
		public static TuiResousourcepersistence4ProtoArray loadTuiResousourcepersistence4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}

			string csvFilePath="/csvfiles/Client/Tui(UI配置)_Resousourcepersistence(资源常驻配置).csv";
			// Storing the result here means later lookups hit the cache instead of reloading.
			localArray = loadTuiResousourcepersistence4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		//加载配置
		public static TuiResousourcepersistence4ProtoArray loadTuiResousourcepersistence4ProtoArrayFromCsvFile(string csvFilePath)
		{

			TuiResousourcepersistence4ProtoArray  tcpa = new TuiResousourcepersistence4ProtoArray();
			return tcpa;
		}

		//通过resourceName 查找TuiResousourcepersistence4Proto
		public static TuiResousourcepersistence4Proto getTuiResousourcepersistence4ProtobyId(TuiResousourcepersistence4ProtoArray tcpa,string resourceNameTmp)
		{
			// Takes the first item in list order whose resourceName equals the argument, using
			// ordinal string equality.
			TuiResousourcepersistence4Proto obj=  getTuiResousourcepersistence4Proto(tcpa, (TuiResousourcepersistence4Proto tcp)=>
				(tcp!=null&&tcp.resourceName==resourceNameTmp));
			if(obj==null){
				// If there is no exact match, falls back to an item whose resourceName is the
				// literal text "null". The result is null only when neither exists.
				obj=  getTuiResousourcepersistence4Proto(tcpa, (TuiResousourcepersistence4Proto tcp)=>
					(tcp!=null&&tcp.resourceName==@"null"));
			}
			return obj;
		}

		//通过resourceName 判断是否存在TuiResousourcepersistence4Proto
		public static bool ExistsTuiResousourcepersistence4ProtoById(TuiResousourcepersistence4ProtoArray tcpa,string resourceNameTmp)
		{
			TuiResousourcepersistence4Proto obj=  getTuiResousourcepersistence4Proto(tcpa, (TuiResousourcepersistence4Proto tcp)=>
				(tcp!=null&&tcp.resourceName==resourceNameTmp));
			if(obj==null){
				// Applies the same "null"-named fallback as the getter, so this returns true for
				// any name whenever such an item exists.
				obj=  getTuiResousourcepersistence4Proto(tcpa, (TuiResousourcepersistence4Proto tcp)=>
					(tcp!=null&&tcp.resourceName==@"null"));
			}
			return obj != null;
		}

		//条件查找TuiResousourcepersistence4Proto
		public static TuiResousourcepersistence4Proto getTuiResousourcepersistence4Proto(TuiResousourcepersistence4ProtoArray tcpa,Func<TuiResousourcepersistence4Proto, bool> compareFunc)
		{
			// Null array, null item list or null predicate each yield null instead of throwing.
			// Null items inside the list are still passed to the predicate.
			if(tcpa == null || tcpa.tuiResousourcepersistenceItems == null || compareFunc == null)
			{
				return null;
			}
			
			for (int  i = 0; i < tcpa.tuiResousourcepersistenceItems.Count; i++) 
			{
				TuiResousourcepersistence4Proto tmp = tcpa.tuiResousourcepersistenceItems [i];
				// Stops at the first match, so list order decides which duplicate is returned.
				if (compareFunc (tmp)) 
				{
					return tmp;
				}
			}
			
			return null;
		}


		//条件查找多个TuiResousourcepersistence4Proto
		public static List<TuiResousourcepersistence4Proto> getTuiResousourcepersistence4ProtoList(TuiResousourcepersistence4ProtoArray tcpa,Func<TuiResousourcepersistence4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tuiResousourcepersistenceItems == null || compareFunc == null)
			{
				// Invalid input returns null, while valid input with no matches returns an empty
				// list, so callers must handle both.
				return null;
			}
			
			List<TuiResousourcepersistence4Proto> list=new List<TuiResousourcepersistence4Proto>();
			for (int  i = 0; i < tcpa.tuiResousourcepersistenceItems.Count; i++) 
			{
				TuiResousourcepersistence4Proto tmp = tcpa.tuiResousourcepersistenceItems [i];
				if (compareFunc (tmp)) 
				{
					list.Add(tmp);
				}
			}
			
			return list;
		}

		//浅clone数据
		public static TuiResousourcepersistence4Proto CloneTuiResousourcepersistence4Proto(TuiResousourcepersistence4Proto src)
		{
			if(src == null)
			{
				return null;
			}

			// Copies the four listed fields by assignment. Any other fields of the new object keep
			// their defaults.
			TuiResousourcepersistence4Proto dest =  new TuiResousourcepersistence4Proto()
			{
				added_time_long = src.added_time_long,
				resourceName = src.resourceName,
				androidEnable = src.androidEnable,
				iosEnable = src.iosEnable,

			};
			return dest;
		}

		//使用protobuf 量产
		public static void saveProtobufBytes(TuiResousourcepersistence4ProtoArray tcpa)
		{
			// Writing only happens off Android and iOS, where StreamingAssets is a writable folder
			// on disk.
			if(UnityEngine.Application.platform != UnityEngine.RuntimePlatform.Android && UnityEngine.Application.platform != UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				// This mutates the caller's object before serializing it, not only the written
				// bytes.
				tcpa.lastUpdateTime = 0;
				string fileName = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TuiResousourcepersistence4ProtoArray.bytes";
				System.IO.FileInfo csvFile = new System.IO.FileInfo (fileName);
				string currDir = csvFile.FullName;
				
				BLDebug.LogWarning ("saveProtobufBytes=="+csvFile.Name+"|元素个数："+tcpa.tuiResousourcepersistenceItems.Count+fileName+"|"+currDir);
				
				byte[] bytes= ProtoBufUtil.ProtoBufToBytes<TuiResousourcepersistence4ProtoArray>(tcpa);
				FileUtil.WriteAllBytes(fileName,bytes);
			}
			
		}
		
		
		//使用protobuf 加载
		public static void loadProtobufBytes(Action<TuiResousourcepersistence4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{

			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{

				string fileName=UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TuiResousourcepersistence4ProtoArray.bytes";
				if(!fileName.Contains("://"))
				{
					fileName = "file://" + fileName;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TuiResousourcepersistence4ProtoArray>(fileName,loadSuccCallBack,failCallBack);
				
			}else{
				// On desktop the callbacks run synchronously before this method returns.
				TuiResousourcepersistence4ProtoArray tcpa=loadTuiResousourcepersistence4ProtoArrayFromCsvFile();
				if(tcpa != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack.Invoke(tcpa);
					}
				}else
				{
					if(failCallBack != null)
					{
						failCallBack.Invoke("obj is null");
					}
				}
				
			}
		}
	}
}
