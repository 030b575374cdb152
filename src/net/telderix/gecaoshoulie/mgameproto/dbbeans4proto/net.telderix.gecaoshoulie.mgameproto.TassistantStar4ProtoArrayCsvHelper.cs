/*
 * Keeps the assistant star-upgrade table rows in a static cache and serves lookups by id or
 * predicate. syncServerConfig stores an array and builds the id index. loadBytesOnAndroidOrIOS and
 * the 2Memory loader set only the array. All other reads go through
 * loadTassistantStar4ProtoArrayFromCsvFile, which prefers the cached array. Id lookups fall back
 * to the row whose id is -1000 when the exact id is missing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;
using net.telderix.common.util;
using net.telderix.common.beans;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
///csv表助手。 时间：2019/02/25 23:32:38
///</summary>
public class TassistantStar4ProtoArrayCsvHelper
{
	/// <summary>
	/// Cache shared by all lookups. When it is null, each read gets a new array from the path
	/// overload.
	/// </summary>
	private static TassistantStar4ProtoArray localArray = null;

	/// <summary>
	/// Id index, built only by syncServerConfig. Other loaders leave it as it was, so it can still
	/// describe an older array.
	/// </summary>
	private static Dictionary<int, TassistantStar4Proto> localDic = null;

	private static HashSet<int> notExistIdList = new HashSet<int>();

	/// <summary>
	/// 读取本地Bytes
	/// </summary>
	public static void loadBytesOnAndroidOrIOS()
	{
		// Only localArray is replaced here, so GetById keeps using any index left by an earlier
		// sync.
		loadProtobufBytes((TassistantStar4ProtoArray obj) => {
			localArray = obj;
		}, (string msg) => {
			BLDebug.LogError("TassistantStar4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}


	/// <summary>
	/// 同步本地配置表
	/// </summary>
	public static void syncServerConfig(TassistantStar4ProtoArray arr)
	{
		// A null argument keeps the previous cache and index.
		if(arr != null)
		{
			localArray = arr;
			//缓存到local变量里去
			if(localDic == null)
			{
				localDic = new Dictionary<int, TassistantStar4Proto>();
			}
			else
			{
				// Reusing the dictionary after Clear drops every id from the previous array.
				localDic.Clear();
			}
			for(int i=0;i<arr.tassistantStarItems.Count;i++)
			{
				TassistantStar4Proto item = arr.tassistantStarItems[i];
				// For a repeated id, the later row overwrites the earlier one. The linear scan
				// would instead return the earlier row.
				localDic[item.id] = item;
			}
		}
	}

	/// <summary>
	/// 获取TassistantStar4Proto列表
	/// </summary>
	public static List<TassistantStar4Proto> GetList()
	{
		TassistantStar4ProtoArray tcpa = loadTassistantStar4ProtoArrayFromCsvFile();
		// Hands out the cached list itself, so caller edits affect later lookups.
		return tcpa.tassistantStarItems;
	}

	public static TassistantStar4Proto GetById(int idTmp)
	{
		// Only a filled index is consulted. Both an empty index and a miss fall through to the
		// scan, which may return the -1000 row.
		if(localArray != null && localDic != null && localDic.Count > 0)
		{
			TassistantStar4Proto tcp = null;
			if(localDic.TryGetValue(idTmp , out tcp))
			{
				return tcp;
			}
		}
		TassistantStar4ProtoArray tcpa = loadTassistantStar4ProtoArrayFromCsvFile();
		return getTassistantStar4ProtobyId(tcpa , idTmp);
	}

	public static TassistantStar4Proto GetBy(Func<TassistantStar4Proto , bool> compareFunc)
	{
		TassistantStar4ProtoArray tcpa = loadTassistantStar4ProtoArrayFromCsvFile();
		return getTassistantStar4Proto(tcpa , compareFunc);
	}

	public static bool ExistsById(int idTmp)
	{
		// Because of the -1000 fallback inside, this is true whenever that row exists, even if
		// idTmp does not.
		return ExistsTassistantStar4ProtoById(loadTassistantStar4ProtoArrayFromCsvFile() ,idTmp);
	}

	public static bool ExistsBy(Func<TassistantStar4Proto , bool> compareFunc)
	{
		TassistantStar4ProtoArray tcpa = loadTassistantStar4ProtoArrayFromCsvFile();
		// There is no fallback: this is true only if a row matches compareFunc.
		return null != getTassistantStar4Proto(tcpa , compareFunc);
	}

	/// <summary>
	/// 从TassistantStar4ProtoArray的csv文件中加载TassistantStar4ProtoArray对象
	/// tassistantStarItems= 助手_升星(TAssistant(助手)_Star)表的数组
	/// </summary>
	public static TassistantStar4ProtoArray loadTassistantStar4ProtoArrayFromCsvFile()
	{
		if(localArray != null)
		{
			return localArray;
		}
		// The array from the path overload is not stored, so each call while localArray is null
		// builds another.
		string csvFilePath 	= "/csvfiles/Public/Common/TAssistant(助手)_Star(助手升星).csv";
		return loadTassistantStar4ProtoArrayFromCsvFile(csvFilePath);
	}

	/// <summary>
	/// 从TassistantStar4ProtoArray的csv文件中加载TassistantStar4ProtoArray对象
	/// tassistantStarItems= 助手_升星(TAssistant(助手)_Star)表的数组
	/// </summary>
	public static TassistantStar4ProtoArray loadTassistantStar4ProtoArrayFromCsvFile2Memory()
	{
		if(localArray != null)
		{
			return localArray;
		}
		string csvFilePath 	= "/csvfiles/Public/Common/TAssistant(助手)_Star(助手升星).csv";
		// Caching here makes later reads reuse this instance.
		localArray = loadTassistantStar4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	public static TassistantStar4ProtoArray loadTassistantStar4ProtoArrayFromCsvFile(string csvFilePath)
	{
		// A new array is built per call. The path argument is not read in this body.
		TassistantStar4ProtoArray tcpa = new TassistantStar4ProtoArray();

		return tcpa;
	}

	public static TassistantStar4Proto getTassistantStar4ProtobyId(TassistantStar4ProtoArray tcpa , int idTmp)
	{
		TassistantStar4Proto returnValue = TassistantStar4ProtoArrayCsvHelper.getTassistantStar4Proto(tcpa, (TassistantStar4Proto tcp) =>
			{
				return tcp != null && tcp.id==idTmp;
			}
		);
		// No exact match leads to a second scan for id -1000. Null results only if neither row
		// exists.
		if(returnValue == null)
		{
			returnValue = TassistantStar4ProtoArrayCsvHelper.getTassistantStar4Proto(tcpa, (TassistantStar4Proto tcp) =>
			{
				return tcp != null && tcp.id==-1000;
			}
		);
		}
		return returnValue;
	}

	public static bool ExistsTassistantStar4ProtoById(TassistantStar4ProtoArray tcpa , int idTmp)
	{
		TassistantStar4Proto returnValue = TassistantStar4ProtoArrayCsvHelper.getTassistantStar4Proto(tcpa, (TassistantStar4Proto tcp) =>
			{
				return tcp != null && tcp.id==idTmp;
			}
		);
		if(returnValue == null)
		{
			returnValue = TassistantStar4ProtoArrayCsvHelper.getTassistantStar4Proto(tcpa, (TassistantStar4Proto tcp) =>
			{
				return tcp != null && tcp.id==-1000;
			}
		);
		}
		return null != returnValue;
	}

	public static TassistantStar4Proto getTassistantStar4Proto(TassistantStar4ProtoArray tcpa , Func<TassistantStar4Proto , bool> compareFunc)
	{
		// Null array, list or predicate returns null. Null rows still reach compareFunc.
		if(tcpa == null || tcpa.tassistantStarItems == null || compareFunc == null)
		{
			return null;
		}
		for(int i=0;i<tcpa.tassistantStarItems.Count;i++)
		{
			TassistantStar4Proto tcp = tcpa.tassistantStarItems[i];
			// Stops at the first row in list order that matches.
			if(compareFunc(tcp))
			{
				return tcp;
			}
		}
		return null;
	}

	public static List<TassistantStar4Proto> getTassistantStar4ProtoList(TassistantStar4ProtoArray tcpa , Func<TassistantStar4Proto , bool> compareFunc)
	{
		if(tcpa == null || tcpa.tassistantStarItems == null || compareFunc == null)
		{
			// A null result means bad input. No matches gives an empty list instead.
			return null;
		}
		List<TassistantStar4Proto> sampleItemList = new List<TassistantStar4Proto>();
		for(int i=0;i<tcpa.tassistantStarItems.Count;i++)
		{
			TassistantStar4Proto tcp = tcpa.tassistantStarItems[i];
			if(compareFunc(tcp))
			{
				sampleItemList.Add(tcp);
			}
		}
		return sampleItemList;
	}

	/////////////////////////////////////////////////////////////
	public static TassistantStar4Proto CloneTassistantStar4Proto(TassistantStar4Proto src)
	{
		if(src == null)
		{
			return null;
		}
		
		// Fresh object with the fifteen listed fields copied. Unlisted fields stay at their
		// defaults.
		TassistantStar4Proto tcp = new TassistantStar4Proto();
		tcp.added_time_long = src.added_time_long;
		tcp.id = src.id;
		tcp.assisId = src.assisId;
		tcp.assisStar = src.assisStar;
		tcp.itemId = src.itemId;
		tcp.itemNum1 = src.itemNum1;
		tcp.itemNum2 = src.itemNum2;
		tcp.property1 = src.property1;
		tcp.property2 = src.property2;
		tcp.property3 = src.property3;
		tcp.property4 = src.property4;
		tcp.property5 = src.property5;
		tcp.property6 = src.property6;
		tcp.property7 = src.property7;
		tcp.propertyS = src.propertyS;
		return tcp;
	}
	/////////////////////////////////////////////////////////////////
	public static void saveProtobufBytes(TassistantStar4ProtoArray tcpa)
	{
		// Android and iOS players never write this file.
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return;
		}
		// Mutates the passed array before it is serialized.
		tcpa.lastUpdateTime = 0;
		string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TassistantStar4ProtoArray.bytes";
		FileInfo fileInfo = new FileInfo(filePath);
		// The full path is used only in the log message.
		string createDir = fileInfo.FullName;
		
		BLDebug.LogWarning("saveProtobufBytes==" +fileInfo.Name +"|元素个数："+tcpa.tassistantStarItems.Count + filePath + "|" + createDir);
		byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TassistantStar4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes(filePath, bytes);
	}

	public static void loadProtobufBytes(System.Action<TassistantStar4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
	{
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// Reads the same file name that saveProtobufBytes writes.
			string url = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TassistantStar4ProtoArray.bytes";
			// 安卓，再加一个"file://"
			if (!url.Contains("://"))
			{
				// The prefix is added only when the path carries no scheme yet.
				url = "file://" + url;
			}		
			WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantStar4ProtoArray>(
				url, loadSuccCallBack, failCallBack	);
		}
		else
		{
			// Outside Android and iOS, the cached or freshly built array goes straight to the
			// success callback before this method returns.
			TassistantStar4ProtoArray tassistantStar4ProtoArray = loadTassistantStar4ProtoArrayFromCsvFile();
			if(tassistantStar4ProtoArray != null)
			{
				if(loadSuccCallBack != null)
				{
					loadSuccCallBack(tassistantStar4ProtoArray);
				}
			}
			else
			{
				if(failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
	}
}
}
