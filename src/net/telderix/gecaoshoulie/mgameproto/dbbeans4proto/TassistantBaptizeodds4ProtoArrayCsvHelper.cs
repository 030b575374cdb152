/*
 * Keeps a process-wide cache of the TassistantBaptizeodds4Proto table and answers lookups by
 * luckLevel or by predicate. The cache is filled in three ways: syncServerConfig stores a
 * server-sent array and indexes it by luckLevel, loadBytesOnAndroidOrIOS stores a protobuf file
 * read from StreamingAssets on mobile, and the ToMemory loader stores the result of the CSV-path
 * loader. Reads other than GetById go through loadTassistantBaptizeodds4ProtoArrayFromCsvFile,
 * which prefers the cached array, and then scan its item list in order. saveProtobufBytes writes
 * the protobuf file that the mobile loader reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.UI;

using net.telderix.common.other;
using net.telderix.common.enumff;
using net.telderix.common.res;
using net.telderix.common.util;
using net.telderix.common.io;

using System.IO;
using ICSharpCode.SharpZipLib.Zip;

using DG.Tweening;

using Tapjoy;

using net.telderix.gecaoshoulie.mgameproto.vo;
using net.telderix.gecaoshoulie.mgameproto.baseqsys;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
/// TAssistant[助手]_Baptizeodds[资质洗练]
/// </summary>
public class TassistantBaptizeodds4ProtoArrayCsvHelper
{

#region 可更新策划数据的数据

/// <summary>
/// 如果本地服务端列表不为空，则数据优先使用
/// </summary>
private static TassistantBaptizeodds4ProtoArray localArray = null;
/// <summary>
/// Keyed by luckLevel. Only syncServerConfig fills it, and a mobile bytes load sets it to null, so
/// it can be absent while localArray is set.
/// </summary>
private static Dictionary<int, TassistantBaptizeodds4Proto> localDic = null;
private static HashSet<int> notExistIdList = new HashSet<int>();



#endregion


#region android/ios端使用


public static void loadBytesOnAndroidOrIOS()
{
	TassistantBaptizeodds4ProtoArrayCsvHelper.loadProtobufBytes(
		(TassistantBaptizeodds4ProtoArray obj) => {
			// localArray is replaced and localDic is dropped, so lookups scan this array.
			localArray = obj;
			localDic = null;
		},
		(string msg) =>{
			BLDebug.LogError("TassistantBaptizeodds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		}
	);
}

#endregion



/// <summary>
/// 同步服务端配置
/// </summary>
/// <param name="arr"></param>
public static void syncServerConfig(TassistantBaptizeodds4ProtoArray arr)
{
	// A null array is ignored, which leaves any earlier cache in place.
	if(arr != null)
	{
		localArray = arr;
		if(localDic == null)
		{
			localDic = new Dictionary<int, TassistantBaptizeodds4Proto>();
		}
		else
		{
			localDic.Clear();
		}
		
		for(int i = 0; i < arr.tassistantBaptizeoddsItems.Count; i++)
		{
			TassistantBaptizeodds4Proto obj = arr.tassistantBaptizeoddsItems[i];
			// Assigning through the indexer means a repeated luckLevel does not throw. With two
			// rows at luckLevel 3, the dictionary keeps the second, while the linear scans return
			// the first.
			localDic[obj.luckLevel] = obj;
		}
	}
}




	#region 通过id获取对象
	public static List<TassistantBaptizeodds4Proto> GetList()
	{
		return loadTassistantBaptizeodds4ProtoArrayFromCsvFile().tassistantBaptizeoddsItems;
	}
	
	public static TassistantBaptizeodds4Proto GetById(int luckLevelTmp)
	{
		if(localArray != null)
		{
			// An empty or missing dictionary, or a key that is not in it, drops through to the
			// linear scan below. That scan also applies the -1000 fallback row.
			if(localDic != null && localDic.Count > 0)
			{
				TassistantBaptizeodds4Proto obj = null;
				if(localDic.TryGetValue(luckLevelTmp, out obj))
				{
					return obj;
				}
			}
		}

		return getTassistantBaptizeodds4ProtobyId(loadTassistantBaptizeodds4ProtoArrayFromCsvFile(), luckLevelTmp);
	}

	public static TassistantBaptizeodds4Proto GetBy(Func<TassistantBaptizeodds4Proto,bool> compareFunc)
	{
		return getTassistantBaptizeodds4Proto(loadTassistantBaptizeodds4ProtoArrayFromCsvFile(), compareFunc);
	}
	#endregion



	#region 通过id是否存在
	public static bool ExistsById(int luckLevelTmp)
	{
		return ExistsTassistantBaptizeodds4ProtoById(loadTassistantBaptizeodds4ProtoArrayFromCsvFile(), luckLevelTmp);
	}

	public static bool ExistsBy(Func<TassistantBaptizeodds4Proto,bool> compareFunc)
	{
		return getTassistantBaptizeodds4Proto(loadTassistantBaptizeodds4ProtoArrayFromCsvFile(), compareFunc) != null;
	}
	#endregion
	
	#region 从CSV文件中加载对象

	public static TassistantBaptizeodds4ProtoArray loadTassistantBaptizeodds4ProtoArrayFromCsvFile()
	{
		// Without a cached array, this builds a new array on every call and does not store it,
		// unlike the ToMemory variant below.
		if(localArray != null)
		{
			return localArray;
		}

        string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Baptizeodds(资质洗练).csv";
		TassistantBaptizeodds4ProtoArray array = loadTassistantBaptizeodds4ProtoArrayFromCsvFile(csvFilePath);
        
        return array;
	}

    /// <summary>
    /// Stores the result in localArray, so later reads use it. GetById still scans here, because
    /// localDic is left unchanged.
    /// </summary>
    public static TassistantBaptizeodds4ProtoArray loadTassistantBaptizeodds4ProtoArrayFromCsvFile2Memory()
    {
        if(localArray != null)
        {
            return localArray;
        }

        string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Baptizeodds(资质洗练).csv";
        localArray = loadTassistantBaptizeodds4ProtoArrayFromCsvFile(csvFilePath);

        return localArray;
    }

    /// <summary>
    /// The csvFilePath argument is not read. A newly constructed array is returned.
    /// </summary>
    public static TassistantBaptizeodds4ProtoArray loadTassistantBaptizeodds4ProtoArrayFromCsvFile(string csvFilePath)
    {
		TassistantBaptizeodds4ProtoArray array = new TassistantBaptizeodds4ProtoArray();
		return array;
	}
	#endregion
	
	#region 通过ID获取数据
	public static TassistantBaptizeodds4Proto getTassistantBaptizeodds4ProtobyId(TassistantBaptizeodds4ProtoArray tcpa, int luckLevelTmp)
	{
		TassistantBaptizeodds4Proto objFind = getTassistantBaptizeodds4Proto(tcpa
			, delegate(TassistantBaptizeodds4Proto tcp)
			{ 
				return tcp != null && tcp.luckLevel == luckLevelTmp; 
			}
			);

		// With no exact match, the first row whose luckLevel is -1000 is used. An unknown level
		// such as 7 gets that row if one exists, and null otherwise.
		if(objFind == null)
		{



				objFind = getTassistantBaptizeodds4Proto(tcpa
				, delegate(TassistantBaptizeodds4Proto tcp)
				{ 
					return tcp != null && tcp.luckLevel==-1000; 
				}
				);	
		}
		return objFind; 
	}
	#endregion



	#region 通过ID获取数据是否存在
	public static bool ExistsTassistantBaptizeodds4ProtoById(TassistantBaptizeodds4ProtoArray tcpa, int luckLevelTmp)
	{
		TassistantBaptizeodds4Proto objFind = getTassistantBaptizeodds4Proto(tcpa
			, delegate(TassistantBaptizeodds4Proto tcp)
			{ 
				return tcp != null && tcp.luckLevel == luckLevelTmp; 
			}
			);

		// This uses the same -1000 fallback, so when such a row exists the method returns true for
		// every luckLevel.
		if(objFind == null)
		{



				objFind = getTassistantBaptizeodds4Proto(tcpa
				, delegate(TassistantBaptizeodds4Proto tcp)
				{ 
					return tcp != null && tcp.luckLevel==-1000; 
				}
				);	
		}
		return objFind != null;
	}
	#endregion
	
	public static TassistantBaptizeodds4Proto getTassistantBaptizeodds4Proto(TassistantBaptizeodds4ProtoArray tcpa, Func<TassistantBaptizeodds4Proto,bool> compareFunc)
	{
		// Any null input yields null instead of throwing. Otherwise the first row in list order
		// that satisfies the predicate is returned.
		if(tcpa == null || tcpa.tassistantBaptizeoddsItems == null || compareFunc == null)
		{
			return null;
		}
		
		for(int i = 0;i < tcpa.tassistantBaptizeoddsItems.Count; i++)
		{
			TassistantBaptizeodds4Proto obj = tcpa.tassistantBaptizeoddsItems[i];
			
			if(compareFunc(obj))
			{
				return obj;
			}
		}
		return null;
	}
	
	/// <summary>
	/// 获取所有相同属性值的对象列表
	/// </summary>
	/// <param name="compareFunc"></param>
	/// <returns></returns>
	public static List<TassistantBaptizeodds4Proto> getTassistantBaptizeodds4ProtoList(TassistantBaptizeodds4ProtoArray tcpa, Func<TassistantBaptizeodds4Proto,bool> compareFunc)
	{
		// Null inputs give null, while no matches give an empty list, so callers must handle both
		// results.
		if(tcpa == null || tcpa.tassistantBaptizeoddsItems == null || compareFunc == null)
		{
			return null;
		}
		
		List<TassistantBaptizeodds4Proto> objList = new List<TassistantBaptizeodds4Proto>();
		for(int i = 0;i < tcpa.tassistantBaptizeoddsItems.Count; i++)
		{
			TassistantBaptizeodds4Proto tempObj = tcpa.tassistantBaptizeoddsItems[i];
			
			if(compareFunc(tempObj))
			{
				objList.Add(tempObj);
			}
		}
		return objList;
	}
	
	/// <summary>
	/// 浅拷贝
	/// </summary>
	/// <returns></returns>
	public static TassistantBaptizeodds4Proto CloneTassistantBaptizeodds4Proto(TassistantBaptizeodds4Proto src)
	{
		if(src == null)
		{
			return null;
		}

		// Fields are assigned from src one at a time. A field added to the proto type but not
		// listed here keeps its default value in the copy.
		TassistantBaptizeodds4Proto newObj = new TassistantBaptizeodds4Proto()
		{
			added_time_long = src.added_time_long,
			luckLevel = src.luckLevel,
			levelExp = src.levelExp,
			luckExp = src.luckExp,
			lockMaxNum = src.lockMaxNum,
			lockText = src.lockText,
			skillOdds1 = src.skillOdds1,
			skillOdds2 = src.skillOdds2,
			skillOdds3 = src.skillOdds3,
			qualityOdds1 = src.qualityOdds1,
			qualityOdds2 = src.qualityOdds2,
			qualityOdds3 = src.qualityOdds3,
			qualityOdds4 = src.qualityOdds4,
			qualityOdds5 = src.qualityOdds5
		};
		return newObj;
	}

	
	public static void saveProtobufBytes(TassistantBaptizeodds4ProtoArray tcpa)
	{
		// Writing is skipped on Android and iOS, where loadProtobufBytes reads this file instead
		// of producing it.
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return ;
		}


		// lastUpdateTime is set to zero on the passed object itself before serializing, so the
		// caller's array changes too.
		tcpa.lastUpdateTime                        = 0L;
         
        string filepath = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantBaptizeodds4ProtoArray.bytes";
		FileInfo f = new FileInfo(filepath);
		string pathfilefullname = f.FullName;
        
        BLDebug.LogWarning("saveProtobufBytes=="+f.Name+"|元素个数：" + tcpa.tassistantBaptizeoddsItems.Count+ filepath+"|"+pathfilefullname);
		
		byte[] srcbytes = ProtoBufUtil.ProtoBufToBytes<TassistantBaptizeodds4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes(filepath, srcbytes);
	}
    
    //加载在Assets/StreamingAssets目录下的文件
    public static void loadProtobufBytes(Action<TassistantBaptizeodds4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
    {
        if(Application.platform == RuntimePlatform.Android ||
           Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string arrayPath = Application.streamingAssetsPath +"/ProtoBufBytes/TassistantBaptizeodds4ProtoArray.bytes";
            if(!arrayPath.Contains("://"))
            {
                arrayPath = "file://" + arrayPath;
            }
            // Results reach the caller only through the callbacks; loadBytesOnAndroidOrIOS uses
            // the success callback to replace the cache.
            WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantBaptizeodds4ProtoArray>(arrayPath,loadSuccCallBack,failCallBack);

        }
        else
        {
            // On other platforms, the success callback runs before this method returns, receiving
            // the cached array or a newly built one.
            TassistantBaptizeodds4ProtoArray array = loadTassistantBaptizeodds4ProtoArrayFromCsvFile();
            if(array != null)
            {
                if(loadSuccCallBack != null)
                {
                    loadSuccCallBack(array);
                }
            }
            else{
                // The failure callback runs only if the loader returns null. Either callback may
                // be null, and a null callback is skipped.
                if(failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }
    }
}
}
