/*
 * Keeps one config table of rows with integer ids in static memory and answers queries against it.
 * Rows come in two ways. syncServerConfig fills both the cached array and an id dictionary.
 * loadBytesOnAndroidOrIOS reads a protobuf bytes file from StreamingAssets and caches only the
 * array. Every query gets its array from loadTtimelimitrecruitShow4ProtoArrayFromCsvFile, which
 * returns the cache when one is set, and then scans the item list in order. Id lookups fall back
 * to the row with id -1000 when the requested id is absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

public class TtimelimitrecruitShow4ProtoArrayCsvHelper
{

	/// <summary>
	/// Id index that only syncServerConfig builds; GetById uses it only while it holds at least one
	/// entry.
	/// </summary>
	private static System.Collections.Generic.Dictionary<int, TtimelimitrecruitShow4Proto> localDic = null;

	private static TtimelimitrecruitShow4ProtoArray localArray = null;
	
	private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

	/// <summary>
	/// Sets only localArray through the success callback and leaves localDic alone, so GetById
	/// still scans the list afterwards. A failure is only logged and the cache keeps its earlier
	/// value.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS()
	{
		loadProtobufBytes((TtimelimitrecruitShow4ProtoArray obj) =>
		{
			localArray = obj;
		}, (string msg) =>
		{
			BLDebug.LogError("TtimelimitrecruitShow4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// A null argument changes nothing. Otherwise the array replaces the cache and the dictionary
	/// is cleared and rebuilt. With duplicate ids the later row wins here, while the scans below
	/// return the first one.
	/// </summary>
	public static void syncServerConfig(TtimelimitrecruitShow4ProtoArray arr)
	{
		if (arr != null) 
		{
			localArray = arr;
			if (localDic == null) 
			{
				localDic = new System.Collections.Generic.Dictionary<int, TtimelimitrecruitShow4Proto>();
			}
			else 
			{
				localDic.Clear();
			}
			for (int i = 0; i < arr.ttimelimitrecruitShowItems.Count; i++)
			{
				TtimelimitrecruitShow4Proto proto = arr.ttimelimitrecruitShowItems[i];
				localDic[proto.id] = proto;
			}
		}
    }

	//==档案表的基本查询模版====
	public static System.Collections.Generic.List<TtimelimitrecruitShow4Proto> GetList() 
	{
		return loadTtimelimitrecruitShow4ProtoArrayFromCsvFile().ttimelimitrecruitShowItems;
	}

	/// <summary>
	/// A dictionary miss does not return null at once but falls through to the scan. So asking for
	/// id 7 when only rows 3 and -1000 exist returns the -1000 row.
	/// </summary>
	public static TtimelimitrecruitShow4Proto GetById(int idTmp) 
	{
		if (localArray != null && localDic != null && localDic.Count > 0) 
		{
			TtimelimitrecruitShow4Proto itemcfg = null;
			if (localDic.TryGetValue(idTmp, out itemcfg)) 
			{
				return itemcfg;
			}
		}
		return getTtimelimitrecruitShow4ProtobyId(loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(), idTmp);
    }
	public static TtimelimitrecruitShow4Proto GetBy(System.Func<TtimelimitrecruitShow4Proto, bool> compareFunc)
	{
		return getTtimelimitrecruitShow4Proto(loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(), compareFunc);
	}

	public static bool ExistsById(int idTmp)
	{
		return ExistsTtimelimitrecruitShow4ProtoById(loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(), idTmp);
	}
	public static bool ExistsBy(System.Func<TtimelimitrecruitShow4Proto, bool> compareFunc)
	{
		return getTtimelimitrecruitShow4Proto(loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

	/// <summary>
	/// A freshly built array is returned but not stored, so each call made while the cache is empty
	/// builds a new object.
	/// </summary>
	public static TtimelimitrecruitShow4ProtoArray loadTtimelimitrecruitShow4ProtoArrayFromCsvFile()
	{
		if (localArray != null) 
		{
			return localArray;
		}

		string csvFileName = "TTimeLimitRecruit(限时招募)_Show(道具展示)";
		string csvFilePath = "/csvfiles/Public/World/" + csvFileName + ".csv";

		return loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(csvFilePath);
	}

	public static TtimelimitrecruitShow4ProtoArray loadTtimelimitrecruitShow4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null) 
		{
			return localArray;
		}
		
		string csvFileName = "TTimeLimitRecruit(限时招募)_Show(道具展示)";
		string csvFilePath = "/csvfiles/Public/World/" + csvFileName + ".csv";
		
		localArray = loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	public static TtimelimitrecruitShow4ProtoArray loadTtimelimitrecruitShow4ProtoArrayFromCsvFile(string csvFilePath)
	{
		TtimelimitrecruitShow4ProtoArray tcpa = new TtimelimitrecruitShow4ProtoArray();
		return tcpa;
	}


	public static TtimelimitrecruitShow4Proto getTtimelimitrecruitShow4ProtobyId(TtimelimitrecruitShow4ProtoArray tcpa, int idTmp)
	{
		TtimelimitrecruitShow4Proto foundItem = getTtimelimitrecruitShow4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
		if (foundItem == null) 
		{
			// When the requested id has no row, the -1000 row is returned instead; null comes back
			// only if neither exists.
			foundItem = getTtimelimitrecruitShow4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
		}
		return foundItem;
	}
	
	/// <summary>
	/// Because of the -1000 fallback, this returns true for every id once a -1000 row exists.
	/// </summary>
	public static bool ExistsTtimelimitrecruitShow4ProtoById(TtimelimitrecruitShow4ProtoArray tcpa, int idTmp)
	{
		TtimelimitrecruitShow4Proto foundItem = getTtimelimitrecruitShow4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
		if (foundItem == null) 
		{
			foundItem = getTtimelimitrecruitShow4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
		}
		return foundItem != null;
	}

	/// <summary>
	/// Returns the first row in list order that the predicate accepts. It returns null when the
	/// array, its list or the predicate is null, or when nothing matches.
	/// </summary>
	public static TtimelimitrecruitShow4Proto getTtimelimitrecruitShow4Proto(TtimelimitrecruitShow4ProtoArray tcpa, System.Func<TtimelimitrecruitShow4Proto, bool> compareFunc)
	{
		if (tcpa == null || tcpa.ttimelimitrecruitShowItems == null || compareFunc == null)
		{
			return null;
		}
		for (int i = 0; i < tcpa.ttimelimitrecruitShowItems.Count; i++)
		{
			TtimelimitrecruitShow4Proto proto = tcpa.ttimelimitrecruitShowItems[i];
			if (compareFunc(proto))
			{
				return proto;
			}
		}
		return null;
	}

	/// <summary>
	/// No match gives an empty list, while a null array, list or predicate gives null.
	/// </summary>
	public static System.Collections.Generic.List<TtimelimitrecruitShow4Proto> getTtimelimitrecruitShow4ProtoList(TtimelimitrecruitShow4ProtoArray tcpa, System.Func<TtimelimitrecruitShow4Proto, bool> compareFunc)
	{
		if (tcpa == null || tcpa.ttimelimitrecruitShowItems == null || compareFunc == null)
		{
			return null;
		}
		System.Collections.Generic.List<TtimelimitrecruitShow4Proto> foundList = new System.Collections.Generic.List<TtimelimitrecruitShow4Proto>();
		for (int i = 0; i < tcpa.ttimelimitrecruitShowItems.Count; i++)
		{
			TtimelimitrecruitShow4Proto proto = tcpa.ttimelimitrecruitShowItems[i];
			if (compareFunc(proto))
			{
				foundList.Add(proto);
			}
		}
		return foundList;
	}
	
	/// <summary>
	/// The listed fields are assigned as they are, so any object a field refers to is shared with
	/// src rather than duplicated.
	/// </summary>
	public static TtimelimitrecruitShow4Proto CloneTtimelimitrecruitShow4Proto(TtimelimitrecruitShow4Proto src)
	{

		if (src == null) 
		{
			return null;
		}

		return new TtimelimitrecruitShow4Proto()
		{
			added_time_long = src.added_time_long,
					
			id = src.id,
					
			name = src.name,
					
			itemBorder = src.itemBorder,
					
			itemLabel = src.itemLabel,
					
			nameColor = src.nameColor,
					
			itemId = src.itemId,
					
			itemNum = src.itemNum,
					
		};	
	}

	/// <summary>
	/// Does nothing on iOS and Android.
	/// </summary>
	public static void saveProtobufBytes(TtimelimitrecruitShow4ProtoArray tcpa)
	{
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
		    UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) 
		{
			return;
		}
		// The reset is made on the caller's object, so the value stays zero after saving.
		tcpa.lastUpdateTime = 0L;//protobufer存出去的话就不用带上最后更新时间
		string savePath = UnityEngine.Application.streamingAssetsPath + ("/ProtoBufBytes/TtimelimitrecruitShow4ProtoArray.bytes");
		System.IO.FileInfo fi = new System.IO.FileInfo(savePath);
		string fullpath = fi.FullName;
		BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.ttimelimitrecruitShowItems.Count + savePath + "|" + fullpath);
		byte[] bs = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
		net.telderix.common.util.FileUtil.WriteAllBytes(savePath, bs);
	}

	/// <summary>
	/// On iOS and Android the bytes file is fetched through WWWResLoadUtil, which receives both
	/// callbacks. Elsewhere the array comes from loadTtimelimitrecruitShow4ProtoArrayFromCsvFile
	/// and the matching callback runs before this method returns. A null callback is skipped.
	/// </summary>
	public static void loadProtobufBytes(System.Action<TtimelimitrecruitShow4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
	{
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
		    UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
		{
			string protoBufUrl = UnityEngine.Application.streamingAssetsPath + ("/ProtoBufBytes/TtimelimitrecruitShow4ProtoArray.bytes");
			if (!protoBufUrl.Contains("://")) 
			{
				protoBufUrl = "file://" + protoBufUrl;
			}
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitrecruitShow4ProtoArray>(protoBufUrl, loadSuccCallBack, failCallBack);
		} 
		else 
		{
			TtimelimitrecruitShow4ProtoArray tb = loadTtimelimitrecruitShow4ProtoArrayFromCsvFile();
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
