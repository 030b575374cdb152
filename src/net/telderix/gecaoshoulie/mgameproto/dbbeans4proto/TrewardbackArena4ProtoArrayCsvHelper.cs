/*
 * Gives static lookups over the arena reward-back config items through one shared static cache.
 * Data enters the cache through syncServerConfig, loadBytesOnAndroidOrIOS or
 * loadTrewardbackArena4ProtoArrayFromCsvFile2Memory. Every query then goes through
 * loadTrewardbackArena4ProtoArrayFromCsvFile(), which returns that cache once it is set. Id
 * lookups use the serialNumber dictionary when it has been filled; otherwise they scan the list,
 * falling back to the item with serialNumber -1000. saveProtobufBytes and loadProtobufBytes move
 * the array to and from a protobuf file under StreamingAssets, and the file is read only on
 * Android and iOS.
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
	/// TrewardbackArena实体集合工具类
	/// </summary>
	public class TrewardbackArena4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache that every query returns once it is set; nothing in this class ever clears
		/// it.
		/// </summary>
		private static TrewardbackArena4ProtoArray localArray = null;
		/// <summary>
		/// Maps serialNumber to item and is built only by syncServerConfig, so after
		/// loadBytesOnAndroidOrIOS it stays null and GetById scans the list instead.
		/// </summary>
		private static Dictionary<int,TrewardbackArena4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 在安卓或ios上加载在StreamingAssets里的二进制文件，如果加载成功会赋值给localArray
		/// 不要重复加载ProtoBufBytes，会增加内存占用
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback replaces the cache without touching localDic; a failure only
			// logs, leaving the previous cache in place.
			loadProtobufBytes((TrewardbackArena4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TrewardbackArena4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// A null argument is ignored and the old cache is kept. Otherwise the dictionary is
		/// rebuilt from scratch, and when serialNumbers repeat the later item wins: items 5, 7, 5
		/// leave the second 5 in the map.
		/// </summary>
		public static void syncServerConfig(TrewardbackArena4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TrewardbackArena4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.trewardbackArenaItems.Count; i++)
				{
					TrewardbackArena4Proto proto = arr.trewardbackArenaItems[i];
					localDic[proto.serialNumber] = proto;
				}
			}
		}

		/// <summary>
		/// 获取集合
		/// </summary>
		public static List<TrewardbackArena4Proto> GetList()
		{
			// Hands back the list held by the loaded array itself, so while the array is cached, a
			// caller's changes to it are seen by later queries.
			return loadTrewardbackArena4ProtoArrayFromCsvFile().trewardbackArenaItems;
		}

		/// <summary>
		/// 根据Id获取TrewardbackArena
		/// </summary>
		public static TrewardbackArena4Proto GetById(int serialNumberTmp)
		{
			// The dictionary is used only when the cache is set and the map is non-empty; a miss
			// falls through to the scan below, which can still return the -1000 item.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TrewardbackArena4Proto proto = null;
				if (localDic.TryGetValue(serialNumberTmp,out proto))
				{
					return proto;
				}
			}
			return getTrewardbackArena4ProtobyId(loadTrewardbackArena4ProtoArrayFromCsvFile(), serialNumberTmp);
		}

		/// <summary>
		/// 根据指定条件获取集合中的第一个TrewardbackArena4Proto
		/// </summary>
		public static TrewardbackArena4Proto GetBy(System.Func<TrewardbackArena4Proto, bool> compareFunc)
		{
			return getTrewardbackArena4Proto(loadTrewardbackArena4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 根据Id是否存在TrewardbackArena
		/// </summary>
		public static bool ExistsById(int serialNumberTmp)
		{
			// True also when the id is absent but an item with serialNumber -1000 exists.
			return ExistsTrewardbackArena4ProtoById(loadTrewardbackArena4ProtoArrayFromCsvFile(), serialNumberTmp);
		}

		/// <summary>
		/// 根据指定条件判断集合中的是否存在TrewardbackArena4Proto
		/// </summary>
		public static bool ExistsBy(System.Func<TrewardbackArena4Proto, bool> compareFunc)
		{
			return getTrewardbackArena4Proto(loadTrewardbackArena4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TrewardbackArena4ProtoArray loadTrewardbackArena4ProtoArrayFromCsvFile()
		{
			// Without a cache the array is built on each call and not kept; the 2Memory variant
			// below stores it in localArray.
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Arena(竞技场).csv";
			return loadTrewardbackArena4ProtoArrayFromCsvFile(csvFilePath);

		}


		public static TrewardbackArena4ProtoArray loadTrewardbackArena4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Arena(竞技场).csv";
			localArray = loadTrewardbackArena4ProtoArrayFromCsvFile(csvFilePath);

			return localArray;
		}
		public static TrewardbackArena4ProtoArray loadTrewardbackArena4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TrewardbackArena4ProtoArray tcpa = new TrewardbackArena4ProtoArray();
			return tcpa;
		}

		public static TrewardbackArena4Proto getTrewardbackArena4ProtobyId(TrewardbackArena4ProtoArray tcpa, int serialNumberTmp)
		{
			// Takes the first match in list order and, failing that, the item with serialNumber
			// -1000; null comes back only when neither exists. For example, looking up 12 among
			// items 3 and -1000 returns the -1000 item.
			TrewardbackArena4Proto tcp = getTrewardbackArena4Proto(tcpa, (TrewardbackArena4Proto tcp2) => tcp2 != null && tcp2.serialNumber == serialNumberTmp);
			if (tcp == null)
			{
				tcp = getTrewardbackArena4Proto(tcpa, (TrewardbackArena4Proto tcp2) => tcp2 != null && tcp2.serialNumber == -1000);
			}
			return tcp;
		}

		public static bool ExistsTrewardbackArena4ProtoById(TrewardbackArena4ProtoArray tcpa, int serialNumberTmp)
		{
			TrewardbackArena4Proto tcp = getTrewardbackArena4Proto(tcpa, (TrewardbackArena4Proto tcp2) => tcp2 != null && tcp2.serialNumber == serialNumberTmp);
			if (tcp == null)
			{
				tcp = getTrewardbackArena4Proto(tcpa, (TrewardbackArena4Proto tcp2) => tcp2 != null && tcp2.serialNumber == -1000);
			}
			return tcp != null;
		}

		public static TrewardbackArena4Proto getTrewardbackArena4Proto(TrewardbackArena4ProtoArray tcpa, System.Func<TrewardbackArena4Proto, bool> compareFunc)
		{
			// A null array, list or predicate yields null instead of throwing; the predicate sees
			// items as stored, including null ones.
			if (tcpa == null || tcpa.trewardbackArenaItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.trewardbackArenaItems.Count; i++)
			{
				TrewardbackArena4Proto tcp = tcpa.trewardbackArenaItems[i];
				if (compareFunc(tcp) == true)
				{
					return tcp;
				}
			}
			return null;
		}
		public static List<TrewardbackArena4Proto> getTrewardbackArena4ProtoList(TrewardbackArena4ProtoArray tcpa, System.Func<TrewardbackArena4Proto, bool> compareFunc)
		{
			// Gives null for invalid input but an empty list when nothing matches, so callers must
			// handle both results.
			if (tcpa == null || tcpa.trewardbackArenaItems == null || compareFunc == null)
			{
				return null;
			}
			List<TrewardbackArena4Proto> tcpList = new List<TrewardbackArena4Proto>();
			for (int i = 0; i < tcpa.trewardbackArenaItems.Count; i++)
			{
				TrewardbackArena4Proto tcp = tcpa.trewardbackArenaItems[i];
				if (compareFunc(tcp) == true)
				{
					tcpList.Add(tcp);
				}
			}
			return tcpList;
		}

		/// <summary>
		/// Builds a new object from the listed fields, so reassigning a field on the copy leaves
		/// the cached item unchanged.
		/// </summary>
		public static TrewardbackArena4Proto CloneTrewardbackArena4Proto(TrewardbackArena4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			return new TrewardbackArena4Proto
			{
				added_time_long = src.added_time_long,
				serialNumber = src.serialNumber,
				rewardBackType = src.rewardBackType,
				playerLevel = src.playerLevel,
				arenaDescribe = src.arenaDescribe,
				arenaDiamondsCost = src.arenaDiamondsCost,
				arenaDiamondsReward = src.arenaDiamondsReward,
				arenaGoldCost = src.arenaGoldCost,
				arenaGoldReward = src.arenaGoldReward,
			};
		}

		public static void saveProtobufBytes(TrewardbackArena4ProtoArray tcpa)
		{

			// On these platforms StreamingAssets lies inside the packaged app, so the method
			// returns without writing.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			//修改时间戳为0
			tcpa.lastUpdateTime = 0;
			// The timestamp was zeroed on the caller's own object, so it remains 0 after the save.
			string filePathStr =UnityEngine.Application.streamingAssetsPath+ "/ProtoBufBytes/TrewardbackArena4ProtoArray.bytes";
			// FileInfo serves only to log the file name and the absolute path.
			FileInfo fileInfo = new FileInfo(filePathStr);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trewardbackArenaItems.Count + filePathStr + "|" + fullName);
			byte[] bs = ProtoBufUtil.ProtoBufToBytes<TrewardbackArena4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePathStr, bs);
		}

		/// <summary>
		/// Android加载StreamingAssets方式：www.url="jar:file://" + Application.dataPath + "!/assets" + filePath;
		/// iphone=file://+ Application.dataPath + "/Raw/" + filePath
		/// win或编辑器="file://" + Application.dataPath + "/StreamingAssets/" + filePath;
		/// </summary>
		public static void loadProtobufBytes(System.Action<TrewardbackArena4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string filePathStr = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackArena4ProtoArray.bytes";
				if (!filePathStr.Contains("://"))
				{
					filePathStr = "file://" + filePathStr;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackArena4ProtoArray>(filePathStr, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Other platforms skip the bytes file and reuse the in-memory loader, calling back
				// at once; the failure callback runs only if that loader returns null.
				TrewardbackArena4ProtoArray tcpa = loadTrewardbackArena4ProtoArrayFromCsvFile();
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
						failCallBack("obj is null");
					}
				}
			}
		}

	}
}
