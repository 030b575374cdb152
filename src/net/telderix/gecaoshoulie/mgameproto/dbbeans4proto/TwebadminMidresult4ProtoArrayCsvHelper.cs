/*
 * Keeps the Midresult rows in a static cache and answers lookups by tableName or by predicate.
 * Rows come either from syncServerConfig, which fills both localArray and a tableName dictionary,
 * or from loadBytesOnAndroidOrIOS, which fills only localArray, so on that path GetById falls back
 * to a linear scan. Every query goes through the parameterless
 * loadTwebadminMidresult4ProtoArrayFromCsvFile, which returns localArray once it is set. Until
 * then, each call builds a new array through the path overload. saveProtobufBytes writes the array
 * as protobuf bytes under StreamingAssets, and loadProtobufBytes reads that same file back on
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
	public class TwebadminMidresult4ProtoArrayCsvHelper
	{
		
		/// <summary>
		/// Shared by every lookup; once non-null it is returned as is until syncServerConfig or the
		/// load callback replaces it.
		/// </summary>
		static TwebadminMidresult4ProtoArray localArray=null;
		/// <summary>
		/// Index by tableName, built only in syncServerConfig; it stays null when data came from
		/// loadBytesOnAndroidOrIOS.
		/// </summary>
		static Dictionary<string,TwebadminMidresult4Proto> localDic=null;
		static HashSet<string> notExistIdList=new HashSet<string>();
		public static void loadBytesOnAndroidOrIOS ()
		{
			// On Android and iOS the callback runs when the WWW load completes, so localArray
			// stays null until then and lookups made meanwhile use the path overload; on other
			// platforms the callback runs before this call returns.
			loadProtobufBytes (
				(TwebadminMidresult4ProtoArray obj)=>{
					localArray=obj;
				}, (string msg)=>{
					BLDebug.LogError("TwebadminMidresult4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				}
			);
		}
		// 同步服务端下发的配置
		public static void syncServerConfig (TwebadminMidresult4ProtoArray arr)
		{
			// A null array is ignored, leaving the previous cache in place.
			if (arr != null) {
				localArray=arr;
				if(localDic==null){
					localDic=new Dictionary<string, TwebadminMidresult4Proto>();
				}else{
					// Clearing drops keys left from an earlier sync while keeping the same
					// dictionary instance.
					localDic.Clear();
				}
				for (int i=0; i<arr.twebadminMidresultItems.Count; i++) {
					TwebadminMidresult4Proto one = arr.twebadminMidresultItems [i];
					// Indexer assignment means a duplicate tableName keeps the last row, while the
					// linear scans return the first; each row needs a non-null tableName because
					// Dictionary rejects null keys.
					localDic [one.tableName] = one;
				}
			}
		}
		public static List<TwebadminMidresult4Proto> GetList(){
			TwebadminMidresult4ProtoArray tmp=loadTwebadminMidresult4ProtoArrayFromCsvFile ();
			return tmp.twebadminMidresultItems;
		}
		public static TwebadminMidresult4Proto GetById(string tableNameTmp){
			// The dictionary is used only after a non-empty sync; on a miss, control still falls
			// through to the scan below, which can return the "null" fallback row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminMidresult4Proto localTwebadminMidresult4Proto = null;
				if (localDic.TryGetValue (tableNameTmp, out localTwebadminMidresult4Proto)) {
					return localTwebadminMidresult4Proto;
				}
			}
			return getTwebadminMidresult4ProtobyId (loadTwebadminMidresult4ProtoArrayFromCsvFile (), tableNameTmp);
		}
		public static TwebadminMidresult4Proto GetBy(Func<TwebadminMidresult4Proto,bool> compareFunc){
			return getTwebadminMidresult4Proto(loadTwebadminMidresult4ProtoArrayFromCsvFile(),compareFunc);
		}
		public static bool ExistsById(string tableNameTmp){
			return ExistsTwebadminMidresult4ProtoById (loadTwebadminMidresult4ProtoArrayFromCsvFile (), tableNameTmp);
		}
		public static bool ExistsBy(Func<TwebadminMidresult4Proto,bool> compareFunc){
			return getTwebadminMidresult4Proto(loadTwebadminMidresult4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
					
		/// <summary>
		/// Unlike the 2Memory variant, this does not store what it builds, so each call made before
		/// localArray is set builds a new array.
		/// </summary>
		public static TwebadminMidresult4ProtoArray loadTwebadminMidresult4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
			string _TWebAdminMidresultCsvFilePath="/csvfiles/Public/Operate/TWebAdmin(运营管理平台)_Midresult(号码包).csv";
			return loadTwebadminMidresult4ProtoArrayFromCsvFile(_TWebAdminMidresultCsvFilePath);
		}
		// reload to memory
		public static TwebadminMidresult4ProtoArray loadTwebadminMidresult4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string _TWebAdminMidresultCsvFilePath="/csvfiles/Public/Operate/TWebAdmin(运营管理平台)_Midresult(号码包).csv";
			// Storing the result lets later calls and lookups reuse this array.
			localArray= loadTwebadminMidresult4ProtoArrayFromCsvFile(_TWebAdminMidresultCsvFilePath);
			return localArray;
		}

		public static TwebadminMidresult4ProtoArray loadTwebadminMidresult4ProtoArrayFromCsvFile (string csvFilePath)
		{
			
			TwebadminMidresult4ProtoArray tmp = new TwebadminMidresult4ProtoArray ();
			return tmp;
		}
		public static TwebadminMidresult4Proto getTwebadminMidresult4ProtobyId (TwebadminMidresult4ProtoArray tcpa, System.String tableNameTmp)
		{
			TwebadminMidresult4Proto tcp = getTwebadminMidresult4Proto (tcpa, delegate (TwebadminMidresult4Proto tcp_) {
				return (tcp_ != null && tcp_.tableName == tableNameTmp);
			});
			// Example: asking for "abc" when no row has that tableName returns the row whose
			// tableName is the literal string "null" if one exists, and null otherwise.
			if (tcp == null) {
				tcp = getTwebadminMidresult4Proto (tcpa, delegate (TwebadminMidresult4Proto tcp_) {
					return (tcp_ != null && tcp_.tableName == "null");
				});//如果id:null还找不到 则返回null
			}
			return tcp;
		}
		public static bool ExistsTwebadminMidresult4ProtoById (TwebadminMidresult4ProtoArray tcpa, System.String tableNameTmp)
		{
			TwebadminMidresult4Proto tcp = getTwebadminMidresult4Proto (tcpa, delegate (TwebadminMidresult4Proto tcp_) {
				return (tcp_ != null && tcp_.tableName == tableNameTmp);
			});
			if (tcp == null) {
				tcp = getTwebadminMidresult4Proto (tcpa, delegate (TwebadminMidresult4Proto tcp_) {
					return (tcp_ != null && tcp_.tableName == "null");
				});//如果id:null还找不到 则返回null
			}
			// Because it uses the same fallback as getTwebadminMidresult4ProtobyId, this is true
			// for any name whenever a "null" row exists.
			return tcp!=null;
		}
		//single one
		public static TwebadminMidresult4Proto getTwebadminMidresult4Proto (TwebadminMidresult4ProtoArray tcpa, Func<TwebadminMidresult4Proto,bool> compareFunc)
		{
			// A null array, a null item list or a null predicate all yield null, the same result
			// as no match.
			if(tcpa==null||tcpa.twebadminMidresultItems==null||compareFunc==null){
				return null;
			}
			// The first match in list order wins.
			for (int i=0; i<tcpa.twebadminMidresultItems.Count; i++) {
				TwebadminMidresult4Proto tcp = tcpa.twebadminMidresultItems [i];
				if (compareFunc.Invoke (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		//get list
		public static List<TwebadminMidresult4Proto> getTwebadminMidresult4ProtoList (TwebadminMidresult4ProtoArray tcpa, Func<TwebadminMidresult4Proto,bool> compareFunc)
		{
			// Invalid input gives null but no match gives an empty list, so callers can tell the
			// two apart.
			if(tcpa==null||tcpa.twebadminMidresultItems==null||compareFunc==null){
				return null;
			}
			List<TwebadminMidresult4Proto> rlt=new List<TwebadminMidresult4Proto>();
			for(int i=0;i<tcpa.twebadminMidresultItems.Count;i++){
				TwebadminMidresult4Proto tcp = tcpa.twebadminMidresultItems [i];
				if (compareFunc.Invoke (tcp)) {
					rlt.Add(tcp);
				}
			}
			return rlt;
		}
				
		public static TwebadminMidresult4Proto CloneTwebadminMidresult4Proto(TwebadminMidresult4Proto src){
			if (src == null) {
				return null;
			}
			// Shallow copy of the five fields; a field added to the proto must be added here or
			// clones will drop it.
			TwebadminMidresult4Proto dest = new TwebadminMidresult4Proto ();
			dest.added_time_long=src.added_time_long;
		dest.lastupdated_time_long=src.lastupdated_time_long;
		dest.del_flag=src.del_flag;
		dest.tableName=src.tableName;
		dest.tableSql=src.tableSql;
			return dest;
		}


		public static void saveProtobufBytes(TwebadminMidresult4ProtoArray tcpa){
			// Writing is skipped on Android and iOS; on those platforms loadProtobufBytes only
			// reads this file.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				//android and ios lock
				return;
			}
			// lastUpdateTime is zeroed on the caller's own object before serializing, so the
			// written bytes always carry 0 there.
			tcpa.lastUpdateTime = 0;
			// This is the same path that loadProtobufBytes reads on Android and iOS.
			string _filePath=Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminMidresult4ProtoArray.bytes";
			FileInfo fi=new FileInfo(_filePath);
			string fullName=fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.twebadminMidresultItems.Count+_filePath+"|"+fullName);
			byte[] data = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminMidresult4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(_filePath, data);
		}
		
		public static void loadProtobufBytes(Action<TwebadminMidresult4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string _filePath=Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminMidresult4ProtoArray.bytes";
				if (!_filePath.Contains ("://")) {
					_filePath = "file://"+_filePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminMidresult4ProtoArray>(_filePath,loadSuccCallBack,failCallBack);
			}else{
				// Other platforms load synchronously, so the success callback runs before this
				// method returns; a null result goes to failCallBack with "obj is null".
				TwebadminMidresult4ProtoArray tmp=loadTwebadminMidresult4ProtoArrayFromCsvFile();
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
