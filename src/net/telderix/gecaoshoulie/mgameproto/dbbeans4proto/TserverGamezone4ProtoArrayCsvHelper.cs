/*
 * Holds the game-zone table of TserverGamezone4Proto records in static state and answers lookups
 * over it. The table arrives through syncServerConfig, which also builds a zoneId index, through
 * loadBytesOnAndroidOrIOS, which fills only the array, or through the load methods. On Android and
 * iPhone the array is read from a protobuf bytes file under streaming assets, and on other
 * platforms saveProtobufBytes writes that file. Most lookups go through
 * loadTserverGamezone4ProtoArrayFromCsvFile, which returns the cached array once set, and scan its
 * items in list order with a predicate. Lookups by id fall back to the item whose zoneId is -1000.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using BLDebug = net.telderix.common.util.BLDebug;
	using ProtoBufUtil = net.telderix.common.util.ProtoBufUtil;
	using WWWResLoadUtil = net.telderix.common.util.WWWResLoadUtil;
	using UnityEngine;
	/// <summary>
	/// 游戏服务区(/csvfiles/Public/World/TServer(分区分服配置)_Gamezone(游戏服务区).csv)的表（tserver_gamezone）。
	/// </summary>
	public class TserverGamezone4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cached array shared by every lookup; once it is non-null, both parameterless load
		/// methods return it unchanged.
		/// </summary>
		private static TserverGamezone4ProtoArray localArray = null;
		/// <summary>
		/// Index by zoneId, built only in syncServerConfig, so it can be null or stale while
		/// localArray is set.
		/// </summary>
		private static System.Collections.Generic.Dictionary<int,TserverGamezone4Proto> localDic = null;

		private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback assigns only localArray and leaves localDic as it was, so
			// GetById will use the linear scan unless syncServerConfig has run.
			loadProtobufBytes((TserverGamezone4ProtoArray obj) =>
			{
				localArray = obj;
			}, (string msg) =>
			{
				BLDebug.LogError("TserverGamezone4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TserverGamezone4ProtoArray arr)
		{
			// A null argument is ignored, so the previous cache and index stay in place.
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new System.Collections.Generic.Dictionary<int, TserverGamezone4Proto>();
				}
				else
				{
					// Clearing before refilling keeps zone ids that are missing from the new
					// config from lingering in the index.
					localDic.Clear();
				}
				for (int i = 0; i < arr.tserverGamezoneItems.Count; i++)
				{
					TserverGamezone4Proto tserverGamezone = arr.tserverGamezoneItems[i];
					// Assignment through the indexer instead of Add means duplicate zoneIds do not
					// throw; for two items with zoneId 5, the index keeps the second.
					localDic[tserverGamezone.zoneId] = tserverGamezone;
				}
			}
		}

		public static System.Collections.Generic.List<TserverGamezone4Proto> GetList()
		{
			return loadTserverGamezone4ProtoArrayFromCsvFile().tserverGamezoneItems;
		}

		public static TserverGamezone4Proto GetById(int zoneIdTmp)
		{
			// The index is tried only when both the cache and a non-empty index exist; a miss
			// still falls through to the scan, so zoneId 7 missing from the index yields the -1000
			// item if there is one.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TserverGamezone4Proto tcp = null;
				if (localDic.TryGetValue(zoneIdTmp, out tcp))
				{
					return tcp;
				}
			}
			return getTserverGamezone4ProtobyId(loadTserverGamezone4ProtoArrayFromCsvFile(),zoneIdTmp);
		}

		public static TserverGamezone4Proto GetBy(System.Func<TserverGamezone4Proto, bool> compareFunc)
		{
			// Returns the first item in list order for which compareFunc is true, or null.
			return getTserverGamezone4Proto(loadTserverGamezone4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int zoneIdTmp)
		{
			// Also true when zoneIdTmp is absent but an item with zoneId -1000 exists.
			return ExistsTserverGamezone4ProtoById(loadTserverGamezone4ProtoArrayFromCsvFile(),zoneIdTmp);
		}

		public static bool ExistsBy(System.Func<TserverGamezone4Proto, bool> compareFunc)
		{
			return getTserverGamezone4Proto(loadTserverGamezone4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TserverGamezone4ProtoArray loadTserverGamezone4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = ("/csvfiles/Public/World/TServer(分区分服配置)_Gamezone(游戏服务区).csv");
			return loadTserverGamezone4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Unlike the parameterless overload above, this one stores the loaded result in
		/// localArray, so later calls reuse it.
		/// </summary>
		public static TserverGamezone4ProtoArray loadTserverGamezone4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = ("/csvfiles/Public/World/TServer(分区分服配置)_Gamezone(游戏服务区).csv");
			localArray = loadTserverGamezone4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TserverGamezone4ProtoArray loadTserverGamezone4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TserverGamezone4ProtoArray tcpa = new TserverGamezone4ProtoArray();
			return tcpa;
		}

		public static TserverGamezone4Proto getTserverGamezone4ProtobyId(TserverGamezone4ProtoArray tcpa, int zoneIdTmp)
		{
			// The predicate skips null items and takes the first item whose zoneId matches.
			TserverGamezone4Proto tserCpTemp = getTserverGamezone4Proto(tcpa, (TserverGamezone4Proto tcp) =>
			{

				return tcp != null && tcp.zoneId == zoneIdTmp;
			});
			if (tserCpTemp == null)
			{
				// When no item matches, the item with zoneId -1000 is returned instead, or null if
				// there is none.
				tserCpTemp = getTserverGamezone4Proto(tcpa, (TserverGamezone4Proto tcp) =>
				{

					return tcp != null && tcp.zoneId == -1000;
				});
			}
			return tserCpTemp;
		}
		public static bool ExistsTserverGamezone4ProtoById(TserverGamezone4ProtoArray tcpa, int zoneIdTmp)
		{
			TserverGamezone4Proto tserCpTemp = getTserverGamezone4Proto(tcpa, (TserverGamezone4Proto tcp) =>
			{

				return tcp != null && tcp.zoneId == zoneIdTmp;
			});
			if (tserCpTemp == null)
			{
				tserCpTemp = getTserverGamezone4Proto(tcpa, (TserverGamezone4Proto tcp) =>
				{

					return tcp != null && tcp.zoneId == -1000;
				});
			}
			return ! (tserCpTemp == null);
		}
		public static TserverGamezone4Proto getTserverGamezone4Proto(TserverGamezone4ProtoArray tcpa, System.Func<TserverGamezone4Proto, bool> compareFunc)
		{
			// A null array, list or predicate gives null rather than throwing, which is the same
			// result as an empty list or no match.
			if (tcpa == null || tcpa.tserverGamezoneItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tserverGamezoneItems.Count; i++)
			{
				TserverGamezone4Proto tcpTemp = tcpa.tserverGamezoneItems[i];
				if (compareFunc(tcpTemp))
				{
					return tcpTemp;
				}
			}
			return null;
		}

		public static System.Collections.Generic.List<TserverGamezone4Proto> getTserverGamezone4ProtoList(TserverGamezone4ProtoArray tcpa, System.Func<TserverGamezone4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tserverGamezoneItems == null || compareFunc == null)
			{
				// Bad input gives null, while no match gives an empty list, so callers can tell
				// the two apart.
				return null;
			}
			System.Collections.Generic.List<TserverGamezone4Proto> tList = new System.Collections.Generic.List<TserverGamezone4Proto>();
			for (int i = 0; i < tcpa.tserverGamezoneItems.Count; i++)
			{
				TserverGamezone4Proto tcpTemp = tcpa.tserverGamezoneItems[i];
				if (compareFunc(tcpTemp))
				{
					tList.Add(tcpTemp);
				}
			}
			return tList;
		}

		public static TserverGamezone4Proto CloneTserverGamezone4Proto(TserverGamezone4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Copies fields one by one, so a field added to TserverGamezone4Proto is not copied
			// unless it is also added here.
			TserverGamezone4Proto dst = new TserverGamezone4Proto();
			// added_time_long
			dst.added_time_long = src.added_time_long;
			// zone_id
			dst.zoneId = src.zoneId;
			// zone_id_show
			dst.zoneIdShow = src.zoneIdShow;
			// zone_title
			dst.zoneTitle = src.zoneTitle;
			// channel
			dst.channel = src.channel;
			// channel_zone_id_show
			dst.channelZoneIdShow = src.channelZoneIdShow;
			// platform
			dst.platform = src.platform;
			// warzone_id
			dst.warzoneId = src.warzoneId;
			// zone_openbegin_time
			dst.zoneOpenbeginTime = src.zoneOpenbeginTime;
			// zone_cmt
			dst.zoneCmt = src.zoneCmt;
			// gameServerMemory
			dst.gameServerMemory = src.gameServerMemory;
			// frameSyncServerMemory
			dst.frameSyncServerMemory = src.frameSyncServerMemory;
			// frameSyncServerNum
			dst.frameSyncServerNum = src.frameSyncServerNum;
			// sceneMapServerMemory
			dst.sceneMapServerMemory = src.sceneMapServerMemory;
			// redisMemory
			dst.redisMemory = src.redisMemory;
			// serverInnerIp
			dst.serverInnerIp = src.serverInnerIp;
			// serverPublicIp
			dst.serverPublicIp = src.serverPublicIp;
			// serverMysqlHost
			dst.serverMysqlHost = src.serverMysqlHost;
			// serverMysqlPort
			dst.serverMysqlPort = src.serverMysqlPort;
			return dst;
		}

		public static void saveProtobufBytes(TserverGamezone4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iPhone, where this file is only read.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			//# 避免判断数据变更按时间判断
			tcpa.lastUpdateTime = (0);
			string path = (Application.streamingAssetsPath + "/ProtoBufBytes/TserverGamezone4ProtoArray.bytes");
			System.IO.FileInfo fi = new System.IO.FileInfo(path);
			string filefullpath = (fi.FullName);
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tserverGamezoneItems.Count + path + "|" + filefullpath);
			// Serializes to the same streaming-assets path that loadProtobufBytes reads on device.
			byte[] data = ProtoBufUtil.ProtoBufToBytes<TserverGamezone4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(path, data);

		}

		public static void loadProtobufBytes(System.Action<TserverGamezone4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = (Application.streamingAssetsPath + "/ProtoBufBytes/TserverGamezone4ProtoArray.bytes");

				//Android必须使用www类加载
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}

				// Loading here goes through WWW, so the callbacks run after this method returns
				// and not inside it.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TserverGamezone4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				// On other platforms the callback runs synchronously with the cached array or the
				// result of the parameterless load.
				TserverGamezone4ProtoArray obj = loadTserverGamezone4ProtoArrayFromCsvFile();
				if (obj != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
				else
				{
					if (failCallBack != null)
					{
						// Called only when the loaded array is null; a missing failCallBack makes
						// the failure silent.
						failCallBack("obj is null");
					}
				}

			}
		}

	}

}
