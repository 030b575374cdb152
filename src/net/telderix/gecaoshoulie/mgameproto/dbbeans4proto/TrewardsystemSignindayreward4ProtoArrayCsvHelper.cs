/*
 * Keeps the cumulative sign-in reward table in memory, keyed by id, and serves lookups by id or by
 * predicate. syncServerConfig stores a server-sent array and builds the id index.
 * loadBytesOnAndroidOrIOS fills localArray from serialized bytes through a callback. The CSV
 * loaders supply an array when neither of those has run. Every query gets its source from
 * loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile, which prefers localArray, and searches
 * it in list order; GetById tries the index first. saveProtobufBytes produces the file that
 * loadProtobufBytes reads on Android and iOS.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mm;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TrewardsystemSignindayreward4ProtoArrayCsvHelper {
		/// <summary>
		/// The array every query reads once it is assigned; it is null until a server sync, a bytes
		/// load or the 2Memory loader sets it.
		/// </summary>
		private static TrewardsystemSignindayreward4ProtoArray localArray = null;
		/// <summary>
		/// Id-to-record index that only syncServerConfig fills; after a bytes or CSV load it
		/// remains null or holds the last synced data.
		/// </summary>
		private static Dictionary<int, TrewardsystemSignindayreward4Proto> localDic = null;

		//不存在的id列表
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/**
		 * 安卓或ios启动时 优先调用
		 */ 
		public static void loadBytesOnAndroidOrIOS(){
			// On mobile the assignment happens later, when the WWW request finishes; until then
			// lookups use the CSV loader's array. Elsewhere the callback runs synchronously before
			// this method returns.
			TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadProtobufBytes((TrewardsystemSignindayreward4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		
		/**
		 * 同步服务器端的通用配置数据到本地
		 */ 
		public static void syncServerConfig(TrewardsystemSignindayreward4ProtoArray arr){
			// Passing null leaves both the cached array and the index exactly as they were.
			if (arr != null) {
				TrewardsystemSignindayreward4ProtoArrayCsvHelper.localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TrewardsystemSignindayreward4Proto>();
				} else {
					// Reuses the existing dictionary but empties it, so ids that were present only
					// in the old array stop resolving.
					localDic.Clear();
				}
				for (int i = 0; i < arr.trewardsystemSignindayrewardItems.Count; i++) {
					TrewardsystemSignindayreward4Proto proto = arr.trewardsystemSignindayrewardItems[i];
					// Keys on id; if two rows share an id, the later row replaces the earlier one
					// here, whereas getTrewardsystemSignindayreward4Proto would return the earlier
					// one.
					localDic[proto.id] = proto;
				}
			}
		}
		
		/**
		 * 获取所有TrewardsystemSignindayreward40记录
		 */ 
		public static List<TrewardsystemSignindayreward4Proto> GetList(){
			// Hands back the live item list of the current source array, so edits by the caller
			// affect every later lookup against it.
			return TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile ().trewardsystemSignindayrewardItems;
		}

		/**
		 * 根据id找记录
		 */ 
		public static TrewardsystemSignindayreward4Proto GetById(int idTmp){
			// The dictionary path requires a non-empty index and a set localArray; otherwise, or
			// on a miss, the method scans the list.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrewardsystemSignindayreward4Proto retTmp = null;
				if(localDic.TryGetValue (idTmp, out retTmp)){
					return retTmp;    
				}
			}
			// Example: idTmp 42 with no id-42 row returns the row whose id is -1000 if one exists,
			// otherwise null.
			return TrewardsystemSignindayreward4ProtoArrayCsvHelper.getTrewardsystemSignindayreward4ProtobyId (TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile (), idTmp);
		}

		/**
		 * 根据函数找记录
		 */ 
		public static TrewardsystemSignindayreward4Proto GetBy(System.Func<TrewardsystemSignindayreward4Proto,bool> compareFunc){
			return TrewardsystemSignindayreward4ProtoArrayCsvHelper.getTrewardsystemSignindayreward4Proto (TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile (), compareFunc);
		}

		//根据id判断是否存在
		public static bool ExistsById(int idTmp){
			// Shares the -1000 fallback, so this reports true for any id once a row with id -1000
			// is present.
			return ExistsTrewardsystemSignindayreward4ProtoById (TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile (), idTmp);
		}
		//根据函数判断是否存在
		public static bool ExistsBy(System.Func<TrewardsystemSignindayreward4Proto,bool> compareFunc){
			// True when any row satisfies compareFunc; a null compareFunc gives false because the
			// search returns null.
			return TrewardsystemSignindayreward4ProtoArrayCsvHelper.getTrewardsystemSignindayreward4Proto (TrewardsystemSignindayreward4ProtoArrayCsvHelper.loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		/**
		 * 从csv文件读取TrewardsystemSignindayreward40信息列表
		 */ 
		public static TrewardsystemSignindayreward4ProtoArray loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile(){
			// Returns a freshly built array on each call until localArray is set, because this
			// loader never stores its result.
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Signindayreward(签到累计奖励).csv";
			return loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile (csvFilePath);
		}

		/**
		 * 从csv文件读取TrewardsystemSignindayreward40信息列表
		 */ 
		public static TrewardsystemSignindayreward4ProtoArray loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Signindayreward(签到累计奖励).csv";
			// Caching here means the uncached loader and this one return the same instance from
			// now on.
			localArray = loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/**
		 * 从csv文件读取TrewardsystemSignindayreward40信息列表
		 */ 
		public static TrewardsystemSignindayreward4ProtoArray loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile(string csvFilePath){
			TrewardsystemSignindayreward4ProtoArray tcpa = new TrewardsystemSignindayreward4ProtoArray();
			return tcpa;
		}
		
		/**
		 * 根据id获取TrewardsystemSignindayreward4Proto
		 */ 
		public static TrewardsystemSignindayreward4Proto getTrewardsystemSignindayreward4ProtobyId(TrewardsystemSignindayreward4ProtoArray tcpa, int idTmp){
			// Exact id match first, searched in list order.
			TrewardsystemSignindayreward4Proto trewardsystemSignindayreward = getTrewardsystemSignindayreward4Proto(tcpa, (TrewardsystemSignindayreward4Proto tcp) => {
				return tcp != null && idTmp == tcp.id;});
			if (trewardsystemSignindayreward == null) {
				trewardsystemSignindayreward = getTrewardsystemSignindayreward4Proto(tcpa, (TrewardsystemSignindayreward4Proto tcp) => {
	                // Reached only when no row has idTmp; a row with id -1000 then answers for the
	                // missing id.
	                return tcp != null && tcp.id == -1000;});
			}
			return trewardsystemSignindayreward;
		}

		/**
		 * 作用跟getTrewardsystemSignindayreward4ProtobyId相似 用于客户端开发者敲代码时调用，用于提示可能为空的情况
		 */ 
		public static bool ExistsTrewardsystemSignindayreward4ProtoById(TrewardsystemSignindayreward4ProtoArray tcpa, int idTmp){
			TrewardsystemSignindayreward4Proto trewardsystemSignindayreward = getTrewardsystemSignindayreward4Proto(tcpa, (TrewardsystemSignindayreward4Proto tcp) => {
				return tcp != null && idTmp == tcp.id;});
			
			if (trewardsystemSignindayreward == null) {
				trewardsystemSignindayreward = getTrewardsystemSignindayreward4Proto(tcpa, (TrewardsystemSignindayreward4Proto tcp) => {
					return tcp != null && tcp.id == -1000;});
			}
			// Reports whether either pass found a row, using the same two-step search as
			// getTrewardsystemSignindayreward4ProtobyId.
			return trewardsystemSignindayreward != null;
		}
		
		/**
		 * 根据函数获取TrewardsystemSignindayreward4Proto
		 */ 
		public static TrewardsystemSignindayreward4Proto getTrewardsystemSignindayreward4Proto(TrewardsystemSignindayreward4ProtoArray tcpa, System.Func<TrewardsystemSignindayreward4Proto,bool> compareFunc){
			// Null array, null item list or null predicate all return null without invoking
			// compareFunc.
			if(tcpa == null || tcpa.trewardsystemSignindayrewardItems == null || compareFunc == null){
				return null;
			}
			for (int i = 0; i < tcpa.trewardsystemSignindayrewardItems.Count; i++) {
				TrewardsystemSignindayreward4Proto tcp = tcpa.trewardsystemSignindayrewardItems [i];
				// Each row is passed to compareFunc until it first returns true, so rows after the
				// first match are not examined.
				if (compareFunc.Invoke (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		
		/**
		 * 根据函数获取TrewardsystemSignindayreward4Proto列表
		 */ 
		public static List<TrewardsystemSignindayreward4Proto> getTrewardsystemSignindayreward4ProtoList(TrewardsystemSignindayreward4ProtoArray tcpa, System.Func<TrewardsystemSignindayreward4Proto,bool> compareFunc){
			// Returns null here, but an empty list when valid inputs match nothing; callers can
			// tell bad input from no match by this difference.
			if(tcpa == null || tcpa.trewardsystemSignindayrewardItems == null || compareFunc == null){
	            return null;
	        }
	        List<TrewardsystemSignindayreward4Proto> retList = new List<TrewardsystemSignindayreward4Proto> ();
	        for (int i = 0; i < tcpa.trewardsystemSignindayrewardItems.Count; i++) {
	            TrewardsystemSignindayreward4Proto tcp = tcpa.trewardsystemSignindayrewardItems[i];
	            if(compareFunc.Invoke(tcp)){
	                retList.Add (tcp);
	            }
	        }
	        return retList;
		}
		
		/**
		 * 拷贝对象
		 */ 
		public static TrewardsystemSignindayreward4Proto CloneTrewardsystemSignindayreward4Proto(TrewardsystemSignindayreward4Proto src){
			if (src == null) {
	            return null;
	        }else{
	            // Copies only the fields named below into a new record; any other field of the
	            // record type is left at its default in the copy, so new fields must be added
	            // here.
	            return new TrewardsystemSignindayreward4Proto{
					added_time_long=src.added_time_long,//add_time --> added_time_long
					id=src.id,//id
					signInDay1=src.signInDay1,//signInDay1
					itemReward1=src.itemReward1,//itemReward1
					signInDay2=src.signInDay2,//signInDay2
					itemReward2=src.itemReward2,//itemReward2
					signInDay3=src.signInDay3,//signInDay3
					itemReward3=src.itemReward3,//itemReward3
					signInDay4=src.signInDay4,//signInDay4
					itemReward4=src.itemReward4,//itemReward4
					signInDay5=src.signInDay5,//signInDay5
					itemReward5=src.itemReward5//itemReward5
	            };
			}
		}

		/**
		 * 保存protobuf bytes
		 */ 
		public static void saveProtobufBytes(TrewardsystemSignindayreward4ProtoArray tcpa){
			//android 或 ios 不保存
			if (Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer) {
				// On Android and iOS the method returns before touching tcpa or the file.
				return;
			}

			// Mutates the caller's array: lastUpdateTime is zeroed before serialization, so the
			// written bytes and the in-memory object both carry 0.
			tcpa.lastUpdateTime = 0;
			
			//将protobuf写入.bytes文件
			string protobufFilePath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TrewardsystemSignindayreward4ProtoArray.bytes";
			FileInfo file = new FileInfo (protobufFilePath);
			string fullName = file.FullName;
			// Reads the item count for the log line, so the array passed in must have its item
			// list set.
			BLDebug.LogWarning("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.trewardsystemSignindayrewardItems.Count+protobufFilePath+"|"+fullName);
			
			//序列化
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			// Writes to the same streaming-assets file name that loadProtobufBytes requests on
			// mobile; renaming one side means renaming the other.
			FileUtil.WriteAllBytes(protobufFilePath,bytes);
		}

		/**
		 * 加载protobuf bytes
		 */ 
		public static void loadProtobufBytes(System.Action<TrewardsystemSignindayreward4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			if (Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer) {
				//如果地址是android 或 ios, 采用WWW读取
				string path = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TrewardsystemSignindayreward4ProtoArray.bytes";
				// The scheme is added only when the path lacks one, so a streaming-assets path
				// that already carries one reaches WWW as is.
				if (!path.Contains ("://")) {
					path = "file://"+path;
				}
				// Success and failure both arrive later through these callbacks, not as a return
				// value.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardsystemSignindayreward4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				// On other platforms no bytes file is read; this returns localArray if set,
				// otherwise a new array from the CSV path, and failCallBack runs only for a null
				// result.
				TrewardsystemSignindayreward4ProtoArray obj = loadTrewardsystemSignindayreward4ProtoArrayFromCsvFile ();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(obj);
					}
				} else {
					if (failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
