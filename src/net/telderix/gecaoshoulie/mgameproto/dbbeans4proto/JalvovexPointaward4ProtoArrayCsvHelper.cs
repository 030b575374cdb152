/*
 * Keeps the JalvoVex arena point-award table in static fields and answers lookups against it.
 * Every getter reads the table through loadJalvovexPointaward4ProtoArrayFromCsvFile. That method
 * returns the cached localArray once it is set, and otherwise builds a new array on each call
 * without caching it. The cache is filled by syncServerConfig, which also indexes rows by integral
 * in localDic, or by loadBytesOnAndroidOrIOS, which reads protobuf bytes from StreamingAssets on
 * mobile. GetById tries localDic first, then scans the list, and uses the row with integral -1000
 * when no row matches.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class JalvovexPointaward4ProtoArrayCsvHelper
	{
		public JalvovexPointaward4ProtoArrayCsvHelper ()
		{
		}

		/// <summary>
		/// Shared cache for every lookup here; once it is non-null, the load methods return it
		/// instead of building a new array.
		/// </summary>
		private static JalvovexPointaward4ProtoArray localArray = null;
		/// <summary>
		/// Index from integral to row, built only by syncServerConfig; GetById consults it only
		/// when it holds at least one entry.
		/// </summary>
		private static Dictionary<int, JalvovexPointaward4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int> ();

        public static void loadBytesOnAndroidOrIOS()
        {
		    // Setting localDic to null makes GetById skip the index built for the previous array
		    // and scan the newly loaded one instead.
		    loadProtobufBytes(obj => { localArray = obj; localDic = null; },
			        msg => { BLDebug.LogError("JalvovexPointaward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }

        /**
         * 同步服务器配置文件内容到内存最新的配置。
         */
        public static void syncServerConfig(JalvovexPointaward4ProtoArray arr)
		{
			// A null argument leaves both the cached array and the index untouched.
			if (arr != null) {
				localArray = arr;

				if (localDic == null) {
					localDic = new Dictionary<int, JalvovexPointaward4Proto> ();
				} else {
					// Clearing rather than keeping old entries drops keys of rows that are absent
					// from the new array.
					localDic.Clear ();
				}

				// A null jalvovexPointawardItems list throws here after localArray has already been
				// replaced.
				for (var i = 0; i < arr.jalvovexPointawardItems.Count; i++) {
					JalvovexPointaward4Proto item = arr.jalvovexPointawardItems [i];
                    // The indexer overwrites rather than throws, so when integral values repeat
                    // the last row wins. The scan in getJalvovexPointaward4Proto returns the first
                    // matching row instead.
                    localDic[item.integral] = item;
                }
			}
		}

		public static List<JalvovexPointaward4Proto> GetList ()
		{
			JalvovexPointaward4ProtoArray tcpa = loadJalvovexPointaward4ProtoArrayFromCsvFile ();
			// Returns the list object itself, so a caller's changes to it are seen by later
			// lookups on the cached array.
			return tcpa.jalvovexPointawardItems;
		}

		/**
        * 根据 id 获取到唯一的 JalvovexPointaward4Proto.
        */
		public static JalvovexPointaward4Proto GetById (int integralTmp)
		{
			JalvovexPointaward4Proto result = null;

			// The index is used only with a cached array and a non-empty dictionary, and a miss
			// here still goes on to the scan below. For example, with rows 100, 200 and -1000,
			// GetById(150) misses the index, finds no 150 in the scan, and returns the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				if (localDic.TryGetValue (integralTmp, out result)) {
					return result;
				}
			}

			JalvovexPointaward4ProtoArray tcpa = loadJalvovexPointaward4ProtoArrayFromCsvFile ();

			result = getJalvovexPointaward4ProtobyId (tcpa, integralTmp);
			return result;
		}

		/// <summary>
		/// Returns the first row in list order for which compareFunc is true, or null when none
		/// matches or compareFunc is null.
		/// </summary>
		public static JalvovexPointaward4Proto GetBy (Func<JalvovexPointaward4Proto, bool> compareFunc)
		{
			JalvovexPointaward4ProtoArray tcpa = loadJalvovexPointaward4ProtoArrayFromCsvFile ();
			JalvovexPointaward4Proto result = getJalvovexPointaward4Proto (tcpa, compareFunc);
			return result;
		}
			
		/// <summary>
		/// Also returns true for an absent key when a default row exists, because
		/// ExistsJalvovexPointaward4ProtoById applies the same fallback.
		/// </summary>
		public static bool ExistsById (int integralTmp)
		{
			JalvovexPointaward4ProtoArray tcpa = loadJalvovexPointaward4ProtoArrayFromCsvFile ();
			return ExistsJalvovexPointaward4ProtoById (tcpa, integralTmp);
		}

		/// <summary>
		/// Applies no -1000 fallback: the result is true only when some row satisfies compareFunc.
		/// </summary>
		public static bool ExistsBy (Func<JalvovexPointaward4Proto, bool> compareFunc)
		{
			JalvovexPointaward4ProtoArray tcpa = loadJalvovexPointaward4ProtoArrayFromCsvFile ();
			return JalvovexPointaward4ProtoArrayCsvHelper.getJalvovexPointaward4Proto (tcpa, compareFunc) != null;
		}

		/// <summary>
		/// Without a cached array, each call returns a separately built array and stores none of
		/// them.
		/// </summary>
		public static JalvovexPointaward4ProtoArray loadJalvovexPointaward4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return	localArray;
			}

			var	resPath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Pointaward(积分奖励表).csv";

            return loadJalvovexPointaward4ProtoArrayFromCsvFile(resPath);
		}

		/// <summary>
		/// Same as the method above, except that the result is stored in localArray so that later
		/// lookups reuse it.
		/// </summary>
		public static JalvovexPointaward4ProtoArray loadJalvovexPointaward4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return	localArray;
			}

			var	resPath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Pointaward(积分奖励表).csv";

            localArray = loadJalvovexPointaward4ProtoArrayFromCsvFile(resPath);

            return localArray;
		}
		
		public static JalvovexPointaward4ProtoArray loadJalvovexPointaward4ProtoArrayFromCsvFile (string csvFilePath)
		{
			JalvovexPointaward4ProtoArray jalvovexPointaward4ProtoArray = new JalvovexPointaward4ProtoArray ();

			return	jalvovexPointaward4ProtoArray;
		}

		/**
        * 在一些实体对象存储结构中，可能tarenaPointaward4ProtoArray对象包含缺省值(比如由协议服务器转化而来)。
        */
		public static JalvovexPointaward4Proto getJalvovexPointaward4ProtobyId (JalvovexPointaward4ProtoArray tcpa,
		                                                                int integralTmp)
		{
			// An exact match on integral comes first, and the -1000 row is searched only when that
			// fails. Looking up 5 in rows 10 and -1000 returns the -1000 row; the result is null
			// only when neither row exists.
			var result = getJalvovexPointaward4Proto(tcpa, tcp => tcp != null && tcp.integral == integralTmp);

			if (result == null) {
				result = getJalvovexPointaward4Proto (tcpa, tcp => tcp != null && tcp.integral == -1000);
			}

			return	result;
		}

		public static bool ExistsJalvovexPointaward4ProtoById (JalvovexPointaward4ProtoArray tcpa, int integralTmp)
		{
			var	result = getJalvovexPointaward4Proto(tcpa, tcp => tcp != null && tcp.integral == integralTmp);

			if (result == null) {
				result = getJalvovexPointaward4Proto (tcpa, tcp => tcp != null && tcp.integral == -1000);
			}

			return	result != null;
		}

		/// <summary>
		/// A linear scan that returns the first match. Any null argument or null item list yields
		/// null instead of throwing. Null elements are passed to compareFunc as they are, which is
		/// why the id predicates test tcp != null.
		/// </summary>
		public static JalvovexPointaward4Proto getJalvovexPointaward4Proto (JalvovexPointaward4ProtoArray tcpa,
		                                                            Func<JalvovexPointaward4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.jalvovexPointawardItems == null || compareFunc == null) {
				return	null;
			}

			for (var i = 0; i < tcpa.jalvovexPointawardItems.Count; i++) {
				JalvovexPointaward4Proto	item = tcpa.jalvovexPointawardItems [i];

				if (compareFunc (item)) {
					return item;
				}
			}

			return	null;
		}

		/// <summary>
		/// Returns an empty list when nothing matches and null only for null inputs, so callers
		/// must handle both cases.
		/// </summary>
		public static List<JalvovexPointaward4Proto> getJalvovexPointaward4ProtoList (JalvovexPointaward4ProtoArray tcpa,
		                                                                      Func<JalvovexPointaward4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.jalvovexPointawardItems == null || compareFunc == null) {
				return	null;
			}

			var list = new List<JalvovexPointaward4Proto> ();

			for (var i = 0; i < tcpa.jalvovexPointawardItems.Count; i++) {
				JalvovexPointaward4Proto	item = tcpa.jalvovexPointawardItems [i];

				if (compareFunc (item)) {
					list.Add (item);
				}
			}

			return	list;
		}

		/**
        * 深拷贝 JalvovexPointaward4Proto
        */
		public static JalvovexPointaward4Proto CloneJalvovexPointaward4Proto (JalvovexPointaward4Proto src)
		{
			if (src == null) {
				return	null;
			}

			var	result = new JalvovexPointaward4Proto();

			// Copies only these three fields. Any other field of JalvovexPointaward4Proto keeps its
			// default value in the copy.
			result.added_time_long = src.added_time_long;
			result.integral = src.integral;
			result.rewardid = src.rewardid;

			return	result;
		}

		/**
        * 保存内存对象为 protobuf 二进制数据
        */
		public static void saveProtobufBytes (JalvovexPointaward4ProtoArray tcpa)
		{
			// On Android and iOS nothing is written. Elsewhere the array goes to the file that
			// loadProtobufBytes reads on mobile.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			// Modifies the caller's object, not a copy, so both the saved bytes and the in-memory
			// array carry 0.
			tcpa.lastUpdateTime = 0;

			string	tcpaSavePath = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexPointaward4ProtoArray.bytes";

			//	path是文件的绝对路径
			var fileInfo = new FileInfo (tcpaSavePath);
			var fileName = fileInfo.Name;
			var filePath = fileInfo.FullName;

			// Reads the item count for the log, so an array with a null item list throws here
			// before any bytes are written.
			BLDebug.LogWarning ("saveProtobufBytes==" + fileName +"|元素个数：" + tcpa.jalvovexPointawardItems.Count + tcpaSavePath + "|" + filePath);

			byte[] protobufBytesData =
				net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<JalvovexPointaward4ProtoArray>(tcpa);

			net.telderix.common.util.FileUtil.WriteAllBytes (tcpaSavePath, protobufBytesData);
		}

		/**
        * 用于在本地加载 protobuf 二进制数据
        */
		public static void loadProtobufBytes (Action<JalvovexPointaward4ProtoArray> loadSuccCallBack,
		                                      Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				string pbaUrl = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexPointaward4ProtoArray.bytes";
				if (!pbaUrl.Contains ("://")) {
					pbaUrl = "file://" + pbaUrl;
				}

			    // Both callbacks go to the loader, and this method itself does not assign
			    // localArray.
			    WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexPointaward4ProtoArray>(pbaUrl, loadSuccCallBack, failCallBack);
			    return;
			}

			// On other platforms the array comes from the cache or is newly built, and the success
			// callback receives it before this method returns.
			var tcpa = loadJalvovexPointaward4ProtoArrayFromCsvFile();

			if (tcpa == null) {
				// The failure message is delivered only when a failure callback was supplied.
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			    return;
			}

			if (loadSuccCallBack != null) {
				loadSuccCallBack (tcpa);
			}
		}


	}
}
