/*
 * Keeps the limited-time recruit odds table in static fields and serves lookups by id or by
 * predicate. A table is installed by syncServerConfig, which also indexes rows by id, or by
 * loadBytesOnAndroidOrIOS. On iOS and Android that method deserialises a protobuf file from
 * streaming assets through a callback; elsewhere it uses the parameterless CSV loader. Queries
 * resolve the table through loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile(), getting the cached
 * array if set and a new empty array otherwise, and search it in list order. Rows carry a box id
 * and name, a position number and an odds value, which the clone method copies field by field.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using telderix;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/*
	 * 限时招募道具概率表
	 */
	public class TtimelimitrecruitOdds4ProtoArrayCsvHelper{

		/// <summary>
		/// Cached table read by every query; only syncServerConfig, the load callback and the
		/// 2Memory loader assign it.
		/// </summary>
		private static TtimelimitrecruitOdds4ProtoArray localArray = null;
		/// <summary>
		/// Built only in syncServerConfig, so tables arriving through the load callback have no
		/// index and GetById scans them.
		/// </summary>
		private static Dictionary<int, TtimelimitrecruitOdds4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		//这里是本地文件在Android或者IOS的诡异加载方式
		public static void loadBytesOnAndroidOrIOS(){
			// Only localArray is assigned here; localDic is left exactly as it was before the
			// load.
			loadProtobufBytes(delegate(TtimelimitrecruitOdds4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TtimelimitrecruitOdds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		//接收服务器那边传递过来的TtimelimitrecruitOdds4ProtoArray对象
		public static void syncServerConfig(TtimelimitrecruitOdds4ProtoArray arr){
			// Null is ignored, keeping the previous table and index.
			if (arr != null) {
				localArray = arr;
				//用字典存储可以提高查找效率
				if (localDic == null) {
					localDic = new Dictionary<int, TtimelimitrecruitOdds4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.ttimelimitrecruitOddsItems.Count; i++) {
					TtimelimitrecruitOdds4Proto tmp = arr.ttimelimitrecruitOddsItems [i];
					// Keys on id with overwrite, so duplicate ids resolve to the last row here,
					// while the scan used elsewhere returns the first. Example: rows id 4 odds 10,
					// then id 4 odds 20, give 20 from the dictionary and 10 from
					// getTtimelimitrecruitOdds4ProtobyId.
					localDic [tmp.id] = tmp;
				}
			}
		}

		//获得列表
		public static List<TtimelimitrecruitOdds4Proto> GetList(){
			// Hands out the cached list itself rather than a copy; before any table is cached it
			// is a new array's list on each call.
			return loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile ().ttimelimitrecruitOddsItems;
		}

		/*
		 * 根据id(最优铺垫查询)
		 */
		public static TtimelimitrecruitOdds4Proto GetById(int idTmp){
			//优化查询.如果冲服务器同步过来TtimelimitrecruitOdds4ProtoArray对象,那么就用localDic查询
			if (localArray != null && localDic != null && localDic.Count > 0) {
				// Taken only when localArray is set and the dictionary holds at least one row.
				TtimelimitrecruitOdds4Proto obj = null;
				// A miss continues to the linear search, where an absent id can still resolve to
				// the row with id -1000.
				if (localDic.TryGetValue (idTmp, out obj)) {
					return obj;
				}
			}
			//如果本地没有,那么就进行传统的单体查询
			return getTtimelimitrecruitOdds4ProtobyId (loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile (), idTmp);
		}

		/*
		 * 根据自定义判别条件获取
		 */
		public static TtimelimitrecruitOdds4Proto GetBy(Func<TtimelimitrecruitOdds4Proto, bool> compareFunc){
			return getTtimelimitrecruitOdds4Proto (loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile (), compareFunc);
		}

		//判断是否存在
		public static bool ExistsById(int idTmp){
			// Counts the -1000 row as a match: ids {2, -1000} make ExistsById(9) true, while ids
			// {2} make it false.
			return ExistsTtimelimitrecruitOdds4ProtoById (loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile (), idTmp);
		}

		/*
		 * 根据自定义判别条件判断是否存在
		 */
		public static bool ExistsBy(Func<TtimelimitrecruitOdds4Proto, bool> compareFunc){
			// Reuses the first-match search, so the predicate runs only up to the first matching
			// row.
			TtimelimitrecruitOdds4Proto obj = getTtimelimitrecruitOdds4Proto (loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile (), compareFunc);
			bool flag = (obj != null);
			return flag;
		}


		//获取TtimelimitrecruitOdds4ProtoArray对象,已缓存则直接返回
		public static TtimelimitrecruitOdds4ProtoArray loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile(){
			// A miss returns a fresh array without caching it; the 2Memory variant keeps the
			// loaded table.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TTimeLimitRecruit(限时招募)_Odds(道具概率).csv";
			return loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile (csvFilePath);
		}


		//获取TtimelimitrecruitOdds4ProtoArray对象并缓存到内存
		public static TtimelimitrecruitOdds4ProtoArray loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TTimeLimitRecruit(限时招募)_Odds(道具概率).csv";
			// Caches whatever the path overload returns, so from here on every query sees this
			// instance until it is replaced.
			localArray = loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/*
		 * 根据csv文件路径获取TtimelimitrecruitOdds4ProtoArray对象，目前返回空的对象
		 */
		public static TtimelimitrecruitOdds4ProtoArray loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile(string csvFilePath){
			// The path argument does not influence the result; callers get a new array each time.
			TtimelimitrecruitOdds4ProtoArray result = new TtimelimitrecruitOdds4ProtoArray();
			return result;
		}

		/*
		 * 根据调用方传来的TtimelimitrecruitOdds4ProtoArray对象，遍历里面的TtimelimitrecruitOdds4Proto集合，根据对象的id与调用方传来的idTmp比较，如果对象id与idTmp一致，那么返回该对象；如果全部对象都没有与idTmp一致，那么返回id为-1000的对象，没有则返回null;
		 */
		public static TtimelimitrecruitOdds4Proto getTtimelimitrecruitOdds4ProtobyId(TtimelimitrecruitOdds4ProtoArray tcpa,int idTmp){
			// Looks for the exact id first; the -1000 row is looked up only if no exact match
			// exists. For example, with ids {1, -1000, 7}, idTmp 7 returns the id 7 row and idTmp
			// 8 returns the -1000 row.
			TtimelimitrecruitOdds4Proto result = getTtimelimitrecruitOdds4Proto (tcpa, delegate(TtimelimitrecruitOdds4Proto tcp) {
				return (tcp != null && tcp.id == idTmp);
			});
			if (result == null) {
				result = getTtimelimitrecruitOdds4Proto (tcpa, delegate(TtimelimitrecruitOdds4Proto tcp) {
					return (tcp != null && tcp.id == -1000);
				});
			}
			return result;
		}

		/*
		 * 根据调用方传来的TtimelimitrecruitOdds4ProtoArray对象，遍历里面的TtimelimitrecruitOdds4Proto集合，如果存在id与idTmp一致的对象或者id为-1000的对象，返回true，否则返回false;
		 */
		public static bool ExistsTtimelimitrecruitOdds4ProtoById(TtimelimitrecruitOdds4ProtoArray tcpa,int idTmp){
			TtimelimitrecruitOdds4Proto result = getTtimelimitrecruitOdds4Proto (tcpa, delegate(TtimelimitrecruitOdds4Proto tcp) {
				return (tcp != null && tcp.id == idTmp);
			});
			if (result == null) {
				result = getTtimelimitrecruitOdds4Proto (tcpa, delegate(TtimelimitrecruitOdds4Proto tcp) {
					return (tcp != null && tcp.id == -1000);
				});
			}
			return (result != null);
		}
				
		/*
		 * 根据调用方传来的TtimelimitrecruitOdds4ProtoArray对象，遍历里面的TtimelimitrecruitOdds4Proto集合，根据调用方传来的函数对象询问集合中的每个TtimelimitrecruitOdds4Proto对象是否符合，返回第一个符合的对象，否则返回null;
		 */
		public static TtimelimitrecruitOdds4Proto getTtimelimitrecruitOdds4Proto(TtimelimitrecruitOdds4ProtoArray tcpa,Func<TtimelimitrecruitOdds4Proto, bool> compareFunc){
			// A null table, list or predicate returns null, indistinguishable from finding
			// nothing.
			if (tcpa == null || tcpa.ttimelimitrecruitOddsItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.ttimelimitrecruitOddsItems.Count; i++) {
				TtimelimitrecruitOdds4Proto obj = tcpa.ttimelimitrecruitOddsItems [i];
				// Elements reach the predicate unfiltered, nulls included, so predicates must
				// guard against null themselves.
				if (compareFunc (obj)) {
					return obj;
				}
			}
			return null;
		}

		/*
		 * 根据调用方传来的TtimelimitrecruitOdds4ProtoArray对象，遍历里面的TtimelimitrecruitOdds4Proto集合，根据调用方传来的函数对象询问集合中的每个TtimelimitrecruitOdds4Proto对象是否符合，如果有符合添加到返回集合；
		 */
		public static List<TtimelimitrecruitOdds4Proto> getTtimelimitrecruitOdds4ProtoList(TtimelimitrecruitOdds4ProtoArray tcpa,Func<TtimelimitrecruitOdds4Proto, bool> compareFunc){
			// Null inputs give null; otherwise the result is a new list, empty when nothing
			// matches, in list order.
			if (tcpa == null || tcpa.ttimelimitrecruitOddsItems == null || compareFunc == null) {
				return null;
			}
			List<TtimelimitrecruitOdds4Proto> result = new List<TtimelimitrecruitOdds4Proto> ();
			for (int i = 0; i < tcpa.ttimelimitrecruitOddsItems.Count; i++) {
				TtimelimitrecruitOdds4Proto obj = tcpa.ttimelimitrecruitOddsItems [i];
				if (compareFunc (obj)) {
					result.Add (obj);
				}
			}
			return result;
		}
		/*
		 * 根据调用方传来的TtimelimitrecruitOdds4Proto克隆一个新的对象，并且克隆的对象没有复用
		 */
		public static TtimelimitrecruitOdds4Proto CloneTtimelimitrecruitOdds4Proto(TtimelimitrecruitOdds4Proto src){
			if (src == null) {
				return null;
			}
			// Only the fields listed below are carried over, so any other fields of the proto get
			// their default values in the copy.
			return new TtimelimitrecruitOdds4Proto () {
				//取自添加时间
					added_time_long = src.added_time_long,
				//取自id
					id = src.id,
				//同道具卡池表ID
					itemboxId = src.itemboxId,
				//同道具卡池表的名称
					itemboxName = src.itemboxName,
				//道具第几位次
					locationNum = src.locationNum,
				//道具获取概率
					itemOdds = src.itemOdds
			};
		}

		/*
		 * 将内存中的TtimelimitrecruitOdds4ProtoArray对象序列化成二进制文件
		 */
		public static void saveProtobufBytes(TtimelimitrecruitOdds4ProtoArray tcpa){
			// Serialisation runs only off iOS and Android; on those platforms the call does
			// nothing.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				return;
			}
			// Changes the passed-in table, not a copy: afterwards lastUpdateTime is 0 in both the
			// file and the caller's object.
			tcpa.lastUpdateTime = 0;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitrecruitOdds4ProtoArray.bytes";
			FileInfo fi = new FileInfo(filePath);
			string absPath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.ttimelimitrecruitOddsItems.Count + filePath + "|" + absPath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TtimelimitrecruitOdds4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath,bytes);
		}

		/*
		 * 加载TtimelimitrecruitOdds4ProtoArray对象：Android/iOS从二进制文件加载，其他平台从csv加载
		 */
		public static void loadProtobufBytes(Action<TtimelimitrecruitOdds4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				//从二进制加载(缓慢)
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitrecruitOdds4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath = "file://" + filePath;
				}
				// Returns before loading completes; the outcome is delivered to the callbacks.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitrecruitOdds4ProtoArray> (filePath, loadSuccCallBack,failCallBack);
			}else{
				//从csv文件加载（缓慢）
				TtimelimitrecruitOdds4ProtoArray result = loadTtimelimitrecruitOdds4ProtoArrayFromCsvFile ();
				// This branch runs the callbacks synchronously, and a null callback is skipped
				// rather than invoked.
				if(result != null){
					if(loadSuccCallBack != null){
						loadSuccCallBack (result);
					}
				}else{
					if(failCallBack != null){
						failCallBack ("obj is null");
					}
				}
			}
		}
	}
}
