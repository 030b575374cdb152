/*
 * Holds the beginner-level table (TbeginnerTbeginner4Proto rows keyed by id) in static caches and
 * serves lookups from them. syncServerConfig installs server data into both localArray and the id
 * dictionary. loadBytesOnAndroidOrIOS and loadTbeginnerTbeginner4ProtoArrayFromCsvFile2Memory set
 * localArray alone. Queries read localArray when it is present and the path-based loader
 * otherwise, and an id with no row falls back to the row whose id is -1000. Cloning copies the
 * scalar fields and appends the repeated mecha and guide-arrow lists, and saveProtobufBytes writes
 * an array to the bytes file that the mobile branch loads.
 */
using net.telderix.common.util;
using net.telderix.csv.base4proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TbeginnerTbeginner4ProtoArrayCsvHelper
    {
		/// <summary>
		/// The shared table. Whichever of syncServerConfig, the mobile bytes callback or the
		/// 2Memory loader runs last decides what every query sees.
		/// </summary>
		private static TbeginnerTbeginner4ProtoArray localArray = null;

		/// <summary>
		/// Maps id to row. It is built only in syncServerConfig, so after a bytes or 2Memory load
		/// it stays null and GetById scans the list instead.
		/// </summary>
		private static Dictionary<int, TbeginnerTbeginner4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// The success callback only assigns localArray and does not touch the dictionary. If it
		/// runs after syncServerConfig, the dictionary still holds the server rows while the other
		/// queries use the file rows.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			TbeginnerTbeginner4ProtoArrayCsvHelper.loadProtobufBytes(delegate(TbeginnerTbeginner4ProtoArray obj)
			{
				TbeginnerTbeginner4ProtoArrayCsvHelper.localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TbeginnerTbeginner4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Null input is a no-op. The dictionary is cleared instead of reallocated once it exists,
		/// so it always mirrors the latest arr.
		/// </summary>
		public static void syncServerConfig(TbeginnerTbeginner4ProtoArray arr)
		{
			if (arr == null)
			{
				return;
			}
			localArray = arr;
			if (localDic == null)
			{
				localDic = new Dictionary<int, TbeginnerTbeginner4Proto>();
			}
			else
			{
				localDic.Clear();
			}
			for (int i = 0; i < arr.tbeginnerTbeginnerItems.Count; i++)
			{
				TbeginnerTbeginner4Proto tbeginnerTbeginner4Proto = arr.tbeginnerTbeginnerItems[i];
				// Duplicate ids keep the last row in list order, while the linear scans return the
				// first. Rows with id 8 twice therefore give different rows from the dictionary
				// and from GetBy.
				localDic[tbeginnerTbeginner4Proto.id] = tbeginnerTbeginner4Proto;
			}
		}

		/// <summary>
		/// Hands back the live item list of the cached or newly loaded array, so it is not a
		/// snapshot.
		/// </summary>
		public static List<TbeginnerTbeginner4Proto> GetList()
		{
			return TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile().tbeginnerTbeginnerItems;
		}

		public static TbeginnerTbeginner4Proto GetById(int idTmp)
		{
			// A dictionary miss is not final: the code falls through to the list scan, which
			// returns the -1000 row when one exists.
			if (TbeginnerTbeginner4ProtoArrayCsvHelper.localArray != null && TbeginnerTbeginner4ProtoArrayCsvHelper.localDic != null && TbeginnerTbeginner4ProtoArrayCsvHelper.localDic.Count > 0)
			{
				TbeginnerTbeginner4Proto result;
				if (TbeginnerTbeginner4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out result))
				{
					return result;
				}
			}
			return TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4ProtobyId(TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TbeginnerTbeginner4Proto GetBy(Func<TbeginnerTbeginner4Proto, bool> compareFunc)
		{
			return TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4Proto(TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			return TbeginnerTbeginner4ProtoArrayCsvHelper.ExistsTbeginnerTbeginner4ProtoById(TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TbeginnerTbeginner4Proto, bool> compareFunc)
		{
			return TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4Proto(TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TbeginnerTbeginner4ProtoArray loadTbeginnerTbeginner4ProtoArrayFromCsvFile()
		{
			if (TbeginnerTbeginner4ProtoArrayCsvHelper.localArray != null)
			{
				return TbeginnerTbeginner4ProtoArrayCsvHelper.localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBeginner(新手关)_Tbeginner(新手关).csv";
			return TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the plain loader but stores the result in localArray, so later calls and every
		/// query reuse it without loading again.
		/// </summary>
		public static TbeginnerTbeginner4ProtoArray loadTbeginnerTbeginner4ProtoArrayFromCsvFile2Memory()
		{
			if (TbeginnerTbeginner4ProtoArrayCsvHelper.localArray != null)
			{
				return TbeginnerTbeginner4ProtoArrayCsvHelper.localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBeginner(新手关)_Tbeginner(新手关).csv";
			TbeginnerTbeginner4ProtoArrayCsvHelper.localArray = TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile(csvFilePath);
			return TbeginnerTbeginner4ProtoArrayCsvHelper.localArray;
		}

		public static TbeginnerTbeginner4ProtoArray loadTbeginnerTbeginner4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TbeginnerTbeginner4ProtoArray tbeginnerTbeginner4ProtoArray = new TbeginnerTbeginner4ProtoArray();
			return tbeginnerTbeginner4ProtoArray;
		}

		/// <summary>
		/// Two passes over the list: first for idTmp, then for id -1000. For rows 1, 2 and -1000,
		/// id 2 returns row 2 and id 9 returns row -1000.
		/// </summary>
		public static TbeginnerTbeginner4Proto getTbeginnerTbeginner4ProtobyId(TbeginnerTbeginner4ProtoArray tcpa, int idTmp)
		{
			TbeginnerTbeginner4Proto result = TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4Proto(tcpa, (TbeginnerTbeginner4Proto tcp) => tcp != null && tcp.id == idTmp);
			if (result == null)
			{
				result = TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4Proto(tcpa, (TbeginnerTbeginner4Proto tcp) => tcp != null && tcp.id == -1000);
			}
			return result;
		}

		/// <summary>
		/// Mirrors the id lookup, so any id counts as present when a -1000 row exists; only with no
		/// such row does a missing id give false.
		/// </summary>
		public static bool ExistsTbeginnerTbeginner4ProtoById(TbeginnerTbeginner4ProtoArray tcpa, int idTmp)
		{
			TbeginnerTbeginner4Proto tbeginnerTbeginner4Proto = TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4Proto(tcpa, (TbeginnerTbeginner4Proto tcp) => tcp != null && tcp.id == idTmp);
			if (tbeginnerTbeginner4Proto == null)
			{
				tbeginnerTbeginner4Proto = TbeginnerTbeginner4ProtoArrayCsvHelper.getTbeginnerTbeginner4Proto(tcpa, (TbeginnerTbeginner4Proto tcp) => tcp != null && tcp.id == -1000);
			}
			return tbeginnerTbeginner4Proto != null;
		}

		/// <summary>
		/// Null array, null item list or null predicate returns null. Otherwise the predicate sees
		/// each row in order, including null rows, and the scan stops at the first hit.
		/// </summary>
		public static TbeginnerTbeginner4Proto getTbeginnerTbeginner4Proto(TbeginnerTbeginner4ProtoArray tcpa, Func<TbeginnerTbeginner4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tbeginnerTbeginnerItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tbeginnerTbeginnerItems.Count; i++)
			{
				TbeginnerTbeginner4Proto tbeginnerTbeginner4Proto = tcpa.tbeginnerTbeginnerItems[i];
				if (compareFunc(tbeginnerTbeginner4Proto))
				{
					return tbeginnerTbeginner4Proto;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every accepted row in list order. An empty list means nothing matched, while
		/// null means the input was unusable.
		/// </summary>
		public static List<TbeginnerTbeginner4Proto> getTbeginnerTbeginner4ProtoList(TbeginnerTbeginner4ProtoArray tcpa, Func<TbeginnerTbeginner4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tbeginnerTbeginnerItems == null || compareFunc == null)
			{
				return null;
			}
			List<TbeginnerTbeginner4Proto> list = new List<TbeginnerTbeginner4Proto>();
			for (int i = 0; i < tcpa.tbeginnerTbeginnerItems.Count; i++)
			{
				TbeginnerTbeginner4Proto tbeginnerTbeginner4Proto = tcpa.tbeginnerTbeginnerItems[i];
				if (compareFunc(tbeginnerTbeginner4Proto))
				{
					list.Add(tbeginnerTbeginner4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Scalar fields go through the initializer. The repeated fields are appended below because
		/// they are not assigned in the initializer, so the clone's own lists receive src's
		/// elements.
		/// </summary>
		public static TbeginnerTbeginner4Proto CloneTbeginnerTbeginner4Proto(TbeginnerTbeginner4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			TbeginnerTbeginner4Proto tbeginnerTbeginner4Proto = new TbeginnerTbeginner4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				beginnerLevelId = src.beginnerLevelId
			};
			// Each AddRange appends to the clone's list. The six lists keep src's lengths and
			// order, so entries at the same index still line up.
			tbeginnerTbeginner4Proto.experienceMechaId.AddRange(src.experienceMechaId);
			tbeginnerTbeginner4Proto.experienceMechaLevel.AddRange(src.experienceMechaLevel);
			tbeginnerTbeginner4Proto.experienceMechaStarLevel.AddRange(src.experienceMechaStarLevel);
			tbeginnerTbeginner4Proto.experienceMechaCrystalClass.AddRange(src.experienceMechaCrystalClass);
			tbeginnerTbeginner4Proto.guideArrowEndX.AddRange(src.guideArrowEndX);
			tbeginnerTbeginner4Proto.guideArrowEndZ.AddRange(src.guideArrowEndZ);
			return tbeginnerTbeginner4Proto;
		}

		/// <summary>
		/// Returns at once on iOS and Android, so only other platforms write the file.
		/// </summary>
		public static void saveProtobufBytes(TbeginnerTbeginner4ProtoArray tcpa)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				return;
			}
			// The array is changed in place before serializing: the caller's lastUpdateTime
			// becomes 0 and stays 0 after the write.
			tcpa.lastUpdateTime = 0L;
			string text = Application.streamingAssetsPath + "/ProtoBufBytes/TbeginnerTbeginner4ProtoArray.bytes";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning(string.Concat(new object[]
			{
				"saveProtobufBytes==",
				fileInfo.Name,
				"|元素个数：",
				tcpa.tbeginnerTbeginnerItems.Count,
				text,
				"|",
				fullName
			}));
			byte[] buff = ProtoBufUtil.ProtoBufToBytes<TbeginnerTbeginner4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(text, buff);
		}

		/// <summary>
		/// The mobile branch reports through WWWResLoadUtil's callbacks. The other branch calls its
		/// callback synchronously, before this method returns.
		/// </summary>
		public static void loadProtobufBytes(Action<TbeginnerTbeginner4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string text = Application.streamingAssetsPath + "/ProtoBufBytes/TbeginnerTbeginner4ProtoArray.bytes";
				if (!text.Contains("://"))
				{
					text = "file://" + text;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TbeginnerTbeginner4ProtoArray>(text, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Here the result is the cached localArray or a freshly loaded array that is not
				// cached. loadSuccCallBack may be null, in which case the array is simply dropped.
				TbeginnerTbeginner4ProtoArray tbeginnerTbeginner4ProtoArray = TbeginnerTbeginner4ProtoArrayCsvHelper.loadTbeginnerTbeginner4ProtoArrayFromCsvFile();
				if (tbeginnerTbeginner4ProtoArray != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(tbeginnerTbeginner4ProtoArray);
					}
				}
				else if (failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
	}
}
