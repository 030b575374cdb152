/*
 * Keeps one static TcompeterankFightvaluerank4ProtoArray in localArray and serves its rows by id
 * or by predicate. On Android and iOS, loadBytesOnAndroidOrIOS fills the cache from a protobuf
 * bytes file in StreamingAssets; elsewhere it stores whatever
 * loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile returns. syncServerConfig replaces the
 * array and rebuilds the id index localDic. Only GetById reads that index, falling back to a scan
 * with a -1000 default row. saveProtobufBytes produces the bytes file that the device path reads.
 */
#pragma warning disable 

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using UnityEngine;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.IO;

	/// <summary>
	/// 程序自动生成的对象帮助类，生成因文件而异
	/// 作用：解决按文件名查找资源比较困难问题，无文件名字符串直接引用造成的修改难题
	/// 1.加载配置.
	/// </summary>
	public class TcompeterankFightvaluerank4ProtoArrayCsvHelper {

	#region loadBytesOnAndroid

		/// <summary>
		/// 内存中的数组.
		/// </summary>
		private static TcompeterankFightvaluerank4ProtoArray localArray = null;
		/// <summary>
		/// 内存中的字典.
		/// </summary>
		private static Dictionary<int, TcompeterankFightvaluerank4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Success only replaces localArray and leaves localDic as it was, so an index built by an
		/// earlier syncServerConfig keeps answering GetById for the ids it holds.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes(
			(TcompeterankFightvaluerank4ProtoArray obj) => {
				localArray = obj;
			}
			, 
			(string msg)=>{
				BLDebug.LogError("TcompeterankFightvaluerank4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
			);
		}
	#endregion

		/// <summary>
		/// 同步服务器的数据
		/// </summary>
		public static void syncServerConfig(TcompeterankFightvaluerank4ProtoArray arr) {
			// Null is ignored. Otherwise the index is emptied and rebuilt from arr, so it matches
			// the new localArray.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TcompeterankFightvaluerank4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tcompeterankFightvaluerankItems.Count; i++) {
					TcompeterankFightvaluerank4Proto item = arr.tcompeterankFightvaluerankItems [i];
					// With duplicate ids, the last row in list order is kept here, while the scan
					// methods return the first.
					localDic[item.id] = item;
				}
			}
		}

		// common protoBuf CSVHelper Begin
		public static List<TcompeterankFightvaluerank4Proto> GetList(){
			// Returns the live list of the cached array, not a copy; with no cache, it is the list
			// of a new, unkept array object.
			return loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile().tcompeterankFightvaluerankItems;
		}

		public static TcompeterankFightvaluerank4Proto GetById(int idTmp){
			// The index lookup needs a cached array and a non-empty index. A miss continues to the
			// scan below.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TcompeterankFightvaluerank4Proto find = null;
				if (localDic.TryGetValue (idTmp, out find)) {
					return find;
				}
			}
			// Scan path: returns the first row with this id, otherwise the row with id -1000,
			// otherwise null. For example, with ids 1, 2 and -1000 present, id 7 returns the -1000
			// row.
			return getTcompeterankFightvaluerank4ProtobyId(loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TcompeterankFightvaluerank4Proto GetBy(Func<TcompeterankFightvaluerank4Proto, bool> compareFunc){
			return getTcompeterankFightvaluerank4Proto (loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Scans without the index and counts the -1000 row as a match, so it returns true for any
		/// id whenever that row exists.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTcompeterankFightvaluerank4ProtoById(loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TcompeterankFightvaluerank4Proto, bool> compareFunc){
			TcompeterankFightvaluerank4Proto tcp = getTcompeterankFightvaluerank4Proto (loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile(), compareFunc);
			return tcp != null;
		}

		public static TcompeterankFightvaluerank4ProtoArray loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Fightvaluerank(战力榜奖励).csv";

			// Without a cached array, the result is a new object on each call and is not stored.
			return loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TcompeterankFightvaluerank4ProtoArray loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TCompeteRank(冲榜活动)_Fightvaluerank(战力榜奖励).csv";
			// Stores the loaded array so later calls and lookups reuse it.
			localArray = loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TcompeterankFightvaluerank4ProtoArray loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TcompeterankFightvaluerank4ProtoArray result = new TcompeterankFightvaluerank4ProtoArray();
			return result;
		}

		public static TcompeterankFightvaluerank4Proto getTcompeterankFightvaluerank4ProtobyId(TcompeterankFightvaluerank4ProtoArray tcpa, int idTmp)
		{
			TcompeterankFightvaluerank4Proto tcp = getTcompeterankFightvaluerank4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.id == idTmp;});
			if(tcp == null){
				tcp = getTcompeterankFightvaluerank4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.id == -1000;});
			}
			return tcp;
		}

		public static bool ExistsTcompeterankFightvaluerank4ProtoById(TcompeterankFightvaluerank4ProtoArray tcpa, int idTmp)
		{
			TcompeterankFightvaluerank4Proto tcp = getTcompeterankFightvaluerank4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.id == idTmp;});
			if(tcp == null){
				tcp = getTcompeterankFightvaluerank4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.id == -1000;});
			}
			return tcp != null;
		}

		public static TcompeterankFightvaluerank4Proto getTcompeterankFightvaluerank4Proto(TcompeterankFightvaluerank4ProtoArray tcpa, Func<TcompeterankFightvaluerank4Proto, bool> compareFunc)
		{
			// A null array, null list or null predicate all return null. Null rows are still
			// passed to compareFunc.
			if (tcpa == null || tcpa.tcompeterankFightvaluerankItems == null || compareFunc == null)
				return null;

			for (int i = 0; i < tcpa.tcompeterankFightvaluerankItems.Count; i++) {
				TcompeterankFightvaluerank4Proto tcp = tcpa.tcompeterankFightvaluerankItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		public static List<TcompeterankFightvaluerank4Proto> getTcompeterankFightvaluerank4ProtoList(TcompeterankFightvaluerank4ProtoArray tcpa, Func<TcompeterankFightvaluerank4Proto, bool> compareFunc)
		{
			// Returns null for null input and an empty list when nothing matches.
			if (tcpa == null || tcpa.tcompeterankFightvaluerankItems == null || compareFunc == null)
				return null;
			List<TcompeterankFightvaluerank4Proto> ls = new List<TcompeterankFightvaluerank4Proto> ();

			for (int i = 0; i < tcpa.tcompeterankFightvaluerankItems.Count; i++) {
				TcompeterankFightvaluerank4Proto tcp = tcpa.tcompeterankFightvaluerankItems [i];
				if (compareFunc (tcp)) {
					ls.Add(tcp);
				}
			}
			return ls;
		}

		public static TcompeterankFightvaluerank4Proto CloneTcompeterankFightvaluerank4Proto (TcompeterankFightvaluerank4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Every field is assigned directly, so any reference-typed field ends up shared with
			// src.
			TcompeterankFightvaluerank4Proto dest = new TcompeterankFightvaluerank4Proto ();
			dest.added_time_long = src.added_time_long;
			dest.id = src.id;
			dest.rankup = src.rankup;
			dest.rankdown = src.rankdown;
			dest.reward = src.reward;
			return dest;
		}

		public static void saveProtobufBytes(TcompeterankFightvaluerank4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Zeroes lastUpdateTime on the caller's object before serialising.
			tcpa.lastUpdateTime = 0;

			// Must match the path that loadProtobufBytes reads on devices.
			string savePathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TcompeterankFightvaluerank4ProtoArray.bytes";
			FileInfo fi = new FileInfo(savePathTmp);
			string fulname = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name + "|元素个数："+tcpa.tcompeterankFightvaluerankItems.Count+savePathTmp+"|"+fulname);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcompeterankFightvaluerank4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(savePathTmp, bytes);
		}

		public static void loadProtobufBytes(Action<TcompeterankFightvaluerank4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string proto = Application.streamingAssetsPath + "/ProtoBufBytes/TcompeterankFightvaluerank4ProtoArray.bytes";
			if (!proto.Contains("://"))
			{
				proto = "file://" + proto;
			}
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcompeterankFightvaluerank4ProtoArray>(proto, loadSuccCallBack, failCallBack);
		} else {
		// Off device, the cached array or a freshly built one is passed to the success callback
		// synchronously.
		TcompeterankFightvaluerank4ProtoArray loadObj = loadTcompeterankFightvaluerank4ProtoArrayFromCsvFile();
		if(loadObj != null)
		{
			if(loadSuccCallBack != null)
			loadSuccCallBack.Invoke(loadObj);
		}else
		{
			if(failCallBack != null)
			failCallBack.Invoke("obj is null");
		}
		}
		}
		// common protoBuf CSVHelper End
	}
}
