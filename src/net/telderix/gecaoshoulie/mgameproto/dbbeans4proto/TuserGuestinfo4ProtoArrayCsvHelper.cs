/*
 * Keeps a static in-memory table of TuserGuestinfo4Proto records, indexed by guestId once a server
 * sync has run. syncServerConfig installs a table and rebuilds the guestId dictionary.
 * loadBytesOnAndroidOrIOS installs a table read from the streaming-assets bytes file on mobile, or
 * taken from the load path elsewhere. Lookup helpers all fetch the table through
 * loadTuserGuestinfo4ProtoArrayFromCsvFile, which short-circuits to the cache, then scan the item
 * list linearly. GetById is the one exception that tries the dictionary first. saveProtobufBytes
 * serializes a table into the file that the mobile branch of loadProtobufBytes reads.
 */
using UnityEngine;
using System.IO;
using System;
using net.telderix.common.util;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	//TuserGuestinfo辅助类
	public class TuserGuestinfo4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every public lookup; it is set by syncServerConfig,
		/// loadBytesOnAndroidOrIOS or the 2Memory loader.
		/// </summary>
		private static TuserGuestinfo4ProtoArray localArray=null;
		/// <summary>
		/// Only syncServerConfig writes this, so it stays null after a bytes-file load and GetById
		/// then relies on the list scan.
		/// </summary>
		private static Dictionary<int, TuserGuestinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList=new HashSet<int>();
		
		public static void loadBytesOnAndroidOrIOS() {
			// The WWW load on mobile is asynchronous; lookups made before this callback runs see a
			// null cache.
			loadProtobufBytes(delegate(TuserGuestinfo4ProtoArray obj) {
				localArray = obj;			
			}, delegate(string msg) {
				BLDebug.LogError("TuserGuestinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Ignores a null table. Clearing an existing dictionary instead of replacing it drops
		/// stale guestIds; if two items share a guestId the later one overwrites the earlier in the
		/// index.
		/// </summary>
		public static void syncServerConfig (TuserGuestinfo4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TuserGuestinfo4Proto>();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tuserGuestinfoItems.Count; i++) {
					TuserGuestinfo4Proto item = arr.tuserGuestinfoItems[i];
					localDic [item.guestId] = item;
				}
			}
		}
		
		/// <summary>
		/// Hands out the cached array's own list rather than a copy.
		/// </summary>
		public static List<TuserGuestinfo4Proto> GetList() {
			return loadTuserGuestinfo4ProtoArrayFromCsvFile().tuserGuestinfoItems;
		}
		
		
		public static TuserGuestinfo4Proto GetById(int guestIdTmp) {
			// An empty dictionary is treated as absent, and a miss still falls back to the scan,
			// which may return a -1000 item.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TuserGuestinfo4Proto result = null;
				if (localDic.TryGetValue ( guestIdTmp, out result)) {
					return result;
				}
			}

			return getTuserGuestinfo4ProtobyId(loadTuserGuestinfo4ProtoArrayFromCsvFile(), guestIdTmp);
		}	
		
		public static TuserGuestinfo4Proto GetBy(Func<TuserGuestinfo4Proto, bool> compareFunc) {
			return getTuserGuestinfo4Proto(loadTuserGuestinfo4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Ignores the dictionary and answers from the list scan, including its -1000 fallback.
		/// </summary>
		public static bool ExistsById(int guestIdTmp) {
			return ExistsTuserGuestinfo4ProtoById(loadTuserGuestinfo4ProtoArrayFromCsvFile(), guestIdTmp);
		}	
		
		/// <summary>
		/// Stops at the first item the predicate accepts, so the predicate may run on fewer than
		/// all items.
		/// </summary>
		public static bool ExistsBy(Func<TuserGuestinfo4Proto, bool> compareFunc) {
			return getTuserGuestinfo4Proto(loadTuserGuestinfo4ProtoArrayFromCsvFile(), compareFunc)!= null;
		}
		
		
		
		public static TuserGuestinfo4ProtoArray loadTuserGuestinfo4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath="/csvfiles/Public/World/TUser(用户信息)_Guestinfo(游客玩家信息).csv";
			
			return loadTuserGuestinfo4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Caches the loaded array in localArray, unlike the plain loader, so subsequent loads
		/// return it directly.
		/// </summary>
		public static TuserGuestinfo4ProtoArray loadTuserGuestinfo4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath="/csvfiles/Public/World/TUser(用户信息)_Guestinfo(游客玩家信息).csv";
			
			localArray=loadTuserGuestinfo4ProtoArrayFromCsvFile(csvFilePath);
			
			return localArray;
		}
		
		public static TuserGuestinfo4ProtoArray loadTuserGuestinfo4ProtoArrayFromCsvFile(string csvFilePath){
			TuserGuestinfo4ProtoArray arr=new TuserGuestinfo4ProtoArray();
			return arr;
		}
		
		
		/**
		 * 根据id获取对象
		 */
		public static TuserGuestinfo4Proto getTuserGuestinfo4ProtobyId(TuserGuestinfo4ProtoArray tcpa, int guestIdTmp) {
			// When the guestId is absent, a second pass looks for an item with guestId -1000; null
			// results only when both passes fail.
			TuserGuestinfo4Proto result=getTuserGuestinfo4Proto(tcpa, delegate(TuserGuestinfo4Proto tcp) {return tcp!=null && tcp.guestId==guestIdTmp;});
			if(result==null){
				result=getTuserGuestinfo4Proto(tcpa, delegate(TuserGuestinfo4Proto tcp) {return tcp!=null && tcp.guestId==-1000;});
			}
			return result;
		}
		/**
		 * 根据id判断对象是否存在
		 */
		public static bool ExistsTuserGuestinfo4ProtoById(TuserGuestinfo4ProtoArray tcpa, int guestIdTmp) {
			// Same two passes as getTuserGuestinfo4ProtobyId, so the result is true whenever a
			// -1000 item exists.
			TuserGuestinfo4Proto result=getTuserGuestinfo4Proto(tcpa, delegate(TuserGuestinfo4Proto tcp) {return tcp!=null && tcp.guestId==guestIdTmp;});
			if(result==null){
				result=getTuserGuestinfo4Proto(tcpa, delegate(TuserGuestinfo4Proto tcp) {return tcp!=null && tcp.guestId==-1000;});
			}
			return result != null;
		}
		
		/**
		 * 根据条件获取对象
		 */
		public static TuserGuestinfo4Proto getTuserGuestinfo4Proto(TuserGuestinfo4ProtoArray tcpa, Func<TuserGuestinfo4Proto, Boolean> compareFunc) {
			// Any null among table, item list or predicate returns null without scanning.
			if(tcpa==null || tcpa.tuserGuestinfoItems==null || compareFunc==null){
				return null;
			}
			// Returns the earliest matching item; null elements reach the predicate, which must
			// handle them.
			for(int i=0; i<tcpa.tuserGuestinfoItems.Count; i++) {
				TuserGuestinfo4Proto temp=tcpa.tuserGuestinfoItems[i];
				if(compareFunc(temp)) {
					return temp;
				}
			}
			return null;
		}
		
		/**
		 * 根据条件获取对象集合
		 */
		public static List<TuserGuestinfo4Proto> getTuserGuestinfo4ProtoList(TuserGuestinfo4ProtoArray tcpa, Func<TuserGuestinfo4Proto, Boolean> compareFunc) {
			// Distinguishes bad input, which gives null, from no matches, which gives an empty
			// list.
			if(tcpa==null || tcpa.tuserGuestinfoItems==null || compareFunc==null){
				return null;
			}
			List<TuserGuestinfo4Proto> result=new List<TuserGuestinfo4Proto>();
			for(int i=0; i<tcpa.tuserGuestinfoItems.Count; i++) {
				TuserGuestinfo4Proto temp=tcpa.tuserGuestinfoItems[i];
				if(compareFunc(temp)) {
					result.Add(temp);
				}
			}
			return result;
		}
		
		/**
		 * 复制一个TuserGuestinfo4Proto对象
		 */
		public static TuserGuestinfo4Proto CloneTuserGuestinfo4Proto(TuserGuestinfo4Proto src) {
			// Copies all thirteen listed fields one by one into a new object; strings are shared,
			// not duplicated.
			if(src==null){
				return null;
			}
			
			return new TuserGuestinfo4Proto (){
				added_time_long=src.added_time_long,
				guestId=src.guestId,
				userid=src.userid,
				clientModel=src.clientModel,
				clientMac=src.clientMac,
				imei=src.imei,
				buildSerial=src.buildSerial,
				idfv=src.idfv,
				idfa=src.idfa,
				clientUuid=src.clientUuid,
				lastLoginTimeLong=src.lastLoginTimeLong,
				lastLoginIp=src.lastLoginIp,
				latestloginzoneserverids=src.latestloginzoneserverids,
			};
		}
		
		
		public static void saveProtobufBytes(TuserGuestinfo4ProtoArray tcpa) {
			
			// No file is written on Android or iOS.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Zeroes lastUpdateTime on the passed-in object before serializing, so the change
			// persists for the caller too.
			tcpa.lastUpdateTime = 0;
			string protoBytesFile=Application.streamingAssetsPath + "/ProtoBufBytes/TuserGuestinfo4ProtoArray.bytes";
			
			var fileInfo=new System.IO.FileInfo(protoBytesFile);
			string fullPath=fileInfo.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.tuserGuestinfoItems.Count+protoBytesFile+"|"+fullPath);
			
			
			byte[] bytes=ProtoBufUtil.ProtoBufToBytes<TuserGuestinfo4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(protoBytesFile, bytes);
		}

		public static void loadProtobufBytes(Action<TuserGuestinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string protoBytesFile=Application.streamingAssetsPath + "/ProtoBufBytes/TuserGuestinfo4ProtoArray.bytes";
				if(!protoBytesFile.Contains("://")){
					protoBytesFile="file://"+protoBytesFile;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TuserGuestinfo4ProtoArray>(protoBytesFile, loadSuccCallBack, failCallBack);
				
			}else{

				// Synchronous on non-mobile platforms; success is reported whenever the loader
				// returns a non-null array, even one with no items.
				TuserGuestinfo4ProtoArray obj=loadTuserGuestinfo4ProtoArrayFromCsvFile();
				if(obj!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(obj);
					}
					return;
				}
				if(failCallBack!=null){
					failCallBack("obj is null");
				}
				
			}
			
		}
		
	}
}
