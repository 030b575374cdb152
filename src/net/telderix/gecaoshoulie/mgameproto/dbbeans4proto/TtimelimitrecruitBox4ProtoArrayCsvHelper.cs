/*
 * Holds the limited-time recruit box table in static fields and answers lookups against it. A
 * table arrives either from syncServerConfig, which also builds an id dictionary, or from
 * loadBytesOnAndroidOrIOS. On iOS and Android that method reads a protobuf file from streaming
 * assets asynchronously; on other platforms it takes the result of the parameterless CSV loader.
 * Every query resolves the table through loadTtimelimitrecruitBox4ProtoArrayFromCsvFile(), which
 * returns the cached array when one is set and otherwise a new empty array, then scans it in list
 * order. Id lookups fall back to the row with id -1000 when no row matches.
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
	 * 限时招募卡池表
	 */
	public class TtimelimitrecruitBox4ProtoArrayCsvHelper{

		/// <summary>
		/// Shared table used by every query once set; syncServerConfig, the load callback and the
		/// 2Memory loader assign it, and nothing here sets it back to null.
		/// </summary>
		private static TtimelimitrecruitBox4ProtoArray localArray = null;
		/// <summary>
		/// Id index filled only by syncServerConfig; while it is null or empty, GetById goes
		/// straight to the linear scan.
		/// </summary>
		private static Dictionary<int, TtimelimitrecruitBox4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		//这里是本地文件在Android或者IOS的诡异加载方式
		public static void loadBytesOnAndroidOrIOS(){
			// On success the loaded array becomes the cache, but localDic is not rebuilt, so
			// GetById keeps scanning the list until syncServerConfig runs. On mobile the callback
			// fires later, so queries made before then get a new empty array unless a table was
			// already cached.
			loadProtobufBytes(delegate(TtimelimitrecruitBox4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TtimelimitrecruitBox4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		//接收服务器那边传递过来的TtimelimitrecruitBox4ProtoArray对象
		public static void syncServerConfig(TtimelimitrecruitBox4ProtoArray arr){
			// A null argument leaves both the cached array and the dictionary untouched.
			if (arr != null) {
				localArray = arr;
				//用字典存储可以提高查找效率
				if (localDic == null) {
					localDic = new Dictionary<int, TtimelimitrecruitBox4Proto> ();
				} else {
					// Emptied first so ids missing from the new table stop resolving through the
					// dictionary.
					localDic.Clear ();
				}
				for (int i = 0; i < arr.ttimelimitrecruitBoxItems.Count; i++) {
					TtimelimitrecruitBox4Proto tmp = arr.ttimelimitrecruitBoxItems [i];
					// Indexer assignment lets a later duplicate id overwrite an earlier one: with
					// rows [id 3 A, id 3 B], GetById(3) returns B here, while the linear scan in
					// getTtimelimitrecruitBox4ProtobyId would return A.
					localDic [tmp.id] = tmp;
				}
			}
		}

		//获得列表
		public static List<TtimelimitrecruitBox4Proto> GetList(){
			// Returns the cached array's own list, so edits by the caller change what later
			// queries see; with nothing cached it is the list of a new empty array.
			return loadTtimelimitrecruitBox4ProtoArrayFromCsvFile ().ttimelimitrecruitBoxItems;
		}

		/*
		 * 根据id(最优铺垫查询)
		 */
		public static TtimelimitrecruitBox4Proto GetById(int idTmp){
			//优化查询.如果冲服务器同步过来TtimelimitrecruitBox4ProtoArray对象,那么就用localDic查询
			if (localArray != null && localDic != null && localDic.Count > 0) {
				// Dictionary path applies only after syncServerConfig has indexed at least one
				// row; a hit returns at once with no -1000 fallback.
				TtimelimitrecruitBox4Proto obj = null;
				// On a miss control falls through to the scan, which can still return the -1000
				// row: with ids {5, -1000}, GetById(7) misses the dictionary, scans, finds no 7
				// and returns the -1000 row.
				if (localDic.TryGetValue (idTmp, out obj)) {
					return obj;
				}
			}
			//如果本地没有,那么就进行传统的单体查询
			return getTtimelimitrecruitBox4ProtobyId (loadTtimelimitrecruitBox4ProtoArrayFromCsvFile (), idTmp);
		}

		/*
		 * 根据自定义判别条件获取
		 */
		public static TtimelimitrecruitBox4Proto GetBy(Func<TtimelimitrecruitBox4Proto, bool> compareFunc){
			return getTtimelimitrecruitBox4Proto (loadTtimelimitrecruitBox4ProtoArrayFromCsvFile (), compareFunc);
		}

		//判断是否存在
		public static bool ExistsById(int idTmp){
			// True when either idTmp or the -1000 row exists, so with a -1000 row present every id
			// reports as existing.
			return ExistsTtimelimitrecruitBox4ProtoById (loadTtimelimitrecruitBox4ProtoArrayFromCsvFile (), idTmp);
		}

		/*
		 * 根据自定义判别条件判断是否存在
		 */
		public static bool ExistsBy(Func<TtimelimitrecruitBox4Proto, bool> compareFunc){
			// Same first-match scan as GetBy, reduced to whether a match was found.
			TtimelimitrecruitBox4Proto obj = getTtimelimitrecruitBox4Proto (loadTtimelimitrecruitBox4ProtoArrayFromCsvFile (), compareFunc);
			bool flag = (obj != null);
			return flag;
		}


		//获取TtimelimitrecruitBox4ProtoArray对象,已缓存则直接返回
		public static TtimelimitrecruitBox4ProtoArray loadTtimelimitrecruitBox4ProtoArrayFromCsvFile(){
			// Unlike the 2Memory variant, a cache miss here does not store the result, so each
			// call builds a new array until something sets localArray.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TTimeLimitRecruit(限时招募)_Box(卡池).csv";
			return loadTtimelimitrecruitBox4ProtoArrayFromCsvFile (csvFilePath);
		}


		//获取TtimelimitrecruitBox4ProtoArray对象并缓存到内存
		public static TtimelimitrecruitBox4ProtoArray loadTtimelimitrecruitBox4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TTimeLimitRecruit(限时招募)_Box(卡池).csv";
			// Stores the result so later calls and all queries reuse the same instance.
			localArray = loadTtimelimitrecruitBox4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/*
		 * 根据csv文件路径获取TtimelimitrecruitBox4ProtoArray对象，目前返回空的对象
		 */
		public static TtimelimitrecruitBox4ProtoArray loadTtimelimitrecruitBox4ProtoArrayFromCsvFile(string csvFilePath){
			// csvFilePath is not read; the result depends only on what the array type's
			// constructor produces.
			TtimelimitrecruitBox4ProtoArray result = new TtimelimitrecruitBox4ProtoArray();
			return result;
		}

		/*
		 * 根据调用方传来的TtimelimitrecruitBox4ProtoArray对象，遍历里面的TtimelimitrecruitBox4Proto集合，根据对象的id与调用方传来的idTmp比较，如果对象id与idTmp一致，那么返回该对象；如果全部对象都没有与idTmp一致，那么返回id为-1000的对象，没有则返回null;
		 */
		public static TtimelimitrecruitBox4Proto getTtimelimitrecruitBox4ProtobyId(TtimelimitrecruitBox4ProtoArray tcpa,int idTmp){
			// The first pass looks for the exact id; the second pass runs only when the first
			// finds nothing, and both stop at the first match in list order.
			TtimelimitrecruitBox4Proto result = getTtimelimitrecruitBox4Proto (tcpa, delegate(TtimelimitrecruitBox4Proto tcp) {
				return (tcp != null && tcp.id == idTmp);
			});
			if (result == null) {
				result = getTtimelimitrecruitBox4Proto (tcpa, delegate(TtimelimitrecruitBox4Proto tcp) {
					return (tcp != null && tcp.id == -1000);
				});
			}
			return result;
		}

		/*
		 * 根据调用方传来的TtimelimitrecruitBox4ProtoArray对象，遍历里面的TtimelimitrecruitBox4Proto集合，如果存在id与idTmp一致的对象或者id为-1000的对象，返回true，否则返回false;
		 */
		public static bool ExistsTtimelimitrecruitBox4ProtoById(TtimelimitrecruitBox4ProtoArray tcpa,int idTmp){
			TtimelimitrecruitBox4Proto result = getTtimelimitrecruitBox4Proto (tcpa, delegate(TtimelimitrecruitBox4Proto tcp) {
				return (tcp != null && tcp.id == idTmp);
			});
			if (result == null) {
				result = getTtimelimitrecruitBox4Proto (tcpa, delegate(TtimelimitrecruitBox4Proto tcp) {
					return (tcp != null && tcp.id == -1000);
				});
			}
			return (result != null);
		}
				
		/*
		 * 根据调用方传来的TtimelimitrecruitBox4ProtoArray对象，遍历里面的TtimelimitrecruitBox4Proto集合，根据调用方传来的函数对象询问集合中的每个TtimelimitrecruitBox4Proto对象是否符合，返回第一个符合的对象，否则返回null;
		 */
		public static TtimelimitrecruitBox4Proto getTtimelimitrecruitBox4Proto(TtimelimitrecruitBox4ProtoArray tcpa,Func<TtimelimitrecruitBox4Proto, bool> compareFunc){
			// Any null input yields null, the same value as no match, so callers cannot tell the
			// two apart.
			if (tcpa == null || tcpa.ttimelimitrecruitBoxItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.ttimelimitrecruitBoxItems.Count; i++) {
				TtimelimitrecruitBox4Proto obj = tcpa.ttimelimitrecruitBoxItems [i];
				// The predicate receives list elements as they are, null ones included, which is
				// why the id predicates above check tcp != null.
				if (compareFunc (obj)) {
					return obj;
				}
			}
			return null;
		}

		/*
		 * 根据调用方传来的TtimelimitrecruitBox4ProtoArray对象，遍历里面的TtimelimitrecruitBox4Proto集合，根据调用方传来的函数对象询问集合中的每个TtimelimitrecruitBox4Proto对象是否符合，如果有符合添加到返回集合；
		 */
		public static List<TtimelimitrecruitBox4Proto> getTtimelimitrecruitBox4ProtoList(TtimelimitrecruitBox4ProtoArray tcpa,Func<TtimelimitrecruitBox4Proto, bool> compareFunc){
			// Null inputs give null, while valid inputs with no match give an empty list; matches
			// keep list order.
			if (tcpa == null || tcpa.ttimelimitrecruitBoxItems == null || compareFunc == null) {
				return null;
			}
			List<TtimelimitrecruitBox4Proto> result = new List<TtimelimitrecruitBox4Proto> ();
			for (int i = 0; i < tcpa.ttimelimitrecruitBoxItems.Count; i++) {
				TtimelimitrecruitBox4Proto obj = tcpa.ttimelimitrecruitBoxItems [i];
				if (compareFunc (obj)) {
					result.Add (obj);
				}
			}
			return result;
		}
		/*
		 * 根据调用方传来的TtimelimitrecruitBox4Proto克隆一个新的对象，并且克隆的对象没有复用
		 */
		public static TtimelimitrecruitBox4Proto CloneTtimelimitrecruitBox4Proto(TtimelimitrecruitBox4Proto src){
			if (src == null) {
				return null;
			}
			// Copies only the fields named below into a new object; any field of the proto not
			// listed keeps its default in the copy.
			return new TtimelimitrecruitBox4Proto () {
				//取自添加时间
					added_time_long = src.added_time_long,
				//取自id
					id = src.id,
				//取自道具卡池类型
					itemboxType = src.itemboxType,
				//取自幸运值最小配置
					luckMin = src.luckMin,
				//取自幸运值最大配置
					luckMax = src.luckMax,
				//取自道具卡池名称
					itemboxName = src.itemboxName,
				//取自道具卡池ID
					itemboxId = src.itemboxId
			};
		}

		/*
		 * 将内存中的TtimelimitrecruitBox4ProtoArray对象序列化成二进制文件
		 */
		public static void saveProtobufBytes(TtimelimitrecruitBox4ProtoArray tcpa){
			// Writing is skipped on iOS and Android, where the file is only read, through
			// loadProtobufBytes.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				return;
			}
			// Mutates the caller's object: lastUpdateTime is reset to 0 before serialising, so the
			// written file always carries 0 there.
			tcpa.lastUpdateTime = 0;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitrecruitBox4ProtoArray.bytes";
			FileInfo fi = new FileInfo(filePath);
			string absPath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.ttimelimitrecruitBoxItems.Count + filePath + "|" + absPath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TtimelimitrecruitBox4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath,bytes);
		}

		/*
		 * 加载TtimelimitrecruitBox4ProtoArray对象：Android/iOS从二进制文件加载，其他平台从csv加载
		 */
		public static void loadProtobufBytes(Action<TtimelimitrecruitBox4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				//从二进制加载(缓慢)
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitrecruitBox4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath = "file://" + filePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitrecruitBox4ProtoArray> (filePath, loadSuccCallBack,failCallBack);
			}else{
				//从csv文件加载（缓慢）
				TtimelimitrecruitBox4ProtoArray result = loadTtimelimitrecruitBox4ProtoArrayFromCsvFile ();
				// On other platforms this runs synchronously and the callbacks fire before the
				// method returns; a null callback is skipped.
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
