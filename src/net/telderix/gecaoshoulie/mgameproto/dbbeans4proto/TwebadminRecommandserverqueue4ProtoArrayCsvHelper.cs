/*
 * Keeps one process-wide copy of a table of records keyed by recordId, each holding a server id
 * list and pool fields, and answers lookups against it. The table reaches the static cache in one
 * of three ways: syncServerConfig, which also builds an id dictionary; loadBytesOnAndroidOrIOS,
 * which on phones reads a protobuf bytes file from StreamingAssets; or the 2Memory loader. Every
 * public query goes through the parameterless loader, which returns the cached array when present
 * and otherwise asks the path-based loader. saveProtobufBytes writes the bytes file that the phone
 * path later reads, and returns at once on phones.
 */
#pragma warning disable 108,162
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TwebadminRecommandserverqueue4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared cache for every query; null means nothing is loaded, and then each query calls
		/// the loader again.
		/// </summary>
		private static TwebadminRecommandserverqueue4ProtoArray localArray=null;
		/// <summary>
		/// Only syncServerConfig fills this; loadBytesOnAndroidOrIOS and the 2Memory loader set
		/// localArray but leave this null or holding an earlier sync, so GetById then falls back to
		/// a linear scan.
		/// </summary>
		private static Dictionary <System.Int32,TwebadminRecommandserverqueue4Proto> localDic=null;
		private static HashSet<System.Int32> notExistIdList=new HashSet<System.Int32> ();
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes ((TwebadminRecommandserverqueue4ProtoArray obj) => {
				// Runs when the loader reports success and replaces the cache; on failure the
				// cache is left as it was and the message is only logged.
				localArray=obj;
			},(string msg) => {
				BLDebug.LogError ("TwebadminRecommandserverqueue4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		/// <summary>
		/// Replaces the cache with the given data and rebuilds the id dictionary from scratch; a
		/// null argument is ignored and keeps the old data.
		/// </summary>
		public static void syncServerConfig(TwebadminRecommandserverqueue4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<System.Int32, TwebadminRecommandserverqueue4Proto> ();
				} else {
					// Clearing rather than keeping old entries drops ids that are absent from the
					// new array.
					localDic.Clear ();
				}
				for (int i = 0; i < arr.twebadminRecommandserverqueueItems.Count; i++) {
					TwebadminRecommandserverqueue4Proto temp=arr.twebadminRecommandserverqueueItems[i];
					// Indexer assignment lets a repeated recordId overwrite the earlier entry, so
					// the dictionary keeps the last one while the linear scan in
					// getTwebadminRecommandserverqueue4Proto returns the first.
					localDic [temp.recordId] = temp;
				}
			}
		}

		/// <summary>
		/// Returns the cached array's own list, not a copy, so changes made by the caller affect
		/// all later queries.
		/// </summary>
		public static List<TwebadminRecommandserverqueue4Proto> GetList(){
			return loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile ().twebadminRecommandserverqueueItems;
		}
		public static TwebadminRecommandserverqueue4Proto GetById (System.Int32 recordIdTmp){
			// The dictionary is used only when populated; syncing an empty array leaves it empty
			// and sends every call to the scan.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminRecommandserverqueue4Proto t_Proto = null;
				if (localDic.TryGetValue (recordIdTmp, out t_Proto)) {
					return t_Proto;
				}
			}
			// Also reached on a dictionary miss, so an unknown id still gets the -1000 record from
			// the scan instead of null.
			return getTwebadminRecommandserverqueue4ProtobyId (loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (), recordIdTmp);
		}

         public static TwebadminRecommandserverqueue4Proto GetBy(Func<TwebadminRecommandserverqueue4Proto,bool> compareFunc){
            return getTwebadminRecommandserverqueue4Proto (loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (), compareFunc);
        }
		/// <summary>
		/// True when either the id or the -1000 record exists: with records 3 and -1000,
		/// ExistsById(7) returns true, and with only record 3 it returns false.
		/// </summary>
		public static bool ExistsById (int recordIdTmp){
			return ExistsTwebadminRecommandserverqueue4ProtoById (loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (), recordIdTmp);
		}
		/// <summary>
		/// Unlike ExistsById, applies no -1000 fallback; only the predicate decides.
		/// </summary>
		public static bool ExistsBy(Func<TwebadminRecommandserverqueue4Proto,bool> compareFunc){
			return getTwebadminRecommandserverqueue4Proto (loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (), compareFunc)!=null;
		}
		/// <summary>
		/// Cache-first loader used by every query; when nothing is cached the result is not stored,
		/// so each call builds a separate array.
		/// </summary>
		public static TwebadminRecommandserverqueue4ProtoArray loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Recommandserverqueue(推荐轮播队列).csv";
			return loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (csvFilePath);
		}

		/// <summary>
		/// Works like the loader above but stores the result in localArray, so later queries reuse
		/// it; it does not build the dictionary.
		/// </summary>
		public static TwebadminRecommandserverqueue4ProtoArray loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Recommandserverqueue(推荐轮播队列).csv";
			localArray=loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static TwebadminRecommandserverqueue4ProtoArray loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TwebadminRecommandserverqueue4ProtoArray list = new TwebadminRecommandserverqueue4ProtoArray ();
			return list;
		}
		public static TwebadminRecommandserverqueue4Proto getTwebadminRecommandserverqueue4ProtobyId(TwebadminRecommandserverqueue4ProtoArray tcpa, int recordIdTmp)
		{
			// First pass looks for the exact id; only if it finds nothing does the second pass
			// look for recordId -1000.
			TwebadminRecommandserverqueue4Proto tp=getTwebadminRecommandserverqueue4Proto (tcpa, (TwebadminRecommandserverqueue4Proto tcp)=>{
				return tcp!=null && tcp.recordId==recordIdTmp;
			});
			if (tp == null) {
				tp = getTwebadminRecommandserverqueue4Proto (tcpa, (TwebadminRecommandserverqueue4Proto tcp) => {
					return tcp != null && tcp.recordId == -1000;//-1000id代表默认的
				});
			}
			return tp;
		}
		/// <summary>
		/// Runs the same two-pass search as getTwebadminRecommandserverqueue4ProtobyId and only
		/// reports whether it found anything.
		/// </summary>
		public static bool ExistsTwebadminRecommandserverqueue4ProtoById(TwebadminRecommandserverqueue4ProtoArray tcpa, int recordIdTmp)
		{
			TwebadminRecommandserverqueue4Proto tp=getTwebadminRecommandserverqueue4Proto (tcpa, (TwebadminRecommandserverqueue4Proto tcp)=>{
				return tcp!=null && tcp.recordId==recordIdTmp;
			});
			if (tp == null) {
				tp = getTwebadminRecommandserverqueue4Proto (tcpa, (TwebadminRecommandserverqueue4Proto tcp) => {
					return tcp != null && tcp.recordId == -1000;//-1000id代表默认的
				});
			}
			return tp!=null;
		}

		/// <summary>
		/// Linear first-match search in list order; a null array, null list or null predicate
		/// yields null, the same as no match, and null elements are passed to the predicate as they
		/// are.
		/// </summary>
		public static TwebadminRecommandserverqueue4Proto getTwebadminRecommandserverqueue4Proto(TwebadminRecommandserverqueue4ProtoArray tcpa, Func<TwebadminRecommandserverqueue4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.twebadminRecommandserverqueueItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.twebadminRecommandserverqueueItems.Count; i++) {
				TwebadminRecommandserverqueue4Proto tp=tcpa.twebadminRecommandserverqueueItems[i];
				if (compareFunc (tp)) {
					return tp;
				}
			}
			return null;
		}
		/// <summary>
		/// Collects every match in list order; returns null for missing input but an empty list
		/// when nothing matches, so callers must tell the two apart.
		/// </summary>
		public static List<TwebadminRecommandserverqueue4Proto> getTwebadminRecommandserverqueue4ProtoList(TwebadminRecommandserverqueue4ProtoArray tcpa, Func<TwebadminRecommandserverqueue4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.twebadminRecommandserverqueueItems == null || compareFunc == null) {
				return null;
			}
			List<TwebadminRecommandserverqueue4Proto> tpList=new List<TwebadminRecommandserverqueue4Proto> ();
			for (int i = 0; i < tcpa.twebadminRecommandserverqueueItems.Count; i++) {
				TwebadminRecommandserverqueue4Proto tp=tcpa.twebadminRecommandserverqueueItems[i];
				if (compareFunc (tp)) {
					tpList.Add (tp);
				}
			}
			return tpList;
		}
		/// <summary>
		/// Builds a new record with the same field values; null in gives null out.
		/// </summary>
		public static TwebadminRecommandserverqueue4Proto CloneTwebadminRecommandserverqueue4Proto(TwebadminRecommandserverqueue4Proto src){
			if (src == null) {
				return null;
			}
			TwebadminRecommandserverqueue4Proto tp = new TwebadminRecommandserverqueue4Proto ();
			tp.added_time_long = src.added_time_long;
			tp.recordId = src.recordId;
			// Appends the source ids to the new record's own list instead of assigning the source
			// list to it.
			tp.serverIdList.AddRange (src.serverIdList);
			tp.poolSize = src.poolSize;
			tp.poolNum = src.poolNum;
			return tp;
		}

		public static void saveProtobufBytes(TwebadminRecommandserverqueue4ProtoArray tcpa){
			// Editor and desktop only: returns at once on Android and iPhone players.
			if(UnityEngine.Application.platform==RuntimePlatform.Android || UnityEngine.Application.platform==RuntimePlatform.IPhonePlayer){
				return;
			}
			// Changes the caller's array: lastUpdateTime is set to 0 before serialization, so the
			// written bytes carry 0 there.
			tcpa.lastUpdateTime=0;
			string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminRecommandserverqueue4ProtoArray.bytes";
			// FileInfo is used only to resolve the name and absolute path for the log line.
			FileInfo fi=new FileInfo(filePath);
			string fullPath=fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.twebadminRecommandserverqueueItems.Count+filePath+"|"+fullPath);
			byte[] rankArr=net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminRecommandserverqueue4ProtoArray>(tcpa);

			net.telderix.common.util.FileUtil.WriteAllBytes(filePath,rankArr);
		}
		public static void loadProtobufBytes(Action<TwebadminRecommandserverqueue4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			// On phones the data comes from the bytes file through the WWW-based loader, and the
			// result reaches the caller only through the callbacks.
			if(	UnityEngine.Application.platform==RuntimePlatform.Android ||	UnityEngine.Application.platform==RuntimePlatform.IPhonePlayer){
				string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminRecommandserverqueue4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath="file://"+filePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminRecommandserverqueue4ProtoArray> (filePath, loadSuccCallBack, failCallBack);
			}else{
				// Elsewhere the success callback runs synchronously with whatever the cache-first
				// loader returns, cached or not.
				var csvList=loadTwebadminRecommandserverqueue4ProtoArrayFromCsvFile();
				if (csvList != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (csvList);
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
