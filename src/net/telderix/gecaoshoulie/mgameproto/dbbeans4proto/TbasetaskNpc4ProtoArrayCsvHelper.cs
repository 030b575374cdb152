/*
 * Keeps the task-NPC table rows (TbasetaskNpc4Proto) in static state and answers lookups over
 * them. Data enters through syncServerConfig, which sets localArray and rebuilds the npcId
 * dictionary, or through loadBytesOnAndroidOrIOS and
 * loadTbasetaskNpc4ProtoArrayFromCsvFile2Memory, which set only localArray. The public Get and
 * Exists methods read localArray when it is set and otherwise call the path-based loader. Only
 * GetById uses the dictionary, and only after syncServerConfig has filled it. Id lookups that find
 * nothing fall back to a row whose npcId is -1000, and saveProtobufBytes writes an array to the
 * bytes file that the mobile loader reads.
 */
using net.telderix.common.util;
using net.telderix.csv.base4proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TbasetaskNpc4ProtoArrayCsvHelper
    {
		/// <summary>
		/// Cached table: every loader returns it when non-null, so once syncServerConfig or a
		/// caching loader sets it, later path-based loads are skipped.
		/// </summary>
		private static TbasetaskNpc4ProtoArray localArray = null;

		/// <summary>
		/// Maps npcId to row. Only syncServerConfig fills it, so it stays null after the other
		/// loaders have run.
		/// </summary>
		private static Dictionary<int, TbasetaskNpc4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// On mobile the load is asynchronous: localArray is set only when the success callback
		/// runs, so lookups made before then go through the path-based loader. A failure only logs
		/// and leaves localArray as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			TbasetaskNpc4ProtoArrayCsvHelper.loadProtobufBytes(delegate(TbasetaskNpc4ProtoArray obj)
			{
				TbasetaskNpc4ProtoArrayCsvHelper.localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TbasetaskNpc4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null arr is ignored and the previous data is kept. Otherwise both caches are replaced
		/// together, and a later row with the same npcId overwrites an earlier one: rows with npcId
		/// 3, 3 leave the second in the dictionary.
		/// </summary>
		public static void syncServerConfig(TbasetaskNpc4ProtoArray arr)
		{
			if (arr == null)
			{
				return;
			}
			localArray = arr;
			if (localDic == null)
			{
				localDic = new Dictionary<int, TbasetaskNpc4Proto>();
			}
			else
			{
				localDic.Clear();
			}
			for (int i = 0; i < arr.tbasetaskNpcItems.Count; i++)
			{
				TbasetaskNpc4Proto tbasetaskNpc4Proto = arr.tbasetaskNpcItems[i];
				localDic[tbasetaskNpc4Proto.npcId] = tbasetaskNpc4Proto;
			}
		}

		/// <summary>
		/// Returns the cached list itself, not a copy, so a caller that edits it changes what later
		/// lookups see.
		/// </summary>
		public static List<TbasetaskNpc4Proto> GetList()
		{
			return TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile().tbasetaskNpcItems;
		}

		public static TbasetaskNpc4Proto GetById(int npcIdTmp)
		{
			// The dictionary is consulted only when it is non-empty. A miss there does not return
			// null; it drops to the linear scan below, which may yield the -1000 default row.
			if (TbasetaskNpc4ProtoArrayCsvHelper.localArray != null && TbasetaskNpc4ProtoArrayCsvHelper.localDic != null && TbasetaskNpc4ProtoArrayCsvHelper.localDic.Count > 0)
			{
				TbasetaskNpc4Proto result;
				if (TbasetaskNpc4ProtoArrayCsvHelper.localDic.TryGetValue(npcIdTmp, out result))
				{
					return result;
				}
			}
			return TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4ProtobyId(TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile(), npcIdTmp);
		}

		public static TbasetaskNpc4Proto GetBy(Func<TbasetaskNpc4Proto, bool> compareFunc)
		{
			return TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4Proto(TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int npcIdTmp)
		{
			return TbasetaskNpc4ProtoArrayCsvHelper.ExistsTbasetaskNpc4ProtoById(TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile(), npcIdTmp);
		}

		public static bool ExistsBy(Func<TbasetaskNpc4Proto, bool> compareFunc)
		{
			return TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4Proto(TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Unlike the 2Memory variant, this does not store the array it gets from the path in
		/// localArray, so every call made before caching loads again.
		/// </summary>
		public static TbasetaskNpc4ProtoArray loadTbasetaskNpc4ProtoArrayFromCsvFile()
		{
			if (TbasetaskNpc4ProtoArrayCsvHelper.localArray != null)
			{
				return TbasetaskNpc4ProtoArrayCsvHelper.localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Npc(npc表).csv";
			return TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TbasetaskNpc4ProtoArray loadTbasetaskNpc4ProtoArrayFromCsvFile2Memory()
		{
			if (TbasetaskNpc4ProtoArrayCsvHelper.localArray != null)
			{
				return TbasetaskNpc4ProtoArrayCsvHelper.localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Npc(npc表).csv";
			TbasetaskNpc4ProtoArrayCsvHelper.localArray = TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile(csvFilePath);
			return TbasetaskNpc4ProtoArrayCsvHelper.localArray;
		}

		public static TbasetaskNpc4ProtoArray loadTbasetaskNpc4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TbasetaskNpc4ProtoArray tbasetaskNpc4ProtoArray = new TbasetaskNpc4ProtoArray();
			return tbasetaskNpc4ProtoArray;
		}

		/// <summary>
		/// The first match in list order wins. If no row has npcIdTmp, the row with npcId -1000 is
		/// returned as a default. With rows 5 and -1000, id 7 gives the -1000 row; with no -1000
		/// row it gives null.
		/// </summary>
		public static TbasetaskNpc4Proto getTbasetaskNpc4ProtobyId(TbasetaskNpc4ProtoArray tcpa, int npcIdTmp)
		{
			TbasetaskNpc4Proto result = TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4Proto(tcpa, (TbasetaskNpc4Proto tcp) => tcp != null && tcp.npcId == npcIdTmp);
			if (result == null)
			{
				result = TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4Proto(tcpa, (TbasetaskNpc4Proto tcp) => tcp != null && tcp.npcId == -1000);
			}
			return result;
		}

		/// <summary>
		/// Because of the -1000 fallback, this returns true for any id whenever a -1000 row exists,
		/// so it is not a plain match test.
		/// </summary>
		public static bool ExistsTbasetaskNpc4ProtoById(TbasetaskNpc4ProtoArray tcpa, int npcIdTmp)
		{
			TbasetaskNpc4Proto tbasetaskNpc4Proto = TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4Proto(tcpa, (TbasetaskNpc4Proto tcp) => tcp != null && tcp.npcId == npcIdTmp);
			if (tbasetaskNpc4Proto == null)
			{
				tbasetaskNpc4Proto = TbasetaskNpc4ProtoArrayCsvHelper.getTbasetaskNpc4Proto(tcpa, (TbasetaskNpc4Proto tcp) => tcp != null && tcp.npcId == -1000);
			}
			return tbasetaskNpc4Proto != null;
		}

		/// <summary>
		/// A linear scan that returns the first row the predicate accepts. A null array, a null
		/// item list or a null predicate yields null instead of throwing.
		/// </summary>
		public static TbasetaskNpc4Proto getTbasetaskNpc4Proto(TbasetaskNpc4ProtoArray tcpa, Func<TbasetaskNpc4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tbasetaskNpcItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tbasetaskNpcItems.Count; i++)
			{
				TbasetaskNpc4Proto tbasetaskNpc4Proto = tcpa.tbasetaskNpcItems[i];
				if (compareFunc(tbasetaskNpc4Proto))
				{
					return tbasetaskNpc4Proto;
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same guards as the single-row scan, but returns null on bad input and an empty
		/// list when nothing matches, so callers can tell the two cases apart.
		/// </summary>
		public static List<TbasetaskNpc4Proto> getTbasetaskNpc4ProtoList(TbasetaskNpc4ProtoArray tcpa, Func<TbasetaskNpc4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tbasetaskNpcItems == null || compareFunc == null)
			{
				return null;
			}
			List<TbasetaskNpc4Proto> list = new List<TbasetaskNpc4Proto>();
			for (int i = 0; i < tcpa.tbasetaskNpcItems.Count; i++)
			{
				TbasetaskNpc4Proto tbasetaskNpc4Proto = tcpa.tbasetaskNpcItems[i];
				if (compareFunc(tbasetaskNpc4Proto))
				{
					list.Add(tbasetaskNpc4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies each field into a new object; reference-typed fields such as strings are shared
		/// with src. Null in gives null out.
		/// </summary>
		public static TbasetaskNpc4Proto CloneTbasetaskNpc4Proto(TbasetaskNpc4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			return new TbasetaskNpc4Proto
			{
				added_time_long = src.added_time_long,
				npcId = src.npcId,
				npcName = src.npcName,
				npcModel = src.npcModel,
				npcType = src.npcType,
				npcCoordinate = src.npcCoordinate,
				npcPhoto = src.npcPhoto,
				shadowRadius = src.shadowRadius,
				modelSize = src.modelSize
			};
		}

		public static void saveProtobufBytes(TbasetaskNpc4ProtoArray tcpa)
		{
			// Does nothing on iOS and Android.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				return;
			}
			// Zeroes lastUpdateTime on the passed object itself before serializing, so the saved
			// file always carries 0 and the caller's array is changed as well.
			tcpa.lastUpdateTime = 0L;
			string text = Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskNpc4ProtoArray.bytes";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning(string.Concat(new object[]
			{
				"saveProtobufBytes==",
				fileInfo.Name,
				"|元素个数：",
				tcpa.tbasetaskNpcItems.Count,
				text,
				"|",
				fullName
			}));
			byte[] buff = ProtoBufUtil.ProtoBufToBytes<TbasetaskNpc4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(text, buff);
		}

		public static void loadProtobufBytes(Action<TbasetaskNpc4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string text = Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskNpc4ProtoArray.bytes";
				if (!text.Contains("://"))
				{
					text = "file://" + text;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TbasetaskNpc4ProtoArray>(text, loadSuccCallBack, failCallBack);
			}
			else
			{
				// On other platforms no bytes file is read: the array comes from the path-based
				// loader, and failCallBack runs only if that returns null.
				TbasetaskNpc4ProtoArray tbasetaskNpc4ProtoArray = TbasetaskNpc4ProtoArrayCsvHelper.loadTbasetaskNpc4ProtoArrayFromCsvFile();
				if (tbasetaskNpc4ProtoArray != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(tbasetaskNpc4ProtoArray);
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
