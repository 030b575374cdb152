/*
 * Holds a single static copy of a table of records with zone, player count, limit and tip fields,
 * and serves lookups by recordId or by predicate. The shared localArray is set by
 * syncServerConfig, which also rebuilds the id dictionary, by the phone-only bytes loader, or by
 * the 2Memory loader. Each query reads it through the cache-first loader and falls back to the
 * path-based loader when it is null. Id lookups try the exact record first and then the record
 * with id -1000. saveProtobufBytes serializes a table to StreamingAssets on non-phone platforms,
 * producing the file that loadProtobufBytes reads on Android and iPhone.
 */
#pragma warning disable 108,162
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TwebadminServeronlinestatussimple4ProtoArrayCsvHelper {
		/// <summary>
		/// Null until one of the loaders or syncServerConfig stores an array; every query starts
		/// from it.
		/// </summary>
		private static TwebadminServeronlinestatussimple4ProtoArray localArray=null;
		/// <summary>
		/// Id index built only by syncServerConfig; the other two writers of localArray do not
		/// touch it.
		/// </summary>
		private static Dictionary <System.Int32,TwebadminServeronlinestatussimple4Proto> localDic=null;
		private static HashSet<System.Int32> notExistIdList=new HashSet<System.Int32> ();
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes ((TwebadminServeronlinestatussimple4ProtoArray obj) => {
				// Success replaces the cache; a failure leaves the previous array in place and is
				// logged.
				localArray=obj;
			},(string msg) => {
				BLDebug.LogError ("TwebadminServeronlinestatussimple4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		/// <summary>
		/// A null argument leaves both cache and dictionary untouched; otherwise both are replaced
		/// together, so they describe the same array.
		/// </summary>
		public static void syncServerConfig(TwebadminServeronlinestatussimple4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<System.Int32, TwebadminServeronlinestatussimple4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.twebadminServeronlinestatussimpleItems.Count; i++) {
					TwebadminServeronlinestatussimple4Proto temp=arr.twebadminServeronlinestatussimpleItems[i];
					// Records sharing a recordId collapse to the last one here, whereas a scan
					// over the list would return the first.
					localDic [temp.recordId] = temp;
				}
			}
		}

		/// <summary>
		/// Hands out the live list; with no cache, it is the list of an array built for this call
		/// only.
		/// </summary>
		public static List<TwebadminServeronlinestatussimple4Proto> GetList(){
			return loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile ().twebadminServeronlinestatussimpleItems;
		}
		public static TwebadminServeronlinestatussimple4Proto GetById (System.Int32 recordIdTmp){
			// The fast path needs all three conditions; after loadBytesOnAndroidOrIOS alone the
			// dictionary is still null and the call goes to the scan.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminServeronlinestatussimple4Proto t_Proto = null;
				if (localDic.TryGetValue (recordIdTmp, out t_Proto)) {
					return t_Proto;
				}
			}
			// Scan path: GetById(12) with no record 12 but a record -1000 returns the -1000
			// record; with neither it returns null.
			return getTwebadminServeronlinestatussimple4ProtobyId (loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (), recordIdTmp);
		}

         /// <summary>
         /// Returns the first record in list order for which the predicate is true, with no -1000
         /// fallback.
         /// </summary>
         public static TwebadminServeronlinestatussimple4Proto GetBy(Func<TwebadminServeronlinestatussimple4Proto,bool> compareFunc){
            return getTwebadminServeronlinestatussimple4Proto (loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (), compareFunc);
        }
		/// <summary>
		/// Because of the -1000 fallback this answers whether any usable record exists, not whether
		/// this exact id does.
		/// </summary>
		public static bool ExistsById (int recordIdTmp){
			return ExistsTwebadminServeronlinestatussimple4ProtoById (loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (), recordIdTmp);
		}
		public static bool ExistsBy(Func<TwebadminServeronlinestatussimple4Proto,bool> compareFunc){
			return getTwebadminServeronlinestatussimple4Proto (loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (), compareFunc)!=null;
		}
		/// <summary>
		/// Does not write the cache, so repeated calls before loading each produce a new array.
		/// </summary>
		public static TwebadminServeronlinestatussimple4ProtoArray loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Serveronlinestatussimple(简易在线人).csv";
			return loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (csvFilePath);
		}

		/// <summary>
		/// Fills localArray once and keeps it, but leaves localDic null or holding an earlier sync.
		/// </summary>
		public static TwebadminServeronlinestatussimple4ProtoArray loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Serveronlinestatussimple(简易在线人).csv";
			localArray=loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static TwebadminServeronlinestatussimple4ProtoArray loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TwebadminServeronlinestatussimple4ProtoArray list = new TwebadminServeronlinestatussimple4ProtoArray ();
			return list;
		}
		public static TwebadminServeronlinestatussimple4Proto getTwebadminServeronlinestatussimple4ProtobyId(TwebadminServeronlinestatussimple4ProtoArray tcpa, int recordIdTmp)
		{
			// The lambda captures recordIdTmp; the null check keeps a null element from throwing
			// on recordId.
			TwebadminServeronlinestatussimple4Proto tp=getTwebadminServeronlinestatussimple4Proto (tcpa, (TwebadminServeronlinestatussimple4Proto tcp)=>{
				return tcp!=null && tcp.recordId==recordIdTmp;
			});
			// The second pass over the whole list runs only after the exact id was not found.
			if (tp == null) {
				tp = getTwebadminServeronlinestatussimple4Proto (tcpa, (TwebadminServeronlinestatussimple4Proto tcp) => {
					return tcp != null && tcp.recordId == -1000;//-1000id代表默认的
				});
			}
			return tp;
		}
		/// <summary>
		/// The same two-pass lookup, reduced to a bool.
		/// </summary>
		public static bool ExistsTwebadminServeronlinestatussimple4ProtoById(TwebadminServeronlinestatussimple4ProtoArray tcpa, int recordIdTmp)
		{
			TwebadminServeronlinestatussimple4Proto tp=getTwebadminServeronlinestatussimple4Proto (tcpa, (TwebadminServeronlinestatussimple4Proto tcp)=>{
				return tcp!=null && tcp.recordId==recordIdTmp;
			});
			if (tp == null) {
				tp = getTwebadminServeronlinestatussimple4Proto (tcpa, (TwebadminServeronlinestatussimple4Proto tcp) => {
					return tcp != null && tcp.recordId == -1000;//-1000id代表默认的
				});
			}
			return tp!=null;
		}

		public static TwebadminServeronlinestatussimple4Proto getTwebadminServeronlinestatussimple4Proto(TwebadminServeronlinestatussimple4ProtoArray tcpa, Func<TwebadminServeronlinestatussimple4Proto,bool> compareFunc)
		{
			// Null inputs return null instead of throwing, which callers cannot tell apart from no
			// match.
			if (tcpa == null || tcpa.twebadminServeronlinestatussimpleItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.twebadminServeronlinestatussimpleItems.Count; i++) {
				TwebadminServeronlinestatussimple4Proto tp=tcpa.twebadminServeronlinestatussimpleItems[i];
				if (compareFunc (tp)) {
					return tp;
				}
			}
			return null;
		}
		/// <summary>
		/// Returns null for missing input and otherwise a new list, possibly empty; the records in
		/// it are shared, not copied.
		/// </summary>
		public static List<TwebadminServeronlinestatussimple4Proto> getTwebadminServeronlinestatussimple4ProtoList(TwebadminServeronlinestatussimple4ProtoArray tcpa, Func<TwebadminServeronlinestatussimple4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.twebadminServeronlinestatussimpleItems == null || compareFunc == null) {
				return null;
			}
			List<TwebadminServeronlinestatussimple4Proto> tpList=new List<TwebadminServeronlinestatussimple4Proto> ();
			for (int i = 0; i < tcpa.twebadminServeronlinestatussimpleItems.Count; i++) {
				TwebadminServeronlinestatussimple4Proto tp=tcpa.twebadminServeronlinestatussimpleItems[i];
				if (compareFunc (tp)) {
					tpList.Add (tp);
				}
			}
			return tpList;
		}
		/// <summary>
		/// A null source gives null; otherwise each field listed below is copied one by one, so a
		/// field added to the record type stays at its default on the clone unless it is added here
		/// too.
		/// </summary>
		public static TwebadminServeronlinestatussimple4Proto CloneTwebadminServeronlinestatussimple4Proto(TwebadminServeronlinestatussimple4Proto src){
			if (src == null) {
				return null;
			}
			TwebadminServeronlinestatussimple4Proto tp = new TwebadminServeronlinestatussimple4Proto ();
			tp.added_time_long = src.added_time_long;
			tp.recordId = src.recordId;
			tp.zoneId = src.zoneId;
			tp.zoneSimpleShow = src.zoneSimpleShow;
			tp.crossServerWarZone = src.crossServerWarZone;
			tp.currentonlineplayercount = src.currentonlineplayercount;
			tp.currenttotalregistplayercount = src.currenttotalregistplayercount;
			tp.isPublicVisable = src.isPublicVisable;
			tp.isRecommend = src.isRecommend;
			tp.maxRegUserCount = src.maxRegUserCount;
			tp.zoneIconStatus = src.zoneIconStatus;
			tp.hotLimitCount = src.hotLimitCount;
			tp.fullLimitCount = src.fullLimitCount;
			tp.releaseFullCount = src.releaseFullCount;
			tp.tipFull = src.tipFull;
			tp.tipMend = src.tipMend;
			tp.tipReady = src.tipReady;
			tp.tipFullRegist = src.tipFullRegist;
			return tp;
		}

		/// <summary>
		/// Does nothing on Android and iPhone; elsewhere serializes the array to the bytes file
		/// that the phone path of loadProtobufBytes reads.
		/// </summary>
		public static void saveProtobufBytes(TwebadminServeronlinestatussimple4ProtoArray tcpa){
			if(UnityEngine.Application.platform==RuntimePlatform.Android || UnityEngine.Application.platform==RuntimePlatform.IPhonePlayer){
				return;
			}
			// Resets lastUpdateTime on the passed array itself, not on a copy, before it is
			// serialized.
			tcpa.lastUpdateTime=0;
			string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminServeronlinestatussimple4ProtoArray.bytes";
			FileInfo fi=new FileInfo(filePath);
			string fullPath=fi.FullName;
			// Logs the file name, item count, and both the relative and resolved paths.
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.twebadminServeronlinestatussimpleItems.Count+filePath+"|"+fullPath);
			byte[] rankArr=net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminServeronlinestatussimple4ProtoArray>(tcpa);

			// The file is written only after serialization has produced the whole byte array.
			net.telderix.common.util.FileUtil.WriteAllBytes(filePath,rankArr);
		}
		public static void loadProtobufBytes(Action<TwebadminServeronlinestatussimple4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if(	UnityEngine.Application.platform==RuntimePlatform.Android ||	UnityEngine.Application.platform==RuntimePlatform.IPhonePlayer){
				string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminServeronlinestatussimple4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath="file://"+filePath;
				}
				// No value is returned; the array reaches the caller through loadSuccCallBack and
				// errors through failCallBack.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminServeronlinestatussimple4ProtoArray> (filePath, loadSuccCallBack, failCallBack);
			}else{
				// Off phones the cache-first loader is used, and the success callback is called
				// before this method returns.
				var csvList=loadTwebadminServeronlinestatussimple4ProtoArrayFromCsvFile();
				if (csvList != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (csvList);
					}
				} else {
					// Both callbacks are optional; null ones are skipped.
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
	}
}
