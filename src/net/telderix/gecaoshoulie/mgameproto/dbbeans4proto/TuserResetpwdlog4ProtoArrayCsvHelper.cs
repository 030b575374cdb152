/*
 * Holds a single static TuserResetpwdlog4ProtoArray and serves lookups over its
 * tuserResetpwdlogItems by logid or by a caller's predicate. syncServerConfig installs a
 * server-sent array and indexes it by logid. loadBytesOnAndroidOrIOS installs whatever
 * loadProtobufBytes yields: the StreamingAssets bytes file on phones, the CSV loader's array
 * elsewhere. All queries pass through loadTuserResetpwdlog4ProtoArrayFromCsvFile, which prefers
 * the cached array, so whichever of these ran last supplies the data. saveProtobufBytes serializes
 * an array into the file the phone path reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using ProtoBuf;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TuserResetpwdlog4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cached array shared by every query; stays null until sync, a phone load or the 2Memory
		/// loader assigns it.
		/// </summary>
		private static TuserResetpwdlog4ProtoArray localArray = null;

		/// <summary>
		/// Index by logid, built only in syncServerConfig and skipped by GetById while empty.
		/// </summary>
		private static Dictionary<int, TuserResetpwdlog4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// The success callback replaces localArray and the failure callback only logs. localDic is
		/// left as it is, so id lookups scan the list until the next sync.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TuserResetpwdlog4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TuserResetpwdlog4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Null input is ignored. The key is logid, not the userid the items also carry. A
		/// duplicate logid keeps the later item in the dictionary, while list scans still find the
		/// earlier one.
		/// </summary>
		public static void syncServerConfig(TuserResetpwdlog4ProtoArray arr)
		{
			if (arr == null)
			{
				return;
			}
			localArray = arr;
			if (localDic == null)
			{
				localDic = new Dictionary<int, TuserResetpwdlog4Proto>();
			}
			else
			{
				localDic.Clear();
			}
			// Each item is dereferenced for logid, so the list is expected to be non-null here.
			for (int i = 0; i < arr.tuserResetpwdlogItems.Count; i++)
			{
				TuserResetpwdlog4Proto tuserResetpwdlog4Proto = arr.tuserResetpwdlogItems[i];
				localDic[tuserResetpwdlog4Proto.logid] = tuserResetpwdlog4Proto;
			}
		}

		public static List<TuserResetpwdlog4Proto> GetList()
		{
			return loadTuserResetpwdlog4ProtoArrayFromCsvFile().tuserResetpwdlogItems;
		}

		/// <summary>
		/// The dictionary path and the scan see the same items after a sync, so a miss here ends
		/// with the -1000 fallback below or null.
		/// </summary>
		public static TuserResetpwdlog4Proto GetById(int logidTmp)
		{
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TuserResetpwdlog4Proto value = null;
				if (localDic.TryGetValue(logidTmp, out value))
				{
					return value;
				}
			}
			return getTuserResetpwdlog4ProtobyId(loadTuserResetpwdlog4ProtoArrayFromCsvFile(), logidTmp);
		}

		public static TuserResetpwdlog4Proto GetBy(Func<TuserResetpwdlog4Proto, bool> compareFunc)
		{
			return getTuserResetpwdlog4Proto(loadTuserResetpwdlog4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int logidTmp)
		{
			return ExistsTuserResetpwdlog4ProtoById(loadTuserResetpwdlog4ProtoArrayFromCsvFile(), logidTmp);
		}

		public static bool ExistsBy(Func<TuserResetpwdlog4Proto, bool> compareFunc)
		{
			return getTuserResetpwdlog4Proto(loadTuserResetpwdlog4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// No cached array means the path overload runs on each call and its result is discarded
		/// afterwards, giving a new instance each time.
		/// </summary>
		public static TuserResetpwdlog4ProtoArray loadTuserResetpwdlog4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser(用户信息)_Resetpwdlog(密码重置记录).csv";
			return loadTuserResetpwdlog4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same lookup as above, but the loaded array is kept in localArray.
		/// </summary>
		public static TuserResetpwdlog4ProtoArray loadTuserResetpwdlog4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser(用户信息)_Resetpwdlog(密码重置记录).csv";
			localArray = loadTuserResetpwdlog4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TuserResetpwdlog4ProtoArray loadTuserResetpwdlog4ProtoArrayFromCsvFile(string csvFilePath)
		{
			return new TuserResetpwdlog4ProtoArray();
		}

		/// <summary>
		/// Tries logid first, then the item whose logid is -1000. Example: items with logid 12 and
		/// -1000; asking for 12 gives the first, 40 gives the -1000 item. Without a -1000 item, 40
		/// gives null.
		/// </summary>
		public static TuserResetpwdlog4Proto getTuserResetpwdlog4ProtobyId(TuserResetpwdlog4ProtoArray tcpa, int logidTmp)
		{
			TuserResetpwdlog4Proto tuserResetpwdlog4Proto = getTuserResetpwdlog4Proto(tcpa, (TuserResetpwdlog4Proto tcp) => tcp != null && tcp.logid == logidTmp);
			if (tuserResetpwdlog4Proto == null)
			{
				tuserResetpwdlog4Proto = getTuserResetpwdlog4Proto(tcpa, (TuserResetpwdlog4Proto tcp) => tcp != null && tcp.logid == -1000);
			}
			return tuserResetpwdlog4Proto;
		}

		/// <summary>
		/// With a -1000 item present this answers true for every logid.
		/// </summary>
		public static bool ExistsTuserResetpwdlog4ProtoById(TuserResetpwdlog4ProtoArray tcpa, int logidTmp)
		{
			TuserResetpwdlog4Proto tuserResetpwdlog4Proto = getTuserResetpwdlog4Proto(tcpa, (TuserResetpwdlog4Proto tcp) => tcp != null && tcp.logid == logidTmp);
			if (tuserResetpwdlog4Proto == null)
			{
				tuserResetpwdlog4Proto = getTuserResetpwdlog4Proto(tcpa, (TuserResetpwdlog4Proto tcp) => tcp != null && tcp.logid == -1000);
			}
			return tuserResetpwdlog4Proto != null;
		}

		/// <summary>
		/// First match by list position; a null compareFunc, array or list gives null.
		/// </summary>
		public static TuserResetpwdlog4Proto getTuserResetpwdlog4Proto(TuserResetpwdlog4ProtoArray tcpa, Func<TuserResetpwdlog4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tuserResetpwdlogItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tuserResetpwdlogItems.Count; i++)
			{
				TuserResetpwdlog4Proto tuserResetpwdlog4Proto = tcpa.tuserResetpwdlogItems[i];
				if (compareFunc(tuserResetpwdlog4Proto))
				{
					return tuserResetpwdlog4Proto;
				}
			}
			return null;
		}

		/// <summary>
		/// Tells a bad input (null) apart from no matches (empty list).
		/// </summary>
		public static List<TuserResetpwdlog4Proto> getTuserResetpwdlog4ProtoList(TuserResetpwdlog4ProtoArray tcpa, Func<TuserResetpwdlog4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tuserResetpwdlogItems == null || compareFunc == null)
			{
				return null;
			}
			List<TuserResetpwdlog4Proto> list = new List<TuserResetpwdlog4Proto>();
			for (int i = 0; i < tcpa.tuserResetpwdlogItems.Count; i++)
			{
				TuserResetpwdlog4Proto tuserResetpwdlog4Proto = tcpa.tuserResetpwdlogItems[i];
				if (compareFunc(tuserResetpwdlog4Proto))
				{
					list.Add(tuserResetpwdlog4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies the eight listed fields into a fresh object; fields not listed keep their
		/// defaults in the copy.
		/// </summary>
		public static TuserResetpwdlog4Proto CloneTuserResetpwdlog4Proto(TuserResetpwdlog4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			TuserResetpwdlog4Proto tuserResetpwdlog4Proto = new TuserResetpwdlog4Proto();
			tuserResetpwdlog4Proto.added_time_long = src.added_time_long;
			tuserResetpwdlog4Proto.logid = src.logid;
			tuserResetpwdlog4Proto.userid = src.userid;
			tuserResetpwdlog4Proto.resetapplytime = src.resetapplytime;
			tuserResetpwdlog4Proto.resetapplyipaddr = src.resetapplyipaddr;
			tuserResetpwdlog4Proto.resetmailsendtime = src.resetmailsendtime;
			tuserResetpwdlog4Proto.resethash = src.resethash;
			tuserResetpwdlog4Proto.resetflag = src.resetflag;
			return tuserResetpwdlog4Proto;
		}

		/// <summary>
		/// Skipped on iOS and Android. Otherwise it overwrites lastUpdateTime with 0 on the passed
		/// array, so the caller sees that change. It logs the item count and writes the serialized
		/// bytes to StreamingAssets.
		/// </summary>
		public static void saveProtobufBytes(TuserResetpwdlog4ProtoArray tcpa)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				return;
			}
			tcpa.lastUpdateTime = 0L;
			string text = Application.streamingAssetsPath + "/ProtoBufBytes/TuserResetpwdlog4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuserResetpwdlogItems.Count + text + "|" + fullName);
			byte[] data = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(text, data);
		}

		public static void loadProtobufBytes(Action<TuserResetpwdlog4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string text = Application.streamingAssetsPath + "/ProtoBufBytes/TuserResetpwdlog4ProtoArray.bytes";
				if (!text.Contains("://"))
				{
					text = "file://" + text;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(text, loadSuccCallBack, failCallBack);
				return;
			}
			TuserResetpwdlog4ProtoArray tuserResetpwdlog4ProtoArray = loadTuserResetpwdlog4ProtoArrayFromCsvFile();
			if (tuserResetpwdlog4ProtoArray != null)
			{
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(tuserResetpwdlog4ProtoArray);
				}
			}
			else if (failCallBack != null)
			{
				failCallBack("obj is null");
			}
		}
	}
}
