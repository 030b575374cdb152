/*
 * Keeps one static array of records and an index of them by receiptlogId, with lookups by id or
 * predicate, cloning, and protobuf byte I/O. syncServerConfig fills both the array and the index.
 * loadBytesOnAndroidOrIOS and loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile2Memory fill
 * only the array, so GetById then falls back to a linear scan. The Get and Exists methods end in
 * loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile(), which returns the cached array when set
 * and otherwise a newly built one that is not kept. On Android and iPhone the array is read from a
 * .bytes file under streaming assets; on other platforms saveProtobufBytes writes that file.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;
using System.Linq;
using net.telderix.common.encrypt.caltaria;
using dbbeans4proto;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper{
		/// <summary>
		/// Replaces the array and empties the receiptlogId index built by syncServerConfig.
		/// </summary>
		private static Action<Tuser4WorldrecordIospaylog4ProtoArray> loadBytesOnAndroidOrIOSSucccb = delegate(Tuser4WorldrecordIospaylog4ProtoArray obj) {
			localArray=obj;
			// localDic stays null until the first syncServerConfig call, hence the check. Once it
			// is cleared, GetById sees Count 0 and scans the new array instead of serving entries
			// of the old one.
			if (localDic != null) {
				localDic.Clear ();
			}
		};
		/// <summary>
		/// Only logs the message; localArray and localDic keep their previous contents when a load
		/// fails.
		/// </summary>
		private static Action<string> loadBytesOnAndroidOrIOSFailcb = (string msg) => {
			BLDebug.LogError ("Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};
		/// <summary>
		/// Shared cache read by every getter; null until syncServerConfig, the load success
		/// callback or the 2Memory loader sets it.
		/// </summary>
		private static Tuser4WorldrecordIospaylog4ProtoArray localArray=null;
		/// <summary>
		/// Index from receiptlogId to item; GetById uses it only while localArray is set and it
		/// holds at least one entry.
		/// </summary>
		private static Dictionary<int, Tuser4WorldrecordIospaylog4Proto> localDic=null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Uses the static callbacks above. On platforms other than Android and iPhone,
		/// loadProtobufBytes hands over the result of
		/// loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile(), so this call caches that array
		/// in localArray.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadProtobufBytes (loadBytesOnAndroidOrIOSSucccb,loadBytesOnAndroidOrIOSFailcb);
		}
		/// <summary>
		/// 同步服务器端配置
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static void syncServerConfig(Tuser4WorldrecordIospaylog4ProtoArray arr){
			// A null arr is ignored and both caches stay untouched. A null items list or a null
			// item throws NullReferenceException inside the block, after localArray has already
			// been replaced.
			if (arr != null) {
				localArray=arr;
				if(localDic==null){
					localDic=new Dictionary<int, Tuser4WorldrecordIospaylog4Proto> ();
				}else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tuser4WorldrecordIospaylogItems.Count; i++) {
					var item = arr.tuser4WorldrecordIospaylogItems [i];

					// Indexer assignment lets a duplicate id keep the later item: items with
					// receiptlogId 5 at positions 0 and 3 map to position 3, while the linear scan
					// in getTuser4WorldrecordIospaylog4ProtobyId returns position 0.
					localDic [item.receiptlogId] = item;
				}
			}
		}
		/// <summary>
		/// Returns the items of the cached array, or of a newly built array when nothing is cached.
		/// </summary>
		public static List<Tuser4WorldrecordIospaylog4Proto> GetList(){
			return loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile().tuser4WorldrecordIospaylogItems;
		}
		public static Tuser4WorldrecordIospaylog4Proto GetById(int receiptlogIdTmp){
			// The Count > 0 test sends lookups to the linear scan while the index is empty, as it
			// is after loadBytesOnAndroidOrIOS succeeds.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				Tuser4WorldrecordIospaylog4Proto item = null;
				if (localDic.TryGetValue(receiptlogIdTmp,out item)) {
					return item;
				}
			}
			// Miss path: scans for the id, then for an entry whose receiptlogId is -1000. For
			// example, GetById(7) with no 7 but a -1000 entry returns that entry; with neither it
			// returns null.
			return Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.getTuser4WorldrecordIospaylog4ProtobyId (Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile (), receiptlogIdTmp);
		}
		public static Tuser4WorldrecordIospaylog4Proto GetBy(Func<Tuser4WorldrecordIospaylog4Proto,bool> compareFunc){
			return Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.getTuser4WorldrecordIospaylog4Proto (Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile (), compareFunc);
		}
		/// <summary>
		/// Never consults localDic, and counts a -1000 entry as a match for any id.
		/// </summary>
		public static bool ExistsById(int receiptlogIdTmp){
			return Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.ExistsTuser4WorldrecordIospaylog4ProtoById(Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile(),receiptlogIdTmp);
		}
		/// <summary>
		/// True exactly when GetBy would return non-null; a null compareFunc gives false.
		/// </summary>
		public static bool ExistsBy(Func<Tuser4WorldrecordIospaylog4Proto,bool> compareFunc){
			return Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.getTuser4WorldrecordIospaylog4Proto (Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile (), compareFunc)!=null;
		}
		/// <summary>
		/// When nothing is cached, the array built from the path below is returned but not stored,
		/// so each call rebuilds it until something sets localArray.
		/// </summary>
		public static Tuser4WorldrecordIospaylog4ProtoArray loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Iospaylog(ios支付日志).csv";

			return loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile (csvFilePath);
		}
		/// <summary>
		/// Same as the method above except the built array is stored in localArray for later calls;
		/// localDic is not touched, so GetById keeps scanning.
		/// </summary>
		public static Tuser4WorldrecordIospaylog4ProtoArray loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Iospaylog(ios支付日志).csv";

			localArray = loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static Tuser4WorldrecordIospaylog4ProtoArray loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile(string csvFilePath){
			Tuser4WorldrecordIospaylog4ProtoArray tcpa=new Tuser4WorldrecordIospaylog4ProtoArray();
			return tcpa;
		}
		/// <summary>获取匹配的元素</summary>
		/// <returns>The tcp.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="receiptlogIdTmp">Identifier.</param>
		public static Tuser4WorldrecordIospaylog4Proto getTuser4WorldrecordIospaylog4ProtobyId(Tuser4WorldrecordIospaylog4ProtoArray tcpa, int receiptlogIdTmp){
			// Two passes over the list: the requested id first, then the -1000 entry as a
			// fallback. Both predicates skip null items.
			Tuser4WorldrecordIospaylog4Proto ttrtui=getTuser4WorldrecordIospaylog4Proto (tcpa,tcp=>(tcp!=null && tcp.receiptlogId == receiptlogIdTmp));
			if (ttrtui == null) {
				ttrtui=getTuser4WorldrecordIospaylog4Proto (tcpa,tcp=>(tcp!=null && tcp.receiptlogId == -1000));

			}
			return ttrtui;
		}
		/// <summary>
		/// Same two-pass search as getTuser4WorldrecordIospaylog4ProtobyId, reduced to whether
		/// either pass found an item.
		/// </summary>
		public static bool ExistsTuser4WorldrecordIospaylog4ProtoById(Tuser4WorldrecordIospaylog4ProtoArray tcpa, int receiptlogIdTmp){
			Tuser4WorldrecordIospaylog4Proto ttrtui=getTuser4WorldrecordIospaylog4Proto (tcpa,tcp=>(tcp!=null && tcp.receiptlogId == receiptlogIdTmp));
			if (ttrtui == null) {
				ttrtui=getTuser4WorldrecordIospaylog4Proto (tcpa,tcp=>(tcp!=null && tcp.receiptlogId == -1000));

			}
			return ttrtui!=null;
		}
		/// <summary>获取匹配的元素</summary>
		/// <returns>The tcp.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">如：teacher=>teacher.id==1&&teacher.studentid==2</param>
		public static Tuser4WorldrecordIospaylog4Proto getTuser4WorldrecordIospaylog4Proto(Tuser4WorldrecordIospaylog4ProtoArray tcpa, Func<Tuser4WorldrecordIospaylog4Proto,bool> compareFunc){
			// A null array, items list or predicate gives null instead of throwing.
			if (tcpa == null
				|| tcpa.tuser4WorldrecordIospaylogItems == null
				|| compareFunc == null) {
				return null;
			}
			for(int i=0;i<tcpa.tuser4WorldrecordIospaylogItems.Count;i++){
				var tcp= tcpa.tuser4WorldrecordIospaylogItems[i];
				// Returns the first match in list order; compareFunc is also called with null
				// items, so a custom predicate must handle them.
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}
		/// <summary>获取匹配的元素的列表</summary>
		/// <returns>The tcp list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">如：teacher=>teacher.studentid==2</param>
		public static List<Tuser4WorldrecordIospaylog4Proto> getTuser4WorldrecordIospaylog4ProtoList(Tuser4WorldrecordIospaylog4ProtoArray tcpa, Func<Tuser4WorldrecordIospaylog4Proto,bool> compareFunc){
			if (tcpa == null
				|| tcpa.tuser4WorldrecordIospaylogItems == null
				|| compareFunc == null) {
				// Null inputs give null while a search with no match gives an empty list, so
				// callers must tell the two apart.
				return null;
			}
			List<Tuser4WorldrecordIospaylog4Proto> lst = new List<Tuser4WorldrecordIospaylog4Proto>();
			for(int i=0;i<tcpa.tuser4WorldrecordIospaylogItems.Count;i++){
				var tcp= tcpa.tuser4WorldrecordIospaylogItems[i];
				if (compareFunc(tcp)) {
					lst.Add (tcp);
				}
			}
			return lst;
		}

		/// <summary> 克隆一个实例 </summary>
		public static Tuser4WorldrecordIospaylog4Proto CloneTuser4WorldrecordIospaylog4Proto(Tuser4WorldrecordIospaylog4Proto src){
			// Copies each of the twelve fields by assignment. A field added to the proto type must
			// be added here too, or the clone keeps its default; reference-typed values end up
			// shared with src.
			if (src == null) {
				return null;
			}
			Tuser4WorldrecordIospaylog4Proto ttrtui = new Tuser4WorldrecordIospaylog4Proto ();
			ttrtui.added_time_long = src.added_time_long;
			ttrtui.receiptlogId = src.receiptlogId;
			ttrtui.useriIp = src.useriIp;
			ttrtui.zoneId = src.zoneId;
			ttrtui.playerId = src.playerId;
			ttrtui.userId = src.userId;
			ttrtui.iapReceiptJsonMd5 = src.iapReceiptJsonMd5;
			ttrtui.iapReceiptJson = src.iapReceiptJson;
			ttrtui.reqHeaderJson = src.reqHeaderJson;
			ttrtui.verifyStatus = src.verifyStatus;
			ttrtui.lastVerifyTimeLong = src.lastVerifyTimeLong;
			ttrtui.lastVerifyJson = src.lastVerifyJson;
			return ttrtui;
		}
		public static void saveProtobufBytes(Tuser4WorldrecordIospaylog4ProtoArray tcpa){
			// Writes only outside Android and iPhone players; on those two platforms the method
			// returns without writing.
			if (Application.platform != RuntimePlatform.Android &&
				Application.platform != RuntimePlatform.IPhonePlayer) {
				// Zeroes lastUpdateTime on the caller's object before serialising, so the written
				// bytes carry 0 there.
				tcpa.lastUpdateTime = 0;
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordIospaylog4ProtoArray.bytes";
				FileInfo fi = new FileInfo (path);
				string fullPathString = fi.FullName;
				// A null items list throws here, before anything is written.
				BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tuser4WorldrecordIospaylogItems.Count + path + "|" + fullPathString);
				byte[] buff = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<Tuser4WorldrecordIospaylog4ProtoArray> (tcpa);
				// The same streaming-assets path that loadProtobufBytes reads on Android and
				// iPhone.
				net.telderix.common.util.FileUtil.WriteAllBytes (path, buff);
			} else {
				return;
			}
		}
		public static void loadProtobufBytes(Action<Tuser4WorldrecordIospaylog4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {
				string path=Application.streamingAssetsPath+"/ProtoBufBytes/Tuser4WorldrecordIospaylog4ProtoArray.bytes";

				if (!path.Contains ("://")) {
					path = "file://" + path
					;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordIospaylog4ProtoArray>(path,loadSuccCallBack,failCallBack);
			} else {
				// Other platforms read no file. The cached or newly built array goes straight to
				// the success callback, and "obj is null" is sent only if it is null; null
				// callbacks are skipped.
				Tuser4WorldrecordIospaylog4ProtoArray obj = Tuser4WorldrecordIospaylog4ProtoArrayCsvHelper.loadTuser4WorldrecordIospaylog4ProtoArrayFromCsvFile ();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (obj);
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
