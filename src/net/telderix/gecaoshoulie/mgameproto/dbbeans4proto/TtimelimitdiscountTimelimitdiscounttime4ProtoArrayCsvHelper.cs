/*
 * Keeps one static in-memory table of TtimelimitdiscountTimelimitdiscounttime4Proto rows and
 * serves lookups from it. localArray is the cache. syncServerConfig, the loader's success callback
 * and the 2Memory loader set it, and every public query reads it through
 * loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile. syncServerConfig alone builds
 * localDic, the id index that GetById checks before scanning the list. Id lookups that find
 * nothing return the row with id -1000 if the table has one. The table is saved to a protobuf file
 * in streaming assets on desktop and read back from it on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtimelimitdiscountTimelimitdiscounttime4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cache shared by all queries. It is null until a loader or syncServerConfig sets it.
		/// </summary>
		static TtimelimitdiscountTimelimitdiscounttime4ProtoArray localArray = null;
		
		/// <summary>
		/// Built only in syncServerConfig. GetById consults it only while it is non-null and
		/// non-empty.
		/// </summary>
		static Dictionary<int, TtimelimitdiscountTimelimitdiscounttime4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Success callback for loadBytesOnAndroidOrIOS. It replaces localArray only, and localDic
		/// keeps what syncServerConfig last built, so GetById keeps answering hits from that index
		/// while it is non-empty.
		/// </summary>
		static Action<TtimelimitdiscountTimelimitdiscounttime4ProtoArray> loadSuccessfullAction = (TtimelimitdiscountTimelimitdiscounttime4ProtoArray obj)=> 
				{
					localArray = obj;
				};
				
		/// <summary>
		/// Only logs the message, so a failed load leaves localArray as it was.
		/// </summary>
		static Action<string> loadFaildAction = (string msg)=> 
				{
					BLDebug.LogError("TtimelimitdiscountTimelimitdiscounttime4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				};
				
		/// <summary>
		/// The phone load completes asynchronously, so the cache changes only when
		/// loadSuccessfullAction runs.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(loadSuccessfullAction, loadFaildAction);
		}
		
		/// <summary>
		/// Ignores a null arr. Otherwise it swaps in the new table and rebuilds the index from
		/// empty, so ids from a previous table cannot survive.
		/// </summary>
		public static void syncServerConfig(TtimelimitdiscountTimelimitdiscounttime4ProtoArray arr)
		{
			
			if(arr != null)
			{
				localArray = arr;
				if( localDic == null ){
					localDic = new Dictionary<int, TtimelimitdiscountTimelimitdiscounttime4Proto>();
				}else{
					localDic.Clear();
				}
				
				// The indexer assignment overwrites, so a repeated id keeps its last row. For ids
				// 2, 4, 2, key 2 maps to the third row, while the scans below would return the
				// first.
				for (int i = 0; i < arr.ttimelimitdiscountTimelimitdiscounttimeItems.Count; ++i)
				{
					TtimelimitdiscountTimelimitdiscounttime4Proto tbv = arr.ttimelimitdiscountTimelimitdiscounttimeItems[i];
					localDic[tbv.id] = tbv;
				}
			}
		}

		public static List<TtimelimitdiscountTimelimitdiscounttime4Proto> GetList()
		{
			return loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile().ttimelimitdiscountTimelimitdiscounttimeItems;
		}
		
		/// <summary>
		/// Returns an index hit directly. On a miss it scans the cached table, where the -1000
		/// fallback applies. For example, with rows 1 and -1000, GetById(9) yields the -1000 row,
		/// not null.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscounttime4Proto GetById(int idTmp)
		{
			
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TtimelimitdiscountTimelimitdiscounttime4Proto targetObj = null;
				if(localDic.TryGetValue(idTmp, out targetObj))
				{
					return targetObj;
				}
			}
			
			return getTtimelimitdiscountTimelimitdiscounttime4ProtobyId(loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(), idTmp);
		}
		
		
		public static TtimelimitdiscountTimelimitdiscounttime4Proto GetBy(Func<TtimelimitdiscountTimelimitdiscounttime4Proto, bool> compareFunc)
		{
			return getTtimelimitdiscountTimelimitdiscounttime4Proto(loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		
		/// <summary>
		/// Because it reuses the -1000 fallback, this is true for every id whenever such a row
		/// exists.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			
			return ExistsTtimelimitdiscountTimelimitdiscounttime4ProtoById(loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(), idTmp);
		}
		
		
		/// <summary>
		/// Uses a plain predicate search without the fallback row.
		/// </summary>
		public static bool ExistsBy(Func<TtimelimitdiscountTimelimitdiscounttime4Proto, bool> compareFunc)
		{
			return getTtimelimitdiscountTimelimitdiscounttime4Proto(loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(),compareFunc) != null;
		}
		
		
		
		/// <summary>
		/// The table built from the path here is returned without being cached, unlike the 2Memory
		/// variant.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscounttime4ProtoArray loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			
			String path = "/csvfiles/Public/World/TTimeLimitDiscount(限时优惠)_Timelimitdiscounttime(限时优惠时间).csv";
			return loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(path);
		}
		
		/// <summary>
		/// Stores the built table in localArray, so later queries and GetById's scan reuse it.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscounttime4ProtoArray loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			
			String path = "/csvfiles/Public/World/TTimeLimitDiscount(限时优惠)_Timelimitdiscounttime(限时优惠时间).csv";
			localArray = loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(path);
			return localArray;
		}
		
		public static TtimelimitdiscountTimelimitdiscounttime4ProtoArray loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile(String csvFilePath)
		{
			TtimelimitdiscountTimelimitdiscounttime4ProtoArray playerInfo = new TtimelimitdiscountTimelimitdiscounttime4ProtoArray();
			
			return playerInfo;
		}
		

		/// <summary>
		/// First looks for the exact id in list order, then for id -1000. It returns null only if
		/// both searches fail, and null rows never match.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscounttime4Proto getTtimelimitdiscountTimelimitdiscounttime4ProtobyId(TtimelimitdiscountTimelimitdiscounttime4ProtoArray tcpa, int idTmp)
		{
			
			TtimelimitdiscountTimelimitdiscounttime4Proto obj = getTtimelimitdiscountTimelimitdiscounttime4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			if(obj == null)
			{
				obj = getTtimelimitdiscountTimelimitdiscounttime4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
			}
			
			return obj;
		}
		
		/// <summary>
		/// Applies the same exact-then-fallback search as the id lookup and reports whether
		/// anything was found.
		/// </summary>
		public static bool ExistsTtimelimitdiscountTimelimitdiscounttime4ProtoById(TtimelimitdiscountTimelimitdiscounttime4ProtoArray tcpa, int idTmp)
		{
			
			TtimelimitdiscountTimelimitdiscounttime4Proto obj = getTtimelimitdiscountTimelimitdiscounttime4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			if(obj == null)
			{
				obj = getTtimelimitdiscountTimelimitdiscounttime4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
			}
			
			return obj != null;
		}

		
		/// <summary>
		/// Returns the first row, in list order, for which compareFunc is true. Null inputs or no
		/// match give null, and null rows are handed to compareFunc unchanged.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscounttime4Proto getTtimelimitdiscountTimelimitdiscounttime4Proto(TtimelimitdiscountTimelimitdiscounttime4ProtoArray tcpa, Func<TtimelimitdiscountTimelimitdiscounttime4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.ttimelimitdiscountTimelimitdiscounttimeItems == null || compareFunc == null)
			{
				return null;
			}
			
			for (int i = 0; i < tcpa.ttimelimitdiscountTimelimitdiscounttimeItems.Count; ++i)
			{
				TtimelimitdiscountTimelimitdiscounttime4Proto tcp = tcpa.ttimelimitdiscountTimelimitdiscounttimeItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			
			return null;
		}

		/// <summary>
		/// Collects every matching row in list order. It returns null on null inputs but an empty
		/// list when nothing matches.
		/// </summary>
		public static List<TtimelimitdiscountTimelimitdiscounttime4Proto> getTtimelimitdiscountTimelimitdiscounttime4ProtoList(TtimelimitdiscountTimelimitdiscounttime4ProtoArray tcpa, Func<TtimelimitdiscountTimelimitdiscounttime4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.ttimelimitdiscountTimelimitdiscounttimeItems == null || compareFunc == null)
			{
				return null;
			}
			List<TtimelimitdiscountTimelimitdiscounttime4Proto> objList = new List<TtimelimitdiscountTimelimitdiscounttime4Proto>();
			for (int i = 0; i < tcpa.ttimelimitdiscountTimelimitdiscounttimeItems.Count; ++i)
			{
				TtimelimitdiscountTimelimitdiscounttime4Proto tcp = tcpa.ttimelimitdiscountTimelimitdiscounttimeItems[i];
				if(compareFunc(tcp))
				{
					objList.Add(tcp);
				}
			}

			return objList;
		}
		
		/// <summary>
		/// Returns a new row with the seven listed members assigned from src, or null for a null
		/// src.
		/// </summary>
		public static TtimelimitdiscountTimelimitdiscounttime4Proto CloneTtimelimitdiscountTimelimitdiscounttime4Proto(TtimelimitdiscountTimelimitdiscounttime4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			
			TtimelimitdiscountTimelimitdiscounttime4Proto dist = new TtimelimitdiscountTimelimitdiscounttime4Proto();
			dist.added_time_long = src.added_time_long;
			dist.id = src.id;
			dist.continueTime = src.continueTime;
			dist.guiedId = src.guiedId;
			dist.showTxt = src.showTxt;
			dist.showTxt1 = src.showTxt1;
			dist.showTxt2 = src.showTxt2;
			
			return dist;
		}
		
		/// <summary>
		/// Returns at once on Android and iOS. On other platforms it writes the serialized table to
		/// the file the phone loader reads.
		/// </summary>
		public static void saveProtobufBytes(TtimelimitdiscountTimelimitdiscounttime4ProtoArray tcpa)
		{
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			
			// Sets lastUpdateTime to 0 on the passed object itself, so the saved bytes hold 0
			// there.
			tcpa.lastUpdateTime = 0L;
			
			string filePath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TtimelimitdiscountTimelimitdiscounttime4ProtoArray.bytes";
			FileInfo file = new FileInfo(filePath);
			string path = file.FullName;
			// Reading Count for the log requires a non-null item list.
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.ttimelimitdiscountTimelimitdiscounttimeItems.Count + filePath + "|" + path);
			byte[] tr = ProtoBufUtil.ProtoBufToBytes<TtimelimitdiscountTimelimitdiscounttime4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath, tr);
		}
		
		//for android or ios to load binary
		public static void loadProtobufBytes(Action<TtimelimitdiscountTimelimitdiscounttime4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			// On phones the callbacks run after WWWResLoadUtil finishes reading the file.
			// Elsewhere they run synchronously with the cached or newly built table.
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string targetFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitdiscountTimelimitdiscounttime4ProtoArray.bytes";
				if (!targetFilePath.Contains("://"))  
				{
					targetFilePath = "file://" + targetFilePath;
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitdiscountTimelimitdiscounttime4ProtoArray>(targetFilePath, loadSuccCallBack, failCallBack);
			}else{
				TtimelimitdiscountTimelimitdiscounttime4ProtoArray playerInfo = loadTtimelimitdiscountTimelimitdiscounttime4ProtoArrayFromCsvFile();
				if (playerInfo != null)
				{
					// Either callback may be null, and a null callback is skipped.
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
