/*
 * Keeps the assistant skill-score table rows in a static cache and answers lookups by skillId or
 * by a caller's predicate. Rows reach the cache three ways: syncServerConfig stores an array and
 * indexes it in localDic, loadBytesOnAndroidOrIOS stores whatever loadProtobufBytes delivers, and
 * the 2Memory loader stores the result of the path overload. Every public read goes through
 * loadTassistantSkillscore4ProtoArrayFromCsvFile, which returns the cached array once set, so
 * lookups see whichever source ran last. GetById uses the dictionary only after syncServerConfig
 * has filled it. Otherwise it scans the list, falling back to the row whose skillId is -1000.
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
public class TassistantSkillscore4ProtoArrayCsvHelper
{
	/// <summary>
	/// Shared cache read by every lookup. While it is null, each read builds a new array through
	/// the path overload instead of reusing one.
	/// </summary>
	private static TassistantSkillscore4ProtoArray localArray = null;

	/// <summary>
	/// Index by skillId, filled only by syncServerConfig. Loading bytes or calling the 2Memory
	/// method sets localArray without touching this, so GetById stays on the linear scan.
	/// </summary>
	private static Dictionary<int, TassistantSkillscore4Proto> localDic = null;

	private static HashSet<int> notExistIdList = new HashSet<int>();

	/// <summary>
	/// 读取本地Bytes
	/// </summary>
	public static void loadBytesOnAndroidOrIOS()
	{
		// The success callback replaces the cache but leaves localDic as it was. An index built by
		// an earlier syncServerConfig can therefore still answer GetById after a different array
		// is stored.
		loadProtobufBytes((TassistantSkillscore4ProtoArray obj) => {
			localArray = obj;
		}, (string msg) => {
			BLDebug.LogError("TassistantSkillscore4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}


	/// <summary>
	/// 同步本地配置表
	/// </summary>
	public static void syncServerConfig(TassistantSkillscore4ProtoArray arr)
	{
		// A null arr leaves both the previous localArray and localDic unchanged.
		if(arr != null)
		{
			localArray = arr;
			//缓存到local变量里去
			if(localDic == null)
			{
				localDic = new Dictionary<int, TassistantSkillscore4Proto>();
			}
			else
			{
				// Clearing first keeps ids from the previous array from surviving in the index.
				localDic.Clear();
			}
			for(int i=0;i<arr.tassistantSkillscoreItems.Count;i++)
			{
				TassistantSkillscore4Proto item = arr.tassistantSkillscoreItems[i];
				// The indexer keeps the last row for a repeated skillId, while the linear scan
				// returns the first. For example, rows A and B both with skillId 7 give B here and
				// A from the scan.
				localDic[item.skillId] = item;
			}
		}
	}

	/// <summary>
	/// 获取TassistantSkillscore4Proto列表
	/// </summary>
	public static List<TassistantSkillscore4Proto> GetList()
	{
		TassistantSkillscore4ProtoArray tcpa = loadTassistantSkillscore4ProtoArrayFromCsvFile();
		// Returns the cached list itself, not a copy, so a caller's edits show up in later lookups
		// while localArray is set.
		return tcpa.tassistantSkillscoreItems;
	}

	public static TassistantSkillscore4Proto GetById(int skillIdTmp)
	{
		// An empty index counts as absent. A miss in a filled index also falls through to the scan
		// below, which can then return the -1000 row.
		if(localArray != null && localDic != null && localDic.Count > 0)
		{
			TassistantSkillscore4Proto tcp = null;
			if(localDic.TryGetValue(skillIdTmp , out tcp))
			{
				return tcp;
			}
		}
		TassistantSkillscore4ProtoArray tcpa = loadTassistantSkillscore4ProtoArrayFromCsvFile();
		return getTassistantSkillscore4ProtobyId(tcpa , skillIdTmp);
	}

	public static TassistantSkillscore4Proto GetBy(Func<TassistantSkillscore4Proto , bool> compareFunc)
	{
		TassistantSkillscore4ProtoArray tcpa = loadTassistantSkillscore4ProtoArrayFromCsvFile();
		return getTassistantSkillscore4Proto(tcpa , compareFunc);
	}

	public static bool ExistsById(int skillIdTmp)
	{
		// Uses the same two-step search as getTassistantSkillscore4ProtobyId, so the result is
		// true when either skillIdTmp or a row with skillId -1000 is present.
		return ExistsTassistantSkillscore4ProtoById(loadTassistantSkillscore4ProtoArrayFromCsvFile() ,skillIdTmp);
	}

	public static bool ExistsBy(Func<TassistantSkillscore4Proto , bool> compareFunc)
	{
		TassistantSkillscore4ProtoArray tcpa = loadTassistantSkillscore4ProtoArrayFromCsvFile();
		// There is no -1000 fallback here: the result is true only if some row satisfies
		// compareFunc.
		return null != getTassistantSkillscore4Proto(tcpa , compareFunc);
	}

	/// <summary>
	/// 从TassistantSkillscore4ProtoArray的csv文件中加载TassistantSkillscore4ProtoArray对象
	/// tassistantSkillscoreItems= 助手_初始技能评分(TAssistant(助手)_Skillscore)表的数组
	/// </summary>
	public static TassistantSkillscore4ProtoArray loadTassistantSkillscore4ProtoArrayFromCsvFile()
	{
		if(localArray != null)
		{
			return localArray;
		}
		// Unlike the 2Memory variant, the array built from this path is returned without being
		// cached.
		string csvFilePath 	= "/csvfiles/Public/Common/TAssistant(助手)_Skillscore(技能评分).csv";
		return loadTassistantSkillscore4ProtoArrayFromCsvFile(csvFilePath);
	}

	/// <summary>
	/// 从TassistantSkillscore4ProtoArray的csv文件中加载TassistantSkillscore4ProtoArray对象
	/// tassistantSkillscoreItems= 助手_初始技能评分(TAssistant(助手)_Skillscore)表的数组
	/// </summary>
	public static TassistantSkillscore4ProtoArray loadTassistantSkillscore4ProtoArrayFromCsvFile2Memory()
	{
		if(localArray != null)
		{
			return localArray;
		}
		string csvFilePath 	= "/csvfiles/Public/Common/TAssistant(助手)_Skillscore(技能评分).csv";
		// Storing the result makes all later reads reuse this instance.
		localArray = loadTassistantSkillscore4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	public static TassistantSkillscore4ProtoArray loadTassistantSkillscore4ProtoArrayFromCsvFile(string csvFilePath)
	{
		// A new array is built on each call, and csvFilePath is not read in this body.
		TassistantSkillscore4ProtoArray tcpa = new TassistantSkillscore4ProtoArray();

		return tcpa;
	}

	public static TassistantSkillscore4Proto getTassistantSkillscore4ProtobyId(TassistantSkillscore4ProtoArray tcpa , int skillIdTmp)
	{
		TassistantSkillscore4Proto returnValue = TassistantSkillscore4ProtoArrayCsvHelper.getTassistantSkillscore4Proto(tcpa, (TassistantSkillscore4Proto tcp) =>
			{
				return tcp != null && tcp.skillId==skillIdTmp;
			}
		);
		// Second pass: with no exact match, the row whose skillId is -1000 is returned. If neither
		// exists, the result is null.
		if(returnValue == null)
		{
			returnValue = TassistantSkillscore4ProtoArrayCsvHelper.getTassistantSkillscore4Proto(tcpa, (TassistantSkillscore4Proto tcp) =>
			{
				return tcp != null && tcp.skillId==-1000;
			}
		);
		}
		return returnValue;
	}

	public static bool ExistsTassistantSkillscore4ProtoById(TassistantSkillscore4ProtoArray tcpa , int skillIdTmp)
	{
		TassistantSkillscore4Proto returnValue = TassistantSkillscore4ProtoArrayCsvHelper.getTassistantSkillscore4Proto(tcpa, (TassistantSkillscore4Proto tcp) =>
			{
				return tcp != null && tcp.skillId==skillIdTmp;
			}
		);
		if(returnValue == null)
		{
			returnValue = TassistantSkillscore4ProtoArrayCsvHelper.getTassistantSkillscore4Proto(tcpa, (TassistantSkillscore4Proto tcp) =>
			{
				return tcp != null && tcp.skillId==-1000;
			}
		);
		}
		return null != returnValue;
	}

	public static TassistantSkillscore4Proto getTassistantSkillscore4Proto(TassistantSkillscore4ProtoArray tcpa , Func<TassistantSkillscore4Proto , bool> compareFunc)
	{
		// Any null input yields null rather than throwing. A null row inside the list is passed to
		// compareFunc as is, and this class's predicates test for it.
		if(tcpa == null || tcpa.tassistantSkillscoreItems == null || compareFunc == null)
		{
			return null;
		}
		for(int i=0;i<tcpa.tassistantSkillscoreItems.Count;i++)
		{
			TassistantSkillscore4Proto tcp = tcpa.tassistantSkillscoreItems[i];
			// The first match in list order wins.
			if(compareFunc(tcp))
			{
				return tcp;
			}
		}
		return null;
	}

	public static List<TassistantSkillscore4Proto> getTassistantSkillscore4ProtoList(TassistantSkillscore4ProtoArray tcpa , Func<TassistantSkillscore4Proto , bool> compareFunc)
	{
		if(tcpa == null || tcpa.tassistantSkillscoreItems == null || compareFunc == null)
		{
			// Null inputs give null, but valid inputs with no match give an empty list, so callers
			// must tell the two apart.
			return null;
		}
		List<TassistantSkillscore4Proto> sampleItemList = new List<TassistantSkillscore4Proto>();
		for(int i=0;i<tcpa.tassistantSkillscoreItems.Count;i++)
		{
			TassistantSkillscore4Proto tcp = tcpa.tassistantSkillscoreItems[i];
			if(compareFunc(tcp))
			{
				sampleItemList.Add(tcp);
			}
		}
		return sampleItemList;
	}

	/////////////////////////////////////////////////////////////
	public static TassistantSkillscore4Proto CloneTassistantSkillscore4Proto(TassistantSkillscore4Proto src)
	{
		if(src == null)
		{
			return null;
		}
		
		// Builds a new object and copies the four fields one by one. Any field not listed here
		// keeps its default.
		TassistantSkillscore4Proto tcp = new TassistantSkillscore4Proto();
		tcp.added_time_long = src.added_time_long;
		tcp.skillId = src.skillId;
		tcp.skillScore = src.skillScore;
		tcp.skillLevel = src.skillLevel;
		return tcp;
	}
	/////////////////////////////////////////////////////////////////
	public static void saveProtobufBytes(TassistantSkillscore4ProtoArray tcpa)
	{
		// Writing is skipped on Android and iOS players, so only other platforms produce the bytes
		// file.
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return;
		}
		// This changes the caller's own object before serializing, so the caller sees
		// lastUpdateTime as 0 afterwards.
		tcpa.lastUpdateTime = 0;
		string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TassistantSkillscore4ProtoArray.bytes";
		FileInfo fileInfo = new FileInfo(filePath);
		// The full path is used only in the log line below.
		string createDir = fileInfo.FullName;
		
		BLDebug.LogWarning("saveProtobufBytes==" +fileInfo.Name +"|元素个数："+tcpa.tassistantSkillscoreItems.Count + filePath + "|" + createDir);
		byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TassistantSkillscore4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes(filePath, bytes);
	}

	public static void loadProtobufBytes(System.Action<TassistantSkillscore4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
	{
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// Same file name and folder that saveProtobufBytes writes to.
			string url = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TassistantSkillscore4ProtoArray.bytes";
			// 安卓，再加一个"file://"
			if (!url.Contains("://"))
			{
				// Only a path without a scheme gets the prefix. A URL that already has one is
				// passed through unchanged.
				url = "file://" + url;
			}		
			WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantSkillscore4ProtoArray>(
				url, loadSuccCallBack, failCallBack	);
		}
		else
		{
			// Off mobile no file is read. The success callback receives the cached array or a
			// newly built one before this method returns.
			TassistantSkillscore4ProtoArray tassistantSkillscore4ProtoArray = loadTassistantSkillscore4ProtoArrayFromCsvFile();
			if(tassistantSkillscore4ProtoArray != null)
			{
				if(loadSuccCallBack != null)
				{
					loadSuccCallBack(tassistantSkillscore4ProtoArray);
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
