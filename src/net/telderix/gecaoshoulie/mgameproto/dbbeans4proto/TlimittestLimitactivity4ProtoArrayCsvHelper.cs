/*
 * Keeps one static table of TlimittestLimitactivity4Proto rows, keyed by activityId, and serves
 * lookups from it. localArray is set by syncServerConfig, by loadBytesOnAndroidOrIOS or by the
 * 2Memory loader. Only syncServerConfig also builds the activityId dictionary localDic. Every
 * query obtains the table through loadTlimittestLimitactivity4ProtoArrayFromCsvFile, which prefers
 * the cache. Id lookups fall back to the row whose activityId is -1000. Mobile players read a
 * protobuf file from streamingAssetsPath, which saveProtobufBytes produces on other platforms.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TlimittestLimitactivity4ProtoArrayCsvHelper
	{
		private static Action<TlimittestLimitactivity4ProtoArray> syncServerConfigtlimittestLimitactivity;

		private static Action<string> syncServerConfigtlimittestLimitactivityErrorMsg;

		private static Func<TlimittestLimitactivity4Proto, bool> getTlimittestLimitactivity4ProtoFuncById;

		private static Func<TlimittestLimitactivity4Proto, bool> getTlimittestLimitactivity4ProtoFunc;

		private static TlimittestLimitactivity4ProtoArray localArray;

		private static Dictionary<int, TlimittestLimitactivity4Proto> localDic;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// Delegates to loadProtobufBytes on any platform and keeps the result only in localArray.
		/// Without a later syncServerConfig, GetById uses the linear scan. Errors are logged and
		/// otherwise dropped.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TlimittestLimitactivity4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TlimittestLimitactivity4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Swaps in arr as the cached table and rebuilds localDic from it, keyed by activityId. A
		/// null arr leaves both untouched. When two rows share an activityId, the dictionary keeps
		/// the last one and list scans find the first.
		/// </summary>
		public static void syncServerConfig(TlimittestLimitactivity4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TlimittestLimitactivity4Proto>();
				}
				else
				{
					// Entries from the previous table are removed so they cannot outlive it in
					// GetById.
					localDic.Clear();
				}
				for (int i = 0; i < arr.tlimittestLimitactivityItems.Count; i++)
				{
					TlimittestLimitactivity4Proto tlimittestLimitactivity4Proto = arr.tlimittestLimitactivityItems[i];
					localDic[tlimittestLimitactivity4Proto.activityId] = tlimittestLimitactivity4Proto;
				}
			}
		}

		/// <summary>
		/// Before any load, this returns the items of a new array that is discarded afterwards.
		/// </summary>
		public static List<TlimittestLimitactivity4Proto> GetList()
		{
			return loadTlimittestLimitactivity4ProtoArrayFromCsvFile().tlimittestLimitactivityItems;
		}

		public static TlimittestLimitactivity4Proto GetById(int activityIdTmp)
		{
			// The fast path needs a non-empty localDic. A miss still runs the scan, so an unknown
			// activityId can yield the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TlimittestLimitactivity4Proto value = null;
				if (localDic.TryGetValue(activityIdTmp, out value))
				{
					return value;
				}
			}
			return getTlimittestLimitactivity4ProtobyId(loadTlimittestLimitactivity4ProtoArrayFromCsvFile(), activityIdTmp);
		}

		public static TlimittestLimitactivity4Proto GetBy(Func<TlimittestLimitactivity4Proto, bool> compareFunc)
		{
			return getTlimittestLimitactivity4Proto(loadTlimittestLimitactivity4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Returns true for any activityId as long as a row with activityId -1000 exists.
		/// </summary>
		public static bool ExistsById(int activityIdTmp)
		{
			return ExistsTlimittestLimitactivity4ProtoById(loadTlimittestLimitactivity4ProtoArrayFromCsvFile(), activityIdTmp);
		}

		/// <summary>
		/// Unlike ExistsById, there is no -1000 fallback.
		/// </summary>
		public static bool ExistsBy(Func<TlimittestLimitactivity4Proto, bool> compareFunc)
		{
			return getTlimittestLimitactivity4Proto(loadTlimittestLimitactivity4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Without a cache, each call builds a new array from the fixed path and does not store it.
		/// </summary>
		public static TlimittestLimitactivity4ProtoArray loadTlimittestLimitactivity4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLimittest(极限试炼)_Limitactivity(极限挑战活动表).csv";
			return loadTlimittestLimitactivity4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Stores the built array in localArray so that later lookups reuse it. localDic stays
		/// empty, so id lookups scan.
		/// </summary>
		public static TlimittestLimitactivity4ProtoArray loadTlimittestLimitactivity4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLimittest(极限试炼)_Limitactivity(极限挑战活动表).csv";
			localArray = loadTlimittestLimitactivity4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Returns a newly created array each time it is called.
		/// </summary>
		public static TlimittestLimitactivity4ProtoArray loadTlimittestLimitactivity4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TlimittestLimitactivity4ProtoArray tlimittestLimitactivity4ProtoArray = new TlimittestLimitactivity4ProtoArray();
			return tlimittestLimitactivity4ProtoArray;
		}

		/// <summary>
		/// Searches for an exact activityId, then for activityId -1000. Returns null if both passes
		/// fail or tcpa is null.
		/// </summary>
		public static TlimittestLimitactivity4Proto getTlimittestLimitactivity4ProtobyId(TlimittestLimitactivity4ProtoArray tcpa, int activityIdTmp)
		{
			TlimittestLimitactivity4Proto tlimittestLimitactivity4Proto = getTlimittestLimitactivity4Proto(tcpa, (TlimittestLimitactivity4Proto tcp) => tcp != null && tcp.activityId == activityIdTmp);
			if (tlimittestLimitactivity4Proto == null)
			{
				tlimittestLimitactivity4Proto = getTlimittestLimitactivity4Proto(tcpa, (TlimittestLimitactivity4Proto tcp) => tcp != null && tcp.activityId == -1000);
			}
			return tlimittestLimitactivity4Proto;
		}

		public static bool ExistsTlimittestLimitactivity4ProtoById(TlimittestLimitactivity4ProtoArray tcpa, int activityIdTmp)
		{
			TlimittestLimitactivity4Proto tlimittestLimitactivity4Proto = getTlimittestLimitactivity4Proto(tcpa, (TlimittestLimitactivity4Proto tcp) => tcp != null && tcp.activityId == activityIdTmp);
			if (tlimittestLimitactivity4Proto == null)
			{
				tlimittestLimitactivity4Proto = getTlimittestLimitactivity4Proto(tcpa, (TlimittestLimitactivity4Proto tcp) => tcp != null && tcp.activityId == -1000);
			}
			return tlimittestLimitactivity4Proto != null;
		}

		/// <summary>
		/// Returns the first matching item in list order, or null for a null array, a null list, a
		/// null predicate or no match. compareFunc may receive null items.
		/// </summary>
		public static TlimittestLimitactivity4Proto getTlimittestLimitactivity4Proto(TlimittestLimitactivity4ProtoArray tcpa, Func<TlimittestLimitactivity4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tlimittestLimitactivityItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tlimittestLimitactivityItems.Count; i++)
			{
				TlimittestLimitactivity4Proto tlimittestLimitactivity4Proto = tcpa.tlimittestLimitactivityItems[i];
				if (compareFunc(tlimittestLimitactivity4Proto))
				{
					return tlimittestLimitactivity4Proto;
				}
			}
			return null;
		}

		/// <summary>
		/// Null signals bad input, and an empty list signals no match.
		/// </summary>
		public static List<TlimittestLimitactivity4Proto> getTlimittestLimitactivity4ProtoList(TlimittestLimitactivity4ProtoArray tcpa, Func<TlimittestLimitactivity4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tlimittestLimitactivityItems == null || compareFunc == null)
			{
				return null;
			}
			List<TlimittestLimitactivity4Proto> list = new List<TlimittestLimitactivity4Proto>();
			for (int i = 0; i < tcpa.tlimittestLimitactivityItems.Count; i++)
			{
				TlimittestLimitactivity4Proto tlimittestLimitactivity4Proto = tcpa.tlimittestLimitactivityItems[i];
				if (compareFunc(tlimittestLimitactivity4Proto))
				{
					list.Add(tlimittestLimitactivity4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies fields one by one; any new proto field needs a line here. The two openingHours
		/// lists are filled by appending the source elements to the new instance's lists.
		/// </summary>
		public static TlimittestLimitactivity4Proto CloneTlimittestLimitactivity4Proto(TlimittestLimitactivity4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			TlimittestLimitactivity4Proto tlimittestLimitactivity4Proto = new TlimittestLimitactivity4Proto();
			tlimittestLimitactivity4Proto.added_time_long = src.added_time_long;
			tlimittestLimitactivity4Proto.activityId = src.activityId;
			tlimittestLimitactivity4Proto.activityName = src.activityName;
			tlimittestLimitactivity4Proto.openingHours1.AddRange(src.openingHours1);
			tlimittestLimitactivity4Proto.startTime1 = src.startTime1;
			tlimittestLimitactivity4Proto.endTime1 = src.endTime1;
			tlimittestLimitactivity4Proto.openingHours2.AddRange(src.openingHours2);
			tlimittestLimitactivity4Proto.startTime2 = src.startTime2;
			tlimittestLimitactivity4Proto.endTime2 = src.endTime2;
			tlimittestLimitactivity4Proto.groupingTime = src.groupingTime;
			tlimittestLimitactivity4Proto.groupingMaximumNumber = src.groupingMaximumNumber;
			return tlimittestLimitactivity4Proto;
		}

		public static void saveProtobufBytes(TlimittestLimitactivity4ProtoArray tcpa)
		{
			// Writing is skipped on mobile. On other platforms this produces the bytes file that
			// devices load.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// lastUpdateTime is zeroed on tcpa itself, so the caller sees the change.
			tcpa.lastUpdateTime = 0L;
			string text = Application.streamingAssetsPath + "/ProtoBufBytes/TlimittestLimitactivity4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tlimittestLimitactivityItems.Count + text + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(text, bytes);
		}

		public static void loadProtobufBytes(Action<TlimittestLimitactivity4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TlimittestLimitactivity4ProtoArray.bytes";
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
				return;
			}
			// Other platforms hand the cached or freshly built array to loadSuccCallBack right
			// away. failCallBack runs only if that array is null.
			TlimittestLimitactivity4ProtoArray tlimittestLimitactivity4ProtoArray = loadTlimittestLimitactivity4ProtoArrayFromCsvFile();
			if (tlimittestLimitactivity4ProtoArray != null)
			{
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(tlimittestLimitactivity4ProtoArray);
				}
			}
			else if (failCallBack != null)
			{
				failCallBack("obj is null");
			}
		}
	}
}
