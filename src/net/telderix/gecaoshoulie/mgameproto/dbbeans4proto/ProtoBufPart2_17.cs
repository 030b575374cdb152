/*
 * Two static lookup helpers, one per cross-server war config table, keep a process-wide cached
 * array and answer queries against it. Data reaches the cache either through syncServerConfig,
 * which also builds an id-to-row dictionary, or through loadBytesOnAndroidOrIOS. On phones that
 * call reads a protobuf bytes file from StreamingAssets asynchronously; elsewhere it stores the
 * array returned by the parameterless load method. Id queries use the dictionary when it is
 * filled, otherwise they scan the list and fall back to a row whose id is -1000. saveProtobufBytes
 * writes the bytes file that the phone path reads, and does nothing on iOS or Android.
 */
using net.telderix.common.util;
using UnityEngine;
using System.Collections.Generic;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/**
	 <summary>(@TcrossserverwarBossattribute4ProtoArray端对象)工具类</summary>
	 */
	public class TcrossserverwarBossattribute4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Success handler for the phone load: it only replaces localArray and does not touch
		/// localDic, so after this path GetById keeps scanning the list until syncServerConfig
		/// runs.
		/// </summary>
		private static Action<TcrossserverwarBossattribute4ProtoArray> loadBytesOnAndroidOrIOSSuccAction = (TcrossserverwarBossattribute4ProtoArray obj) => {
			localArray = obj;
		};
		/// <summary>
		/// Failure handler for the phone load: it only logs, so localArray stays as it was
		/// (possibly null) and later queries go through the parameterless load method.
		/// </summary>
		private static Action<String> loadBytesOnAndroidOrIOSFailAction = (String msg) => {
			BLDebug.LogError("TcrossserverwarBossattribute4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};
		/// <summary>
		/// Shared cache read by every query; once non-null, the parameterless load methods return
		/// it unchanged.
		/// </summary>
		private static TcrossserverwarBossattribute4ProtoArray localArray = null;
		/// <summary>
		/// Id index built only by syncServerConfig; it stays null until the first non-null sync.
		/// </summary>
		private static Dictionary<int, TcrossserverwarBossattribute4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int> ();

		//在Android或IOS上加载Bytes数
		public static void loadBytesOnAndroidOrIOS ()
		{
			// On iOS or Android the result lands in localArray later, when the download callback
			// fires; on other platforms the callback runs before this call returns.
			loadProtobufBytes (loadBytesOnAndroidOrIOSSuccAction, loadBytesOnAndroidOrIOSFailAction);
		}

		//更新下载配置文件
		public static void syncServerConfig (TcrossserverwarBossattribute4ProtoArray arr)
		{
			// A null argument is ignored, so the previous cache and index survive. The items list
			// must be non-null, because its Count is read without a check.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TcrossserverwarBossattribute4Proto> ();
				} else {
					localDic.Clear ();
				}
				// Later rows overwrite earlier ones with the same id, so for ids [5, 5] the
				// dictionary keeps the second row.
				for (int i = 0; i < arr.tcrossserverwarBossattributeItems.Count; i++) {
					TcrossserverwarBossattribute4Proto p = arr.tcrossserverwarBossattributeItems [i];
					localDic [p.id] = p;
				}
			}
		}

		/// <summary>
		/// Goes through the parameterless load method, so with an empty cache it reads from a fresh
		/// array each time instead of caching it.
		/// </summary>
		public static List<TcrossserverwarBossattribute4Proto> GetList ()
		{
			return loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile ().tcrossserverwarBossattributeItems;
		}

		/// <summary>
		/// The dictionary is consulted only when both caches are set and the index has entries. A
		/// miss falls through to the linear search, which can still return the -1000 fallback row.
		/// </summary>
		public static TcrossserverwarBossattribute4Proto GetById (int idTmp)
		{
			if (localArray != null && localDic != null && localDic.Count > 0) {
                TcrossserverwarBossattribute4Proto value = null;
				if (localDic.TryGetValue (idTmp, out value)) {
					return value;
				}
			}
		 // Slow path: a full list scan by id, then by -1000.
		 return TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4ProtobyId (loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile (), idTmp);
		}

        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true, or null when there
        /// is no match or compareFunc is null.
        /// </summary>
        public static TcrossserverwarBossattribute4Proto GetBy(Func<TcrossserverwarBossattribute4Proto, bool> compareFunc)
        {
            return TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4Proto(loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile (), compareFunc);
		}

		/// <summary>
		/// Also true when the id is absent but a -1000 row exists, so this is not a strict presence
		/// test.
		/// </summary>
		public static bool ExistsById (int idTmp)
		{
            return TcrossserverwarBossattribute4ProtoArrayCsvHelper.ExistsTcrossserverwarBossattribute4ProtoById(loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile(), idTmp);
		}

        /// <summary>
        /// Unlike ExistsById, there is no -1000 fallback: it is true only if some row satisfies
        /// compareFunc.
        /// </summary>
        public static bool ExistsBy(Func<TcrossserverwarBossattribute4Proto, bool> compareFunc)
        {
            return TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4Proto(loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Returns the cache if set. Otherwise it returns the result of the path overload without
		/// storing it, so repeated calls each build a new object.
		/// </summary>
		public static TcrossserverwarBossattribute4ProtoArray loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
            string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Bossattribute(boss属性).csv";
			return loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile (csvFilePath);
		}

		/// <summary>
		/// Same lookup as above, but the result is written into localArray, so later queries and
		/// the phone success path see it.
		/// </summary>
		public static TcrossserverwarBossattribute4ProtoArray loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
            string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Bossattribute(boss属性).csv";
			localArray = loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Builds and returns a new array object. Callers in this class check the result for null,
		/// but this overload never returns null.
		/// </summary>
		public static TcrossserverwarBossattribute4ProtoArray loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TcrossserverwarBossattribute4ProtoArray tpa = new TcrossserverwarBossattribute4ProtoArray ();
			
			return tpa;
		}

		/// <summary>
		/// Two passes over the list: an exact id match, then a row with id -1000. For id 7 with
		/// rows [3, -1000] it returns the -1000 row, and with rows [3, 4] it returns null.
		/// </summary>
		public static TcrossserverwarBossattribute4Proto getTcrossserverwarBossattribute4ProtobyId (TcrossserverwarBossattribute4ProtoArray tcpa, int idTmp)
		{
            TcrossserverwarBossattribute4Proto temp = TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4Proto(tcpa, delegate(TcrossserverwarBossattribute4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			
			// Reached only when no row carries the requested id.
			if (temp == null) {
                temp = TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4Proto(tcpa, delegate(TcrossserverwarBossattribute4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp;
		}

		/// <summary>
		/// Repeats the two-pass search of getTcrossserverwarBossattribute4ProtobyId and reports
		/// whether either pass found a row.
		/// </summary>
		public static bool ExistsTcrossserverwarBossattribute4ProtoById (TcrossserverwarBossattribute4ProtoArray tcpa, int idTmp)
		{
            TcrossserverwarBossattribute4Proto temp = TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4Proto(tcpa, delegate(TcrossserverwarBossattribute4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			
			if (temp == null) {
                temp = TcrossserverwarBossattribute4ProtoArrayCsvHelper.getTcrossserverwarBossattribute4Proto(tcpa, delegate(TcrossserverwarBossattribute4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp != null;
		}

        /// <summary>
        /// Null array, null item list or null predicate all give null. Null rows are passed to the
        /// predicate, so predicates must handle them, as the id lambdas above do.
        /// </summary>
        public static TcrossserverwarBossattribute4Proto getTcrossserverwarBossattribute4Proto(TcrossserverwarBossattribute4ProtoArray tcpa, Func<TcrossserverwarBossattribute4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tcrossserverwarBossattributeItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tcrossserverwarBossattributeItems.Count; i++) { 
                TcrossserverwarBossattribute4Proto tcp = tcpa.tcrossserverwarBossattributeItems[i];
			    if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}

        /// <summary>
        /// Same null rules as the single-row search, but returns every match in list order; no
        /// match gives an empty list, not null.
        /// </summary>
        public static List<TcrossserverwarBossattribute4Proto> getTcrossserverwarBossattribute4ProtoList(TcrossserverwarBossattribute4ProtoArray tcpa, Func<TcrossserverwarBossattribute4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tcrossserverwarBossattributeItems == null || compareFunc == null) {
				return null;
			}
            List<TcrossserverwarBossattribute4Proto> temp = new List<TcrossserverwarBossattribute4Proto>();
            for (int i = 0; i < tcpa.tcrossserverwarBossattributeItems.Count; i++) { 
                TcrossserverwarBossattribute4Proto tcp = tcpa.tcrossserverwarBossattributeItems[i];
			    if (compareFunc(tcp)) {
					temp.Add(tcp);
				}
			}
			return temp;
		}

        /// <summary>
        /// Builds a new object copying only these three fields; any field not listed keeps its
        /// default.
        /// </summary>
        public static TcrossserverwarBossattribute4Proto CloneTcrossserverwarBossattribute4Proto (TcrossserverwarBossattribute4Proto src)
		{
			if (src == null) {
				return null;
			}
            return new TcrossserverwarBossattribute4Proto () {
                added_time_long = src.added_time_long, 
                id = src.id, 
                bossId = src.bossId	
			};
		}

		/// <summary>
		/// Writes the array as protobuf bytes to StreamingAssets/ProtoBufBytes, the same path
		/// loadProtobufBytes reads on phones.
		/// </summary>
		public static void saveProtobufBytes (TcrossserverwarBossattribute4ProtoArray tcpa)
		{

		

			// Phones skip the write entirely, leaving the packaged file as it is.
			if (Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.Android) {
				return;
			}
			// Resets lastUpdateTime on the caller's object before serializing; a null tcpa throws
			// here.
			tcpa.lastUpdateTime = 0;

            String targetFullFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarBossattribute4ProtoArray.bytes";

            System.IO.FileInfo file = new System.IO.FileInfo(targetFullFileName);
			String fullName = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tcrossserverwarBossattributeItems.Count + targetFullFileName + "|" + fullName);
            // The bytes are written over the target file by FileUtil.WriteAllBytes.
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcrossserverwarBossattribute4ProtoArray> (tcpa);
            FileUtil.WriteAllBytes(targetFullFileName, bytes);
			
		}

		/// <summary>
		/// On phones the result arrives asynchronously through WWWResLoadUtil; on other platforms
		/// the callbacks run synchronously from the load method.
		/// </summary>
		public static void loadProtobufBytes (Action<TcrossserverwarBossattribute4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
		{
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.Android) {
				String url = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarBossattribute4ProtoArray.bytes";
				if (!url.Contains ("://")) {
					url = "file://" + url;
				}
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarBossattribute4ProtoArray>(url, loadSuccCallBack, failCallBack);
			} else {
			    // This returns the cache or a newly built array, so the success callback runs here
			    // and the failure branch below is not reached.
			    TcrossserverwarBossattribute4ProtoArray tcpa = loadTcrossserverwarBossattribute4ProtoArrayFromCsvFile ();
				if (tcpa != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tcpa);
					}
				} else {
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}


	}


	/**
	 <summary>(@TcrossserverwarCopyreward4ProtoArray端对象)工具类</summary>
	 */
	public class TcrossserverwarCopyreward4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Phone load success for the copy-reward table: it sets localArray only, leaving localDic
		/// for syncServerConfig to build.
		/// </summary>
		private static Action<TcrossserverwarCopyreward4ProtoArray> loadBytesOnAndroidOrIOSSuccAction = (TcrossserverwarCopyreward4ProtoArray obj) => {
			localArray = obj;
		};
		private static Action<String> loadBytesOnAndroidOrIOSFailAction = (String msg) => {
			BLDebug.LogError("TcrossserverwarCopyreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};
		private static TcrossserverwarCopyreward4ProtoArray localArray = null;
		/// <summary>
		/// Copy-reward id index, filled only by syncServerConfig and null before the first non-null
		/// sync.
		/// </summary>
		private static Dictionary<int, TcrossserverwarCopyreward4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int> ();

		//在Android或IOS上加载Bytes数
		public static void loadBytesOnAndroidOrIOS ()
		{
			loadProtobufBytes (loadBytesOnAndroidOrIOSSuccAction, loadBytesOnAndroidOrIOSFailAction);
		}

		//更新下载配置文件
		public static void syncServerConfig (TcrossserverwarCopyreward4ProtoArray arr)
		{
			// Null input keeps the current cache and index; a non-null array replaces both.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TcrossserverwarCopyreward4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tcrossserverwarCopyrewardItems.Count; i++) {
					TcrossserverwarCopyreward4Proto p = arr.tcrossserverwarCopyrewardItems [i];
					// Duplicate ids keep the last row seen in the list.
					localDic [p.id] = p;
				}
			}
		}

		public static List<TcrossserverwarCopyreward4Proto> GetList ()
		{
			return loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile ().tcrossserverwarCopyrewardItems;
		}

		public static TcrossserverwarCopyreward4Proto GetById (int idTmp)
		{
			// Dictionary hit returns at once; a miss or an empty index continues to the scan with
			// the -1000 fallback.
			if (localArray != null && localDic != null && localDic.Count > 0) {
                TcrossserverwarCopyreward4Proto value = null;
				if (localDic.TryGetValue (idTmp, out value)) {
					return value;
				}
			}
		 // Scans the list built by the parameterless copy-reward load, exact id first and then
		 // -1000.
		 return TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4ProtobyId (loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile (), idTmp);
		}

        public static TcrossserverwarCopyreward4Proto GetBy(Func<TcrossserverwarCopyreward4Proto, bool> compareFunc)
        {
            return TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4Proto(loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile (), compareFunc);
		}

		public static bool ExistsById (int idTmp)
		{
            return TcrossserverwarCopyreward4ProtoArrayCsvHelper.ExistsTcrossserverwarCopyreward4ProtoById(loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile(), idTmp);
		}

        public static bool ExistsBy(Func<TcrossserverwarCopyreward4Proto, bool> compareFunc)
        {
            return TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4Proto(loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TcrossserverwarCopyreward4ProtoArray loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile ()
		{
			// Returns the cache when set; otherwise it uses the copy-reward path overload without
			// saving the result.
			if (localArray != null) {
				return localArray;
			}
            string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Copyreward(副本奖励).csv";
			return loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile (csvFilePath);
		}

		/// <summary>
		/// Stores what it loads in localArray, unlike the parameterless load method above.
		/// </summary>
		public static TcrossserverwarCopyreward4ProtoArray loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
            string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Copyreward(副本奖励).csv";
			localArray = loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TcrossserverwarCopyreward4ProtoArray loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TcrossserverwarCopyreward4ProtoArray tpa = new TcrossserverwarCopyreward4ProtoArray ();
			
			return tpa;
		}

		public static TcrossserverwarCopyreward4Proto getTcrossserverwarCopyreward4ProtobyId (TcrossserverwarCopyreward4ProtoArray tcpa, int idTmp)
		{
            TcrossserverwarCopyreward4Proto temp = TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4Proto(tcpa, delegate(TcrossserverwarCopyreward4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			
			if (temp == null) {
                temp = TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4Proto(tcpa, delegate(TcrossserverwarCopyreward4Proto tcp) {
					// Fallback pass, run only when no row matched the requested id.
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp;
		}

		public static bool ExistsTcrossserverwarCopyreward4ProtoById (TcrossserverwarCopyreward4ProtoArray tcpa, int idTmp)
		{
            TcrossserverwarCopyreward4Proto temp = TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4Proto(tcpa, delegate(TcrossserverwarCopyreward4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			
			if (temp == null) {
                temp = TcrossserverwarCopyreward4ProtoArrayCsvHelper.getTcrossserverwarCopyreward4Proto(tcpa, delegate(TcrossserverwarCopyreward4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp != null;
		}

        public static TcrossserverwarCopyreward4Proto getTcrossserverwarCopyreward4Proto(TcrossserverwarCopyreward4ProtoArray tcpa, Func<TcrossserverwarCopyreward4Proto, bool> compareFunc)
		{
			// First-match search over the copy-reward rows, with the same null handling as the
			// boss-attribute helper.
			if (tcpa == null || tcpa.tcrossserverwarCopyrewardItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tcrossserverwarCopyrewardItems.Count; i++) { 
                TcrossserverwarCopyreward4Proto tcp = tcpa.tcrossserverwarCopyrewardItems[i];
			    if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}

        public static List<TcrossserverwarCopyreward4Proto> getTcrossserverwarCopyreward4ProtoList(TcrossserverwarCopyreward4ProtoArray tcpa, Func<TcrossserverwarCopyreward4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tcrossserverwarCopyrewardItems == null || compareFunc == null) {
				return null;
			}
            // A new list, so callers may change it without touching the cached rows list.
            List<TcrossserverwarCopyreward4Proto> temp = new List<TcrossserverwarCopyreward4Proto>();
            for (int i = 0; i < tcpa.tcrossserverwarCopyrewardItems.Count; i++) { 
                TcrossserverwarCopyreward4Proto tcp = tcpa.tcrossserverwarCopyrewardItems[i];
			    if (compareFunc(tcp)) {
					temp.Add(tcp);
				}
			}
			return temp;
		}

        public static TcrossserverwarCopyreward4Proto CloneTcrossserverwarCopyreward4Proto (TcrossserverwarCopyreward4Proto src)
		{
			if (src == null) {
				return null;
			}
            // Copies the boss blood limits and both reward fields into a new row; other fields
            // keep their defaults.
            return new TcrossserverwarCopyreward4Proto () {
                added_time_long = src.added_time_long, 
                id = src.id, 
                bossBloodLimitDown = src.bossBloodLimitDown, 
                bossBloodLimitUp = src.bossBloodLimitUp, 
                itemReward1 = src.itemReward1, 
                itemReward2 = src.itemReward2	
			};
		}

		public static void saveProtobufBytes (TcrossserverwarCopyreward4ProtoArray tcpa)
		{

		

			if (Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.Android) {
				return;
			}
			// Mutates the argument before serializing; a null array throws here.
			tcpa.lastUpdateTime = 0;

            String targetFullFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarCopyreward4ProtoArray.bytes";

            System.IO.FileInfo file = new System.IO.FileInfo(targetFullFileName);
			String fullName = file.FullName;
            // Logs the row count and target path before writing.
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tcrossserverwarCopyrewardItems.Count + targetFullFileName + "|" + fullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcrossserverwarCopyreward4ProtoArray> (tcpa);
            FileUtil.WriteAllBytes(targetFullFileName, bytes);
			
		}

		public static void loadProtobufBytes (Action<TcrossserverwarCopyreward4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
		{
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.Android) {
				String url = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarCopyreward4ProtoArray.bytes";
				if (!url.Contains ("://")) {
					url = "file://" + url;
				}
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarCopyreward4ProtoArray>(url, loadSuccCallBack, failCallBack);
			} else {
			    // Desktop path: the success callback receives the cached or newly built
			    // copy-reward array.
			    TcrossserverwarCopyreward4ProtoArray tcpa = loadTcrossserverwarCopyreward4ProtoArrayFromCsvFile ();
				if (tcpa != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tcpa);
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
