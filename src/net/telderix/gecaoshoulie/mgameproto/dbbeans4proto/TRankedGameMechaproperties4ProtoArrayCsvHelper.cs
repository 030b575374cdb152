/*
 * Serves rows of the ranked-game mecha property table, keyed by mechaId, from a static cache that
 * every caller shares. syncServerConfig fills the cache and also builds an id dictionary.
 * loadBytesOnAndroidOrIOS fills only the array. Until either runs, lookups go through the csv-path
 * loaders. Id lookups fall back to the row whose mechaId is -1000 when the requested id is absent.
 * saveProtobufBytes writes the array as protobuf bytes into StreamingAssets on non-mobile
 * platforms, and loadProtobufBytes reads that file on Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.csvUtil;
using net.telderix.common.util;
using UnityEngine;
using UnityEngine.Analytics;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TrankedgameMechaproperties4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared cached table; once it is set, the parameterless and 2Memory loaders return it
		/// instead of loading again.
		/// </summary>
		private static TrankedgameMechaproperties4ProtoArray localArray = null;
		/// <summary>
		/// Id index read only by GetById and filled only in syncServerConfig, so after a bytes load
		/// alone it stays null and GetById scans the list.
		/// </summary>
		private static Dictionary<int,TrankedgameMechaproperties4Proto> localDic = null;
		
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// On success only localArray is replaced; an index left by an earlier syncServerConfig
		/// still answers GetById for the ids it holds.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes ((TrankedgameMechaproperties4ProtoArray obj) => {
				localArray = obj;
			}, msg => {
				BLDebug.LogError ("TrankedgameMechaproperties4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		/// <summary>
		/// A null array is ignored and the old cache stays. With duplicate mechaIds the last item
		/// wins in the dictionary, while list scans return the first.
		/// </summary>
		public static void syncServerConfig(TrankedgameMechaproperties4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null)
					localDic = new Dictionary<int, TrankedgameMechaproperties4Proto> ();
				else
					localDic.Clear();
	
				for (int i = 0; i < arr.trankedgameMechapropertiesItems.Count; i++) {
					var item = arr.trankedgameMechapropertiesItems [i];
					localDic [item.mechaId] = item;
				}           
			}
		}
		
		public static List<TrankedgameMechaproperties4Proto> GetList() {
			return loadTrankedgameMechaproperties4ProtoArrayFromCsvFile().trankedgameMechapropertiesItems;
		}
		
		/// <summary>
		/// The dictionary is consulted only when sync has filled it; a miss falls through to the
		/// linear scan with the -1000 fallback, e.g. GetById(5) with no row 5 but a row -1000
		/// returns the -1000 row.
		/// </summary>
		public static TrankedgameMechaproperties4Proto GetById(int mechaIdTmp) {
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TrankedgameMechaproperties4Proto temp = null;
				if (localDic.TryGetValue(mechaIdTmp, out temp)) {
					return temp;;
				}
			}
			return getTrankedgameMechaproperties4ProtobyId(loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(), mechaIdTmp);
		}
		
		public static TrankedgameMechaproperties4Proto GetBy(Func<TrankedgameMechaproperties4Proto, bool> compareFunc) {
			return getTrankedgameMechaproperties4Proto(loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Uses the same -1000 fallback, so it returns true for every id whenever a -1000 row
		/// exists.
		/// </summary>
		public static bool ExistsById(int mechaIdTmp) {
			return ExistsTrankedgameMechaproperties4ProtoById(loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(), mechaIdTmp);
		}
		
		public static bool ExistsBy(Func<TrankedgameMechaproperties4Proto, bool> compareFunc) {
			return null != getTrankedgameMechaproperties4Proto(loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Without a cache, this calls the path overload on each call and does not store the
		/// result, unlike the 2Memory variant.
		/// </summary>
		public static TrankedgameMechaproperties4ProtoArray loadTrankedgameMechaproperties4ProtoArrayFromCsvFile() {
			if (localArray != null) return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Mechaproperties(排位赛机甲属性).csv";			
			return loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		public static TrankedgameMechaproperties4ProtoArray loadTrankedgameMechaproperties4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) return localArray;
			
			string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Mechaproperties(排位赛机甲属性).csv";
			localArray = loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(csvFilePath);
			
			return localArray;
		}
		
		public static TrankedgameMechaproperties4ProtoArray loadTrankedgameMechaproperties4ProtoArrayFromCsvFile(string csvFilePath) {
			TrankedgameMechaproperties4ProtoArray tcpa = new TrankedgameMechaproperties4ProtoArray ();

			return tcpa;
		}
		
		/// <summary>
		/// Two passes over the list, first for mechaIdTmp and then for -1000; the result is null
		/// only when neither row is present.
		/// </summary>
		public static TrankedgameMechaproperties4Proto getTrankedgameMechaproperties4ProtobyId(TrankedgameMechaproperties4ProtoArray tcpa, int mechaIdTmp) {
			TrankedgameMechaproperties4Proto tcp = getTrankedgameMechaproperties4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.mechaId == mechaIdTmp);
			if (tcp == null) {
				// 找不到用-1000对应的
				tcp = getTrankedgameMechaproperties4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.mechaId == -1000);
			}
			return tcp;
		}
		
		public static bool ExistsTrankedgameMechaproperties4ProtoById(TrankedgameMechaproperties4ProtoArray tcpa, int mechaIdTmp) {
			TrankedgameMechaproperties4Proto tcp = getTrankedgameMechaproperties4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.mechaId == mechaIdTmp);
			if (tcp == null) {
				// 找不到用-1000对应的
				tcp = getTrankedgameMechaproperties4Proto(tcpa, tcpTmp => tcpTmp != null && tcpTmp.mechaId == -1000);
			}
			return tcp != null;
		}
		
		// 使用比较器读取
		public static TrankedgameMechaproperties4Proto getTrankedgameMechaproperties4Proto(TrankedgameMechaproperties4ProtoArray tcpa, Func<TrankedgameMechaproperties4Proto, bool> compareFunc) {
			// Null array, null list or null predicate yield null; otherwise the first match in
			// list order wins.
			if (tcpa == null || tcpa.trankedgameMechapropertiesItems == null || compareFunc == null) return null;
			for (int i = 0; i < tcpa.trankedgameMechapropertiesItems.Count; i++) {
				var item = tcpa.trankedgameMechapropertiesItems[i];
				if (compareFunc(item)) {
					return item;
				}
			}

			return null;
		}
		
		// 文件中新加一些需要读取的列可能会找不到，拷贝时（CloneTrankedgameMechaproperties4Proto）需要额外写新加的列的拷贝操作
		// 使用比较器读取
		public static List<TrankedgameMechaproperties4Proto> getTrankedgameMechaproperties4ProtoList(TrankedgameMechaproperties4ProtoArray tcpa, Func<TrankedgameMechaproperties4Proto, bool> compareFunc) {
			// Returns an empty list when nothing matches but null when an input is null, so
			// callers must handle both.
			if (tcpa == null || tcpa.trankedgameMechapropertiesItems == null || compareFunc == null) return null;
			List<TrankedgameMechaproperties4Proto> retList = new List<TrankedgameMechaproperties4Proto>();
			for (int i = 0; i < tcpa.trankedgameMechapropertiesItems.Count; i++) {
				var item = tcpa.trankedgameMechapropertiesItems[i];
				if (compareFunc(item)) {
					retList.Add(item);
				}
			}

			return retList;
		}
		
		/// <summary>
		/// Field-by-field assignment; any field not listed keeps the new object's default in the
		/// clone.
		/// </summary>
		public static TrankedgameMechaproperties4Proto CloneTrankedgameMechaproperties4Proto(TrankedgameMechaproperties4Proto src) {
			if (src == null) return null;
			TrankedgameMechaproperties4Proto target = new TrankedgameMechaproperties4Proto();
			target.added_time_long = src.added_time_long;
			target.mechaId = src.mechaId;
			target.mechaName = src.mechaName;
			target.attrShengmingshangxian = src.attrShengmingshangxian;
			target.attrWuligongji = src.attrWuligongji;
			target.attrNenglianggongji = src.attrNenglianggongji;
			target.attrWulifangyu = src.attrWulifangyu;
			target.attrNengliangfangyu = src.attrNengliangfangyu;
			target.attrWulichuantou = src.attrWulichuantou;
			target.attrNengliangchuantou = src.attrNengliangchuantou;
			target.attrBaoji = src.attrBaoji;
			target.attrBaojishanghai = src.attrBaojishanghai;
			target.attrBaojidikang = src.attrBaojidikang;
			target.attrBaoshangjianmian = src.attrBaoshangjianmian;
			target.zhanlizhi = src.zhanlizhi;
			target.skillLv = src.skillLv;
			target.attrNenglianghuifusudu = src.attrNenglianghuifusudu;
			target.attrHudun = src.attrHudun;
			target.timetorecover = src.timetorecover;
			target.slowshiedrecoverspeed = src.slowshiedrecoverspeed;
			target.timetofastrecover = src.timetofastrecover;
			target.fastshiedrecoverspeed = src.fastshiedrecoverspeed;
			target.dengji = src.dengji;
			return target;
		}

		public static void saveProtobufBytes(TrankedgameMechaproperties4ProtoArray tcpa) {
			// Android或iOS上的代码都直接执行，返回，且在Android或iOS上使用
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// 得到protobuf数组的对象后，应该char lastUpdateTime = 0，避免读取时的错误更新，读取时都是强制取用二进制文件中的数据
			tcpa.lastUpdateTime = 0;
			// 读取csv中的数组的对象并分别写到protobuf中
			string saveFile = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameMechaproperties4ProtoArray.bytes";
			// FileInfo serves only to get the name and full path for the log line.
			System.IO.FileInfo f = new System.IO.FileInfo(saveFile);
			string pathName = f.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.trankedgameMechapropertiesItems.Count + saveFile + "|" + pathName);
			var result = ProtoBufUtil.ProtoBufToBytes<TrankedgameMechaproperties4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(saveFile, result);
		}

		public static void loadProtobufBytes(Action<TrankedgameMechaproperties4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			
	
			// Android或iOS上的代码都直接执行，返回，且在Android或iOS上使用WWW加载，反序列化拿到obj中
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameMechaproperties4ProtoArray.bytes";

			    if (!filePath.Contains("://"))
			    {
				    filePath = "file://" + filePath;
			    }
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameMechaproperties4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
				return;
			}

			// Editor and desktop read through the parameterless loader and report directly; a null
			// result goes to failCallBack as "obj is null".
			TrankedgameMechaproperties4ProtoArray obj = loadTrankedgameMechaproperties4ProtoArrayFromCsvFile();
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
