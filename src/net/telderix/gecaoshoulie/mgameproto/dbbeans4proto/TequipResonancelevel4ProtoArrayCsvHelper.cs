/*
 * Holds config rows keyed by resonanceLevel in a static array shared by all callers, set by
 * syncServerConfig, by loadBytesOnAndroidOrIOS through a protobuf bytes file, or by the CSV-path
 * loaders. Each query goes through loadTequipResonancelevel4ProtoArrayFromCsvFile, which hands
 * back the cached array if present, and then runs a first-match scan in
 * getTequipResonancelevel4Proto. Id lookups retry with key -1000 after a miss. GetById consults a
 * dictionary first, but only syncServerConfig builds that dictionary. saveProtobufBytes produces
 * the bytes file that mobile loading reads.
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
	/// Static-only helper, so its cache and index are process-wide and shared by every caller.
	/// </summary>
	public class TequipResonancelevel4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cached table. While non-null it is returned by the loaders and scanned by every query.
		/// </summary>
		private static TequipResonancelevel4ProtoArray localArray = null;
		/// <summary>
		/// resonanceLevel index, built only in syncServerConfig. A duplicate key keeps the last
		/// item here, while scans return the first.
		/// </summary>
		private static Dictionary<int, TequipResonancelevel4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Completion arrives through a callback on mobile, so until then localArray is null and
		/// queries use the CSV-path loader. localDic is left as it is.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes( (TequipResonancelevel4ProtoArray obj)=>{
				localArray = obj;
			}, (string msg)=>{
				BLDebug.LogError("TequipResonancelevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Null leaves both cache and index unchanged. Otherwise the existing dictionary is cleared
		/// and refilled in list order, so its contents always match the latest array.
		/// </summary>
		public static void syncServerConfig(TequipResonancelevel4ProtoArray arr)
		{
			if( arr == null){
				return;
			}
			localArray = arr;
			if( localDic == null){
				localDic = new Dictionary<int, TequipResonancelevel4Proto>();
			}else{
				localDic.Clear();
			}
		   for (int i = 0; i < arr.tequipResonancelevelItems.Count; i++) {
		      TequipResonancelevel4Proto objTmp = arr.tequipResonancelevelItems[i];
			localDic[objTmp.resonanceLevel] = objTmp;
		   }
		}

		public static List<TequipResonancelevel4Proto> GetList(){
			return loadTequipResonancelevel4ProtoArrayFromCsvFile().tequipResonancelevelItems;
		}

		/// <summary>
		/// Example: with synced keys 3 and -1000, GetById(3) comes straight from the dictionary,
		/// while GetById(9) misses, scans, and returns the -1000 row. If no sync has happened, only
		/// the scan runs.
		/// </summary>
		public static TequipResonancelevel4Proto GetById(int resonanceLevelTmp){
			if( localArray != null && localDic != null && localDic.Count > 0){
				TequipResonancelevel4Proto obj = null;
				if( localDic.TryGetValue(resonanceLevelTmp, out obj)){
					return obj;
				}
				obj = getTequipResonancelevel4ProtobyId(loadTequipResonancelevel4ProtoArrayFromCsvFile(), resonanceLevelTmp);
				return obj;
			}
			return getTequipResonancelevel4ProtobyId(loadTequipResonancelevel4ProtoArrayFromCsvFile(), resonanceLevelTmp);
		}

		public static TequipResonancelevel4Proto GetBy( Func<TequipResonancelevel4Proto, bool> compareFunc){
			return getTequipResonancelevel4Proto(loadTequipResonancelevel4ProtoArrayFromCsvFile(), compareFunc);
		}
		/// <summary>
		/// True for every id once a -1000 row exists, since the check uses the same fallback.
		/// </summary>
		public static bool ExistsById( int resonanceLevelTmp){
			return ExistsTequipResonancelevel4ProtoById(loadTequipResonancelevel4ProtoArrayFromCsvFile(), resonanceLevelTmp);
		}

		public static bool ExistsBy( Func<TequipResonancelevel4Proto, bool> compareFunc){
			return (getTequipResonancelevel4Proto( loadTequipResonancelevel4ProtoArrayFromCsvFile(), compareFunc) != null);
		}
		/// <summary>
		/// The result is not cached here, so without a set localArray each call loads again.
		/// </summary>
		public static TequipResonancelevel4ProtoArray loadTequipResonancelevel4ProtoArrayFromCsvFile(){
			if( localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Resonancelevel(等级共鸣表).csv";
			return loadTequipResonancelevel4ProtoArrayFromCsvFile( csvFilePath );
		}

		/// <summary>
		/// Stores what it loads in localArray, so this call fixes the table for later queries.
		/// </summary>
		public static TequipResonancelevel4ProtoArray loadTequipResonancelevel4ProtoArrayFromCsvFile2Memory(){
			if( localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Resonancelevel(等级共鸣表).csv";
			localArray = loadTequipResonancelevel4ProtoArrayFromCsvFile( csvFilePath );
			return localArray;
		}

		public static TequipResonancelevel4ProtoArray loadTequipResonancelevel4ProtoArrayFromCsvFile(string csvFilePath){
			TequipResonancelevel4ProtoArray arr = new TequipResonancelevel4ProtoArray();
			return arr;
		}

		//根据resonanceLevel查询TequipResonancelevel4Proto对象
		public static TequipResonancelevel4Proto getTequipResonancelevel4ProtobyId(
			TequipResonancelevel4ProtoArray tcpa,
			int resonanceLevelTmp
		){


			// Exact match on resonanceLevel, taking the earliest item in the list.
			TequipResonancelevel4Proto data = getTequipResonancelevel4Proto(tcpa, (TequipResonancelevel4Proto tcp ) => {
				return tcp != null
				&& tcp.resonanceLevel == resonanceLevelTmp 
				;
			});

			//通用类型
			if( data == null){
				// Reached only when the exact pass found nothing. The result stays null if no
				// -1000 row exists either.
				data = getTequipResonancelevel4Proto(tcpa, (TequipResonancelevel4Proto tcp ) => {
					return tcp != null
					&& tcp.resonanceLevel == -1000
					;
				});
			}

			return data;
		}

		//根据resonanceLevel查询TequipResonancelevel4Proto是否存在
		public static bool ExistsTequipResonancelevel4ProtoById(
			TequipResonancelevel4ProtoArray tcpa,
			int resonanceLevelTmp
		){

			// Same two-pass search as getTequipResonancelevel4ProtobyId, reduced to a found or
			// not-found answer.
			TequipResonancelevel4Proto data = getTequipResonancelevel4Proto(tcpa, (TequipResonancelevel4Proto tcp ) => {
				return tcp != null
				&& tcp.resonanceLevel == resonanceLevelTmp 
				;
			});

			//通用类型
			if( data == null){
				data = getTequipResonancelevel4Proto(tcpa, (TequipResonancelevel4Proto tcp ) => {
					return tcp != null
					&& tcp.resonanceLevel == -1000
					;
				});
			}

			return data != null;
		}
        
		//自定义查询条件得到TequipResonancelevel4Proto对象
		public static TequipResonancelevel4Proto getTequipResonancelevel4Proto(
			TequipResonancelevel4ProtoArray tcpa,
			Func<TequipResonancelevel4Proto,bool> compareFunc){
			// Returns null on any null input. Items themselves may be null and are still passed to
			// compareFunc.
			if( tcpa == null || tcpa.tequipResonancelevelItems == null || compareFunc == null){
				return null;
			}
			for( int i = 0; i< tcpa.tequipResonancelevelItems.Count; ++i){
				TequipResonancelevel4Proto tmp = tcpa.tequipResonancelevelItems[i];
				if( compareFunc(tmp)){
					return tmp;
				}
			}
			return null;
		}
        
		//自定义查询条件得到TequipResonancelevel4Proto对象列表
		public static List<TequipResonancelevel4Proto> getTequipResonancelevel4ProtoList(
			TequipResonancelevel4ProtoArray tcpa,
			Func<TequipResonancelevel4Proto,bool> compareFunc){
			// Returns null for null inputs and an empty list for no matches.
			if( tcpa == null || tcpa.tequipResonancelevelItems == null || compareFunc == null){
				return null;
			}
			List<TequipResonancelevel4Proto> retList = new List<TequipResonancelevel4Proto>();
			for( int i = 0; i< tcpa.tequipResonancelevelItems.Count; ++i){
				TequipResonancelevel4Proto tmp = tcpa.tequipResonancelevelItems[i];
				if( compareFunc(tmp)){
					retList.Add(tmp);
				}
			}
			return retList;
		}

		//克隆TequipResonancelevel4Proto对象
		public static TequipResonancelevel4Proto CloneTequipResonancelevel4Proto(TequipResonancelevel4Proto src){
		   if( src == null){
		   	return null;
		   }
		   // Fresh instance filled from src's assigned fields. A null src returns null.
		   TequipResonancelevel4Proto obj = new TequipResonancelevel4Proto();
		   obj.added_time_long = src.added_time_long;
		   obj.del_flag = src.del_flag;
		   obj.lastupdated_time_long = src.lastupdated_time_long;
		 //等级
		 obj.resonanceLevel = src.resonanceLevel;
		 //条件类型
		 obj.conditionType = src.conditionType;

		   return obj;
		}
		//--save
		public static void saveProtobufBytes(TequipResonancelevel4ProtoArray tcpa){
			// Android and iOS builds skip saving entirely.
			if( UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			// The caller's object is changed here, and the written bytes carry this zero.
			tcpa.lastUpdateTime = 0;
			string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipResonancelevel4ProtoArray.bytes";

			FileInfo fileInfo = new FileInfo(filePath);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tequipResonancelevelItems.Count + filePath + "|" + fullName);
					
			byte[] bytes =ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(filePath, bytes);
		}
		public static void loadProtobufBytes(Action< TequipResonancelevel4ProtoArray > loadSuccCallBack, Action<string> failCallBack){
			// On mobile the result comes later through the callbacks. Elsewhere loadSuccCallBack
			// runs before this method returns.
			if( UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer){
				string bytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipResonancelevel4ProtoArray.bytes";
				if (!bytesPath.Contains ("://")) {
					bytesPath = "file://" + bytesPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TequipResonancelevel4ProtoArray>( bytesPath,loadSuccCallBack,failCallBack);
			}else{
				TequipResonancelevel4ProtoArray gtArray = loadTequipResonancelevel4ProtoArrayFromCsvFile();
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
