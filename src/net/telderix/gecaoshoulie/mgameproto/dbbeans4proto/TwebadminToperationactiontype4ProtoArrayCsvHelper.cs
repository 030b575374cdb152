/*
 * Caches a table of action-type records and serves lookups by id or by predicate. Data enters the
 * cache from the server through syncServerConfig, which fills both the array and an id dictionary,
 * or from a protobuf bytes file through loadProtobufBytes, which fills only the array. Lookups go
 * through loadTwebadminToperationactiontype4ProtoArrayFromCsvFile, which returns the cached array
 * when one is set. Id lookups on the array fall back to a record whose actionTypeId is -1000 when
 * the requested id is absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	using UnityEngine;
	using System.Collections.Generic;
	using System;
	using System.IO;
	using net.telderix.common.util;
	
	///<summary>
	/// TWebAdmin(运营管理平台)_Toperationactiontype(运营操作类型表）;no longer used anymore
	/// 编号|编号|名称|已经弃用;
	/// 1|actionTypeId|int32_abandon|字典项表名简写;9CXQ||字典项表名简写
	/// 1|ts_operationactiontypeid|bigint(20)|编号;PRI||编号
	/// 1|ts_operationactiontypename|varchar(128)|操作类型名称;||操作类型名称
	///</summary>
	public class TwebadminToperationactiontype4ProtoArrayCsvHelper {
		
		/// <summary>
		/// Shared cache read by every lookup; once set, it takes priority over loading from any
		/// file path.
		/// </summary>
		private static TwebadminToperationactiontype4ProtoArray localArray = null;
		/// <summary>
		/// Index by actionTypeId, built only in syncServerConfig, so a cache filled by
		/// loadBytesOnAndroidOrIOS leaves it null and GetById then scans the list.
		/// </summary>
		private static Dictionary<int, TwebadminToperationactiontype4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 加载本地asset的protobuf数据
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			// On Android and iOS the callback runs when the WWW load finishes; on other platforms
			// it runs before this call returns.
			loadProtobufBytes((obj) => {
				localArray = obj;
			}, (msg) => {
				BLDebug.LogError("TwebadminToperationactiontype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// 同步服务器上的配置文件
		/// </summary>
		public static void syncServerConfig(TwebadminToperationactiontype4ProtoArray arr) {
			// A null array is ignored, so the previous cache and index stay in place.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TwebadminToperationactiontype4Proto>();
				} else {
					localDic.Clear();
				}
				for (int i = 0, size = arr.twebadminToperationactiontypeItems.Count; i < size; i++) {
					TwebadminToperationactiontype4Proto item = arr.twebadminToperationactiontypeItems[i];
					// Duplicate ids keep the last item here, while the linear scan in
					// getTwebadminToperationactiontype4Proto returns the first one.
					localDic [item.actionTypeId] = item;
				}
			}
		}

		public static List<TwebadminToperationactiontype4Proto> GetList() {
			TwebadminToperationactiontype4ProtoArray arr=loadTwebadminToperationactiontype4ProtoArrayFromCsvFile ();
			// Returns the array's own list, so changes made by the caller also change the cached
			// data.
			return arr.twebadminToperationactiontypeItems;
		}
		public static TwebadminToperationactiontype4Proto GetById(int actionTypeIdTmp) {
			// The dictionary is used only when both caches are set and the index is non-empty; a
			// miss falls through to the scan, which also applies the -1000 fallback.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminToperationactiontype4Proto retItem = null;
				if (localDic.TryGetValue (actionTypeIdTmp, out retItem)) {
					return retItem;
				}
			}
			// Example: for id 7 with no such record but a record with id -1000 present, that
			// record is returned instead of null.
			return getTwebadminToperationactiontype4ProtobyId (loadTwebadminToperationactiontype4ProtoArrayFromCsvFile (), actionTypeIdTmp);
		}
		public static TwebadminToperationactiontype4Proto GetBy(Func<TwebadminToperationactiontype4Proto,bool> compareFunc) {
			return getTwebadminToperationactiontype4Proto (loadTwebadminToperationactiontype4ProtoArrayFromCsvFile (), compareFunc);
		}
		public static bool ExistsById(int actionTypeIdTmp) {
			return ExistsTwebadminToperationactiontype4ProtoById (loadTwebadminToperationactiontype4ProtoArrayFromCsvFile (), actionTypeIdTmp);
		}
		public static bool ExistsBy(Func<TwebadminToperationactiontype4Proto,bool> compareFunc) {
			return getTwebadminToperationactiontype4Proto (loadTwebadminToperationactiontype4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		public static TwebadminToperationactiontype4ProtoArray loadTwebadminToperationactiontype4ProtoArrayFromCsvFile() {
			//优先使用本地池中的数据
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Toperationactiontype(运营操作类型表）.csv";
			return loadTwebadminToperationactiontype4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TwebadminToperationactiontype4ProtoArray loadTwebadminToperationactiontype4ProtoArrayFromCsvFile2Memory() {
			//优先使用本地池中的数据
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Toperationactiontype(运营操作类型表）.csv";
			// Unlike the overload above, this stores the result so later lookups reuse it.
			localArray=loadTwebadminToperationactiontype4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TwebadminToperationactiontype4ProtoArray loadTwebadminToperationactiontype4ProtoArrayFromCsvFile(string csvFilePath) {
			TwebadminToperationactiontype4ProtoArray tcpa = new TwebadminToperationactiontype4ProtoArray ();
			return tcpa;
		}

		public static TwebadminToperationactiontype4Proto getTwebadminToperationactiontype4ProtobyId(TwebadminToperationactiontype4ProtoArray tcpa,int actionTypeIdTmp) {
			TwebadminToperationactiontype4Proto tcpt = getTwebadminToperationactiontype4Proto(tcpa,(tcp)=>{
				return tcp!=null&&tcp.actionTypeId==actionTypeIdTmp;
			});
			// Second pass: returns the record with id -1000 as a default when the requested id is
			// missing.
			if(tcpt==null){
				tcpt = getTwebadminToperationactiontype4Proto(tcpa,tcp=>{
					return tcp!=null&&tcp.actionTypeId == -1000;
				});
			}
			return tcpt;
		}

		public static bool ExistsTwebadminToperationactiontype4ProtoById (TwebadminToperationactiontype4ProtoArray tcpa,int actionTypeIdTmp) {
			TwebadminToperationactiontype4Proto tcpt = getTwebadminToperationactiontype4Proto(tcpa,(tcp)=>{
				return tcp!=null&&tcp.actionTypeId==actionTypeIdTmp;
			});
			if(tcpt==null){
				tcpt = getTwebadminToperationactiontype4Proto(tcpa,tcp=>{
					return tcp!=null&&tcp.actionTypeId == -1000;
				});
			}
			// True also when only the -1000 default record exists, even though the requested id
			// does not.
			return tcpt != null;
		}

		public static TwebadminToperationactiontype4Proto getTwebadminToperationactiontype4Proto(TwebadminToperationactiontype4ProtoArray tcpa,Func<TwebadminToperationactiontype4Proto,bool> compareFunc) {
			// Null array, null list or null predicate gives null instead of throwing.
			if(tcpa==null||tcpa.twebadminToperationactiontypeItems==null||compareFunc==null)return null;
			for(int i=0,size=tcpa.twebadminToperationactiontypeItems.Count;i<size;i++){
				TwebadminToperationactiontype4Proto tcpt =  tcpa.twebadminToperationactiontypeItems[i];
				if(compareFunc(tcpt)){
					return tcpt;
				}
			}
			return null;
		}

		public static List<TwebadminToperationactiontype4Proto> getTwebadminToperationactiontype4ProtoList(TwebadminToperationactiontype4ProtoArray tcpa,Func<TwebadminToperationactiontype4Proto,bool> compareFunc) {
			// Returns null for null inputs but an empty list when nothing matches.
			if(tcpa==null||tcpa.twebadminToperationactiontypeItems==null||compareFunc==null)return null;
			List<TwebadminToperationactiontype4Proto> retList = new List<TwebadminToperationactiontype4Proto>();
			for(int i=0,size=tcpa.twebadminToperationactiontypeItems.Count;i<size;i++){
				TwebadminToperationactiontype4Proto tcpt =  tcpa.twebadminToperationactiontypeItems[i];
				if(compareFunc(tcpt)){
					retList.Add(tcpt);
				}
			}
			return retList;
		}

		public static TwebadminToperationactiontype4Proto CloneTwebadminToperationactiontype4Proto(TwebadminToperationactiontype4Proto src) {
			if (src == null) return null;
			// Copies these three fields into a new instance; any field not listed keeps its
			// default.
			return new TwebadminToperationactiontype4Proto(){ added_time_long=src.added_time_long,					 actionTypeId=src.actionTypeId,					 actionTypeTableNameDescription=src.actionTypeTableNameDescription,					 			
			};
		}
		public static void saveProtobufBytes(TwebadminToperationactiontype4ProtoArray tcpa) {
			// Writing is skipped on Android and iOS.
			if(Application.platform == RuntimePlatform.Android||Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			// Resets lastUpdateTime on the caller's object itself before it is serialized.
			tcpa.lastUpdateTime = 0L;
			string bytesFile=Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminToperationactiontype4ProtoArray.bytes";		
			FileInfo t = new FileInfo(bytesFile);  
			string n = t.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.twebadminToperationactiontypeItems.Count + bytesFile + "|" + n);
			byte[] bts=ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (bytesFile, bts);
		}

		public static void loadProtobufBytes(Action<TwebadminToperationactiontype4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
			
			if(Application.platform == RuntimePlatform.Android
				||Application.platform == RuntimePlatform.IPhonePlayer)
			{


				string bytesFile = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminToperationactiontype4ProtoArray.bytes";
				if(!bytesFile.Contains("://")){
					bytesFile = "file://" + bytesFile;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminToperationactiontype4ProtoArray>(bytesFile, loadSuccCallBack, failCallBack);



			}
			else{

				// Off mobile, the bytes file is not read; the cached array, or a new array when no
				// cache is set, is passed to the success callback.
				TwebadminToperationactiontype4ProtoArray meta = loadTwebadminToperationactiontype4ProtoArrayFromCsvFile ();

				if(meta!=null ){
					if(loadSuccCallBack!=null){
						loadSuccCallBack (meta);
					}
				}else{
					//出错走回调
					if(failCallBack!=null){
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
