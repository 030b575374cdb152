/*
 * Keeps one static array of records and an index of them by id, with lookups by id or predicate,
 * cloning, and protobuf byte I/O. syncServerConfig fills both caches. The success callback of
 * loadBytesOnAndroidOrIOS replaces only localArray and leaves whatever localDic already held. The
 * Get and Exists methods end in loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile(),
 * which returns the cached array or a newly built one that is not kept. On Android and iPhone the
 * array comes from a .bytes file under streaming assets; elsewhere saveProtobufBytes writes that
 * file and loadProtobufBytes hands over the in-memory array.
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
	public class Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper{
		/// <summary>
		/// Only replaces localArray. Entries indexed by an earlier syncServerConfig stay in
		/// localDic, and GetById answers from them first: id 4 indexed before the load is still
		/// returned from the index even if the new array lacks it. When the index was never filled,
		/// GetById scans the new array.
		/// </summary>
		private static Action<Tuser4WorldrecordQuavelorpaynotify4ProtoArray> loadBytesOnAndroidOrIOSSucccb = delegate(Tuser4WorldrecordQuavelorpaynotify4ProtoArray obj) {
			localArray=obj;
		};
		/// <summary>
		/// Only logs the message; localArray and localDic keep their previous contents.
		/// </summary>
		private static Action<string> loadBytesOnAndroidOrIOSFailcb = (string msg) => {
			BLDebug.LogError ("Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};
		/// <summary>
		/// Shared cache read by every getter; null until syncServerConfig, the success callback or
		/// the 2Memory loader sets it.
		/// </summary>
		private static Tuser4WorldrecordQuavelorpaynotify4ProtoArray localArray=null;
		/// <summary>
		/// Index from id to item; GetById uses it only while localArray is set and it holds at
		/// least one entry.
		/// </summary>
		private static Dictionary<int, Tuser4WorldrecordQuavelorpaynotify4Proto> localDic=null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// On platforms other than Android and iPhone, the callback receives the array from
		/// loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile() and caches it.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadProtobufBytes (loadBytesOnAndroidOrIOSSucccb,loadBytesOnAndroidOrIOSFailcb);
		}
		/// <summary>
		/// 同步服务器端配置
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static void syncServerConfig(Tuser4WorldrecordQuavelorpaynotify4ProtoArray arr){
			// A null arr is ignored. A null items list or null item throws NullReferenceException
			// partway through, after localArray has already been replaced.
			if (arr != null) {
				localArray=arr;
				if(localDic==null){
					localDic=new Dictionary<int, Tuser4WorldrecordQuavelorpaynotify4Proto> ();
				}else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tuser4WorldrecordQuavelorpaynotifyItems.Count; i++) {
					var item = arr.tuser4WorldrecordQuavelorpaynotifyItems [i];

					// Indexer assignment lets a duplicate id keep the later item; the linear scan
					// in getTuser4WorldrecordQuavelorpaynotify4ProtobyId returns the earlier one.
					localDic [item.id] = item;
				}
			}
		}
		/// <summary>
		/// Returns the items of the cached array, or of a newly built array when nothing is cached.
		/// </summary>
		public static List<Tuser4WorldrecordQuavelorpaynotify4Proto> GetList(){
			return loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile().tuser4WorldrecordQuavelorpaynotifyItems;
		}
		public static Tuser4WorldrecordQuavelorpaynotify4Proto GetById(int idTmp){
			// An empty or null index sends the lookup to the linear scan.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				Tuser4WorldrecordQuavelorpaynotify4Proto item = null;
				if (localDic.TryGetValue(idTmp,out item)) {
					return item;
				}
			}
			// Miss path: scans for idTmp, then for the entry whose id is -1000. For example,
			// GetById(12) with ids 3 and -1000 present returns the -1000 entry; with only 3
			// present it returns null.
			return Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.getTuser4WorldrecordQuavelorpaynotify4ProtobyId (Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile (), idTmp);
		}
		public static Tuser4WorldrecordQuavelorpaynotify4Proto GetBy(Func<Tuser4WorldrecordQuavelorpaynotify4Proto,bool> compareFunc){
			return Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.getTuser4WorldrecordQuavelorpaynotify4Proto (Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile (), compareFunc);
		}
		/// <summary>
		/// Never consults localDic; it always scans the array.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.ExistsTuser4WorldrecordQuavelorpaynotify4ProtoById(Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile(),idTmp);
		}
		/// <summary>
		/// True exactly when GetBy would return non-null; a null compareFunc gives false.
		/// </summary>
		public static bool ExistsBy(Func<Tuser4WorldrecordQuavelorpaynotify4Proto,bool> compareFunc){
			return Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.getTuser4WorldrecordQuavelorpaynotify4Proto (Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile (), compareFunc)!=null;
		}
		/// <summary>
		/// When nothing is cached, the built array is returned but not stored, so each call
		/// rebuilds it.
		/// </summary>
		public static Tuser4WorldrecordQuavelorpaynotify4ProtoArray loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Quavelorpaynotify(quavelor支付通知).csv";

			return loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile (csvFilePath);
		}
		/// <summary>
		/// Stores the built array in localArray for later calls; localDic is left unchanged.
		/// </summary>
		public static Tuser4WorldrecordQuavelorpaynotify4ProtoArray loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Quavelorpaynotify(quavelor支付通知).csv";

			localArray = loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static Tuser4WorldrecordQuavelorpaynotify4ProtoArray loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile(string csvFilePath){
			Tuser4WorldrecordQuavelorpaynotify4ProtoArray tcpa=new Tuser4WorldrecordQuavelorpaynotify4ProtoArray();
			return tcpa;
		}
		/// <summary>获取匹配的元素</summary>
		/// <returns>The tcp.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier.</param>
		public static Tuser4WorldrecordQuavelorpaynotify4Proto getTuser4WorldrecordQuavelorpaynotify4ProtobyId(Tuser4WorldrecordQuavelorpaynotify4ProtoArray tcpa, int idTmp){
			// First pass looks for idTmp, second for the -1000 fallback entry; both predicates
			// skip null items.
			Tuser4WorldrecordQuavelorpaynotify4Proto ttrtui=getTuser4WorldrecordQuavelorpaynotify4Proto (tcpa,tcp=>(tcp!=null && tcp.id == idTmp));
			if (ttrtui == null) {
				ttrtui=getTuser4WorldrecordQuavelorpaynotify4Proto (tcpa,tcp=>(tcp!=null && tcp.id == -1000));

			}
			return ttrtui;
		}
		/// <summary>
		/// Also true for an unknown id when an entry with id -1000 exists, so it agrees with
		/// getTuser4WorldrecordQuavelorpaynotify4ProtobyId.
		/// </summary>
		public static bool ExistsTuser4WorldrecordQuavelorpaynotify4ProtoById(Tuser4WorldrecordQuavelorpaynotify4ProtoArray tcpa, int idTmp){
			Tuser4WorldrecordQuavelorpaynotify4Proto ttrtui=getTuser4WorldrecordQuavelorpaynotify4Proto (tcpa,tcp=>(tcp!=null && tcp.id == idTmp));
			if (ttrtui == null) {
				ttrtui=getTuser4WorldrecordQuavelorpaynotify4Proto (tcpa,tcp=>(tcp!=null && tcp.id == -1000));

			}
			return ttrtui!=null;
		}
		/// <summary>获取匹配的元素</summary>
		/// <returns>The tcp.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">如：teacher=>teacher.id==1&&teacher.studentid==2</param>
		public static Tuser4WorldrecordQuavelorpaynotify4Proto getTuser4WorldrecordQuavelorpaynotify4Proto(Tuser4WorldrecordQuavelorpaynotify4ProtoArray tcpa, Func<Tuser4WorldrecordQuavelorpaynotify4Proto,bool> compareFunc){
			// A null array, items list or predicate gives null rather than throwing.
			if (tcpa == null
				|| tcpa.tuser4WorldrecordQuavelorpaynotifyItems == null
				|| compareFunc == null) {
				return null;
			}
			for(int i=0;i<tcpa.tuser4WorldrecordQuavelorpaynotifyItems.Count;i++){
				var tcp= tcpa.tuser4WorldrecordQuavelorpaynotifyItems[i];
				// Returns the first match in list order; compareFunc is also called with null
				// items.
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
		public static List<Tuser4WorldrecordQuavelorpaynotify4Proto> getTuser4WorldrecordQuavelorpaynotify4ProtoList(Tuser4WorldrecordQuavelorpaynotify4ProtoArray tcpa, Func<Tuser4WorldrecordQuavelorpaynotify4Proto,bool> compareFunc){
			if (tcpa == null
				|| tcpa.tuser4WorldrecordQuavelorpaynotifyItems == null
				|| compareFunc == null) {
				// Null inputs give null while no match gives an empty list, so callers must check
				// both.
				return null;
			}
			List<Tuser4WorldrecordQuavelorpaynotify4Proto> lst = new List<Tuser4WorldrecordQuavelorpaynotify4Proto>();
			for(int i=0;i<tcpa.tuser4WorldrecordQuavelorpaynotifyItems.Count;i++){
				var tcp= tcpa.tuser4WorldrecordQuavelorpaynotifyItems[i];
				if (compareFunc(tcp)) {
					lst.Add (tcp);
				}
			}
			// Matches keep their original list order.
			return lst;
		}

		/// <summary> 克隆一个实例 </summary>
		public static Tuser4WorldrecordQuavelorpaynotify4Proto CloneTuser4WorldrecordQuavelorpaynotify4Proto(Tuser4WorldrecordQuavelorpaynotify4Proto src){
			// Copies each of the sixteen fields by assignment. A field added to the proto type
			// must be added here, or the clone keeps its default; reference-typed values are
			// shared with src.
			if (src == null) {
				return null;
			}
			Tuser4WorldrecordQuavelorpaynotify4Proto ttrtui = new Tuser4WorldrecordQuavelorpaynotify4Proto ();
			ttrtui.added_time_long = src.added_time_long;
			ttrtui.id = src.id;
			ttrtui.orderTxid = src.orderTxid;
			ttrtui.payLoad = src.payLoad;
			ttrtui.payChannel = src.payChannel;
			ttrtui.unid = src.unid;
			ttrtui.appid = src.appid;
			ttrtui.ts = src.ts;
			ttrtui.sign = src.sign;
			ttrtui.zoneId = src.zoneId;
			ttrtui.playerId = src.playerId;
			ttrtui.userId = src.userId;
			ttrtui.orderSeq = src.orderSeq;
			ttrtui.productId = src.productId;
			ttrtui.paySuccessTime = src.paySuccessTime;
			ttrtui.sendGoodsTime = src.sendGoodsTime;
			return ttrtui;
		}
		public static void saveProtobufBytes(Tuser4WorldrecordQuavelorpaynotify4ProtoArray tcpa){
			// On Android and iPhone players the method returns without writing.
			if (Application.platform != RuntimePlatform.Android &&
				Application.platform != RuntimePlatform.IPhonePlayer) {
				// Mutates the caller's object: lastUpdateTime is zeroed before serialising, so the
				// file stores 0 there.
				tcpa.lastUpdateTime = 0;
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordQuavelorpaynotify4ProtoArray.bytes";
				FileInfo fi = new FileInfo (path);
				string fullPathString = fi.FullName;
				// A null items list throws here, before the write.
				BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tuser4WorldrecordQuavelorpaynotifyItems.Count + path + "|" + fullPathString);
				byte[] buff = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<Tuser4WorldrecordQuavelorpaynotify4ProtoArray> (tcpa);
				// The same streaming-assets path that loadProtobufBytes reads on Android and
				// iPhone.
				net.telderix.common.util.FileUtil.WriteAllBytes (path, buff);
			} else {
				return;
			}
		}
		public static void loadProtobufBytes(Action<Tuser4WorldrecordQuavelorpaynotify4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {
				string path=Application.streamingAssetsPath+"/ProtoBufBytes/Tuser4WorldrecordQuavelorpaynotify4ProtoArray.bytes";

				if (!path.Contains ("://")) {
					path = "file://" + path
					;
				}
				// The outcome is reported only through the two callbacks passed in.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordQuavelorpaynotify4ProtoArray>(path,loadSuccCallBack,failCallBack);
			} else {
				// No file is read here. The cached or newly built array goes straight to the
				// success callback, or "obj is null" to the failure callback; null callbacks are
				// skipped.
				Tuser4WorldrecordQuavelorpaynotify4ProtoArray obj = Tuser4WorldrecordQuavelorpaynotify4ProtoArrayCsvHelper.loadTuser4WorldrecordQuavelorpaynotify4ProtoArrayFromCsvFile ();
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
