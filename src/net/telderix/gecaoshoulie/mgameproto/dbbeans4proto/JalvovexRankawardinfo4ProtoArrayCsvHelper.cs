/*
 * Keeps the JalvoVex arena rank-award table in static fields and serves lookups by id or by
 * predicate. Lookups read the table through loadJalvovexRankawardinfo4ProtoArrayFromCsvFile, which
 * returns the cached localArray when it is set and otherwise a newly built array that is not
 * cached. syncServerConfig replaces the cache and rebuilds the id index that GetById checks first.
 * loadBytesOnAndroidOrIOS replaces only the array, loading it from protobuf bytes on mobile. Id
 * lookups that miss fall back to the row whose id is -1000.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class JalvovexRankawardinfo4ProtoArrayCsvHelper
	{
		public JalvovexRankawardinfo4ProtoArrayCsvHelper ()
		{
		}

		/// <summary>
		/// Shared cache returned by every load method once it is set.
		/// </summary>
		private static JalvovexRankawardinfo4ProtoArray localArray = null;
		/// <summary>
		/// Index from id to row, filled only by syncServerConfig and used by GetById only when
		/// non-empty.
		/// </summary>
		private static Dictionary<int, JalvovexRankawardinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int> ();

        public static void loadBytesOnAndroidOrIOS()
        {
		    // Only localArray is assigned, so localDic keeps whatever syncServerConfig last built,
		    // and GetById checks that dictionary before scanning the new array.
		    loadProtobufBytes(obj => { localArray = obj; },
			        msg => { BLDebug.LogError("JalvovexRankawardinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }

        /**
         * 同步服务器配置文件内容到内存最新的配置。
         */
        public static void syncServerConfig(JalvovexRankawardinfo4ProtoArray arr)
		{
			// A null argument changes neither the cache nor the index.
			if (arr != null) {
				localArray = arr;

				if (localDic == null) {
					localDic = new Dictionary<int, JalvovexRankawardinfo4Proto> ();
				} else {
					localDic.Clear ();
				}

				// A null item list throws in this loop after localArray has already been replaced.
				for (var i = 0; i < arr.jalvovexRankawardinfoItems.Count; i++) {
					JalvovexRankawardinfo4Proto item = arr.jalvovexRankawardinfoItems [i];
                    // When two rows share an id, the indexer keeps the later one, while the scan
                    // in getJalvovexRankawardinfo4ProtobyId returns the earlier one.
                    localDic[item.id] = item;
                }
			}
		}

		public static List<JalvovexRankawardinfo4Proto> GetList ()
		{
			JalvovexRankawardinfo4ProtoArray tcpa = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile ();
			// Returns the cached list object itself rather than a copy.
			return tcpa.jalvovexRankawardinfoItems;
		}

		/**
        * 根据 id 获取到唯一的 JalvovexRankawardinfo4Proto.
        */
		public static JalvovexRankawardinfo4Proto GetById (int idTmp)
		{
			JalvovexRankawardinfo4Proto result = null;

			// A miss in the index falls through to the scan, which can still return the -1000 row;
			// with ids 1, 2 and -1000, GetById(7) returns the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				if (localDic.TryGetValue (idTmp, out result)) {
					return result;
				}
			}

			JalvovexRankawardinfo4ProtoArray tcpa = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile ();

			result = getJalvovexRankawardinfo4ProtobyId (tcpa, idTmp);
			return result;
		}

		public static JalvovexRankawardinfo4Proto GetBy (Func<JalvovexRankawardinfo4Proto, bool> compareFunc)
		{
			JalvovexRankawardinfo4ProtoArray tcpa = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile ();
			JalvovexRankawardinfo4Proto result = getJalvovexRankawardinfo4Proto (tcpa, compareFunc);
			return result;
		}
			
		/// <summary>
		/// Counts an absent id as present whenever a row with id -1000 exists, because it applies
		/// the same fallback as the id lookup.
		/// </summary>
		public static bool ExistsById (int idTmp)
		{
			JalvovexRankawardinfo4ProtoArray tcpa = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile ();
			return ExistsJalvovexRankawardinfo4ProtoById (tcpa, idTmp);
		}

		/// <summary>
		/// Applies no default row and is true only if some row satisfies compareFunc.
		/// </summary>
		public static bool ExistsBy (Func<JalvovexRankawardinfo4Proto, bool> compareFunc)
		{
			JalvovexRankawardinfo4ProtoArray tcpa = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile ();
			return JalvovexRankawardinfo4ProtoArrayCsvHelper.getJalvovexRankawardinfo4Proto (tcpa, compareFunc) != null;
		}

		/// <summary>
		/// Without a cache, each call returns a separately built array and stores nothing.
		/// </summary>
		public static JalvovexRankawardinfo4ProtoArray loadJalvovexRankawardinfo4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return	localArray;
			}

			var	resPath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Rankawardinfo(排名奖励表).csv";

            return loadJalvovexRankawardinfo4ProtoArrayFromCsvFile(resPath);
		}

		/// <summary>
		/// Unlike the method above, this stores the built array in localArray for later lookups.
		/// </summary>
		public static JalvovexRankawardinfo4ProtoArray loadJalvovexRankawardinfo4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return	localArray;
			}

			var	resPath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Rankawardinfo(排名奖励表).csv";

            localArray = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile(resPath);

            return localArray;
		}
		
		public static JalvovexRankawardinfo4ProtoArray loadJalvovexRankawardinfo4ProtoArrayFromCsvFile (string csvFilePath)
		{
			JalvovexRankawardinfo4ProtoArray jalvovexRankawardinfo4ProtoArray = new JalvovexRankawardinfo4ProtoArray ();

			return	jalvovexRankawardinfo4ProtoArray;
		}


		/**
        * 在一些实体对象存储结构中，可能tarenaRankawardinfo4ProtoArray对象包含缺省值(比如由协议服务器转化而来)。
        */
		public static JalvovexRankawardinfo4Proto getJalvovexRankawardinfo4ProtobyId (JalvovexRankawardinfo4ProtoArray tcpa,
		                                                                int idTmp)
		{
			// The first exact id match wins, and the -1000 row is tried only after that fails. If
			// both an exact match and the -1000 row exist, the exact match is returned.
			var result = getJalvovexRankawardinfo4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);

			if (result == null) {
				result = getJalvovexRankawardinfo4Proto (tcpa, tcp => tcp != null && tcp.id == -1000);
			}

			return	result;
		}

		public static bool ExistsJalvovexRankawardinfo4ProtoById (JalvovexRankawardinfo4ProtoArray tcpa, int idTmp)
		{
			var	result = getJalvovexRankawardinfo4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);

			if (result == null) {
				result = getJalvovexRankawardinfo4Proto (tcpa, tcp => tcp != null && tcp.id == -1000);
			}

			return	result != null;
		}

		/// <summary>
		/// A linear scan that returns the first match in list order. Null arguments or a null item
		/// list yield null, and null elements reach compareFunc unfiltered.
		/// </summary>
		public static JalvovexRankawardinfo4Proto getJalvovexRankawardinfo4Proto (JalvovexRankawardinfo4ProtoArray tcpa,
		                                                            Func<JalvovexRankawardinfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.jalvovexRankawardinfoItems == null || compareFunc == null) {
				return	null;
			}

			for (var i = 0; i < tcpa.jalvovexRankawardinfoItems.Count; i++) {
				JalvovexRankawardinfo4Proto	item = tcpa.jalvovexRankawardinfoItems [i];

				if (compareFunc (item)) {
					return item;
				}
			}

			return	null;
		}

		/// <summary>
		/// Collects every match in list order. The result is empty when nothing matches and null
		/// only for null inputs.
		/// </summary>
		public static List<JalvovexRankawardinfo4Proto> getJalvovexRankawardinfo4ProtoList (JalvovexRankawardinfo4ProtoArray tcpa,
		                                                                      Func<JalvovexRankawardinfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.jalvovexRankawardinfoItems == null || compareFunc == null) {
				return	null;
			}

			var list = new List<JalvovexRankawardinfo4Proto> ();

			for (var i = 0; i < tcpa.jalvovexRankawardinfoItems.Count; i++) {
				JalvovexRankawardinfo4Proto	item = tcpa.jalvovexRankawardinfoItems [i];

				if (compareFunc (item)) {
					list.Add (item);
				}
			}

			return	list;
		}

		/**
        * 深拷贝 JalvovexRankawardinfo4Proto
        */
		public static JalvovexRankawardinfo4Proto CloneJalvovexRankawardinfo4Proto (JalvovexRankawardinfo4Proto src)
		{
			if (src == null) {
				return	null;
			}

			var	result = new JalvovexRankawardinfo4Proto();

			// Field-by-field copy of exactly these seven fields.
			result.added_time_long = src.added_time_long;
			result.del_flag = src.del_flag;
			result.lastupdated_time_long = src.lastupdated_time_long;
			result.id = src.id;
			result.rankup = src.rankup;
			result.rankdown = src.rankdown;
			result.rewardid = src.rewardid;

			return	result;
		}

		/**
        * 保存内存对象为 protobuf 二进制数据
        */
		public static void saveProtobufBytes (JalvovexRankawardinfo4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS. Other platforms produce the file that the
			// mobile load path reads.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			// The caller's array is modified before serializing, so it keeps lastUpdateTime 0
			// afterwards.
			tcpa.lastUpdateTime = 0;

			string	tcpaSavePath = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexRankawardinfo4ProtoArray.bytes";

			//	path是文件的绝对路径
			var fileInfo = new FileInfo (tcpaSavePath);
			var fileName = fileInfo.Name;
			var filePath = fileInfo.FullName;

			// A null item list throws at this count, before anything is serialized or written.
			BLDebug.LogWarning ("saveProtobufBytes==" + fileName +"|元素个数：" + tcpa.jalvovexRankawardinfoItems.Count + tcpaSavePath + "|" + filePath);

			byte[] protobufBytesData =
				net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<JalvovexRankawardinfo4ProtoArray>(tcpa);

			net.telderix.common.util.FileUtil.WriteAllBytes (tcpaSavePath, protobufBytesData);
		}

		/**
        * 用于在本地加载 protobuf 二进制数据
        */
		public static void loadProtobufBytes (Action<JalvovexRankawardinfo4ProtoArray> loadSuccCallBack,
		                                      Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				string pbaUrl = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexRankawardinfo4ProtoArray.bytes";
				if (!pbaUrl.Contains ("://")) {
					pbaUrl = "file://" + pbaUrl;
				}

			    // The loader receives both callbacks directly, and nothing is cached by this
			    // method.
			    WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexRankawardinfo4ProtoArray>(pbaUrl, loadSuccCallBack, failCallBack);
			    return;
			}

			// Off mobile, the cached or newly built array is passed to the success callback
			// synchronously.
			var tcpa = loadJalvovexRankawardinfo4ProtoArrayFromCsvFile();

			if (tcpa == null) {
				// The failure message is reported only if a failure callback was given.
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
