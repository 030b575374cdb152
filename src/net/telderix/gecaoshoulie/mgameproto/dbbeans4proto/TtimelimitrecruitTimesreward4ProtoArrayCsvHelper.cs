/*
 * Serves one config table of reward rows, found by integer id or by predicate, out of static
 * caches. The table reaches memory either through syncServerConfig, which stores the array and
 * indexes it by id, or through loadBytesOnAndroidOrIOS, which loads a serialized protobuf file and
 * stores only the array. All public queries go through
 * loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile, which returns the cached array if set,
 * and then search the item list from the start. A lookup by id that finds nothing falls back to
 * the row whose id is -1000.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

public class TtimelimitrecruitTimesreward4ProtoArrayCsvHelper
{

	/// <summary>
	/// Filled only by syncServerConfig. If it is null or empty, GetById skips it and scans the list
	/// instead.
	/// </summary>
	private static System.Collections.Generic.Dictionary<int, TtimelimitrecruitTimesreward4Proto> localDic = null;

	private static TtimelimitrecruitTimesreward4ProtoArray localArray = null;
	
	private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

	/// <summary>
	/// The success callback stores the loaded array but builds no dictionary, so id lookups made
	/// after this load remain linear scans. An error message is logged and nothing is cached.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS()
	{
		loadProtobufBytes((TtimelimitrecruitTimesreward4ProtoArray obj) =>
		{
			localArray = obj;
		}, (string msg) =>
		{
			BLDebug.LogError("TtimelimitrecruitTimesreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// A null array is ignored and the earlier cache stays. Otherwise the dictionary is reused if
	/// it exists and emptied before each row is added. A repeated id keeps the last row in the
	/// dictionary but the first row in the list scans.
	/// </summary>
	public static void syncServerConfig(TtimelimitrecruitTimesreward4ProtoArray arr)
	{
		if (arr != null) 
		{
			localArray = arr;
			if (localDic == null) 
			{
				localDic = new System.Collections.Generic.Dictionary<int, TtimelimitrecruitTimesreward4Proto>();
			}
			else 
			{
				localDic.Clear();
			}
			for (int i = 0; i < arr.ttimelimitrecruitTimesrewardItems.Count; i++)
			{
				TtimelimitrecruitTimesreward4Proto proto = arr.ttimelimitrecruitTimesrewardItems[i];
				localDic[proto.id] = proto;
			}
		}
    }

	//==档案表的基本查询模版====
	public static System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto> GetList() 
	{
		return loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile().ttimelimitrecruitTimesrewardItems;
	}

	/// <summary>
	/// The dictionary is tried first only when it has entries. A miss still reaches the scan with
	/// its -1000 fallback. For example, if the dictionary holds ids 1, 2 and -1000, asking for 5
	/// ends up returning the -1000 row.
	/// </summary>
	public static TtimelimitrecruitTimesreward4Proto GetById(int idTmp) 
	{
		if (localArray != null && localDic != null && localDic.Count > 0) 
		{
			TtimelimitrecruitTimesreward4Proto itemcfg = null;
			if (localDic.TryGetValue(idTmp, out itemcfg)) 
			{
				return itemcfg;
			}
		}
		return getTtimelimitrecruitTimesreward4ProtobyId(loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(), idTmp);
    }
	public static TtimelimitrecruitTimesreward4Proto GetBy(System.Func<TtimelimitrecruitTimesreward4Proto, bool> compareFunc)
	{
		return getTtimelimitrecruitTimesreward4Proto(loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(), compareFunc);
	}

	public static bool ExistsById(int idTmp)
	{
		return ExistsTtimelimitrecruitTimesreward4ProtoById(loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(), idTmp);
	}
	public static bool ExistsBy(System.Func<TtimelimitrecruitTimesreward4Proto, bool> compareFunc)
	{
		return getTtimelimitrecruitTimesreward4Proto(loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

	/// <summary>
	/// Without a cached array, the result of the path overload is handed back without being kept,
	/// so later calls build it again.
	/// </summary>
	public static TtimelimitrecruitTimesreward4ProtoArray loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile()
	{
		if (localArray != null) 
		{
			return localArray;
		}

		string csvFileName = "TTimeLimitRecruit(限时招募)_Timesreward(次数奖励)";
		string csvFilePath = "/csvfiles/Public/World/" + csvFileName + ".csv";

		return loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(csvFilePath);
	}

	/// <summary>
	/// Differs from the method above only in storing the loaded array in localArray, which later
	/// queries then return directly.
	/// </summary>
	public static TtimelimitrecruitTimesreward4ProtoArray loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null) 
		{
			return localArray;
		}
		
		string csvFileName = "TTimeLimitRecruit(限时招募)_Timesreward(次数奖励)";
		string csvFilePath = "/csvfiles/Public/World/" + csvFileName + ".csv";
		
		localArray = loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	public static TtimelimitrecruitTimesreward4ProtoArray loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile(string csvFilePath)
	{
		TtimelimitrecruitTimesreward4ProtoArray tcpa = new TtimelimitrecruitTimesreward4ProtoArray();
		return tcpa;
	}


	public static TtimelimitrecruitTimesreward4Proto getTtimelimitrecruitTimesreward4ProtobyId(TtimelimitrecruitTimesreward4ProtoArray tcpa, int idTmp)
	{
		TtimelimitrecruitTimesreward4Proto foundItem = getTtimelimitrecruitTimesreward4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
		if (foundItem == null) 
		{
			// The -1000 row serves as the default. The result is null only when neither the asked
			// id nor -1000 is in the list.
			foundItem = getTtimelimitrecruitTimesreward4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
		}
		return foundItem;
	}
	
	/// <summary>
	/// Shares the -1000 fallback, so the answer is true for any id whenever a -1000 row is present.
	/// </summary>
	public static bool ExistsTtimelimitrecruitTimesreward4ProtoById(TtimelimitrecruitTimesreward4ProtoArray tcpa, int idTmp)
	{
		TtimelimitrecruitTimesreward4Proto foundItem = getTtimelimitrecruitTimesreward4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
		if (foundItem == null) 
		{
			foundItem = getTtimelimitrecruitTimesreward4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
		}
		return foundItem != null;
	}

	/// <summary>
	/// Linear search in list order that stops at the first accepted row. A null array, null list or
	/// null predicate returns null, as does a search with no match.
	/// </summary>
	public static TtimelimitrecruitTimesreward4Proto getTtimelimitrecruitTimesreward4Proto(TtimelimitrecruitTimesreward4ProtoArray tcpa, System.Func<TtimelimitrecruitTimesreward4Proto, bool> compareFunc)
	{
		if (tcpa == null || tcpa.ttimelimitrecruitTimesrewardItems == null || compareFunc == null)
		{
			return null;
		}
		for (int i = 0; i < tcpa.ttimelimitrecruitTimesrewardItems.Count; i++)
		{
			TtimelimitrecruitTimesreward4Proto proto = tcpa.ttimelimitrecruitTimesrewardItems[i];
			if (compareFunc(proto))
			{
				return proto;
			}
		}
		return null;
	}

	/// <summary>
	/// Collects every accepted row in list order. It returns an empty list when nothing matches,
	/// but null when the array, its list or the predicate is null.
	/// </summary>
	public static System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto> getTtimelimitrecruitTimesreward4ProtoList(TtimelimitrecruitTimesreward4ProtoArray tcpa, System.Func<TtimelimitrecruitTimesreward4Proto, bool> compareFunc)
	{
		if (tcpa == null || tcpa.ttimelimitrecruitTimesrewardItems == null || compareFunc == null)
		{
			return null;
		}
		System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto> foundList = new System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto>();
		for (int i = 0; i < tcpa.ttimelimitrecruitTimesrewardItems.Count; i++)
		{
			TtimelimitrecruitTimesreward4Proto proto = tcpa.ttimelimitrecruitTimesrewardItems[i];
			if (compareFunc(proto))
			{
				foundList.Add(proto);
			}
		}
		return foundList;
	}
	
	/// <summary>
	/// Null input gives null. Otherwise a new instance receives each field shown, and references
	/// held by those fields point to the same objects as in src.
	/// </summary>
	public static TtimelimitrecruitTimesreward4Proto CloneTtimelimitrecruitTimesreward4Proto(TtimelimitrecruitTimesreward4Proto src)
	{

		if (src == null) 
		{
			return null;
		}

		return new TtimelimitrecruitTimesreward4Proto()
		{
			added_time_long = src.added_time_long,
					
			id = src.id,
					
			name = src.name,
					
			times = src.times,
					
			itemIcon = src.itemIcon,
					
			itemReward = src.itemReward,
					
		};	
	}

	/// <summary>
	/// On iOS and Android this returns at once without writing. Elsewhere the array is serialized
	/// and written into StreamingAssets/ProtoBufBytes under a fixed file name.
	/// </summary>
	public static void saveProtobufBytes(TtimelimitrecruitTimesreward4ProtoArray tcpa)
	{
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
		    UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) 
		{
			return;
		}
		// This changes the caller's array in place, so the zero remains on it after the save.
		tcpa.lastUpdateTime = 0L;//protobufer存出去的话就不用带上最后更新时间
		string savePath = UnityEngine.Application.streamingAssetsPath + ("/ProtoBufBytes/TtimelimitrecruitTimesreward4ProtoArray.bytes");
		System.IO.FileInfo fi = new System.IO.FileInfo(savePath);
		string fullpath = fi.FullName;
		BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.ttimelimitrecruitTimesrewardItems.Count + savePath + "|" + fullpath);
		byte[] bs = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
		net.telderix.common.util.FileUtil.WriteAllBytes(savePath, bs);
	}

	/// <summary>
	/// iOS and Android load the bytes file through WWWResLoadUtil with both callbacks. Other
	/// platforms take the array from loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile and
	/// call the success or failure callback at once. A callback that is null is not invoked.
	/// </summary>
	public static void loadProtobufBytes(System.Action<TtimelimitrecruitTimesreward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
	{
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
		    UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
		{
			string protoBufUrl = UnityEngine.Application.streamingAssetsPath + ("/ProtoBufBytes/TtimelimitrecruitTimesreward4ProtoArray.bytes");
			if (!protoBufUrl.Contains("://")) 
			{
				protoBufUrl = "file://" + protoBufUrl;
			}
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitrecruitTimesreward4ProtoArray>(protoBufUrl, loadSuccCallBack, failCallBack);
		} 
		else 
		{
			TtimelimitrecruitTimesreward4ProtoArray tb = loadTtimelimitrecruitTimesreward4ProtoArrayFromCsvFile();
			if (tb != null) 
			{
				if (loadSuccCallBack != null) 
				{
					loadSuccCallBack(tb);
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
