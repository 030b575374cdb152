/*
 * Serves rows of the ranked-game battle-level table, keyed by id, from a static array cache shared
 * across callers, with an optional id dictionary. syncServerConfig replaces the cache with a
 * server-sent array and builds the dictionary. loadBytesOnAndroidOrIOS sets only the array. Id
 * lookups that miss fall back to the row with id -1000. saveProtobufBytes writes the array as
 * protobuf bytes on non-mobile platforms for loadProtobufBytes to read back on Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.csvUtil;
using net.telderix.common.util;
using UnityEngine;
using UnityEngine.Analytics;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TrankedgameRankedlevel4ProtoArrayCsvHelper {
		/// <summary>
		/// Once set, the parameterless and 2Memory loaders return this array directly.
		/// </summary>
		private static TrankedgameRankedlevel4ProtoArray localArray = null;
		/// <summary>
		/// Built only by syncServerConfig; while null or empty, GetById skips it and scans the
		/// list.
		/// </summary>
		private static Dictionary<int,TrankedgameRankedlevel4Proto> localDic = null;
		
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// Failure is only logged; the cache keeps whatever it held before.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes ((TrankedgameRankedlevel4ProtoArray obj) => {
				localArray = obj;
			}, msg => {
				BLDebug.LogError ("TrankedgameRankedlevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		/// <summary>
		/// Null input leaves the cache unchanged; for a repeated id the dictionary keeps the later
		/// item, whereas list scans find the earlier one.
		/// </summary>
		public static void syncServerConfig(TrankedgameRankedlevel4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null)
					localDic = new Dictionary<int, TrankedgameRankedlevel4Proto> ();
				else
					localDic.Clear();
	
				for (int i = 0; i < arr.trankedgameRankedlevelItems.Count; i++) {
					var item = arr.trankedgameRankedlevelItems [i];
					localDic [item.id] = item;
				}           
			}
		}
		
		public static List<TrankedgameRankedlevel4Proto> GetList() {
			return loadTrankedgameRankedlevel4ProtoArrayFromCsvFile().trankedgameRankedlevelItems;
		}
		
		/// <summary>
		/// A dictionary hit returns at once; on a miss, e.g. id 12 absent, the scan returns the
		/// -1000 row, or null when there is none.
		/// </summary>
		public static TrankedgameRankedlevel4Proto GetById(int idTmp) {
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TrankedgameRankedlevel4Proto temp = null;
				if (localDic.TryGetValue(idTmp, out temp)) {
					return temp;;
				}
			}
			return getTrankedgameRankedlevel4ProtobyId(loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TrankedgameRankedlevel4Proto GetBy(Func<TrankedgameRankedlevel4Proto, bool> compareFunc) {
			return getTrankedgameRankedlevel4Proto(loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// True for any id as long as a -1000 row exists, because of the fallback.
		/// </summary>
		public static bool ExistsById(int idTmp) {
			return ExistsTrankedgameRankedlevel4ProtoById(loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(Func<TrankedgameRankedlevel4Proto, bool> compareFunc) {
			return null != getTrankedgameRankedlevel4Proto(loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Does not store what the path overload returns, so each call without a cache loads again.
		/// </summary>
		public static TrankedgameRankedlevel4ProtoArray loadTrankedgameRankedlevel4ProtoArrayFromCsvFile() {
			if (localArray != null) return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Rankedlevel(战斗表).csv";			
			return loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Stores the result in localArray, so later calls and GetById's scan reuse it.
		/// </summary>
		public static TrankedgameRankedlevel4ProtoArray loadTrankedgameRankedlevel4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) return localArray;
			
			string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Rankedlevel(战斗表).csv";
			localArray = loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(csvFilePath);
			
			return localArray;
		}
		
		public static TrankedgameRankedlevel4ProtoArray loadTrankedgameRankedlevel4ProtoArrayFromCsvFile(string csvFilePath) {
			TrankedgameRankedlevel4ProtoArray tcpa = new TrankedgameRankedlevel4ProtoArray ();

			return tcpa;
		}
		
		/// <summary>
		/// Searches twice, for idTmp and then for -1000.
		/// </summary>
		public static TrankedgameRankedlevel4Proto getTrankedgameRankedlevel4ProtobyId(TrankedgameRankedlevel4ProtoArray tcpa, int idTmp) {
			TrankedgameRankedlevel4Proto tcp = getTrankedgameRankedlevel4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.id == idTmp);
			if (tcp == null) {
				// 找不到用-1000对应的
				tcp = getTrankedgameRankedlevel4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.id == -1000);
			}
			return tcp;
		}
		
		public static bool ExistsTrankedgameRankedlevel4ProtoById(TrankedgameRankedlevel4ProtoArray tcpa, int idTmp) {
			TrankedgameRankedlevel4Proto tcp = getTrankedgameRankedlevel4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.id == idTmp);
			if (tcp == null) {
				// 找不到用-1000对应的
				tcp = getTrankedgameRankedlevel4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.id == -1000);
			}
			return tcp != null;
		}
		
		// 使用比较器读取
		public static TrankedgameRankedlevel4Proto getTrankedgameRankedlevel4Proto(TrankedgameRankedlevel4ProtoArray tcpa, Func<TrankedgameRankedlevel4Proto, bool> compareFunc) {
			// Null inputs give null; the first item in list order that satisfies compareFunc is
			// returned.
			if (tcpa == null || tcpa.trankedgameRankedlevelItems == null || compareFunc == null) return null;
			for (int i = 0; i < tcpa.trankedgameRankedlevelItems.Count; i++) {
				var item = tcpa.trankedgameRankedlevelItems[i];
				if (compareFunc(item)) {
					return item;
				}
			}

			return null;
		}
		
		// 文件中新加一些需要读取的列可能会找不到，拷贝时（CloneTrankedgameRankedlevel4Proto）需要额外写新加的列的拷贝操作
		// 使用比较器读取
		public static List<TrankedgameRankedlevel4Proto> getTrankedgameRankedlevel4ProtoList(TrankedgameRankedlevel4ProtoArray tcpa, Func<TrankedgameRankedlevel4Proto, bool> compareFunc) {
			// Null inputs give null, but no match gives an empty list.
			if (tcpa == null || tcpa.trankedgameRankedlevelItems == null || compareFunc == null) return null;
			List<TrankedgameRankedlevel4Proto> retList = new List<TrankedgameRankedlevel4Proto>();
			for (int i = 0; i < tcpa.trankedgameRankedlevelItems.Count; i++) {
				var item = tcpa.trankedgameRankedlevelItems[i];
				if (compareFunc(item)) {
					retList.Add(item);
				}
			}

			return retList;
		}
		
		/// <summary>
		/// Any field missing from this list keeps the new object's default.
		/// </summary>
		public static TrankedgameRankedlevel4Proto CloneTrankedgameRankedlevel4Proto(TrankedgameRankedlevel4Proto src) {
			if (src == null) return null;
			TrankedgameRankedlevel4Proto target = new TrankedgameRankedlevel4Proto();
			target.added_time_long = src.added_time_long;
			target.id = src.id;
			target.levelinfo = src.levelinfo;
			// Repeated fields are appended into the new object's own lists rather than assigned,
			// so edits to the clone's lists leave src's lists as they were.
			target.energyballs.AddRange(src.energyballs);
			target.energyballdelays.AddRange(src.energyballdelays);
			target.energyballintervals.AddRange(src.energyballintervals);
			target.buffball = src.buffball;
			target.deadline = src.deadline;
			target.deadinetrap = src.deadinetrap;
			target.trapgroupdelay = src.trapgroupdelay;
			target.trapgroupinterval = src.trapgroupinterval;
			target.trapgroups.AddRange(src.trapgroups);
			target.buffballgeneffectshijian = src.buffballgeneffectshijian;
			return target;
		}

		public static void saveProtobufBytes(TrankedgameRankedlevel4ProtoArray tcpa) {
			// Android或iOS上的代码都直接执行，返回，且在Android或iOS上使用
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// 得到protobuf数组的对象后，应该char lastUpdateTime = 0，避免读取时的错误更新，读取时都是强制取用二进制文件中的数据
			tcpa.lastUpdateTime = 0;
			// 读取csv中的数组的对象并分别写到protobuf中
			string saveFile = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameRankedlevel4ProtoArray.bytes";
			// Used only to log the file name and full path.
			System.IO.FileInfo f = new System.IO.FileInfo(saveFile);
			string pathName = f.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.trankedgameRankedlevelItems.Count + saveFile + "|" + pathName);
			var result = ProtoBufUtil.ProtoBufToBytes<TrankedgameRankedlevel4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(saveFile, result);
		}

		public static void loadProtobufBytes(Action<TrankedgameRankedlevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			
	
			// Android或iOS上的代码都直接执行，返回，且在Android或iOS上使用WWW加载，反序列化拿到obj中
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameRankedlevel4ProtoArray.bytes";

			    if (!filePath.Contains("://"))
			    {
				    filePath = "file://" + filePath;
			    }
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameRankedlevel4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
				return;
			}

			// Off mobile the parameterless loader is called and the callbacks fire before this
			// method returns; a null array triggers failCallBack with "obj is null".
			TrankedgameRankedlevel4ProtoArray obj = loadTrankedgameRankedlevel4ProtoArrayFromCsvFile();
			if (obj != null) {
				if (loadSuccCallBack != null)
					loadSuccCallBack(obj);
			} else {
				if (failCallBack != null)
					failCallBack("obj is null");
			}
		
			
		}
	}
}
