/*
 * Serves the rows of one reward table, held as a TnewerrewardNewerreward4ProtoArray, through
 * static lookups keyed on id. Rows reach the shared static cache in one of two ways.
 * syncServerConfig fills both localArray and an id dictionary. loadBytesOnAndroidOrIOS and the
 * 2Memory loader set only localArray. Every public getter goes through the parameterless load
 * method, so it sees whatever localArray holds at call time; only GetById consults the dictionary
 * first. Id lookups fall back to a row with id -1000 when the requested id is absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;
using net.telderix.common.util;
using net.telderix.common.csvdata2pbFile.bean;
public  class TnewerrewardNewerreward4ProtoArrayCsvHelper {
	
		//在android或IOS时，因为P服表无法直接从csv文件读取（缺少FileStream）。使用此方式在游戏初始化时调用一次。因为P服利用csv文件直接加载耗时较长，分平台存储的原因。
	public static void  loadBytesOnAndroidOrIOS(){
		// On Android or iPhone the array comes from the .bytes file under streaming assets;
		// elsewhere it comes from the parameterless load method. On success it replaces
		// localArray, but localDic is not touched, so only syncServerConfig fills the dictionary
		// that GetById checks first.
		loadProtobufBytes(
			delegate(TnewerrewardNewerreward4ProtoArray obj) {
                localArray = obj;				
			}, delegate(string msg) {
				BLDebug.LogError("TnewerrewardNewerreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
		);
	}
	/// <summary>
	/// Shared cache that every load path returns once it is set; null means nothing is loaded yet.
	/// </summary>
	private static TnewerrewardNewerreward4ProtoArray localArray = null;
	/// <summary>
	/// Maps id to row; filled only by syncServerConfig.
	/// </summary>
	private static System.Collections.Generic.Dictionary<int, TnewerrewardNewerreward4Proto > localDic = null;
	private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();
	
	//同步服务器上csv的配置数据，无需反复load csv
	public static void syncServerConfig(TnewerrewardNewerreward4ProtoArray arr){
		// A null argument leaves both caches unchanged.
		if(arr!=null){
		    localArray = arr;
			// Clearing the existing dictionary drops rows from an earlier sync, so ids missing
			// from the new array are no longer found there.
			if (localDic == null)
			{
				localDic = new Dictionary<int, TnewerrewardNewerreward4Proto>();
			}
			else {
				localDic.Clear ();
			}
			for(int i=0;i<arr.tnewerrewardNewerrewardItems.Count;i++){
				TnewerrewardNewerreward4Proto item = arr.tnewerrewardNewerrewardItems[i];
                // Indexer assignment lets a duplicate id keep the later row. For example, two rows
                // with id 5 leave the second in localDic, while the linear scan in
                // getTnewerrewardNewerreward4ProtobyId returns the first.
                localDic[item.id]=item;
			}
		}
	}

    public static List<TnewerrewardNewerreward4Proto> GetList(){
    	// Returns the cached array's own list, so changes the caller makes are seen by every later
    	// lookup.
    	return loadTnewerrewardNewerreward4ProtoArrayFromCsvFile().tnewerrewardNewerrewardItems;
    }
    public static TnewerrewardNewerreward4Proto GetById(int idTmp)
    {
        // The dictionary is used only after a sync produced at least one entry. On a miss this
        // falls through to the linear scan, which can still return the -1000 row.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
	        TnewerrewardNewerreward4Proto result = null;
	        if (localDic.TryGetValue(idTmp, out result))
	        {
		        return result;
	        }
        }
    	return getTnewerrewardNewerreward4ProtobyId(loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(),idTmp);
    }

    public static TnewerrewardNewerreward4Proto GetBy(Func<TnewerrewardNewerreward4Proto,bool> compareFunc)
    {    
    	return getTnewerrewardNewerreward4Proto(loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(),compareFunc);
    }
    
    
    public static bool ExistsById(int idTmp)
    {
        // The -1000 row counts as a match, so when such a row is present this returns true for any
        // id, e.g. 42 with no row 42.
        return ExistsTnewerrewardNewerreward4ProtoById(loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(),idTmp);
    }
    public static bool ExistsBy(Func<TnewerrewardNewerreward4Proto,bool> compareFunc)
    {
    	return getTnewerrewardNewerreward4Proto(loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(),compareFunc) != null;
    }
    //load file method
    public static TnewerrewardNewerreward4ProtoArray loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(){
    	if (localArray != null) {
            return localArray;
    	}
        string SourceCsvFile = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerreward(新手福利).csv";
	    // This result is not stored in localArray, so until something sets the cache, each call
	    // builds a fresh array.
	    return loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(SourceCsvFile);
    }
    public static TnewerrewardNewerreward4ProtoArray loadTnewerrewardNewerreward4ProtoArrayFromCsvFile2Memory(){
    	if(localArray!=null)return localArray;
        string SourceCsvFile = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerreward(新手福利).csv";
	    // Unlike the parameterless load, this stores its result, so later calls return the same
	    // instance until syncServerConfig or loadBytesOnAndroidOrIOS replaces it.
	    localArray = loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(SourceCsvFile);
	    return localArray;
    }
    public static TnewerrewardNewerreward4ProtoArray loadTnewerrewardNewerreward4ProtoArrayFromCsvFile(string csvFilePath)
    {
    	TnewerrewardNewerreward4ProtoArray arr = new TnewerrewardNewerreward4ProtoArray();
    	return arr;
    }

    public static  TnewerrewardNewerreward4Proto getTnewerrewardNewerreward4ProtobyId(TnewerrewardNewerreward4ProtoArray tcpa,int idTmp){
        // The first match in list order wins. If the id is absent, a second full scan looks for
        // the row with id -1000, and null is returned only when neither exists.
        TnewerrewardNewerreward4Proto result = getTnewerrewardNewerreward4Proto(tcpa,delegate(TnewerrewardNewerreward4Proto tcp) {
                return tcp !=null && tcp.id == idTmp;
            });
        if(result == null){
            result = getTnewerrewardNewerreward4Proto(tcpa,delegate(TnewerrewardNewerreward4Proto tcp) {
                    return tcp !=null && tcp.id == -1000;
                });
        }
        return result;
    }
    public static  bool ExistsTnewerrewardNewerreward4ProtoById(TnewerrewardNewerreward4ProtoArray tcpa,int idTmp){
        TnewerrewardNewerreward4Proto result = getTnewerrewardNewerreward4Proto(tcpa,delegate(TnewerrewardNewerreward4Proto tcp) {
                return tcp !=null && tcp.id == idTmp;
            });
        if(result == null){
            result = getTnewerrewardNewerreward4Proto(tcpa,delegate(TnewerrewardNewerreward4Proto tcp) {
                    return tcp !=null && tcp.id == -1000;
                });
        }
        return result != null;
    }

   
    public static TnewerrewardNewerreward4Proto getTnewerrewardNewerreward4Proto(TnewerrewardNewerreward4ProtoArray tcpa,Func<TnewerrewardNewerreward4Proto,bool> compareFunc){
    	// A null array, list or predicate gives null, the same as no match. Null items are passed
    	// to compareFunc, so predicates must handle them.
    	if(tcpa == null || tcpa.tnewerrewardNewerrewardItems == null || compareFunc == null){return null;}
    	for (int i = 0; i < tcpa.tnewerrewardNewerrewardItems.Count; i++)
        {
            TnewerrewardNewerreward4Proto tcp = tcpa.tnewerrewardNewerrewardItems[i];
            if(compareFunc(tcp)){
                return tcp;
            }
        }
        return null;
    }
    public static List<TnewerrewardNewerreward4Proto> getTnewerrewardNewerreward4ProtoList(TnewerrewardNewerreward4ProtoArray tcpa,Func<TnewerrewardNewerreward4Proto,bool> compareFunc){
    	if(tcpa == null || tcpa.tnewerrewardNewerrewardItems == null || compareFunc == null){return null;}
    	// No match yields an empty list, unlike the null returned for invalid input; matches keep
    	// list order.
    	List<TnewerrewardNewerreward4Proto> result = new List<TnewerrewardNewerreward4Proto>();
    	for (int i = 0; i < tcpa.tnewerrewardNewerrewardItems.Count; i++)
        {
            TnewerrewardNewerreward4Proto tcp = tcpa.tnewerrewardNewerrewardItems[i];
            if(compareFunc(tcp)){
                result.Add(tcp);
            }
        }
        return result;
    }

    public static TnewerrewardNewerreward4Proto CloneTnewerrewardNewerreward4Proto(TnewerrewardNewerreward4Proto src)
    {
        if (src == null)
        {
            return null;
        }
        // Only the listed fields are copied onto a new instance; any other member keeps its
        // default.
        TnewerrewardNewerreward4Proto result = 
        new TnewerrewardNewerreward4Proto
        {
            added_time_long = src.added_time_long,        
            id = src.id,
            day = src.day,
            activityTypeId = src.activityTypeId,
            labelType = src.labelType,
            conditionId = src.conditionId,
        };
        return result; 
    }

    

    //save file to protobufbytes
    public static void saveProtobufBytes(TnewerrewardNewerreward4ProtoArray tcpa){
        // Does nothing on Android and iPhone; the file is written only on other platforms.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        // lastUpdateTime is zeroed on the caller's own object before serializing, so the written
        // file carries 0 in that field.
        tcpa.lastUpdateTime = 0;
        // This is the same path loadProtobufBytes reads on mobile, so renaming the array type
        // changes the file name on both sides.
        string ProtoBufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/"+typeof(TnewerrewardNewerreward4ProtoArray).Name+".bytes";
        FileInfo ProtoBufFile = new FileInfo(ProtoBufFilePath);
        string PathMsg = ProtoBufFile.FullName;
        BLDebug.LogWarning("saveProtobufBytes=="+ProtoBufFile.Name+"|元素个数："+tcpa.tnewerrewardNewerrewardItems.Count+ProtoBufFilePath+"|"+PathMsg);
        byte[] obj_bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(ProtoBufFilePath,obj_bytes);
    }
    
    //load file by protobufbytes
	public static void loadProtobufBytes(Action<TnewerrewardNewerreward4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			string ProtoBufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/"+typeof(TnewerrewardNewerreward4ProtoArray).Name+".bytes";
					
			if(!ProtoBufFilePath.Contains("://")){
				ProtoBufFilePath = "file://"+ProtoBufFilePath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TnewerrewardNewerreward4ProtoArray>(ProtoBufFilePath,loadSuccCallBack,failCallBack);
		}
		else{
			// Off mobile this branch runs synchronously: the success callback fires before the
			// method returns, and failCallBack fires only when the load yields null.
			TnewerrewardNewerreward4ProtoArray protoObj = loadTnewerrewardNewerreward4ProtoArrayFromCsvFile();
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
