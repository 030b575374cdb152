/*
 * Caches and looks up colosseum reward-back config records by serialNumber. An array reaches the
 * static localArray in three ways: through the success callback that loadBytesOnAndroidOrIOS
 * passes to loadProtobufBytes, through syncServerConfig, which also rebuilds the localDic index,
 * or through loadTrewardbackColosseum4ProtoArrayFromCsvFile2Memory. The public lookups get their
 * array from loadTrewardbackColosseum4ProtoArrayFromCsvFile, which returns localArray once it is
 * set, and then scan the item list in order. saveProtobufBytes writes a .bytes file under
 * StreamingAssets on non-mobile platforms, and loadProtobufBytes reads that same path on Android
 * and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	public class TrewardbackColosseum4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Success handler used by loadBytesOnAndroidOrIOS: it only stores the array in localArray
		/// and leaves localDic untouched, so GetById still falls back to a linear scan until
		/// syncServerConfig runs.
		/// </summary>
		private static Action<TrewardbackColosseum4ProtoArray> loadSuccCallBack = (obj) =>
		{
			localArray = obj;
		};
		private static Action<string> failCallBack = (msg) =>
		{
			BLDebug.LogError("TrewardbackColosseum4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};

		private static TrewardbackColosseum4ProtoArray localArray = null;
		private static Dictionary<int, TrewardbackColosseum4Proto> localDic = null;


		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(loadSuccCallBack, failCallBack);
		}
		/// <summary>
		/// A null argument is ignored, so the previous cache stays in place. Otherwise the
		/// dictionary is rebuilt from scratch so it never holds entries from an older array.
		/// </summary>
		public static void syncServerConfig(TrewardbackColosseum4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TrewardbackColosseum4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.trewardbackColosseumItems.Count; i++)
				{
                    TrewardbackColosseum4Proto tmpReward = arr.trewardbackColosseumItems[i];
					// Uses the indexer, not Add, so duplicate serialNumbers do not throw and the
					// later item wins; for example, two items with 5 leave the second one in
					// localDic[5].
					localDic[tmpReward.serialNumber] = tmpReward;
				}
			}
		}

		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Returns the cached array's own item list rather than a new list, so changes made by the
		/// caller show up in later lookups.
		/// </summary>
		public static List<TrewardbackColosseum4Proto> GetList()
		{
			TrewardbackColosseum4ProtoArray arr = loadTrewardbackColosseum4ProtoArrayFromCsvFile();
			return arr.trewardbackColosseumItems;
		}
		/// <summary>
		/// The dictionary fast path applies only after syncServerConfig has filled it with at least
		/// one item. A miss there, or an empty cache, falls through to the linear scan and its
		/// -1000 fallback.
		/// </summary>
		public static TrewardbackColosseum4Proto GetById(int serialNumberTmp)
		{
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TrewardbackColosseum4Proto localProto = null;
				if (localDic.TryGetValue(serialNumberTmp, out localProto))
				{
					return localProto;
				}
			}
            TrewardbackColosseum4ProtoArray arr = loadTrewardbackColosseum4ProtoArrayFromCsvFile();
			return getTrewardbackColosseum4ProtobyId(arr, serialNumberTmp);
		}
		public static TrewardbackColosseum4Proto GetBy(Func<TrewardbackColosseum4Proto, bool> compareFunc)
		{
			TrewardbackColosseum4ProtoArray arr = loadTrewardbackColosseum4ProtoArrayFromCsvFile();
			return getTrewardbackColosseum4Proto(arr, compareFunc);
		}
		public static bool ExistsById(int serialNumberTmp)
		{
			TrewardbackColosseum4ProtoArray arr = loadTrewardbackColosseum4ProtoArrayFromCsvFile();
			return ExistsTrewardbackColosseum4ProtoById(arr, serialNumberTmp);
		}
		public static bool ExistsBy(Func<TrewardbackColosseum4Proto, bool> compareFunc)
		{
			TrewardbackColosseum4ProtoArray arr = loadTrewardbackColosseum4ProtoArrayFromCsvFile();
            return getTrewardbackColosseum4Proto(arr, compareFunc) != null;
		}

		/// <summary>
		/// Returns the cached array when one exists. Otherwise it builds a new array each call and
		/// does not store it, unlike the ...2Memory variant below.
		/// </summary>
		public static TrewardbackColosseum4ProtoArray loadTrewardbackColosseum4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Colosseum(斗兽场).csv";
			return loadTrewardbackColosseum4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the method above, except that the built array is kept in localArray, so every
		/// later call and lookup reuses it.
		/// </summary>
		public static TrewardbackColosseum4ProtoArray loadTrewardbackColosseum4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Colosseum(斗兽场).csv";
			localArray = loadTrewardbackColosseum4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TrewardbackColosseum4ProtoArray loadTrewardbackColosseum4ProtoArrayFromCsvFile(string csvFilePath){
			TrewardbackColosseum4ProtoArray trewardbackColosseum4ProtoArray = new TrewardbackColosseum4ProtoArray();
			return trewardbackColosseum4ProtoArray;
		}

        /// <summary>
        /// Returns the first item whose serialNumber matches. If there is none, it returns the item
        /// whose serialNumber is -1000, or null if that is missing too. Example: asking for 7 when
        /// no 7 exists returns the -1000 item if the array has one.
        /// </summary>
        public static TrewardbackColosseum4Proto getTrewardbackColosseum4ProtobyId(TrewardbackColosseum4ProtoArray tcpa, int serialNumberTmp)
		{
            TrewardbackColosseum4Proto tmpTrewardbackColosseum4Proto = getTrewardbackColosseum4Proto(tcpa, (tcp) =>
			{
				return tcp != null && tcp.serialNumber == serialNumberTmp;
			});
            if (tmpTrewardbackColosseum4Proto == null)
			{
                tmpTrewardbackColosseum4Proto = getTrewardbackColosseum4Proto(tcpa, (tcp) =>
				{
                    return tcp != null && tcp.serialNumber == -1000;
				});
			}
            return tmpTrewardbackColosseum4Proto;
		}

        /// <summary>
        /// Because it uses the same -1000 fallback, this returns true for an absent id whenever a
        /// -1000 item exists.
        /// </summary>
        public static bool ExistsTrewardbackColosseum4ProtoById(TrewardbackColosseum4ProtoArray tcpa, int serialNumberTmp)
		{
            TrewardbackColosseum4Proto tmpTrewardbackColosseum4Proto = getTrewardbackColosseum4Proto(tcpa, (tcp) =>
			{
				return tcp != null && tcp.serialNumber == serialNumberTmp;
			});
            if (tmpTrewardbackColosseum4Proto == null)
			{
                tmpTrewardbackColosseum4Proto = getTrewardbackColosseum4Proto(tcpa, (tcp) =>
				{
                    return tcp != null && tcp.serialNumber == -1000;
				});
			}
            return tmpTrewardbackColosseum4Proto != null;
		}

        /// <summary>
        /// Returns null for a null array, a null item list or a null predicate. Otherwise it
        /// returns the first item, in list order, that satisfies the predicate.
        /// </summary>
        public static TrewardbackColosseum4Proto getTrewardbackColosseum4Proto(TrewardbackColosseum4ProtoArray tcpa, Func<TrewardbackColosseum4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.trewardbackColosseumItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.trewardbackColosseumItems.Count; i++)
			{
                TrewardbackColosseum4Proto tmpTrewardbackColosseum4Proto = tcpa.trewardbackColosseumItems[i];
				if (compareFunc(tmpTrewardbackColosseum4Proto))
				{
                    return tmpTrewardbackColosseum4Proto;
				}
			}
			return null;
		}
        /// <summary>
        /// Null inputs give null, not an empty list. A predicate that matches nothing gives an
        /// empty list.
        /// </summary>
        public static List<TrewardbackColosseum4Proto> getTrewardbackColosseum4ProtoList(TrewardbackColosseum4ProtoArray tcpa, Func<TrewardbackColosseum4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.trewardbackColosseumItems == null || compareFunc == null)
			{
				return null;
			}
            List<TrewardbackColosseum4Proto> tcpList = new List<TrewardbackColosseum4Proto>();
			for (int i = 0; i < tcpa.trewardbackColosseumItems.Count; i++)
			{
                TrewardbackColosseum4Proto tmpTrewardbackColosseum4Proto = tcpa.trewardbackColosseumItems[i];
				if (compareFunc(tmpTrewardbackColosseum4Proto))
				{
					tcpList.Add(tmpTrewardbackColosseum4Proto);
				}
			}
			return tcpList;
		}
		public static TrewardbackColosseum4Proto CloneTrewardbackColosseum4Proto(TrewardbackColosseum4Proto src)
		{
			if (src == null)
			{
				return null;
			}

            // Builds a new instance from the source's values for the fields listed in this
            // initializer.
            return new TrewardbackColosseum4Proto()
            {
                added_time_long = src.added_time_long,
                serialNumber = src.serialNumber,
                rewardBackType = src.rewardBackType,
                playerLevel = src.playerLevel,
                subCopyId = src.subCopyId,
                subCopyName = src.subCopyName,
                rewardBackDescribe = src.rewardBackDescribe,
                backDiamondsCost = src.backDiamondsCost,
                backDiamondsReward = src.backDiamondsReward,
                backGoldCost = src.backGoldCost,
                backGoldReward = src.backGoldReward
            };
		}

		public static void saveProtobufBytes(TrewardbackColosseum4ProtoArray tcpa)
		{
            // Does nothing on Android and iOS, where the file is only read, through
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

			// This sets lastUpdateTime on the caller's own object before serializing, not on a
			// separate copy.
			tcpa.lastUpdateTime = 0;

			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackColosseum4ProtoArray.bytes";

			FileInfo finfo = new FileInfo(path);
			string fullPath = finfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + finfo.Name + "|元素个数：" + tcpa.trewardbackColosseumItems.Count + path + "|" + fullPath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrewardbackColosseum4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(path, bytes);

		}

		public static void loadProtobufBytes(Action<TrewardbackColosseum4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackColosseum4ProtoArray.bytes";
				if (!(path.Contains("://")))
				{
					path = "file://" + path;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackColosseum4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off-device, the callbacks run synchronously, with whatever
				// loadTrewardbackColosseum4ProtoArrayFromCsvFile returns, before this method
				// returns. Either callback may be null.
				TrewardbackColosseum4ProtoArray obj = loadTrewardbackColosseum4ProtoArrayFromCsvFile();
				if (obj != null)
				{
					if(loadSuccCallBack != null)
						loadSuccCallBack(obj);
				}
				else
				{
					if(failCallBack != null)
						failCallBack("obj is null");
				}
			}

		}
	}
}
