/*
 * Keeps one table of first-pay config rows in static state and answers lookups over it. Rows reach
 * localArray in one of two ways: syncServerConfig stores them and also indexes them by id in
 * localDic, while loadBytesOnAndroidOrIOS reads a protobuf .bytes file on iOS/Android and takes
 * the parameterless loader's result elsewhere. Every public query resolves the table through
 * loadTfirstpayFirstpay4ProtoArrayFromCsvFile(), which returns localArray once it is set, and then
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
	//TfirstpayFirstpay数据管理引擎

	public class TfirstpayFirstpay4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared table that every query reads once it is set; while it is null, each query builds
		/// its own new array instead.
		/// </summary>
		private static TfirstpayFirstpay4ProtoArray localArray = null;

		/// <summary>
		/// Id index filled only by syncServerConfig; loadBytesOnAndroidOrIOS sets localArray but
		/// leaves this null or stale.
		/// </summary>
		private static Dictionary<int,TfirstpayFirstpay4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS(){
			// Success replaces localArray wholesale; a failure only logs the error and keeps the
			// previous table.
			loadProtobufBytes (delegate(TfirstpayFirstpay4ProtoArray obj) {
				localArray = obj; 
			}, delegate(string msg){
				BLDebug.LogError("TfirstpayFirstpay4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		/// <summary>
		/// A null argument is ignored. The index is rebuilt from scratch, so rows that are absent
		/// from the new array disappear from it.
		/// </summary>
		public static void syncServerConfig(TfirstpayFirstpay4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int,TfirstpayFirstpay4Proto> ();
				}else{
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tfirstpayFirstpayItems.Count; i++) {
					TfirstpayFirstpay4Proto item = arr.tfirstpayFirstpayItems [i];
					// With duplicate ids the last row wins here, while the linear scans in
					// getTfirstpayFirstpay4Proto return the first one.
					localDic [item.id] = item;
				}
			}
		}

		public static List<TfirstpayFirstpay4Proto> GetList(){
			return loadTfirstpayFirstpay4ProtoArrayFromCsvFile().tfirstpayFirstpayItems;
		}
		/// <summary>
		/// Uses the index only when it is non-empty and a table is loaded; an index miss still
		/// falls through to the linear scan, which can return the -1000 row.
		/// </summary>
		public static TfirstpayFirstpay4Proto GetById(int idTmp){
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TfirstpayFirstpay4Proto item = null;
				if (localDic.TryGetValue (idTmp,out item)) {
					return item;
				}
			}
			return getTfirstpayFirstpay4ProtobyId (loadTfirstpayFirstpay4ProtoArrayFromCsvFile (), idTmp);
		}
		public static TfirstpayFirstpay4Proto GetBy(Func<TfirstpayFirstpay4Proto,bool> compareFunc){
			return getTfirstpayFirstpay4Proto (loadTfirstpayFirstpay4ProtoArrayFromCsvFile (), compareFunc);
		}
		/// <summary>
		/// This is true for any id once the table holds a row with id -1000, because of the
		/// fallback in ExistsTfirstpayFirstpay4ProtoById.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTfirstpayFirstpay4ProtoById (loadTfirstpayFirstpay4ProtoArrayFromCsvFile (), idTmp);
		}
		public static bool ExistsBy(Func<TfirstpayFirstpay4Proto,bool> compareFunc){
			return getTfirstpayFirstpay4Proto (loadTfirstpayFirstpay4ProtoArrayFromCsvFile (), compareFunc) != null;
		}



	   
		/// <summary>
		/// Returns the cached table when present; otherwise the result is not stored, so later
		/// calls build yet another instance.
		/// </summary>
		public static TfirstpayFirstpay4ProtoArray loadTfirstpayFirstpay4ProtoArrayFromCsvFile(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TFirstPay(首次充值)_Firstpay(首次充值).csv";
			return loadTfirstpayFirstpay4ProtoArrayFromCsvFile (csvFilePath);
		}
		//开启游戏从csv加载数据时，仅加载一次即可
		public static TfirstpayFirstpay4ProtoArray loadTfirstpayFirstpay4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TFirstPay(首次充值)_Firstpay(首次充值).csv";
			// Unlike the parameterless overload, this stores the result so later queries reuse it.
			localArray = loadTfirstpayFirstpay4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		/// <summary>
		/// The body returns a freshly constructed array; csvFilePath plays no part in the result.
		/// </summary>
		public static TfirstpayFirstpay4ProtoArray loadTfirstpayFirstpay4ProtoArrayFromCsvFile(string csvFilePath){
			TfirstpayFirstpay4ProtoArray obj = new TfirstpayFirstpay4ProtoArray ();
			return obj;

		}

		/// <summary>
		/// For example, with rows 1, 2 and -1000, id 2 returns row 2 and id 7 returns row -1000;
		/// with no -1000 row, id 7 returns null.
		/// </summary>
		public static TfirstpayFirstpay4Proto getTfirstpayFirstpay4ProtobyId(TfirstpayFirstpay4ProtoArray tcpa,int idTmp){
			TfirstpayFirstpay4Proto item = getTfirstpayFirstpay4Proto (tcpa,((TfirstpayFirstpay4Proto tcp) =>{
				return tcp != null && tcp.id == idTmp;
			}));
			if (item == null) {
				item = getTfirstpayFirstpay4Proto (tcpa,((TfirstpayFirstpay4Proto tcp) =>{
					return tcp != null && tcp.id == -1000;
				}));
			}
			return item;
		}
		public static bool ExistsTfirstpayFirstpay4ProtoById(TfirstpayFirstpay4ProtoArray tcpa,int idTmp){
			TfirstpayFirstpay4Proto item = getTfirstpayFirstpay4Proto (tcpa,((TfirstpayFirstpay4Proto tcp) =>{
				return tcp != null && tcp.id == idTmp;
			}));
			if (item == null) {
				item = getTfirstpayFirstpay4Proto (tcpa,((TfirstpayFirstpay4Proto tcp) =>{
					return tcp != null && tcp.id == -1000;
				}));
			}
			return item != null;
		}

		/// <summary>
		/// Returns the first row the predicate accepts, and null when the table, its list or the
		/// predicate is null. Null rows are passed to the predicate as they are.
		/// </summary>
		public static TfirstpayFirstpay4Proto getTfirstpayFirstpay4Proto(TfirstpayFirstpay4ProtoArray tcpa,Func<TfirstpayFirstpay4Proto,bool> compareFunc){
			if (tcpa != null && tcpa.tfirstpayFirstpayItems != null && compareFunc != null) {
				for (int i = 0; i < tcpa.tfirstpayFirstpayItems.Count; i++) {
					TfirstpayFirstpay4Proto item = tcpa.tfirstpayFirstpayItems [i];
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
		public static List<TfirstpayFirstpay4Proto> getTfirstpayFirstpay4ProtoList(TfirstpayFirstpay4ProtoArray tcpa,Func<TfirstpayFirstpay4Proto,bool> compareFunc){
			if (tcpa != null && tcpa.tfirstpayFirstpayItems != null && compareFunc != null) {
				List<TfirstpayFirstpay4Proto> result = new List<TfirstpayFirstpay4Proto> ();
				for (int i = 0; i < tcpa.tfirstpayFirstpayItems.Count; i++) {
					TfirstpayFirstpay4Proto item = tcpa.tfirstpayFirstpayItems [i];
					if (compareFunc(item)) {
						result.Add(item);
					}
				}
				return result;
			}
			return null;
		}
		/// <summary>
		/// Builds a new instance by assigning each listed field from src, so fields not listed here
		/// keep their defaults in the copy.
		/// </summary>
		public static TfirstpayFirstpay4Proto CloneTfirstpayFirstpay4Proto(TfirstpayFirstpay4Proto src){
			if (src == null) {
				return null;
			}
			return new TfirstpayFirstpay4Proto{
				added_time_long = src.added_time_long,
id = src.id,
diamondNum = src.diamondNum,
itemReward = src.itemReward};
		}
		public static void saveProtobufBytes(TfirstpayFirstpay4ProtoArray tcpa){
			// Saving is skipped on devices; it runs only in the editor or on desktop platforms.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				return;
			}
			// This mutates the caller's object, so the written file always carries a
			// lastUpdateTime of 0.
			tcpa.lastUpdateTime = 0;
				


			// The file name must stay equal to typeof(TfirstpayFirstpay4ProtoArray).Name, because
			// that is how loadProtobufBytes builds its path.
			string saveFullPathName = Application.streamingAssetsPath +"/ProtoBufBytes"+ "/TfirstpayFirstpay4ProtoArray" +".bytes";
			var info = new System.IO.FileInfo(saveFullPathName);
			var fullPath = info.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+info.Name+"|元素个数："+tcpa.tfirstpayFirstpayItems.Count+saveFullPathName+"|"+fullPath);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TfirstpayFirstpay4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (saveFullPathName, bytes);
		}
		public static void loadProtobufBytes(Action<TfirstpayFirstpay4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				string destFile = Application.streamingAssetsPath +"/ProtoBufBytes/" + typeof(TfirstpayFirstpay4ProtoArray).Name + ".bytes";
				if (!destFile.Contains("://")) {
					destFile = "file://" + destFile;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TfirstpayFirstpay4ProtoArray> (destFile,loadSuccCallBack,failCallBack);
			} else {
				// Off-device, the result is whatever the parameterless loader returns, so the
				// cached table is handed back when one is present.
				TfirstpayFirstpay4ProtoArray tcpa = loadTfirstpayFirstpay4ProtoArrayFromCsvFile();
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
