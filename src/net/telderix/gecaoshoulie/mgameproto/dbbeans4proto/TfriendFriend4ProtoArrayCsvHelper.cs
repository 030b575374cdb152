/*
 * Keeps one table of friend config rows in static state and answers lookups over it. Rows reach
 * localArray in one of two ways: syncServerConfig stores them and also indexes them by id in
 * localDic, while loadBytesOnAndroidOrIOS reads a protobuf .bytes file on iOS/Android and takes
 * the parameterless loader's result elsewhere. Every public query resolves the table through
 * loadTfriendFriend4ProtoArrayFromCsvFile(), which returns localArray once it is set, and then
 * scans the row list in order. Only GetById tries localDic first. Id lookups fall back to a row
 * whose id is -1000 when no exact match exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	//TfriendFriend数据管理引擎

	public class TfriendFriend4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared table that every query reads once it is set; while it is null, each query builds
		/// its own new array instead.
		/// </summary>
		private static TfriendFriend4ProtoArray localArray = null;

		/// <summary>
		/// Id index filled only by syncServerConfig; loadBytesOnAndroidOrIOS sets localArray but
		/// leaves this null or stale.
		/// </summary>
		private static Dictionary<int,TfriendFriend4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS(){
			// Success replaces localArray wholesale; a failure only logs the error and keeps the
			// previous table.
			loadProtobufBytes (delegate(TfriendFriend4ProtoArray obj) {
				localArray = obj; 
			}, delegate(string msg){
				BLDebug.LogError("TfriendFriend4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		/// <summary>
		/// A null argument is ignored. The index is cleared and refilled, so rows that are absent
		/// from the new array disappear from it.
		/// </summary>
		public static void syncServerConfig(TfriendFriend4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int,TfriendFriend4Proto> ();
				}else{
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tfriendFriendItems.Count; i++) {
					TfriendFriend4Proto item = arr.tfriendFriendItems [i];
					// With duplicate ids the last row wins here, while the linear scans in
					// getTfriendFriend4Proto return the first one.
					localDic [item.id] = item;
				}
			}
		}

		public static List<TfriendFriend4Proto> GetList(){
			return loadTfriendFriend4ProtoArrayFromCsvFile().tfriendFriendItems;
		}
		/// <summary>
		/// Uses the index only when it is non-empty and a table is loaded; an index miss still
		/// falls through to the linear scan, which can return the -1000 row.
		/// </summary>
		public static TfriendFriend4Proto GetById(int idTmp){
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TfriendFriend4Proto item = null;
				if (localDic.TryGetValue (idTmp,out item)) {
					return item;
				}
			}
			return getTfriendFriend4ProtobyId (loadTfriendFriend4ProtoArrayFromCsvFile (), idTmp);
		}
		public static TfriendFriend4Proto GetBy(Func<TfriendFriend4Proto,bool> compareFunc){
			return getTfriendFriend4Proto (loadTfriendFriend4ProtoArrayFromCsvFile (), compareFunc);
		}
		/// <summary>
		/// This is true for any id once the table holds a row with id -1000, because of the
		/// fallback in ExistsTfriendFriend4ProtoById.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTfriendFriend4ProtoById (loadTfriendFriend4ProtoArrayFromCsvFile (), idTmp);
		}
		public static bool ExistsBy(Func<TfriendFriend4Proto,bool> compareFunc){
			return getTfriendFriend4Proto (loadTfriendFriend4ProtoArrayFromCsvFile (), compareFunc) != null;
		}



	   
		/// <summary>
		/// Returns the cached table when present; otherwise the result is not stored, so later
		/// calls build yet another instance.
		/// </summary>
		public static TfriendFriend4ProtoArray loadTfriendFriend4ProtoArrayFromCsvFile(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TFriend(好友)_Friend(好友).csv";
			return loadTfriendFriend4ProtoArrayFromCsvFile (csvFilePath);
		}
		//开启游戏从csv加载数据时，仅加载一次即可
		public static TfriendFriend4ProtoArray loadTfriendFriend4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TFriend(好友)_Friend(好友).csv";
			// Unlike the parameterless overload, this stores the result so later queries reuse it.
			localArray = loadTfriendFriend4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		/// <summary>
		/// The body returns a freshly constructed array; csvFilePath plays no part in the result.
		/// </summary>
		public static TfriendFriend4ProtoArray loadTfriendFriend4ProtoArrayFromCsvFile(string csvFilePath){
			TfriendFriend4ProtoArray obj = new TfriendFriend4ProtoArray ();
			return obj;

		}

		/// <summary>
		/// For example, with rows 3, 4 and -1000, id 4 returns row 4 and id 9 returns row -1000;
		/// with no -1000 row, id 9 returns null.
		/// </summary>
		public static TfriendFriend4Proto getTfriendFriend4ProtobyId(TfriendFriend4ProtoArray tcpa,int idTmp){
			TfriendFriend4Proto item = getTfriendFriend4Proto (tcpa,((TfriendFriend4Proto tcp) =>{
				return tcp != null && tcp.id == idTmp;
			}));
			if (item == null) {
				item = getTfriendFriend4Proto (tcpa,((TfriendFriend4Proto tcp) =>{
					return tcp != null && tcp.id == -1000;
				}));
			}
			return item;
		}
		public static bool ExistsTfriendFriend4ProtoById(TfriendFriend4ProtoArray tcpa,int idTmp){
			TfriendFriend4Proto item = getTfriendFriend4Proto (tcpa,((TfriendFriend4Proto tcp) =>{
				return tcp != null && tcp.id == idTmp;
			}));
			if (item == null) {
				item = getTfriendFriend4Proto (tcpa,((TfriendFriend4Proto tcp) =>{
					return tcp != null && tcp.id == -1000;
				}));
			}
			return item != null;
		}

		/// <summary>
		/// Returns the first row the predicate accepts, and null when the table, its list or the
		/// predicate is null. Null rows are passed to the predicate as they are.
		/// </summary>
		public static TfriendFriend4Proto getTfriendFriend4Proto(TfriendFriend4ProtoArray tcpa,Func<TfriendFriend4Proto,bool> compareFunc){
			if (tcpa != null && tcpa.tfriendFriendItems != null && compareFunc != null) {
				for (int i = 0; i < tcpa.tfriendFriendItems.Count; i++) {
					TfriendFriend4Proto item = tcpa.tfriendFriendItems [i];
					if (compareFunc(item)) {
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns an empty list when nothing matches, and null only when the table, its list or
		/// the predicate is null.
		/// </summary>
		public static List<TfriendFriend4Proto> getTfriendFriend4ProtoList(TfriendFriend4ProtoArray tcpa,Func<TfriendFriend4Proto,bool> compareFunc){
			if (tcpa != null && tcpa.tfriendFriendItems != null && compareFunc != null) {
				List<TfriendFriend4Proto> result = new List<TfriendFriend4Proto> ();
				for (int i = 0; i < tcpa.tfriendFriendItems.Count; i++) {
					TfriendFriend4Proto item = tcpa.tfriendFriendItems [i];
					if (compareFunc(item)) {
						result.Add(item);
					}
				}
				return result;
			}
			return null;
		}
		/// <summary>
		/// Builds a new instance by assigning each listed field from src, including the timestamp
		/// and del_flag fields; fields not listed here keep their defaults in the copy.
		/// </summary>
		public static TfriendFriend4Proto CloneTfriendFriend4Proto(TfriendFriend4Proto src){
			if (src == null) {
				return null;
			}
			return new TfriendFriend4Proto{
				added_time_long = src.added_time_long,
				lastupdated_time_long = src.lastupdated_time_long,
				del_flag = src.del_flag,
id = src.id,
friendMax = src.friendMax,
receivingGiftsNum = src.receivingGiftsNum,
getGiftsNum = src.getGiftsNum,
currencyType = src.currencyType,
currencyNum = src.currencyNum,
presentGiftsFriendsValue = src.presentGiftsFriendsValue,
receivingGiftsFriendsValue = src.receivingGiftsFriendsValue,
blacklistMax = src.blacklistMax};
		}
		public static void saveProtobufBytes(TfriendFriend4ProtoArray tcpa){
			// Saving is skipped on devices; it runs only in the editor or on desktop platforms.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				return;
			}
			// This mutates the caller's object, so the written file always carries a
			// lastUpdateTime of 0.
			tcpa.lastUpdateTime = 0;
				


			// The file name must stay equal to typeof(TfriendFriend4ProtoArray).Name, because that
			// is how loadProtobufBytes builds its path.
			string saveFullPathName = Application.streamingAssetsPath +"/ProtoBufBytes"+ "/TfriendFriend4ProtoArray" +".bytes";
			var info = new System.IO.FileInfo(saveFullPathName);
			var fullPath = info.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+info.Name+"|元素个数："+tcpa.tfriendFriendItems.Count+saveFullPathName+"|"+fullPath);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TfriendFriend4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (saveFullPathName, bytes);
		}
		public static void loadProtobufBytes(Action<TfriendFriend4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				string destFile = Application.streamingAssetsPath +"/ProtoBufBytes/" + typeof(TfriendFriend4ProtoArray).Name + ".bytes";
				if (!destFile.Contains("://")) {
					destFile = "file://" + destFile;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TfriendFriend4ProtoArray> (destFile,loadSuccCallBack,failCallBack);
			} else {
				// Off-device, the result is whatever the parameterless loader returns, so the
				// cached table is handed back when one is present.
				TfriendFriend4ProtoArray tcpa = loadTfriendFriend4ProtoArrayFromCsvFile();
				if (tcpa != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tcpa);
					}
				} else {
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
		}
}
