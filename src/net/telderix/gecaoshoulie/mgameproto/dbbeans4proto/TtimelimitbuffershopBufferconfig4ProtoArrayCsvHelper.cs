/*
 * Serves the time-limited buffer shop entries, held as one array object, from static caches.
 * `localArray` holds the whole array and `localDic` indexes it by id once `syncServerConfig` has
 * run. Lookups use the cached array when one is set, and otherwise build one from the load path.
 * On iOS and Android, `loadBytesOnAndroidOrIOS` reads a protobuf bytes file from streaming assets.
 * Elsewhere, `saveProtobufBytes` writes that file.
 */
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtimelimitbuffershopBufferconfig4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Shared cache read by every lookup. It is set by `syncServerConfig`, by
		/// `loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile2Memory`, or by the device
		/// byte load when no server sync has happened yet.
		/// </summary>
		private static TtimelimitbuffershopBufferconfig4ProtoArray localArray = null;

		/// <summary>
		/// Stays null until `syncServerConfig` gets a non-null array, so a non-null value means
		/// server data is in place.
		/// </summary>
		private static Dictionary<int, TtimelimitbuffershopBufferconfig4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// The success callback keeps the loaded array only while `localDic` is null. If server
		/// config was synced first, the file data does not overwrite it.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate (TtimelimitbuffershopBufferconfig4ProtoArray obj)
			{
				if (localDic == null)
				{
					localArray = obj;
				}
			}, delegate (string msg)
			{
				BLDebug.LogError("TtimelimitbuffershopBufferconfig4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null argument is ignored and leaves both caches unchanged. Otherwise the array and the
		/// id index are replaced together, so they always describe the same items.
		/// </summary>
		public static void syncServerConfig(TtimelimitbuffershopBufferconfig4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TtimelimitbuffershopBufferconfig4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				int j = 0;
				TtimelimitbuffershopBufferconfig4Proto tcp;
				for (; j < arr.ttimelimitbuffershopBufferconfigItems.Count; j++)
				{
					tcp = arr.ttimelimitbuffershopBufferconfigItems[j];
					// Assigning through the indexer means a later item with a repeated id replaces
					// the earlier one. With ids 3, 3, 7, the index holds two entries, and id 3
					// maps to the second item.
					localDic[tcp.id] = tcp;
				}
			}
		}

		/// <summary>
		/// When `localArray` is set, this is the cached array's own list, so changes made to it
		/// show up in later lookups.
		/// </summary>
		public static List<TtimelimitbuffershopBufferconfig4Proto> GetList()
		{
			TtimelimitbuffershopBufferconfig4ProtoArray freeCompositeTypeInItemProtoArray2 = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile();
			return freeCompositeTypeInItemProtoArray2.ttimelimitbuffershopBufferconfigItems;
		}

		/// <summary>
		/// The dictionary fast path is taken only after a non-empty server sync. On a miss, or when
		/// there is no index, it falls back to a linear scan, which also applies the -1000 default
		/// row.
		/// </summary>
		public static TtimelimitbuffershopBufferconfig4Proto GetById(int idTmp)
		{
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TtimelimitbuffershopBufferconfig4Proto obj = null;
				if (localDic.TryGetValue(idTmp, out obj))
				{
					return obj;
				}
			}
			TtimelimitbuffershopBufferconfig4ProtoArray freeCompositeTypeInItemProtoArray2 = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile();
			return getTtimelimitbuffershopBufferconfig4ProtobyId(freeCompositeTypeInItemProtoArray2, idTmp);
		}

		public static TtimelimitbuffershopBufferconfig4Proto GetBy(System.Func<TtimelimitbuffershopBufferconfig4Proto, bool> compareFunc)
		{
			TtimelimitbuffershopBufferconfig4ProtoArray freeCompositeTypeInItemProtoArray2 = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile();
			return getTtimelimitbuffershopBufferconfig4Proto(freeCompositeTypeInItemProtoArray2, compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			TtimelimitbuffershopBufferconfig4ProtoArray freeCompositeTypeInItemProtoArray2 = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile();
			return ExistsTtimelimitbuffershopBufferconfig4ProtoById(freeCompositeTypeInItemProtoArray2, idTmp);
		}

		public static bool ExistsBy(System.Func<TtimelimitbuffershopBufferconfig4Proto, bool> compareFunc)
		{
			TtimelimitbuffershopBufferconfig4ProtoArray freeCompositeTypeInItemProtoArray2 = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile();
			return getTtimelimitbuffershopBufferconfig4Proto(freeCompositeTypeInItemProtoArray2, compareFunc) != null;
		}

		/// <summary>
		/// Returns the cached array if there is one. Otherwise it loads a fresh array without
		/// storing it, so each call repeats the load until something fills `localArray`.
		/// </summary>
		public static TtimelimitbuffershopBufferconfig4ProtoArray loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TTimeLimitBufferShop(限时购买)_Bufferconfig(显示购买项目).csv";
			return loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the method above, except the loaded array is kept in `localArray`, so later
		/// calls reuse it.
		/// </summary>
		public static TtimelimitbuffershopBufferconfig4ProtoArray loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TTimeLimitBufferShop(限时购买)_Bufferconfig(显示购买项目).csv";
			localArray = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TtimelimitbuffershopBufferconfig4ProtoArray loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TtimelimitbuffershopBufferconfig4ProtoArray freeCompositeTypeInItemProtoArray = new TtimelimitbuffershopBufferconfig4ProtoArray();
			return freeCompositeTypeInItemProtoArray;
		}

		/// <summary>
		/// Looks for an exact id first, then falls back to the row whose id is -1000. For example,
		/// asking for 42 when only rows 1 and -1000 exist returns the -1000 row, and null is
		/// returned only if neither is present.
		/// </summary>
		public static TtimelimitbuffershopBufferconfig4Proto getTtimelimitbuffershopBufferconfig4ProtobyId(TtimelimitbuffershopBufferconfig4ProtoArray tcpa, int idTmp)
		{
			TtimelimitbuffershopBufferconfig4Proto foundObject = getTtimelimitbuffershopBufferconfig4Proto(tcpa, (TtimelimitbuffershopBufferconfig4Proto tcp) => null != tcp && tcp.id == idTmp);
			if (foundObject == null)
			{
				foundObject = getTtimelimitbuffershopBufferconfig4Proto(tcpa, (TtimelimitbuffershopBufferconfig4Proto tcp) => null != tcp && tcp.id == -1000);
			}
			return foundObject;
		}

		/// <summary>
		/// Applies the same -1000 fallback, so any id counts as existing whenever a -1000 row is
		/// present.
		/// </summary>
		public static bool ExistsTtimelimitbuffershopBufferconfig4ProtoById(TtimelimitbuffershopBufferconfig4ProtoArray tcpa, int idTmp)
		{
			TtimelimitbuffershopBufferconfig4Proto foundObject = getTtimelimitbuffershopBufferconfig4Proto(tcpa, (TtimelimitbuffershopBufferconfig4Proto tcp) => null != tcp && tcp.id == idTmp);
			if (foundObject == null)
			{
				foundObject = getTtimelimitbuffershopBufferconfig4Proto(tcpa, (TtimelimitbuffershopBufferconfig4Proto tcp) => null != tcp && tcp.id == -1000);
			}
			return foundObject != null;
		}

		/// <summary>
		/// Scans in list order and returns the first match. A null array, a null item list or a
		/// null predicate gives null rather than an exception.
		/// </summary>
		public static TtimelimitbuffershopBufferconfig4Proto getTtimelimitbuffershopBufferconfig4Proto(TtimelimitbuffershopBufferconfig4ProtoArray tcpa, System.Func<TtimelimitbuffershopBufferconfig4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.ttimelimitbuffershopBufferconfigItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.ttimelimitbuffershopBufferconfigItems.Count; i++)
			{
				TtimelimitbuffershopBufferconfig4Proto tcp_EL = tcpa.ttimelimitbuffershopBufferconfigItems[i];
				if (compareFunc(tcp_EL))
				{
					return tcp_EL;
				}
			}
			return null;
		}

		/// <summary>
		/// Null inputs give null, while no matches give an empty list, so callers must handle both
		/// results.
		/// </summary>
		public static List<TtimelimitbuffershopBufferconfig4Proto> getTtimelimitbuffershopBufferconfig4ProtoList(TtimelimitbuffershopBufferconfig4ProtoArray tcpa, System.Func<TtimelimitbuffershopBufferconfig4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.ttimelimitbuffershopBufferconfigItems == null || compareFunc == null)
			{
				return null;
			}
			List<TtimelimitbuffershopBufferconfig4Proto> tcpaList = new List<TtimelimitbuffershopBufferconfig4Proto>();
			for (int i = 0; i < tcpa.ttimelimitbuffershopBufferconfigItems.Count; i++)
			{
				TtimelimitbuffershopBufferconfig4Proto tcp_EL = tcpa.ttimelimitbuffershopBufferconfigItems[i];
				if (compareFunc(tcp_EL))
				{
					tcpaList.Add(tcp_EL);
				}
			}
			return tcpaList;
		}

		/// <summary>
		/// Builds a new object and assigns each listed field from `src`, with null in giving null
		/// out. Fields not listed here are not carried over.
		/// </summary>
		public static TtimelimitbuffershopBufferconfig4Proto CloneTtimelimitbuffershopBufferconfig4Proto(TtimelimitbuffershopBufferconfig4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			return new TtimelimitbuffershopBufferconfig4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				name = src.name,
				levelCondition = src.levelCondition,
				missionCondition = src.missionCondition,
				isUnion = src.isUnion,
                continueTime = src.continueTime,
                moneyType = src.moneyType,
				price = src.price,
				payId = src.payId,
				backgroundImage = src.backgroundImage,
                itemReward = src.itemReward,
                overSaleDiamond = src.overSaleDiamond,
				overSaleMailId = src.overSaleMailId,
			};
		}

		/// <summary>
		/// Does nothing on iOS or Android players. Elsewhere `tcpa` must be non-null, because its
		/// item count is read for the log.
		/// </summary>
		public static void saveProtobufBytes(TtimelimitbuffershopBufferconfig4ProtoArray tcpa)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
			{
				return;
			}
			// Sets the caller's `lastUpdateTime` to zero before serializing, so the written bytes
			// hold zero for it and the passed object keeps that change.
			tcpa.lastUpdateTime = 0L;
			string fullNameTmp = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitbuffershopBufferconfig4ProtoArray.bytes";
			System.IO.FileInfo fileInfoTmp = new System.IO.FileInfo(fullNameTmp);
			string tmpPath = fileInfoTmp.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfoTmp.Name + "|元素个数：" + tcpa.ttimelimitbuffershopBufferconfigItems.Count + fullNameTmp + "|" + tmpPath);
			byte[] byteArr = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TtimelimitbuffershopBufferconfig4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(fullNameTmp, byteArr);
		}

		/// <summary>
		/// On iOS and Android the bytes file is fetched by URL through the WWW helper. On other
		/// platforms the array comes from the load path and the callbacks run before this method
		/// returns.
		/// </summary>
		public static void loadProtobufBytes(System.Action<TtimelimitbuffershopBufferconfig4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
			{
				string fileFullNameTmp = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitbuffershopBufferconfig4ProtoArray.bytes";
				if (!fileFullNameTmp.Contains("://"))
				{
					fileFullNameTmp = "file://" + fileFullNameTmp;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW(fileFullNameTmp, loadSuccCallBack, failCallBack);
			}
			else
			{
				TtimelimitbuffershopBufferconfig4ProtoArray tcpa = loadTtimelimitbuffershopBufferconfig4ProtoArrayFromCsvFile();
				if (tcpa != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(tcpa);
					}
				}
				else if (failCallBack != null)
				{
					// Reached only when the load path returns null. A missing success callback
					// with a non-null array is simply skipped.
					failCallBack("obj is null");
				}
			}
		}

	}
}
