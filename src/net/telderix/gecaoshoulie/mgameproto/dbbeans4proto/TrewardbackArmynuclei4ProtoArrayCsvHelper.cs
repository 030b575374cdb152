/*
 * Serves static reads of the army nuclei reward-back config items from a class-wide cache. The
 * array can arrive from the server through syncServerConfig, from the StreamingAssets protobuf
 * file through loadBytesOnAndroidOrIOS, or from
 * loadTrewardbackArmynuclei4ProtoArrayFromCsvFile2Memory. All public getters and existence checks
 * route through loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(), which prefers the cache. Only
 * syncServerConfig fills the serialNumber dictionary, so whether GetById hashes or scans depends
 * on which of these loaders ran. Lookups by id that find nothing fall back to the entry numbered
 * -1000 when one is present.
 */
using net.telderix.dodesktop.DB;
using net.telderix.common.util;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.dodesktop;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// For CSV_CS_H4P (4+)
	/// TrewardbackArmynucle实体集合工具类
	/// </summary>
	public class TrewardbackArmynuclei4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Set by the three loaders named above and then returned as is by every getter; later
		/// loads overwrite it.
		/// </summary>
		private static TrewardbackArmynuclei4ProtoArray localArray = null;
		/// <summary>
		/// Stays null until syncServerConfig runs; GetById treats a null or empty map as absent and
		/// searches the list.
		/// </summary>
		private static Dictionary<int,TrewardbackArmynuclei4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 在安卓或ios上加载在StreamingAssets里的二进制文件，如果加载成功会赋值给localArray
		/// 不要重复加载ProtoBufBytes，会增加内存占用
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// Because the success callback assigns only localArray, GetById keeps scanning
			// linearly after this load; errors are logged and the old cache remains.
			loadProtobufBytes((TrewardbackArmynuclei4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TrewardbackArmynuclei4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		public static void syncServerConfig(TrewardbackArmynuclei4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				// The map is reused and cleared instead of replaced, so each sync starts from an
				// empty dictionary.
				if (localDic == null)
				{
					localDic = new Dictionary<int, TrewardbackArmynuclei4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.trewardbackArmynucleiItems.Count; i++)
				{
					TrewardbackArmynuclei4Proto proto = arr.trewardbackArmynucleiItems[i];
					// Indexer assignment means a repeated serialNumber overwrites the earlier
					// entry without throwing, so the dictionary can hold fewer entries than the
					// list.
					localDic[proto.serialNumber] = proto;
				}
			}
		}

		/// <summary>
		/// 获取集合
		/// </summary>
		public static List<TrewardbackArmynuclei4Proto> GetList()
		{
			// Returns the live list of the current array, not a copy.
			return loadTrewardbackArmynuclei4ProtoArrayFromCsvFile().trewardbackArmynucleiItems;
		}

		/// <summary>
		/// 根据Id获取TrewardbackArmynuclei
		/// </summary>
		public static TrewardbackArmynuclei4Proto GetById(int serialNumberTmp)
		{
			// A dictionary hit returns at once, and only a miss reaches the fallback below. For
			// example, with ids 1, 2 and -1000 synced, looking up 9 misses here and the scan
			// returns the -1000 entry.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TrewardbackArmynuclei4Proto proto = null;
				if (localDic.TryGetValue(serialNumberTmp,out proto))
				{
					return proto;
				}
			}
			return getTrewardbackArmynuclei4ProtobyId(loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(), serialNumberTmp);
		}

		/// <summary>
		/// 根据指定条件获取集合中的第一个TrewardbackArmynuclei4Proto
		/// </summary>
		public static TrewardbackArmynuclei4Proto GetBy(System.Func<TrewardbackArmynuclei4Proto, bool> compareFunc)
		{
			// The predicate is applied in list order, and the first item for which it returns true
			// wins.
			return getTrewardbackArmynuclei4Proto(loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 根据Id是否存在TrewardbackArmynuclei
		/// </summary>
		public static bool ExistsById(int serialNumberTmp)
		{
			// Uses the same -1000 fallback as the lookup, so with that entry present this returns
			// true for any id.
			return ExistsTrewardbackArmynuclei4ProtoById(loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(), serialNumberTmp);
		}

		/// <summary>
		/// 根据指定条件判断集合中的是否存在TrewardbackArmynuclei4Proto
		/// </summary>
		public static bool ExistsBy(System.Func<TrewardbackArmynuclei4Proto, bool> compareFunc)
		{
			// Unlike ExistsById, this has no -1000 fallback: it is true only when some item
			// satisfies the predicate.
			return getTrewardbackArmynuclei4Proto(loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TrewardbackArmynuclei4ProtoArray loadTrewardbackArmynuclei4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			// The uncached result is rebuilt on every call and never stored here.
			string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Armynuclei(军团晶核).csv";
			return loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(csvFilePath);

		}


		public static TrewardbackArmynuclei4ProtoArray loadTrewardbackArmynuclei4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Armynuclei(军团晶核).csv";
			// Stores what it builds in localArray, so later getters return this same instance.
			localArray = loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(csvFilePath);

			return localArray;
		}
		public static TrewardbackArmynuclei4ProtoArray loadTrewardbackArmynuclei4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TrewardbackArmynuclei4ProtoArray tcpa = new TrewardbackArmynuclei4ProtoArray();
			return tcpa;
		}

		public static TrewardbackArmynuclei4Proto getTrewardbackArmynuclei4ProtobyId(TrewardbackArmynuclei4ProtoArray tcpa, int serialNumberTmp)
		{
			TrewardbackArmynuclei4Proto tcp = getTrewardbackArmynuclei4Proto(tcpa, (TrewardbackArmynuclei4Proto tcp2) => tcp2 != null && tcp2.serialNumber == serialNumberTmp);
			if (tcp == null)
			{
				// This second pass runs only when the exact id is missing, and the result is still
				// null if no -1000 entry exists.
				tcp = getTrewardbackArmynuclei4Proto(tcpa, (TrewardbackArmynuclei4Proto tcp2) => tcp2 != null && tcp2.serialNumber == -1000);
			}
			return tcp;
		}

		public static bool ExistsTrewardbackArmynuclei4ProtoById(TrewardbackArmynuclei4ProtoArray tcpa, int serialNumberTmp)
		{
			TrewardbackArmynuclei4Proto tcp = getTrewardbackArmynuclei4Proto(tcpa, (TrewardbackArmynuclei4Proto tcp2) => tcp2 != null && tcp2.serialNumber == serialNumberTmp);
			if (tcp == null)
			{
				tcp = getTrewardbackArmynuclei4Proto(tcpa, (TrewardbackArmynuclei4Proto tcp2) => tcp2 != null && tcp2.serialNumber == -1000);
			}
			return tcp != null;
		}

		public static TrewardbackArmynuclei4Proto getTrewardbackArmynuclei4Proto(TrewardbackArmynuclei4ProtoArray tcpa, System.Func<TrewardbackArmynuclei4Proto, bool> compareFunc)
		{
			// Guards all three inputs and returns null instead of throwing; null list entries are
			// still passed to the predicate.
			if (tcpa == null || tcpa.trewardbackArmynucleiItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.trewardbackArmynucleiItems.Count; i++)
			{
				TrewardbackArmynuclei4Proto tcp = tcpa.trewardbackArmynucleiItems[i];
				if (compareFunc(tcp) == true)
				{
					return tcp;
				}
			}
			return null;
		}
		public static List<TrewardbackArmynuclei4Proto> getTrewardbackArmynuclei4ProtoList(TrewardbackArmynuclei4ProtoArray tcpa, System.Func<TrewardbackArmynuclei4Proto, bool> compareFunc)
		{
			// An empty list means no match, while null means the array, its list or the predicate
			// was null.
			if (tcpa == null || tcpa.trewardbackArmynucleiItems == null || compareFunc == null)
			{
				return null;
			}
			List<TrewardbackArmynuclei4Proto> tcpList = new List<TrewardbackArmynuclei4Proto>();
			for (int i = 0; i < tcpa.trewardbackArmynucleiItems.Count; i++)
			{
				TrewardbackArmynuclei4Proto tcp = tcpa.trewardbackArmynucleiItems[i];
				if (compareFunc(tcp) == true)
				{
					tcpList.Add(tcp);
				}
			}
			return tcpList;
		}

		public static TrewardbackArmynuclei4Proto CloneTrewardbackArmynuclei4Proto(TrewardbackArmynuclei4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Each field is copied onto a new instance, so the caller may change the copy without
			// altering the cached item.
			return new TrewardbackArmynuclei4Proto
			{
				added_time_long = src.added_time_long,
				serialNumber = src.serialNumber,
				rewardBackType = src.rewardBackType,
				playerLevel = src.playerLevel,
				crystalDescribe = src.crystalDescribe,
				crystalDiamondsCost = src.crystalDiamondsCost,
				crystalDiamondsReward = src.crystalDiamondsReward,
				crystalGoldCost = src.crystalGoldCost,
				crystalGoldReward = src.crystalGoldReward,
			};
		}

		public static void saveProtobufBytes(TrewardbackArmynuclei4ProtoArray tcpa)
		{

			// Android and iOS builds keep StreamingAssets inside the app package, so the save does
			// nothing there.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			//修改时间戳为0
			tcpa.lastUpdateTime = 0;
			string filePathStr =UnityEngine.Application.streamingAssetsPath+ "/ProtoBufBytes/TrewardbackArmynuclei4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(filePathStr);
			string fullName = fileInfo.FullName;
			// The FileInfo exists only to report the file name and the resolved full path in the
			// log.
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trewardbackArmynucleiItems.Count + filePathStr + "|" + fullName);
			byte[] bs = ProtoBufUtil.ProtoBufToBytes<TrewardbackArmynuclei4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePathStr, bs);
		}

		/// <summary>
		/// Android加载StreamingAssets方式：www.url="jar:file://" + Application.dataPath + "!/assets" + filePath;
		/// iphone=file://+ Application.dataPath + "/Raw/" + filePath
		/// win或编辑器="file://" + Application.dataPath + "/StreamingAssets/" + filePath;
		/// </summary>
		public static void loadProtobufBytes(System.Action<TrewardbackArmynuclei4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string filePathStr = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackArmynuclei4ProtoArray.bytes";
				if (!filePathStr.Contains("://"))
				{
					filePathStr = "file://" + filePathStr;
				}
				// Success and failure are both reported through the given callbacks, which then
				// own the result.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackArmynuclei4ProtoArray>(filePathStr, loadSuccCallBack, failCallBack);
			}
			else
			{
				// On desktop and in the editor the bytes file is not read; the cached or freshly
				// built array is passed straight to the success callback.
				TrewardbackArmynuclei4ProtoArray tcpa = loadTrewardbackArmynuclei4ProtoArrayFromCsvFile();
				if (tcpa != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(tcpa);
					}
				}
				else
				{
					if (failCallBack != null)
					{
						// Runs only if the loader returns null, and only when a failure callback
						// was supplied.
						failCallBack("obj is null");
					}
				}
			}
		}

	}
}
