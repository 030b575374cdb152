/*
 * Keeps one static in-memory table of TtimelimitdiscountTimelimitdiscount4Proto rows and answers
 * lookups against it. localArray holds the table. It is set by syncServerConfig, by the success
 * callback of the loader, or by
 * loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile2Memory. Every public query reaches
 * the table through loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile, which returns
 * the cache when it is set. Only syncServerConfig builds the id index that GetById tries before a
 * linear scan, and id lookups that miss fall back to the row with id -1000 when one exists.
 * saveProtobufBytes writes the table to a protobuf file under streaming assets, on desktop only,
 * and loadProtobufBytes reads it back, asynchronously on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtimelimitdiscountTimelimitdiscount4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache that every query reads. It stays null until a loader or syncServerConfig
		/// assigns it.
		/// </summary>
		static TtimelimitdiscountTimelimitdiscount4ProtoArray localArray = null;
		
		/// <summary>
		/// Id index that only syncServerConfig fills. While it is null or empty, GetById skips it
		/// and uses the linear scan.
		/// </summary>
		static Dictionary<int, TtimelimitdiscountTimelimitdiscount4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Callback for the phone binary load. It replaces the cached array and empties localDic,
		/// so GetById uses the linear search until syncServerConfig runs.
		/// </summary>
		static Action<TtimelimitdiscountTimelimitdiscount4ProtoArray> loadSuccessfullAction = (TtimelimitdiscountTimelimitdiscount4ProtoArray obj)=> 
				{
					localArray = obj;
					if(localDic != null)
					{
						localDic.Clear();
					}
				};
				
		/// <summary>
		/// Failure callback for loadBytesOnAndroidOrIOS. It only logs, so localArray keeps its
		/// previous value.
		/// </summary>
		static Action<string> loadFaildAction = (string msg)=> 
				{
					BLDebug.LogError("TtimelimitdiscountTimelimitdiscount4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				};
				
		/// <summary>
		/// On phones the table arrives later through loadSuccessfullAction, so queries made before
		/// then see whatever localArray already holds.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(loadSuccessfullAction, loadFaildAction);
		}
		
		/// <summary>
		/// Replaces the cache and rebuilds the index from scratch. A null arr is ignored and leaves
		/// both untouched. Clearing first keeps ids from an earlier table out of the index.
		/// </summary>
		public static void syncServerConfig(TtimelimitdiscountTimelimitdiscount4ProtoArray arr)
		{
			
			if(arr != null)
			{
				localArray = arr;
				if( localDic == null ){
					localDic = new Dictionary<int, TtimelimitdiscountTimelimitdiscount4Proto>();
				}else{
					localDic.Clear();
				}
				
				// With duplicate ids the last row wins in the index, while the linear scans return
				// the first. For rows with ids 3, 8, 3, the index has two keys and 3 maps to the
				// third row.
				for (int i = 0; i < arr.ttimelimitdiscountTimelimitdiscountItems.Count; ++i)
				{
					TtimelimitdiscountTimelimitdiscount4Proto tbv = arr.ttimelimitdiscountTimelimitdiscountItems[i];
					localDic[tbv.id] = tbv;
				}
			}
		}

		public static List<TtimelimitdiscountTimelimitdiscount4Proto> GetList()
		{
			return loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile().ttimelimitdiscountTimelimitdiscountItems;
		}
		
		/// <summary>
		/// A hit in localDic returns at once. A miss, or an absent index, goes to the id scan over
		/// the cached table. For example, with rows 5 and -1000 indexed, GetById(7) misses the
		/// index and the scan returns the -1000 row, so a non-null result does not prove the id
		/// exists.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscount4Proto GetById(int idTmp)
		{
			
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TtimelimitdiscountTimelimitdiscount4Proto targetObj = null;
				if(localDic.TryGetValue(idTmp, out targetObj))
				{
					return targetObj;
				}
			}
			
			return getTtimelimitdiscountTimelimitdiscount4ProtobyId(loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(), idTmp);
		}
		
		
		public static TtimelimitdiscountTimelimitdiscount4Proto GetBy(Func<TtimelimitdiscountTimelimitdiscount4Proto, bool> compareFunc)
		{
			return getTtimelimitdiscountTimelimitdiscount4Proto(loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		
		/// <summary>
		/// Returns true for any id once a row with id -1000 is present, because it shares the
		/// fallback of the id lookup.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			
			return ExistsTtimelimitdiscountTimelimitdiscount4ProtoById(loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(), idTmp);
		}
		
		
		/// <summary>
		/// Has no fallback row: it is true only when some row passes compareFunc.
		/// </summary>
		public static bool ExistsBy(Func<TtimelimitdiscountTimelimitdiscount4Proto, bool> compareFunc)
		{
			return getTtimelimitdiscountTimelimitdiscount4Proto(loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(),compareFunc) != null;
		}
		
		
		
		/// <summary>
		/// Unlike the 2Memory variant below, this method does not store what it builds from the
		/// path in localArray. Each call made before the cache is set therefore builds a new array.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscount4ProtoArray loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			
			String path = "/csvfiles/Public/World/TTimeLimitDiscount(限时优惠)_Timelimitdiscount(限时优惠).csv";
			return loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(path);
		}
		
		/// <summary>
		/// Does the same lookup but stores the built array in localArray, so later queries reuse
		/// it.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscount4ProtoArray loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			
			String path = "/csvfiles/Public/World/TTimeLimitDiscount(限时优惠)_Timelimitdiscount(限时优惠).csv";
			localArray = loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(path);
			return localArray;
		}
		
		public static TtimelimitdiscountTimelimitdiscount4ProtoArray loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile(String csvFilePath)
		{
			TtimelimitdiscountTimelimitdiscount4ProtoArray playerInfo = new TtimelimitdiscountTimelimitdiscount4ProtoArray();
			
			return playerInfo;
		}
		

		/// <summary>
		/// Scans in list order and returns the first row with the id. If none matches, it scans
		/// again for id -1000 and returns null only when both scans miss. The predicate skips null
		/// rows.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscount4Proto getTtimelimitdiscountTimelimitdiscount4ProtobyId(TtimelimitdiscountTimelimitdiscount4ProtoArray tcpa, int idTmp)
		{
			
			TtimelimitdiscountTimelimitdiscount4Proto obj = getTtimelimitdiscountTimelimitdiscount4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			if(obj == null)
			{
				obj = getTtimelimitdiscountTimelimitdiscount4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
			}
			
			return obj;
		}
		
		/// <summary>
		/// Runs the same two-step search as the id lookup above and reduces the result to a bool.
		/// </summary>
		public static bool ExistsTtimelimitdiscountTimelimitdiscount4ProtoById(TtimelimitdiscountTimelimitdiscount4ProtoArray tcpa, int idTmp)
		{
			
			TtimelimitdiscountTimelimitdiscount4Proto obj = getTtimelimitdiscountTimelimitdiscount4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			if(obj == null)
			{
				obj = getTtimelimitdiscountTimelimitdiscount4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
			}
			
			return obj != null;
		}

		
		/// <summary>
		/// Returns the first row that passes compareFunc. A null table, null item list, null
		/// predicate or no match gives null. Rows reach compareFunc as stored, nulls included, so
		/// the predicate must handle null.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscount4Proto getTtimelimitdiscountTimelimitdiscount4Proto(TtimelimitdiscountTimelimitdiscount4ProtoArray tcpa, Func<TtimelimitdiscountTimelimitdiscount4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.ttimelimitdiscountTimelimitdiscountItems == null || compareFunc == null)
			{
				return null;
			}
			
			for (int i = 0; i < tcpa.ttimelimitdiscountTimelimitdiscountItems.Count; ++i)
			{
				TtimelimitdiscountTimelimitdiscount4Proto tcp = tcpa.ttimelimitdiscountTimelimitdiscountItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			
			return null;
		}

		/// <summary>
		/// Returns null for the same null inputs as the single-row search but an empty list when
		/// nothing matches, so callers must handle both results.
		/// </summary>
		public static List<TtimelimitdiscountTimelimitdiscount4Proto> getTtimelimitdiscountTimelimitdiscount4ProtoList(TtimelimitdiscountTimelimitdiscount4ProtoArray tcpa, Func<TtimelimitdiscountTimelimitdiscount4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.ttimelimitdiscountTimelimitdiscountItems == null || compareFunc == null)
			{
				return null;
			}
			List<TtimelimitdiscountTimelimitdiscount4Proto> objList = new List<TtimelimitdiscountTimelimitdiscount4Proto>();
			for (int i = 0; i < tcpa.ttimelimitdiscountTimelimitdiscountItems.Count; ++i)
			{
				TtimelimitdiscountTimelimitdiscount4Proto tcp = tcpa.ttimelimitdiscountTimelimitdiscountItems[i];
				if(compareFunc(tcp))
				{
					objList.Add(tcp);
				}
			}

			return objList;
		}
		
		/// <summary>
		/// Builds a new row and assigns the seven listed members from src. A null src gives null.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscount4Proto CloneTtimelimitdiscountTimelimitdiscount4Proto(TtimelimitdiscountTimelimitdiscount4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			
			TtimelimitdiscountTimelimitdiscount4Proto dist = new TtimelimitdiscountTimelimitdiscount4Proto();
			dist.added_time_long = src.added_time_long;
			dist.id = src.id;
			dist.conditionType = src.conditionType;
			dist.pickParam = src.pickParam;
			dist.showTxt = src.showTxt;
			dist.showMechaId = src.showMechaId;
			dist.itemReward = src.itemReward;
			
			return dist;
		}
		
		/// <summary>
		/// Does nothing on Android and iOS. Elsewhere it serializes tcpa and writes it to the same
		/// streaming-assets file that loadProtobufBytes reads on phones.
		/// </summary>
		public static void saveProtobufBytes(TtimelimitdiscountTimelimitdiscount4ProtoArray tcpa)
		{
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			
			// Zeroes lastUpdateTime on the caller's own object before serializing, so the written
			// bytes carry 0 in that field.
			tcpa.lastUpdateTime = 0L;
			
			string filePath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TtimelimitdiscountTimelimitdiscount4ProtoArray.bytes";
			FileInfo file = new FileInfo(filePath);
			string path = file.FullName;
			// The item list must be non-null here, because the log line reads its Count.
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.ttimelimitdiscountTimelimitdiscountItems.Count + filePath + "|" + path);
			byte[] tr = ProtoBufUtil.ProtoBufToBytes<TtimelimitdiscountTimelimitdiscount4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath, tr);
		}
		
		//for android or ios to load binary
		public static void loadProtobufBytes(Action<TtimelimitdiscountTimelimitdiscount4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			// On phones the bytes come through WWWResLoadUtil and the callbacks fire when that
			// load finishes. Elsewhere the table comes from the cache lookup, and a callback runs
			// before this method returns.
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string targetFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitdiscountTimelimitdiscount4ProtoArray.bytes";
				if (!targetFilePath.Contains("://"))  
				{
					targetFilePath = "file://" + targetFilePath;
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitdiscountTimelimitdiscount4ProtoArray>(targetFilePath, loadSuccCallBack, failCallBack);
			}else{
				TtimelimitdiscountTimelimitdiscount4ProtoArray playerInfo = loadTtimelimitdiscountTimelimitdiscount4ProtoArrayFromCsvFile();
				if (playerInfo != null)
				{
					// Null callbacks are allowed and are skipped.
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(playerInfo);
					}
				}else{
					if(failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
