/*
 * Serves the rows of a reward-condition table, held as a
 * TnewerrewardNewerrewardcondition4ProtoArray, through static lookups keyed on conditionId. A
 * server sync through syncServerConfig fills both the shared localArray and a conditionId
 * dictionary. The byte loader and the 2Memory loader set only localArray. All public getters read
 * through the parameterless load method and therefore see the current cache. GetById alone tries
 * the dictionary before scanning. Scans by conditionId fall back to the row whose conditionId is
 * -1000 when the requested one is missing.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;
using net.telderix.common.util;
using net.telderix.common.csvdata2pbFile.bean;
public  class TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper {
	
		//在android或IOS时，因为P服表无法直接从csv文件读取（缺少FileStream）。使用此方式在游戏初始化时调用一次。因为P服利用csv文件直接加载耗时较长，分平台存储的原因。
	public static void  loadBytesOnAndroidOrIOS(){
		// On Android or iPhone the array is read from the .bytes file in streaming assets; on
		// other platforms it comes from the parameterless load method. Success replaces localArray
		// only. localDic keeps whatever the last syncServerConfig built, so GetById may answer
		// from those dictionary rows rather than from the newly loaded array.
		loadProtobufBytes(
			delegate(TnewerrewardNewerrewardcondition4ProtoArray obj) {
                localArray = obj;				
			}, delegate(string msg) {
				BLDebug.LogError("TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
		);
	}
	/// <summary>
	/// Shared cache returned by every load path once set; null means nothing has been loaded or
	/// synced.
	/// </summary>
	private static TnewerrewardNewerrewardcondition4ProtoArray localArray = null;
	/// <summary>
	/// Maps conditionId to row, built only in syncServerConfig.
	/// </summary>
	private static System.Collections.Generic.Dictionary<int, TnewerrewardNewerrewardcondition4Proto > localDic = null;
	private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();
	
	//同步服务器上csv的配置数据，无需反复load csv
	public static void syncServerConfig(TnewerrewardNewerrewardcondition4ProtoArray arr){
		// A null argument is ignored and both caches keep their previous contents.
		if(arr!=null){
		    localArray = arr;
			// The dictionary is created once and cleared on later syncs, so stale conditionIds
			// from a previous array stop resolving through it.
			if (localDic == null)
			{
				localDic = new Dictionary<int, TnewerrewardNewerrewardcondition4Proto>();
			}
			else {
				localDic.Clear ();
			}
			for(int i=0;i<arr.tnewerrewardNewerrewardconditionItems.Count;i++){
				TnewerrewardNewerrewardcondition4Proto item = arr.tnewerrewardNewerrewardconditionItems[i];
                // Keyed by conditionId, not by list position. When two rows share conditionId 3,
                // the later one ends up here, whereas the linear scan would return the earlier
                // one.
                localDic[item.conditionId]=item;
			}
		}
	}

    public static List<TnewerrewardNewerrewardcondition4Proto> GetList(){
    	// This is the cached array's live list, not a copy, so adding or removing rows affects all
    	// later lookups.
    	return loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile().tnewerrewardNewerrewardconditionItems;
    }
    public static TnewerrewardNewerrewardcondition4Proto GetById(int conditionIdTmp)
    {
        // The dictionary is tried only when a sync has produced at least one row. If the
        // conditionId is missing there, the linear scan below runs and may return the -1000 row
        // instead of null.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
	        TnewerrewardNewerrewardcondition4Proto result = null;
	        if (localDic.TryGetValue(conditionIdTmp, out result))
	        {
		        return result;
	        }
        }
    	// Without a cache this scans a freshly built array that is then discarded.
    	return getTnewerrewardNewerrewardcondition4ProtobyId(loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(),conditionIdTmp);
    }

    public static TnewerrewardNewerrewardcondition4Proto GetBy(Func<TnewerrewardNewerrewardcondition4Proto,bool> compareFunc)
    {    
    	return getTnewerrewardNewerrewardcondition4Proto(loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(),compareFunc);
    }
    
    
    public static bool ExistsById(int conditionIdTmp)
    {
        // This always scans the list and never checks the dictionary. With a -1000 row present,
        // any conditionId reports true, for example 99 when no row 99 exists.
        return ExistsTnewerrewardNewerrewardcondition4ProtoById(loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(),conditionIdTmp);
    }
    public static bool ExistsBy(Func<TnewerrewardNewerrewardcondition4Proto,bool> compareFunc)
    {
    	// True when at least one row satisfies compareFunc; a null predicate gives false.
    	return getTnewerrewardNewerrewardcondition4Proto(loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(),compareFunc) != null;
    }
    //load file method
    public static TnewerrewardNewerrewardcondition4ProtoArray loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(){
    	if (localArray != null) {
            return localArray;
    	}
        // When nothing is cached, the array built from this path is returned but not kept, so
        // repeated calls do not reuse it.
        string SourceCsvFile = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerrewardcondition(新手福利条件).csv";
	    return loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(SourceCsvFile);
    }
    public static TnewerrewardNewerrewardcondition4ProtoArray loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile2Memory(){
    	if(localArray!=null)return localArray;
        string SourceCsvFile = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerrewardcondition(新手福利条件).csv";
	    // Stores the built array, so from here on every getter returns this instance until a sync
	    // or byte load replaces it.
	    localArray = loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(SourceCsvFile);
	    return localArray;
    }
    public static TnewerrewardNewerrewardcondition4ProtoArray loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile(string csvFilePath)
    {
    	TnewerrewardNewerrewardcondition4ProtoArray arr = new TnewerrewardNewerrewardcondition4ProtoArray();
    	return arr;
    }

    public static  TnewerrewardNewerrewardcondition4Proto getTnewerrewardNewerrewardcondition4ProtobyId(TnewerrewardNewerrewardcondition4ProtoArray tcpa,int conditionIdTmp){
        // First pass looks for an exact conditionId; only if it finds nothing does a second pass
        // look for the -1000 row, so a missing id costs two full scans.
        TnewerrewardNewerrewardcondition4Proto result = getTnewerrewardNewerrewardcondition4Proto(tcpa,delegate(TnewerrewardNewerrewardcondition4Proto tcp) {
                return tcp !=null && tcp.conditionId == conditionIdTmp;
            });
        if(result == null){
            result = getTnewerrewardNewerrewardcondition4Proto(tcpa,delegate(TnewerrewardNewerrewardcondition4Proto tcp) {
                    return tcp !=null && tcp.conditionId == -1000;
                });
        }
        return result;
    }
    public static  bool ExistsTnewerrewardNewerrewardcondition4ProtoById(TnewerrewardNewerrewardcondition4ProtoArray tcpa,int conditionIdTmp){
        TnewerrewardNewerrewardcondition4Proto result = getTnewerrewardNewerrewardcondition4Proto(tcpa,delegate(TnewerrewardNewerrewardcondition4Proto tcp) {
                return tcp !=null && tcp.conditionId == conditionIdTmp;
            });
        if(result == null){
            result = getTnewerrewardNewerrewardcondition4Proto(tcpa,delegate(TnewerrewardNewerrewardcondition4Proto tcp) {
                    return tcp !=null && tcp.conditionId == -1000;
                });
        }
        return result != null;
    }
    

   
    public static TnewerrewardNewerrewardcondition4Proto getTnewerrewardNewerrewardcondition4Proto(TnewerrewardNewerrewardcondition4ProtoArray tcpa,Func<TnewerrewardNewerrewardcondition4Proto,bool> compareFunc){
    	// Invalid input returns null, the same as no match, so callers cannot tell the two apart.
    	// Null rows are handed to compareFunc and must be handled there.
    	if(tcpa == null || tcpa.tnewerrewardNewerrewardconditionItems == null || compareFunc == null){return null;}
    	for (int i = 0; i < tcpa.tnewerrewardNewerrewardconditionItems.Count; i++)
        {
            TnewerrewardNewerrewardcondition4Proto tcp = tcpa.tnewerrewardNewerrewardconditionItems[i];
            if(compareFunc(tcp)){
                return tcp;
            }
        }
        return null;
    }
    public static List<TnewerrewardNewerrewardcondition4Proto> getTnewerrewardNewerrewardcondition4ProtoList(TnewerrewardNewerrewardcondition4ProtoArray tcpa,Func<TnewerrewardNewerrewardcondition4Proto,bool> compareFunc){
    	if(tcpa == null || tcpa.tnewerrewardNewerrewardconditionItems == null || compareFunc == null){return null;}
    	// Returns every matching row in list order, or an empty list when none match; null is
    	// reserved for invalid input.
    	List<TnewerrewardNewerrewardcondition4Proto> result = new List<TnewerrewardNewerrewardcondition4Proto>();
    	for (int i = 0; i < tcpa.tnewerrewardNewerrewardconditionItems.Count; i++)
        {
            TnewerrewardNewerrewardcondition4Proto tcp = tcpa.tnewerrewardNewerrewardconditionItems[i];
            if(compareFunc(tcp)){
                result.Add(tcp);
            }
        }
        return result;
    }

    public static TnewerrewardNewerrewardcondition4Proto CloneTnewerrewardNewerrewardcondition4Proto(TnewerrewardNewerrewardcondition4Proto src)
    {
        if (src == null)
        {
            return null;
        }
        // Builds a new instance from the listed fields only; members not listed here are not
        // carried over.
        TnewerrewardNewerrewardcondition4Proto result = 
        new TnewerrewardNewerrewardcondition4Proto
        {
            added_time_long = src.added_time_long,        
            conditionId = src.conditionId,
            conditionType = src.conditionType,
            typeParam = src.typeParam,
            txt = src.txt,
            url = src.url,
            itemReward = src.itemReward,
            integral = src.integral,
        };
        return result; 
    }

    

    //save file to protobufbytes
    public static void saveProtobufBytes(TnewerrewardNewerrewardcondition4ProtoArray tcpa){
        // Skipped entirely on Android and iPhone, so nothing is written there.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // lastUpdateTime is set to 0 on the passed-in object itself before serializing, so both
        // the file and the caller's instance carry 0 afterwards.
        tcpa.lastUpdateTime = 0;
        // This matches the path loadProtobufBytes uses on mobile; both derive the file name from
        // the array type's name.
        string ProtoBufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/"+typeof(TnewerrewardNewerrewardcondition4ProtoArray).Name+".bytes";
        FileInfo ProtoBufFile = new FileInfo(ProtoBufFilePath);
        string PathMsg = ProtoBufFile.FullName;
        BLDebug.LogWarning("saveProtobufBytes=="+ProtoBufFile.Name+"|元素个数："+tcpa.tnewerrewardNewerrewardconditionItems.Count+ProtoBufFilePath+"|"+PathMsg);
        byte[] obj_bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(ProtoBufFilePath,obj_bytes);
    }
    
    //load file by protobufbytes
	public static void loadProtobufBytes(Action<TnewerrewardNewerrewardcondition4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			string ProtoBufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/"+typeof(TnewerrewardNewerrewardcondition4ProtoArray).Name+".bytes";
					
			if(!ProtoBufFilePath.Contains("://")){
				ProtoBufFilePath = "file://"+ProtoBufFilePath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TnewerrewardNewerrewardcondition4ProtoArray>(ProtoBufFilePath,loadSuccCallBack,failCallBack);
		}
		else{
			// On non-mobile platforms loading is immediate. The success callback runs inside this
			// call, and failCallBack runs only when the parameterless load returns null.
			TnewerrewardNewerrewardcondition4ProtoArray protoObj = loadTnewerrewardNewerrewardcondition4ProtoArrayFromCsvFile();
			if(protoObj != null){
				if(loadSuccCallBack != null){
					loadSuccCallBack(protoObj);
				}
			}
			else{
				if(failCallBack != null){
					failCallBack("obj is null");
				}
			}
		}
	}
}
}
