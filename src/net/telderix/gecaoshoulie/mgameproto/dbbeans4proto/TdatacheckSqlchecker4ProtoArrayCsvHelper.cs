/*
 * Keeps one table of checker records (id, SQL text, error hint, added time) in static state and
 * answers queries against it. The cached array is filled by loadBytesOnAndroidOrIOS, by
 * syncServerConfig or by the ...2Memory loader. Until one of them runs, every query loads a new
 * array and does not keep it. Id lookups use the dictionary that syncServerConfig builds, then
 * fall back to a linear scan that returns the item with checkerId -1000 when the id is absent.
 * saveProtobufBytes and loadProtobufBytes move the table to and from a streaming-assets bytes
 * file.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TdatacheckSqlchecker4ProtoArrayCsvHelper {
	 
		/// <summary>
		/// Shared by every query; while null, each query calls the loader again.
		/// </summary>
		static TdatacheckSqlchecker4ProtoArray localArray = null;
		/// <summary>
		/// Built only by syncServerConfig; GetById uses it only when it is non-empty and localArray
		/// is also set.
		/// </summary>
		private static Dictionary<int, TdatacheckSqlchecker4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();



	    /// <summary>
	    /// On iPhone and Android the array arrives later through the WWW loader callback, so
	    /// queries made before then still load on their own. On other platforms the callback runs
	    /// at once.
	    /// </summary>
	    public static void loadBytesOnAndroidOrIOS(){
	    	loadProtobufBytes((obj)=>{
	    		// The array is cached only while no server table is synced, so the id
	    		// dictionary never indexes another table.
	    		if(localDic==null)
	    			localArray = obj;
	         },
		    (msg)=>{
		    	// Only logged; localArray keeps whatever it held before.
		    	BLDebug.LogError("TdatacheckSqlchecker4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
		    });
	    }



	 
	    /// <summary>
	    /// A null arr changes nothing. The dictionary is cleared and reused, and a repeated
	    /// checkerId keeps its last item: for ids 5, 7, 5, key 5 maps to the third item.
	    /// </summary>
	    public static void syncServerConfig(TdatacheckSqlchecker4ProtoArray arr){
					     
		     if(arr!=null){
		     	     		     	localArray = arr;
		     	     		     	if(localDic==null){
		     		     		     		localDic = new Dictionary<int, TdatacheckSqlchecker4Proto>();
		     		     	}else
		     	     		    localDic.Clear();
		     		    for (int index = 0; index < arr.tdatacheckSqlcheckerItems.Count; index++) {
		     		     	 TdatacheckSqlchecker4Proto item = arr.tdatacheckSqlcheckerItems [index];
		     		     		     		     		     		    localDic[item.checkerId] = item;
		     		    }
		     }
		     
	    }
	    /// <summary>
	    /// When cached, this returns the shared list itself, so a caller that edits it changes the
	    /// table seen by every other query.
	    /// </summary>
	    public static List<TdatacheckSqlchecker4Proto> GetList(){
	    	return loadTdatacheckSqlchecker4ProtoArrayFromCsvFile().tdatacheckSqlcheckerItems;
	    }
	    /// <summary>
	    /// A dictionary hit returns at once. A miss, or having no dictionary, falls through to the
	    /// scan, which may return the -1000 item instead of null.
	    /// </summary>
	    public static TdatacheckSqlchecker4Proto GetById(int checkerIdTmp){
		     if(localArray!=null&&localDic!=null&&localDic.Count>0){
		     	TdatacheckSqlchecker4Proto independValue_TdatacheckSqlchecker4Proto= null;
		     	if(localDic.TryGetValue(checkerIdTmp, out independValue_TdatacheckSqlchecker4Proto)){
		     		return independValue_TdatacheckSqlchecker4Proto;
		     	}
		     }
		     return getTdatacheckSqlchecker4ProtobyId(loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(),checkerIdTmp);
	    }

	    /// <summary>
	    /// Returns the first match in list order, or null.
	    /// </summary>
	    public static TdatacheckSqlchecker4Proto GetBy(Func<TdatacheckSqlchecker4Proto,bool> compareFunc){
	    	return getTdatacheckSqlchecker4Proto(loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(),compareFunc);
	    }

	    /// <summary>
	    /// Also true when the id is absent but an item with checkerId -1000 exists.
	    /// </summary>
	    public static bool ExistsById(int checkerIdTmp){
	    	return ExistsTdatacheckSqlchecker4ProtoById(loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(),checkerIdTmp);
	    }
	    public static bool ExistsBy(Func<TdatacheckSqlchecker4Proto,bool> compareFunc){
	    	return getTdatacheckSqlchecker4Proto(loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(),compareFunc)!=null;
	    }


	    /// <summary>
	    /// The result is not stored, unlike the ...2Memory variant.
	    /// </summary>
	    public static TdatacheckSqlchecker4ProtoArray loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(){
		     if (localArray!=null) {
		     	return localArray;
		     }
		     string csvFilePath = "/csvfiles/Public/Common/TDataCheck(数据校验)_Sqlchecker(校验sql语句).csv";
		     return loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(csvFilePath);
	    }

	     /// <summary>
	     /// Same path, but it stores the result so later queries reuse it.
	     /// </summary>
	     public static TdatacheckSqlchecker4ProtoArray loadTdatacheckSqlchecker4ProtoArrayFromCsvFile2Memory(){
		     if (localArray!=null) {
		     	return localArray;
		     }
		     string csvFilePath = "/csvfiles/Public/Common/TDataCheck(数据校验)_Sqlchecker(校验sql语句).csv";
		     localArray = loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(csvFilePath);
		     return localArray;
	     }
    
	    /// <summary>
	    /// Constructs a new array object on every call.
	    /// </summary>
	    public static TdatacheckSqlchecker4ProtoArray loadTdatacheckSqlchecker4ProtoArrayFromCsvFile(string csvFilePath){
	    	TdatacheckSqlchecker4ProtoArray rt = new TdatacheckSqlchecker4ProtoArray();
	    	return rt;
	    }

	    /// <summary>
	    /// Uses two passes. With ids {3, -1000}, id 3 returns item 3 and id 9 returns the -1000
	    /// item. With ids {3} only, id 9 returns null.
	    /// </summary>
	    public static TdatacheckSqlchecker4Proto getTdatacheckSqlchecker4ProtobyId(TdatacheckSqlchecker4ProtoArray tcpa,int checkerIdTmp){
		    TdatacheckSqlchecker4Proto  rtValue = getTdatacheckSqlchecker4Proto(tcpa, (tcp) => {
			     return tcp!=null&&tcp.checkerId == checkerIdTmp;
		    });
		    if (rtValue==null) {
		    	rtValue = getTdatacheckSqlchecker4Proto(tcpa, (tcp) => {
				     return tcp!=null&&tcp.checkerId == -1000;
			    });
		    }
		    return rtValue;
	    }
	    public static bool ExistsTdatacheckSqlchecker4ProtoById(TdatacheckSqlchecker4ProtoArray tcpa,int checkerIdTmp){
		    TdatacheckSqlchecker4Proto  rtValue = getTdatacheckSqlchecker4Proto(tcpa, (tcp) => {
			     return tcp!=null&&tcp.checkerId == checkerIdTmp;
		    });
		    if (rtValue==null) {
		    	rtValue = getTdatacheckSqlchecker4Proto(tcpa, (tcp) => {
				     return tcp!=null&&tcp.checkerId == -1000;
			    });
		    }
		    return rtValue!=null;
	    }

	    /// <summary>
	    /// A null array, null item list or null predicate gives null. Items reach the predicate
	    /// unfiltered, so null entries must be handled there, as the id lambdas do.
	    /// </summary>
	    public static TdatacheckSqlchecker4Proto getTdatacheckSqlchecker4Proto(TdatacheckSqlchecker4ProtoArray tcpa,Func<TdatacheckSqlchecker4Proto,bool> compareFunc){
					     if (tcpa == null ||tcpa.tdatacheckSqlcheckerItems ==null||compareFunc==null) {
					     	return null;
					     }
					      

					    for (int index = 0; index < tcpa.tdatacheckSqlcheckerItems.Count; index++) {
					     	 TdatacheckSqlchecker4Proto item = tcpa.tdatacheckSqlcheckerItems [index];
					     	 
					    	if (compareFunc(item)) {
					    		 return item;
				    		}
					    	
					    }
					    return null;
	    }

	    /// <summary>
	    /// The same guards return null rather than an empty list; otherwise the new list holds the
	    /// matches in source order.
	    /// </summary>
	    public static List<TdatacheckSqlchecker4Proto> getTdatacheckSqlchecker4ProtoList(TdatacheckSqlchecker4ProtoArray tcpa,Func<TdatacheckSqlchecker4Proto,bool> compareFunc){
					     if (tcpa == null ||tcpa.tdatacheckSqlcheckerItems ==null||compareFunc==null) {
					     	return null;
					     }
					      

					    List<TdatacheckSqlchecker4Proto> rt = new List<TdatacheckSqlchecker4Proto>();
					    for (int index = 0; index < tcpa.tdatacheckSqlcheckerItems.Count; index++) {
					     	 TdatacheckSqlchecker4Proto item = tcpa.tdatacheckSqlcheckerItems [index];
					     	 
					    	if (compareFunc(item)) {
					    		 rt.Add(item);
				    		}
					    	
					    }
					    return rt;
	    }
	    /// <summary>
	    /// Copies just these four fields into a new instance; null gives null.
	    /// </summary>
	    public static TdatacheckSqlchecker4Proto CloneTdatacheckSqlchecker4Proto(TdatacheckSqlchecker4Proto src){
			     TdatacheckSqlchecker4Proto rt;
			     if (src==null) {
			         return null;
			     }
			     rt = new TdatacheckSqlchecker4Proto
			     {
				     		     	    added_time_long= src.added_time_long,
				     		     	    checkerId= src.checkerId,
				     		     	    checkingSql= src.checkingSql,
				     		     	    errorHint= src.errorHint,
				     			     
			     };
			     return rt;
	    }
	    /// <summary>
	    /// Does nothing on iPhone and Android. It sets lastUpdateTime to 0 on the caller's object
	    /// before serializing, so the written file always carries 0.
	    /// </summary>
	    public static void saveProtobufBytes (TdatacheckSqlchecker4ProtoArray tcpa)
	    {

	    	 if (Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.Android) {
					 return;
	        	}
 	
	        tcpa.lastUpdateTime = 0;
	        string bytesFilesRoot = Application.streamingAssetsPath + "/ProtoBufBytes/"+"TdatacheckSqlchecker4ProtoArray.bytes";
     	
	        FileInfo twf = new FileInfo (bytesFilesRoot);
					
	         var fullPath = twf.FullName;
					 
	         BLDebug.LogWarning("saveProtobufBytes=="+twf.Name+"|元素个数："+tcpa.tdatacheckSqlcheckerItems.Count+bytesFilesRoot+"|"+fullPath);
	         byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TdatacheckSqlchecker4ProtoArray> (tcpa);
	         FileUtil.WriteAllBytes(bytesFilesRoot, bytes);
	    }


	    public static void loadProtobufBytes(Action<TdatacheckSqlchecker4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			     if (Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.Android) {
					        
					        string url= Application.streamingAssetsPath+"/ProtoBufBytes/"+"TdatacheckSqlchecker4ProtoArray.bytes";
             				
		                    if(!url.Contains("://"))
		                         url="file://"+url;
					         
					         
					         
						   	WWWResLoadUtil.loadProtoBufObjectByWWW<TdatacheckSqlchecker4ProtoArray>(url,loadSuccCallBack,
						   	    failCallBack);
		        }
		        else{
		        	        	TdatacheckSqlchecker4ProtoArray rt =  loadTdatacheckSqlchecker4ProtoArrayFromCsvFile();
		        	        	if (rt!=null) {
		        	        		if (loadSuccCallBack!=null) {
		        	        			loadSuccCallBack(rt);
		        	        		}
		        	        	}else{
		        	        		if (failCallBack!=null) {
		        	        			// Reached only when the loader returns null.
		        	        			failCallBack("obj is null");
		        	        		}
		        	        	}
		        }
		     
	    }
	 
	}

}
