/*
 * Serves config rows keyed by rateProgressType from one static in-memory array, which is filled by
 * syncServerConfig, by loadBytesOnAndroidOrIOS from a protobuf bytes file, or by the CSV-path
 * loaders. Every public query first calls loadTequipFailodds4ProtoArrayFromCsvFile, which returns
 * the cached array when one is set, and then scans it through getTequipFailodds4Proto. Lookups by
 * id fall back to the row whose key is -1000 when no exact match exists. Only syncServerConfig
 * fills the dictionary that GetById checks first. saveProtobufBytes writes the bytes file that the
 * mobile load path later reads back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;  

using net.telderix.common.util.resource;
using net.telderix.common.util;
using net.telderix.common.csv;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// All state is static, so every caller shares one cached table and one index.
	/// </summary>
	public class TequipFailodds4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cached table. Once it is non-null, every loader and query returns or scans this instance
		/// instead of building another.
		/// </summary>
		private static TequipFailodds4ProtoArray localArray = null;
		/// <summary>
		/// Index by rateProgressType, filled only by syncServerConfig. If two items share a key,
		/// the later one wins here, while the linear scans return the earlier one.
		/// </summary>
		private static Dictionary<int, TequipFailodds4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// On mobile the load finishes through a callback, so localArray stays null until then and
		/// queries made earlier go through the CSV-path loader. This method never touches localDic.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes( (TequipFailodds4ProtoArray obj)=>{
				localArray = obj;
			}, (string msg)=>{
				BLDebug.LogError("TequipFailodds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null argument leaves the current cache in place. Otherwise the dictionary is kept and
		/// cleared rather than replaced, then rebuilt from the items in list order.
		/// </summary>
		public static void syncServerConfig(TequipFailodds4ProtoArray arr)
		{
			if( arr == null){
				return;
			}
			localArray = arr;
			if( localDic == null){
				localDic = new Dictionary<int, TequipFailodds4Proto>();
			}else{
				localDic.Clear();
			}
		   for (int i = 0; i < arr.tequipFailoddsItems.Count; i++) {
		      TequipFailodds4Proto objTmp = arr.tequipFailoddsItems[i];
			localDic[objTmp.rateProgressType] = objTmp;
		   }
		}

		public static List<TequipFailodds4Proto> GetList(){
			return loadTequipFailodds4ProtoArrayFromCsvFile().tequipFailoddsItems;
		}

		/// <summary>
		/// Example: after syncServerConfig with keys 1, 2 and -1000, GetById(2) is a dictionary
		/// hit, while GetById(7) misses and the scan in getTequipFailodds4ProtobyId returns the
		/// -1000 row. With an absent or empty dictionary the scan runs directly.
		/// </summary>
		public static TequipFailodds4Proto GetById(int rateProgressTypeTmp){
			if( localArray != null && localDic != null && localDic.Count > 0){
				TequipFailodds4Proto obj = null;
				if( localDic.TryGetValue(rateProgressTypeTmp, out obj)){
					return obj;
				}
				obj = getTequipFailodds4ProtobyId(loadTequipFailodds4ProtoArrayFromCsvFile(), rateProgressTypeTmp);
				return obj;
			}
			return getTequipFailodds4ProtobyId(loadTequipFailodds4ProtoArrayFromCsvFile(), rateProgressTypeTmp);
		}

		public static TequipFailodds4Proto GetBy( Func<TequipFailodds4Proto, bool> compareFunc){
			return getTequipFailodds4Proto(loadTequipFailodds4ProtoArrayFromCsvFile(), compareFunc);
		}
		/// <summary>
		/// Because of the -1000 fallback, this returns true for any id whenever a -1000 row exists,
		/// not only for ids with their own row.
		/// </summary>
		public static bool ExistsById( int rateProgressTypeTmp){
			return ExistsTequipFailodds4ProtoById(loadTequipFailodds4ProtoArrayFromCsvFile(), rateProgressTypeTmp);
		}

		public static bool ExistsBy( Func<TequipFailodds4Proto, bool> compareFunc){
			return (getTequipFailodds4Proto( loadTequipFailodds4ProtoArrayFromCsvFile(), compareFunc) != null);
		}
		/// <summary>
		/// Returns the cache when set. Otherwise it loads from the path but does not store the
		/// result, so the load repeats on each call until something sets localArray.
		/// </summary>
		public static TequipFailodds4ProtoArray loadTequipFailodds4ProtoArrayFromCsvFile(){
			if( localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Failodds(升星失败掉进度概率).csv";
			return loadTequipFailodds4ProtoArrayFromCsvFile( csvFilePath );
		}

		/// <summary>
		/// Unlike the overload above, this stores the loaded table in localArray so later queries
		/// reuse it.
		/// </summary>
		public static TequipFailodds4ProtoArray loadTequipFailodds4ProtoArrayFromCsvFile2Memory(){
			if( localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Failodds(升星失败掉进度概率).csv";
			localArray = loadTequipFailodds4ProtoArrayFromCsvFile( csvFilePath );
			return localArray;
		}

		public static TequipFailodds4ProtoArray loadTequipFailodds4ProtoArrayFromCsvFile(string csvFilePath){
			TequipFailodds4ProtoArray arr = new TequipFailodds4ProtoArray();
			return arr;
		}

		//根据rateProgressType查询TequipFailodds4Proto对象
		public static TequipFailodds4Proto getTequipFailodds4ProtobyId(
			TequipFailodds4ProtoArray tcpa,
			int rateProgressTypeTmp
		){


			// First pass looks for an exact key match and takes the first one in list order.
			TequipFailodds4Proto data = getTequipFailodds4Proto(tcpa, (TequipFailodds4Proto tcp ) => {
				return tcp != null
				&& tcp.rateProgressType == rateProgressTypeTmp 
				;
			});

			//通用类型
			if( data == null){
				// Runs only after a miss and scans the whole list again. The result is null if
				// neither pass matches.
				data = getTequipFailodds4Proto(tcpa, (TequipFailodds4Proto tcp ) => {
					return tcp != null
					&& tcp.rateProgressType == -1000
					;
				});
			}

			return data;
		}

		//根据rateProgressType查询TequipFailodds4Proto是否存在
		public static bool ExistsTequipFailodds4ProtoById(
			TequipFailodds4ProtoArray tcpa,
			int rateProgressTypeTmp
		){

			TequipFailodds4Proto data = getTequipFailodds4Proto(tcpa, (TequipFailodds4Proto tcp ) => {
				return tcp != null
				&& tcp.rateProgressType == rateProgressTypeTmp 
				;
			});

			//通用类型
			if( data == null){
				data = getTequipFailodds4Proto(tcpa, (TequipFailodds4Proto tcp ) => {
					return tcp != null
					&& tcp.rateProgressType == -1000
					;
				});
			}

			return data != null;
		}
        
		//自定义查询条件得到TequipFailodds4Proto对象
		public static TequipFailodds4Proto getTequipFailodds4Proto(
			TequipFailodds4ProtoArray tcpa,
			Func<TequipFailodds4Proto,bool> compareFunc){
			// Any null input returns null instead of throwing. The predicate is also called on
			// null items, which is why the id lambdas test tcp != null.
			if( tcpa == null || tcpa.tequipFailoddsItems == null || compareFunc == null){
				return null;
			}
			for( int i = 0; i< tcpa.tequipFailoddsItems.Count; ++i){
				TequipFailodds4Proto tmp = tcpa.tequipFailoddsItems[i];
				if( compareFunc(tmp)){
					return tmp;
				}
			}
			return null;
		}
        
		//自定义查询条件得到TequipFailodds4Proto对象列表
		public static List<TequipFailodds4Proto> getTequipFailodds4ProtoList(
			TequipFailodds4ProtoArray tcpa,
			Func<TequipFailodds4Proto,bool> compareFunc){
			// Null inputs give null, but valid inputs with no match give an empty list, so callers
			// must handle both.
			if( tcpa == null || tcpa.tequipFailoddsItems == null || compareFunc == null){
				return null;
			}
			List<TequipFailodds4Proto> retList = new List<TequipFailodds4Proto>();
			for( int i = 0; i< tcpa.tequipFailoddsItems.Count; ++i){
				TequipFailodds4Proto tmp = tcpa.tequipFailoddsItems[i];
				if( compareFunc(tmp)){
					retList.Add(tmp);
				}
			}
			return retList;
		}

		//克隆TequipFailodds4Proto对象
		public static TequipFailodds4Proto CloneTequipFailodds4Proto(TequipFailodds4Proto src){
		   if( src == null){
		   	return null;
		   }
		   // Builds a new instance from the fields assigned below. A null src gives null.
		   TequipFailodds4Proto obj = new TequipFailodds4Proto();
		   obj.added_time_long = src.added_time_long;
		 //升星进度
		 obj.rateProgressType = src.rateProgressType;
		 //当前进度
		 obj.rateProgress = src.rateProgress;
		 //失败衰减槽
		 obj.falloff = src.falloff;
		 //失败 列(1)
		 obj.fail1 = src.fail1;
		 //数值(1)
		 obj.odds1 = src.odds1;
		 //失败 列(2)
		 obj.fail2 = src.fail2;
		 //数值(2)
		 obj.odds2 = src.odds2;
		 //失败 列(3)
		 obj.fail3 = src.fail3;
		 //数值(3)
		 obj.odds3 = src.odds3;
		 //失败 列(4)
		 obj.fail4 = src.fail4;
		 //数值(4)
		 obj.odds4 = src.odds4;
		 //失败 列(5)
		 obj.fail5 = src.fail5;
		 //数值(5)
		 obj.odds5 = src.odds5;

		   return obj;
		}
		//--save
		public static void saveProtobufBytes(TequipFailodds4ProtoArray tcpa){
			// On Android and iOS this method writes nothing.
			if( UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			// Zeroed on the caller's instance before serializing, so both the written bytes and
			// that object carry 0.
			tcpa.lastUpdateTime = 0;
			string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipFailodds4ProtoArray.bytes";

			FileInfo fileInfo = new FileInfo(filePath);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tequipFailoddsItems.Count + filePath + "|" + fullName);
					
			byte[] bytes =ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(filePath, bytes);
		}
		public static void loadProtobufBytes(Action< TequipFailodds4ProtoArray > loadSuccCallBack, Action<string> failCallBack){
			// Mobile builds read the bytes file asynchronously through the callbacks. Other
			// platforms call back synchronously with the CSV-path result.
			if( UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer){
				string bytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipFailodds4ProtoArray.bytes";
				// The prefix is added only when the path has no scheme yet, because the loader
				// takes a URL and streamingAssetsPath may already include one.
				if (!bytesPath.Contains ("://")) {
					bytesPath = "file://" + bytesPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TequipFailodds4ProtoArray>( bytesPath,loadSuccCallBack,failCallBack);
			}else{
				TequipFailodds4ProtoArray gtArray = loadTequipFailodds4ProtoArrayFromCsvFile();
				if(gtArray != null){
					if(loadSuccCallBack != null){
						loadSuccCallBack(gtArray);
					}
				}else{
					if(failCallBack != null){
						failCallBack("obj is null");
					}
				}
			}
		}
     }
}
