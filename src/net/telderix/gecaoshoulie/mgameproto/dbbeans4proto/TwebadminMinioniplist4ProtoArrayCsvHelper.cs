/*
 * Keeps the Minioniplist rows in a static cache and answers lookups by integer recordId or by
 * predicate. syncServerConfig fills both localArray and a recordId dictionary.
 * loadBytesOnAndroidOrIOS fills only localArray, so after it GetById scans the list instead of
 * hashing. Queries all route through the parameterless
 * loadTwebadminMinioniplist4ProtoArrayFromCsvFile, which returns localArray once it is set and
 * otherwise builds a new array through the path overload on each call. saveProtobufBytes
 * serializes the array to a bytes file under StreamingAssets that loadProtobufBytes reads back on
 * Android and iOS.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using System;
using System.Linq;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TwebadminMinioniplist4ProtoArrayCsvHelper
	{
		
		/// <summary>
		/// Once non-null, this is what every lookup reads until a sync or the load callback
		/// replaces it.
		/// </summary>
		static TwebadminMinioniplist4ProtoArray localArray=null;
		/// <summary>
		/// Keyed by recordId and filled only by syncServerConfig; null when data came from the
		/// bytes load.
		/// </summary>
		static Dictionary<int,TwebadminMinioniplist4Proto> localDic=null;
		static HashSet<int> notExistIdList=new HashSet<int>();
		public static void loadBytesOnAndroidOrIOS ()
		{
			// On Android and iOS the WWW load finishes later, so lookups made before the callback
			// still see a null localArray; on other platforms the callback fires synchronously.
			loadProtobufBytes (
				(TwebadminMinioniplist4ProtoArray obj)=>{
					localArray=obj;
				}, (string msg)=>{
					BLDebug.LogError("TwebadminMinioniplist4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				}
			);
		}
		// 同步服务端下发的配置
		public static void syncServerConfig (TwebadminMinioniplist4ProtoArray arr)
		{
			// Passing null leaves the current cache untouched.
			if (arr != null) {
				localArray=arr;
				if(localDic==null){
					localDic=new Dictionary<int, TwebadminMinioniplist4Proto>();
				}else{
					// Existing entries are cleared so ids missing from the new array no longer
					// resolve through the dictionary.
					localDic.Clear();
				}
				for (int i=0; i<arr.twebadminMinioniplistItems.Count; i++) {
					TwebadminMinioniplist4Proto one = arr.twebadminMinioniplistItems [i];
					// With indexer assignment a repeated recordId keeps the last row, whereas the
					// scan helpers return the first one.
					localDic [one.recordId] = one;
				}
			}
		}
		public static List<TwebadminMinioniplist4Proto> GetList(){
			TwebadminMinioniplist4ProtoArray tmp=loadTwebadminMinioniplist4ProtoArrayFromCsvFile ();
			return tmp.twebadminMinioniplistItems;
		}
		public static TwebadminMinioniplist4Proto GetById(int recordIdTmp){
			// The dictionary is consulted only after a non-empty sync; a miss still falls to the
			// scan, which may return the -1000 fallback row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminMinioniplist4Proto localTwebadminMinioniplist4Proto = null;
				if (localDic.TryGetValue (recordIdTmp, out localTwebadminMinioniplist4Proto)) {
					return localTwebadminMinioniplist4Proto;
				}
			}
			return getTwebadminMinioniplist4ProtobyId (loadTwebadminMinioniplist4ProtoArrayFromCsvFile (), recordIdTmp);
		}
		public static TwebadminMinioniplist4Proto GetBy(Func<TwebadminMinioniplist4Proto,bool> compareFunc){
			return getTwebadminMinioniplist4Proto(loadTwebadminMinioniplist4ProtoArrayFromCsvFile(),compareFunc);
		}
		public static bool ExistsById(int recordIdTmp){
			return ExistsTwebadminMinioniplist4ProtoById (loadTwebadminMinioniplist4ProtoArrayFromCsvFile (), recordIdTmp);
		}
		public static bool ExistsBy(Func<TwebadminMinioniplist4Proto,bool> compareFunc){
			return getTwebadminMinioniplist4Proto(loadTwebadminMinioniplist4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
					
		/// <summary>
		/// The built array is not cached here, so until localArray is set every call builds a new
		/// one.
		/// </summary>
		public static TwebadminMinioniplist4ProtoArray loadTwebadminMinioniplist4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
			string _TWebAdminMinioniplistCsvFilePath="/csvfiles/Public/World/TWebAdmin(运营管理平台)_Minioniplist(白名单ip列表).csv";
			return loadTwebadminMinioniplist4ProtoArrayFromCsvFile(_TWebAdminMinioniplistCsvFilePath);
		}
		// reload to memory
		public static TwebadminMinioniplist4ProtoArray loadTwebadminMinioniplist4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string _TWebAdminMinioniplistCsvFilePath="/csvfiles/Public/World/TWebAdmin(运营管理平台)_Minioniplist(白名单ip列表).csv";
			// Assigning localArray makes later lookups reuse this array instead of rebuilding it.
			localArray= loadTwebadminMinioniplist4ProtoArrayFromCsvFile(_TWebAdminMinioniplistCsvFilePath);
			return localArray;
		}

		public static TwebadminMinioniplist4ProtoArray loadTwebadminMinioniplist4ProtoArrayFromCsvFile (string csvFilePath)
		{
			
			TwebadminMinioniplist4ProtoArray tmp = new TwebadminMinioniplist4ProtoArray ();
			return tmp;
		}
		public static TwebadminMinioniplist4Proto getTwebadminMinioniplist4ProtobyId (TwebadminMinioniplist4ProtoArray tcpa, System.Int32 recordIdTmp)
		{
			TwebadminMinioniplist4Proto tcp = getTwebadminMinioniplist4Proto (tcpa, delegate (TwebadminMinioniplist4Proto tcp_) {
				return (tcp_ != null && tcp_.recordId == recordIdTmp);
			});
			// Example: for recordIdTmp 42 with no row 42, the second scan returns the row whose
			// recordId is -1000 if present; otherwise the result is null.
			if (tcp == null) {
				tcp = getTwebadminMinioniplist4Proto (tcpa, delegate (TwebadminMinioniplist4Proto tcp_) {
					return (tcp_ != null && tcp_.recordId == -1000);
				});//如果id:null还找不到 则返回null
			}
			return tcp;
		}
		public static bool ExistsTwebadminMinioniplist4ProtoById (TwebadminMinioniplist4ProtoArray tcpa, System.Int32 recordIdTmp)
		{
			TwebadminMinioniplist4Proto tcp = getTwebadminMinioniplist4Proto (tcpa, delegate (TwebadminMinioniplist4Proto tcp_) {
				return (tcp_ != null && tcp_.recordId == recordIdTmp);
			});
			if (tcp == null) {
				tcp = getTwebadminMinioniplist4Proto (tcpa, delegate (TwebadminMinioniplist4Proto tcp_) {
					return (tcp_ != null && tcp_.recordId == -1000);
				});//如果id:null还找不到 则返回null
			}
			// Because of the -1000 fallback, this returns true for every id whenever such a row
			// exists.
			return tcp!=null;
		}
		//single one
		public static TwebadminMinioniplist4Proto getTwebadminMinioniplist4Proto (TwebadminMinioniplist4ProtoArray tcpa, Func<TwebadminMinioniplist4Proto,bool> compareFunc)
		{
			// Returns null when the array, its item list or the predicate is null.
			if(tcpa==null||tcpa.twebadminMinioniplistItems==null||compareFunc==null){
				return null;
			}
			// Walks in list order and stops at the first row the predicate accepts.
			for (int i=0; i<tcpa.twebadminMinioniplistItems.Count; i++) {
				TwebadminMinioniplist4Proto tcp = tcpa.twebadminMinioniplistItems [i];
				if (compareFunc.Invoke (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		//get list
		public static List<TwebadminMinioniplist4Proto> getTwebadminMinioniplist4ProtoList (TwebadminMinioniplist4ProtoArray tcpa, Func<TwebadminMinioniplist4Proto,bool> compareFunc)
		{
			// A null return means invalid input; no matches give an empty list.
			if(tcpa==null||tcpa.twebadminMinioniplistItems==null||compareFunc==null){
				return null;
			}
			List<TwebadminMinioniplist4Proto> rlt=new List<TwebadminMinioniplist4Proto>();
			for(int i=0;i<tcpa.twebadminMinioniplistItems.Count;i++){
				TwebadminMinioniplist4Proto tcp = tcpa.twebadminMinioniplistItems [i];
				if (compareFunc.Invoke (tcp)) {
					rlt.Add(tcp);
				}
			}
			return rlt;
		}
				
		public static TwebadminMinioniplist4Proto CloneTwebadminMinioniplist4Proto(TwebadminMinioniplist4Proto src){
			if (src == null) {
				return null;
			}
			// Copies the four fields one at a time and shares the string references; a field added
			// to the proto stays at its default in clones unless it is copied here.
			TwebadminMinioniplist4Proto dest = new TwebadminMinioniplist4Proto ();
			dest.added_time_long=src.added_time_long;
		dest.recordId=src.recordId;
		dest.minionUserIp=src.minionUserIp;
		dest.comment=src.comment;
			return dest;
		}


		public static void saveProtobufBytes(TwebadminMinioniplist4ProtoArray tcpa){
			// Android and iOS return early; there the bytes file is only read, through
			// loadProtobufBytes.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				//android and ios lock
				return;
			}
			// This mutates the passed array, so the caller's lastUpdateTime is 0 after the call as
			// well as in the file.
			tcpa.lastUpdateTime = 0;
			// loadProtobufBytes reads from this same path on mobile.
			string _filePath=Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminMinioniplist4ProtoArray.bytes";
			FileInfo fi=new FileInfo(_filePath);
			string fullName=fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.twebadminMinioniplistItems.Count+_filePath+"|"+fullName);
			byte[] data = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminMinioniplist4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(_filePath, data);
		}
		
		public static void loadProtobufBytes(Action<TwebadminMinioniplist4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string _filePath=Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminMinioniplist4ProtoArray.bytes";
				if (!_filePath.Contains ("://")) {
					_filePath = "file://"+_filePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminMinioniplist4ProtoArray>(_filePath,loadSuccCallBack,failCallBack);
			}else{
				// Off mobile the load is synchronous: the success callback runs before return, and
				// a null array reports "obj is null" to failCallBack.
				TwebadminMinioniplist4ProtoArray tmp=loadTwebadminMinioniplist4ProtoArrayFromCsvFile();
				if (tmp != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack.Invoke (tmp);
					}
				} else {
					if (failCallBack != null) {
						failCallBack.Invoke ("obj is null");
					}
				}
			}
		}
	}
}
