/*
 * Holds a static cache of boss win-streak rows (id, winStreak, winFactor) and answers lookups on
 * them by id or by predicate. Data enters through syncServerConfig, which replaces the array and
 * rebuilds the id dictionary, or through loadBytesOnAndroidOrIOS, which sets only the array once
 * its load finishes. GetById uses the dictionary only after a sync has filled it; the other
 * lookups scan the list in order. With nothing cached, each lookup goes to the path-based load
 * overload, and only the 2Memory loader keeps that result. On desktop, saveProtobufBytes writes
 * the bytes file that the mobile load later reads.
 */
using UnityEngine;
using System.IO;
using net.telderix.common.util;
using net.telderix.common.bean;
using System;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TimbigbossBosswin4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared by every lookup and set by sync, by the load callback and by the 2Memory loader;
		/// once it is non-null, the path overload is no longer called.
		/// </summary>
		static TimbigbossBosswin4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig, so after a bytes load alone GetById always falls
		/// through to the linear scan.
		/// </summary>
		static Dictionary<int, TimbigbossBosswin4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int> ();
		/// <summary>
		/// On mobile the load is asynchronous, so localArray stays null until the callback runs; a
		/// failure only logs and leaves any earlier array in place.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes (obj => {
				localArray = obj;
			}, msg => {
				BLDebug.LogError("TimbigbossBosswin4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		/// <summary>
		/// A null arr is ignored and the current cache is kept. With duplicate ids the later row
		/// wins in the dictionary while scans find the earlier one: for rows 5a then 5b, GetById(5)
		/// gives 5b but GetBy(x =&gt; x.id == 5) gives 5a.
		/// </summary>
		public static void syncServerConfig (TimbigbossBosswin4ProtoArray arr)
		{
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TimbigbossBosswin4Proto>();
				} else {
					localDic.Clear();
				}
				for (int i = 0; i < arr.timbigbossBosswinItems.Count; i++) {
					TimbigbossBosswin4Proto obj = arr.timbigbossBosswinItems[i];
					localDic[obj.id] = obj;
				}
			}
		}
		public static List<TimbigbossBosswin4Proto> GetList(){
			return loadTimbigbossBosswin4ProtoArrayFromCsvFile ().timbigbossBosswinItems;
		}
		/// <summary>
		/// For ids {1, 2, -1000}, GetById(7) misses the dictionary, then misses the scan, and
		/// returns the -1000 row.
		/// </summary>
		public static TimbigbossBosswin4Proto GetById(int idTmp){
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TimbigbossBosswin4Proto obj = null;
				if(localDic.TryGetValue(idTmp, out obj)){
					return obj;
				}
			}
			return getTimbigbossBosswin4ProtobyId (loadTimbigbossBosswin4ProtoArrayFromCsvFile (), idTmp);
		}
		public static TimbigbossBosswin4Proto GetBy(Func<TimbigbossBosswin4Proto, bool> compareFunc){
			return getTimbigbossBosswin4Proto (loadTimbigbossBosswin4ProtoArrayFromCsvFile (), compareFunc);
		}
		public static bool ExistsById(int idTmp){
			return ExistsTimbigbossBosswin4ProtoById (loadTimbigbossBosswin4ProtoArrayFromCsvFile (), idTmp);
		}
		public static bool ExistsBy(Func<TimbigbossBosswin4Proto, bool> compareFunc){
			return getTimbigbossBosswin4Proto (loadTimbigbossBosswin4ProtoArrayFromCsvFile (), compareFunc) != null;
		}
		/// <summary>
		/// The array built by the path overload is not stored here, so every uncached call builds
		/// it again.
		/// </summary>
		public static TimbigbossBosswin4ProtoArray loadTimbigbossBosswin4ProtoArrayFromCsvFile(){
			if (localArray != null)
				return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Bosswin(bos连胜系数).csv";
			return loadTimbigbossBosswin4ProtoArrayFromCsvFile(csvFilePath);
		}
        /// <summary>
        /// Same as the method above, except that the result is kept in localArray for later calls.
        /// </summary>
        public static TimbigbossBosswin4ProtoArray loadTimbigbossBosswin4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null)
                return localArray;
            string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Bosswin(bos连胜系数).csv";
            localArray = loadTimbigbossBosswin4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TimbigbossBosswin4ProtoArray loadTimbigbossBosswin4ProtoArrayFromCsvFile(string csvFilePath){
			TimbigbossBosswin4ProtoArray a = new TimbigbossBosswin4ProtoArray();
			return a;
		}
		/// <summary>
		/// Returns the -1000 row when idTmp is absent, and null when neither row exists.
		/// </summary>
		public static TimbigbossBosswin4Proto getTimbigbossBosswin4ProtobyId(TimbigbossBosswin4ProtoArray tcpa, int idTmp){
			TimbigbossBosswin4Proto tcp = getTimbigbossBosswin4Proto(tcpa, (ttcp)=>{
				return ttcp != null && ttcp.id == idTmp;
			});
			//if tcp is null ,return default
			if(tcp == null){
				tcp = getTimbigbossBosswin4Proto(tcpa, (ttcp)=>{
					return ttcp != null && ttcp.id == -1000;
				});
			}
			return tcp;
		}
		public static bool ExistsTimbigbossBosswin4ProtoById(TimbigbossBosswin4ProtoArray tcpa, int idTmp){
			TimbigbossBosswin4Proto tcp = getTimbigbossBosswin4Proto(tcpa, (ttcp)=>{
				return ttcp != null && ttcp.id == idTmp;
			});
			// A -1000 default found by this fallback does not count as idTmp.
			if(tcp == null){
				tcp = getTimbigbossBosswin4Proto(tcpa, (ttcp)=>{
					return ttcp != null && ttcp.id == -1000;
				});
			}
			// Only when idTmp is itself -1000 can the fallback row make this true.
			return tcp != null && tcp.id == idTmp;
		}
		/// <summary>
		/// Returns the first match in list order. Null rows are passed to compareFunc, so
		/// predicates must handle null.
		/// </summary>
		public static TimbigbossBosswin4Proto getTimbigbossBosswin4Proto(TimbigbossBosswin4ProtoArray tcpa, Func<TimbigbossBosswin4Proto, Boolean> compareFunc){
			if (tcpa == null || tcpa.timbigbossBosswinItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.timbigbossBosswinItems.Count; i++) {
				TimbigbossBosswin4Proto tcp = tcpa.timbigbossBosswinItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		/// <summary>
		/// Null inputs give null, but no match gives an empty list.
		/// </summary>
		public static List<TimbigbossBosswin4Proto> getTimbigbossBosswin4ProtoList(TimbigbossBosswin4ProtoArray tcpa, Func<TimbigbossBosswin4Proto, Boolean> compareFunc){
			if (tcpa == null || tcpa.timbigbossBosswinItems == null || compareFunc == null) {
				return null;
			}
			List<TimbigbossBosswin4Proto> retList = new List<TimbigbossBosswin4Proto> ();
			for (int i = 0; i < tcpa.timbigbossBosswinItems.Count; i++) {
				TimbigbossBosswin4Proto tcp = tcpa.timbigbossBosswinItems [i];
				if (compareFunc (tcp)) {
					retList.Add (tcp);
				}
			}
			return retList;
		}
		/// <summary>
		/// Copies the four fields into a new object, so changes to the copy do not reach the cached
		/// row.
		/// </summary>
		public static TimbigbossBosswin4Proto CloneTimbigbossBosswin4Proto(TimbigbossBosswin4Proto src){
			if (src == null)
				return null;
			TimbigbossBosswin4Proto srcnew = new TimbigbossBosswin4Proto ();
			srcnew.added_time_long = src.added_time_long;
			srcnew.id = src.id;
			srcnew.winStreak = src.winStreak;
			srcnew.winFactor = src.winFactor;
			return srcnew;
		}
		/// <summary>
		/// Does nothing on Android and iOS. Elsewhere it resets lastUpdateTime on the caller's own
		/// object before serializing it.
		/// </summary>
		public static void saveProtobufBytes(TimbigbossBosswin4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			tcpa.lastUpdateTime = 0;
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBosswin4ProtoArray.bytes";
			FileInfo res_info = new FileInfo (path);
			string filename = res_info.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + res_info.Name + "|元素个数：" + tcpa.timbigbossBosswinItems.Count + path + "|" + filename);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TimbigbossBosswin4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(path, bytes);
		}
		public static void loadProtobufBytes(Action<TimbigbossBosswin4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				//Android or iOS
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBosswin4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TimbigbossBosswin4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				// Off mobile, the callback runs synchronously before this method returns.
				TimbigbossBosswin4ProtoArray tcpa = loadTimbigbossBosswin4ProtoArrayFromCsvFile ();
				if (tcpa != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(tcpa);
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
