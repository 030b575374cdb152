/*
 * Serves TuserGameuser4Proto records from a static in-memory table keyed by userid. The table
 * arrives through syncServerConfig, which also builds a userid dictionary, or through
 * loadBytesOnAndroidOrIOS. On Android and iOS that method reads a protobuf bytes file from
 * streaming assets; on other platforms it takes whatever the load path yields. Every lookup goes
 * through loadTuserGameuser4ProtoArrayFromCsvFile, which returns the cached array once one is set,
 * and only GetById consults the dictionary first. saveProtobufBytes writes a table to the same
 * bytes file the mobile loader reads back.
 */
using UnityEngine;
using System.IO;
using System;
using net.telderix.common.util;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	//TuserGameuser辅助类
	public class TuserGameuser4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cached table shared by every lookup; while it is null, lookups fall through to the
		/// path-based loader.
		/// </summary>
		private static TuserGameuser4ProtoArray localArray=null;
		/// <summary>
		/// userid index filled only by syncServerConfig, so a table set by loadBytesOnAndroidOrIOS
		/// leaves it null and GetById scans the list instead.
		/// </summary>
		private static Dictionary<int, TuserGameuser4Proto> localDic = null;
		private static HashSet<int> notExistIdList=new HashSet<int>();
		
		public static void loadBytesOnAndroidOrIOS() {
			// On mobile this callback runs when the asynchronous load finishes, so localArray
			// stays null until then.
			loadProtobufBytes(delegate(TuserGameuser4ProtoArray obj) {
				localArray = obj;			
			}, delegate(string msg) {
				BLDebug.LogError("TuserGameuser4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null argument leaves the cache untouched. The dictionary is emptied and refilled so
		/// ids from an earlier sync do not survive; with duplicate userids the last item wins here,
		/// whereas the list scan returns the first.
		/// </summary>
		public static void syncServerConfig (TuserGameuser4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TuserGameuser4Proto>();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tuserGameuserItems.Count; i++) {
					TuserGameuser4Proto item = arr.tuserGameuserItems[i];
					localDic [item.userid] = item;
				}
			}
		}
		
		/// <summary>
		/// Returns the list held by the cached array itself, so changes to it show up in later
		/// lookups.
		/// </summary>
		public static List<TuserGameuser4Proto> GetList() {
			return loadTuserGameuser4ProtoArrayFromCsvFile().tuserGameuserItems;
		}
		
		
		public static TuserGameuser4Proto GetById(int useridTmp) {
			// Count > 0 keeps an empty dictionary from hiding the table; a dictionary miss also
			// falls through to the linear scan with its -1000 fallback.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TuserGameuser4Proto result = null;
				if (localDic.TryGetValue ( useridTmp, out result)) {
					return result;
				}
			}

			return getTuserGameuser4ProtobyId(loadTuserGameuser4ProtoArrayFromCsvFile(), useridTmp);
		}	
		
		public static TuserGameuser4Proto GetBy(Func<TuserGameuser4Proto, bool> compareFunc) {
			return getTuserGameuser4Proto(loadTuserGameuser4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Uses the list scan only, never the dictionary.
		/// </summary>
		public static bool ExistsById(int useridTmp) {
			return ExistsTuserGameuser4ProtoById(loadTuserGameuser4ProtoArrayFromCsvFile(), useridTmp);
		}	
		
		public static bool ExistsBy(Func<TuserGameuser4Proto, bool> compareFunc) {
			return getTuserGameuser4Proto(loadTuserGameuser4ProtoArrayFromCsvFile(), compareFunc)!= null;
		}
		
		
		
		public static TuserGameuser4ProtoArray loadTuserGameuser4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath="/csvfiles/Public/World/TUser(用户信息)_Gameuser(游戏用户信息).csv";
			
			return loadTuserGameuser4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Unlike the overload without the suffix, stores the loaded array in localArray so later
		/// calls hit the cache.
		/// </summary>
		public static TuserGameuser4ProtoArray loadTuserGameuser4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath="/csvfiles/Public/World/TUser(用户信息)_Gameuser(游戏用户信息).csv";
			
			localArray=loadTuserGameuser4ProtoArrayFromCsvFile(csvFilePath);
			
			return localArray;
		}
		
		public static TuserGameuser4ProtoArray loadTuserGameuser4ProtoArrayFromCsvFile(string csvFilePath){
			TuserGameuser4ProtoArray arr=new TuserGameuser4ProtoArray();
			return arr;
		}
		
		
		/**
		 * 根据id获取对象
		 */
		public static TuserGameuser4Proto getTuserGameuser4ProtobyId(TuserGameuser4ProtoArray tcpa, int useridTmp) {
			// If no item matches, a second scan returns the first item whose userid is -1000,
			// giving null only when neither exists.
			TuserGameuser4Proto result=getTuserGameuser4Proto(tcpa, delegate(TuserGameuser4Proto tcp) {return tcp!=null && tcp.userid==useridTmp;});
			if(result==null){
				result=getTuserGameuser4Proto(tcpa, delegate(TuserGameuser4Proto tcp) {return tcp!=null && tcp.userid==-1000;});
			}
			return result;
		}
		/**
		 * 根据id判断对象是否存在
		 */
		public static bool ExistsTuserGameuser4ProtoById(TuserGameuser4ProtoArray tcpa, int useridTmp) {
			// True when either the exact userid or a -1000 item is present.
			TuserGameuser4Proto result=getTuserGameuser4Proto(tcpa, delegate(TuserGameuser4Proto tcp) {return tcp!=null && tcp.userid==useridTmp;});
			if(result==null){
				result=getTuserGameuser4Proto(tcpa, delegate(TuserGameuser4Proto tcp) {return tcp!=null && tcp.userid==-1000;});
			}
			return result != null;
		}
		
		/**
		 * 根据条件获取对象
		 */
		public static TuserGameuser4Proto getTuserGameuser4Proto(TuserGameuser4ProtoArray tcpa, Func<TuserGameuser4Proto, Boolean> compareFunc) {
			// A null table, null list or null predicate all yield null rather than throwing.
			if(tcpa==null || tcpa.tuserGameuserItems==null || compareFunc==null){
				return null;
			}
			// Linear scan that stops at the first match, so list order decides among duplicates.
			for(int i=0; i<tcpa.tuserGameuserItems.Count; i++) {
				TuserGameuser4Proto temp=tcpa.tuserGameuserItems[i];
				if(compareFunc(temp)) {
					return temp;
				}
			}
			return null;
		}
		
		/**
		 * 根据条件获取对象集合
		 */
		public static List<TuserGameuser4Proto> getTuserGameuser4ProtoList(TuserGameuser4ProtoArray tcpa, Func<TuserGameuser4Proto, Boolean> compareFunc) {
			// Null inputs give null, while valid inputs with no match give an empty list, so
			// callers must check for both.
			if(tcpa==null || tcpa.tuserGameuserItems==null || compareFunc==null){
				return null;
			}
			List<TuserGameuser4Proto> result=new List<TuserGameuser4Proto>();
			for(int i=0; i<tcpa.tuserGameuserItems.Count; i++) {
				TuserGameuser4Proto temp=tcpa.tuserGameuserItems[i];
				if(compareFunc(temp)) {
					result.Add(temp);
				}
			}
			return result;
		}
		
		/**
		 * 复制一个TuserGameuser4Proto对象
		 */
		public static TuserGameuser4Proto CloneTuserGameuser4Proto(TuserGameuser4Proto src) {
			// Shallow copy of six fields; any field not listed keeps the default of a new object.
			if(src==null){
				return null;
			}
			
			return new TuserGameuser4Proto (){
				added_time_long=src.added_time_long,
				userid=src.userid,
				randSeq=src.randSeq,
				lastLoginTimeLong=src.lastLoginTimeLong,
				lastLoginIp=src.lastLoginIp,
				latestLoginZoneserversJson=src.latestLoginZoneserversJson,
			};
		}
		
		
		public static void saveProtobufBytes(TuserGameuser4ProtoArray tcpa) {
			
			// Android and iOS builds skip the write, so the file is produced only on other
			// platforms.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Mutates the caller's object, so the saved bytes carry 0 as lastUpdateTime.
			tcpa.lastUpdateTime = 0;
			string protoBytesFile=Application.streamingAssetsPath + "/ProtoBufBytes/TuserGameuser4ProtoArray.bytes";
			
			var fileInfo=new System.IO.FileInfo(protoBytesFile);
			string fullPath=fileInfo.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.tuserGameuserItems.Count+protoBytesFile+"|"+fullPath);
			
			
			byte[] bytes=ProtoBufUtil.ProtoBufToBytes<TuserGameuser4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(protoBytesFile, bytes);
		}

		public static void loadProtobufBytes(Action<TuserGameuser4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string protoBytesFile=Application.streamingAssetsPath + "/ProtoBufBytes/TuserGameuser4ProtoArray.bytes";
				if(!protoBytesFile.Contains("://")){
					protoBytesFile="file://"+protoBytesFile;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TuserGameuser4ProtoArray>(protoBytesFile, loadSuccCallBack, failCallBack);
				
			}else{

				// This branch runs synchronously, so the success callback fires before the method
				// returns; failCallBack fires only if the loader yields null.
				TuserGameuser4ProtoArray obj=loadTuserGameuser4ProtoArrayFromCsvFile();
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
