/*
 * Keeps one process-wide TuserReginfo4ProtoArray in static fields and answers lookups over its
 * tuserReginfoItems by userid or by a caller's predicate. The array comes from syncServerConfig,
 * which also builds a userid dictionary, or from loadBytesOnAndroidOrIOS, which on phones reads a
 * protobuf bytes file from StreamingAssets. Elsewhere it takes the CSV loader's result. Every
 * query goes through loadTuserReginfo4ProtoArrayFromCsvFile, which returns the cached array when
 * one is set, so the last sync or load decides what callers see. saveProtobufBytes writes the
 * bytes file that the phone path reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using ProtoBuf;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TuserReginfo4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Null until a sync, a phone load or the 2Memory loader sets it.
		/// </summary>
		private static TuserReginfo4ProtoArray localArray = null;

		/// <summary>
		/// Filled only by syncServerConfig; GetById uses it only while it holds at least one entry.
		/// </summary>
		private static Dictionary<int, TuserReginfo4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// Stores what loadProtobufBytes delivers in localArray but builds no localDic, so GetById
		/// scans the list until syncServerConfig runs.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TuserReginfo4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TuserReginfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null argument leaves the cache untouched. Keys are set by plain assignment, so if two
		/// items share userid 5 the later one wins in the dictionary, while list scans still find
		/// the earlier one.
		/// </summary>
		public static void syncServerConfig(TuserReginfo4ProtoArray arr)
		{
			if (arr == null)
			{
				return;
			}
			localArray = arr;
			if (localDic == null)
			{
				localDic = new Dictionary<int, TuserReginfo4Proto>();
			}
			else
			{
				localDic.Clear();
			}
			for (int i = 0; i < arr.tuserReginfoItems.Count; i++)
			{
				TuserReginfo4Proto tuserReginfo4Proto = arr.tuserReginfoItems[i];
				localDic[tuserReginfo4Proto.userid] = tuserReginfo4Proto;
			}
		}

		public static List<TuserReginfo4Proto> GetList()
		{
			return loadTuserReginfo4ProtoArrayFromCsvFile().tuserReginfoItems;
		}

		/// <summary>
		/// A dictionary miss still falls through to the linear scan, which can return the userid
		/// -1000 item instead of null.
		/// </summary>
		public static TuserReginfo4Proto GetById(int useridTmp)
		{
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TuserReginfo4Proto value = null;
				if (localDic.TryGetValue(useridTmp, out value))
				{
					return value;
				}
			}
			return getTuserReginfo4ProtobyId(loadTuserReginfo4ProtoArrayFromCsvFile(), useridTmp);
		}

		public static TuserReginfo4Proto GetBy(Func<TuserReginfo4Proto, bool> compareFunc)
		{
			return getTuserReginfo4Proto(loadTuserReginfo4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int useridTmp)
		{
			return ExistsTuserReginfo4ProtoById(loadTuserReginfo4ProtoArrayFromCsvFile(), useridTmp);
		}

		public static bool ExistsBy(Func<TuserReginfo4Proto, bool> compareFunc)
		{
			return getTuserReginfo4Proto(loadTuserReginfo4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Without a cached array the path overload runs on every call and its result is not kept,
		/// so repeated calls get separate instances.
		/// </summary>
		public static TuserReginfo4ProtoArray loadTuserReginfo4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser(用户信息)_Reginfo(注册信息).csv";
			return loadTuserReginfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Unlike the loader above, stores the result in localArray so later queries reuse it.
		/// </summary>
		public static TuserReginfo4ProtoArray loadTuserReginfo4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser(用户信息)_Reginfo(注册信息).csv";
			localArray = loadTuserReginfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TuserReginfo4ProtoArray loadTuserReginfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			return new TuserReginfo4ProtoArray();
		}

		/// <summary>
		/// Example: with items of userid 3 and -1000, asking for 3 returns the first item and
		/// asking for 8 returns the -1000 item. With no -1000 item, 8 gives null.
		/// </summary>
		public static TuserReginfo4Proto getTuserReginfo4ProtobyId(TuserReginfo4ProtoArray tcpa, int useridTmp)
		{
			TuserReginfo4Proto tuserReginfo4Proto = getTuserReginfo4Proto(tcpa, (TuserReginfo4Proto tcp) => tcp != null && tcp.userid == useridTmp);
			if (tuserReginfo4Proto == null)
			{
				tuserReginfo4Proto = getTuserReginfo4Proto(tcpa, (TuserReginfo4Proto tcp) => tcp != null && tcp.userid == -1000);
			}
			return tuserReginfo4Proto;
		}

		/// <summary>
		/// Because of the -1000 fallback, this returns true for every id once a -1000 item exists.
		/// </summary>
		public static bool ExistsTuserReginfo4ProtoById(TuserReginfo4ProtoArray tcpa, int useridTmp)
		{
			TuserReginfo4Proto tuserReginfo4Proto = getTuserReginfo4Proto(tcpa, (TuserReginfo4Proto tcp) => tcp != null && tcp.userid == useridTmp);
			if (tuserReginfo4Proto == null)
			{
				tuserReginfo4Proto = getTuserReginfo4Proto(tcpa, (TuserReginfo4Proto tcp) => tcp != null && tcp.userid == -1000);
			}
			return tuserReginfo4Proto != null;
		}

		/// <summary>
		/// Returns the first match in list order. Null items reach compareFunc unfiltered.
		/// </summary>
		public static TuserReginfo4Proto getTuserReginfo4Proto(TuserReginfo4ProtoArray tcpa, Func<TuserReginfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tuserReginfoItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tuserReginfoItems.Count; i++)
			{
				TuserReginfo4Proto tuserReginfo4Proto = tcpa.tuserReginfoItems[i];
				if (compareFunc(tuserReginfo4Proto))
				{
					return tuserReginfo4Proto;
				}
			}
			return null;
		}

		/// <summary>
		/// Null inputs give null, while no matches give an empty list.
		/// </summary>
		public static List<TuserReginfo4Proto> getTuserReginfo4ProtoList(TuserReginfo4ProtoArray tcpa, Func<TuserReginfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tuserReginfoItems == null || compareFunc == null)
			{
				return null;
			}
			List<TuserReginfo4Proto> list = new List<TuserReginfo4Proto>();
			for (int i = 0; i < tcpa.tuserReginfoItems.Count; i++)
			{
				TuserReginfo4Proto tuserReginfo4Proto = tcpa.tuserReginfoItems[i];
				if (compareFunc(tuserReginfo4Proto))
				{
					list.Add(tuserReginfo4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies the twelve listed fields into a new instance; any other field of the type keeps
		/// its default value in the copy.
		/// </summary>
		public static TuserReginfo4Proto CloneTuserReginfo4Proto(TuserReginfo4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			TuserReginfo4Proto tuserReginfo4Proto = new TuserReginfo4Proto();
			tuserReginfo4Proto.added_time_long = src.added_time_long;
			tuserReginfo4Proto.userid = src.userid;
			tuserReginfo4Proto.userloginid = src.userloginid;
			tuserReginfo4Proto.randcode = src.randcode;
			tuserReginfo4Proto.usernick = src.usernick;
			tuserReginfo4Proto.regtime = src.regtime;
			tuserReginfo4Proto.regipaddr = src.regipaddr;
			tuserReginfo4Proto.guestid = src.guestid;
			tuserReginfo4Proto.bindedemail = src.bindedemail;
			tuserReginfo4Proto.macaddress = src.macaddress;
			tuserReginfo4Proto.idfv = src.idfv;
			tuserReginfo4Proto.idfa = src.idfa;
			return tuserReginfo4Proto;
		}

		/// <summary>
		/// Does nothing on iOS and Android. Elsewhere it sets lastUpdateTime on the caller's array
		/// to 0 before serializing, so the file always carries 0 there.
		/// </summary>
		public static void saveProtobufBytes(TuserReginfo4ProtoArray tcpa)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				return;
			}
			tcpa.lastUpdateTime = 0L;
			string text = Application.streamingAssetsPath + "/ProtoBufBytes/TuserReginfo4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuserReginfoItems.Count + text + "|" + fullName);
			byte[] data = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(text, data);
		}

		public static void loadProtobufBytes(Action<TuserReginfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string text = Application.streamingAssetsPath + "/ProtoBufBytes/TuserReginfo4ProtoArray.bytes";
				if (!text.Contains("://"))
				{
					text = "file://" + text;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(text, loadSuccCallBack, failCallBack);
				return;
			}
			TuserReginfo4ProtoArray tuserReginfo4ProtoArray = loadTuserReginfo4ProtoArrayFromCsvFile();
			if (tuserReginfo4ProtoArray != null)
			{
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(tuserReginfo4ProtoArray);
				}
			}
			else if (failCallBack != null)
			{
				failCallBack("obj is null");
			}
		}
	}
}
