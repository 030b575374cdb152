/*
 * Caches a single table of Tuser4WorldrecordSchedulejobrecord4Proto items in static fields and
 * serves id and predicate queries over it. The cache is filled by syncServerConfig (table and id
 * dictionary), by loadBytesOnAndroidOrIOS (table only) or by the 2Memory loader. Before that, each
 * query works on a newly built array. Id queries take an exact match if there is one and otherwise
 * the item with id -1000. saveProtobufBytes writes the table as protobuf bytes into
 * StreamingAssets on desktop, and loadProtobufBytes reads that file back on Android and iOS.
 */
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
public class Tuser4WorldrecordSchedulejobrecord4ProtoArrayCsvHelper
{
	/// <summary>
	/// Shared table. While it is set, the parameterless loaders return it instead of building a new
	/// one.
	/// </summary>
	private static Tuser4WorldrecordSchedulejobrecord4ProtoArray localArray = null;
	/// <summary>
	/// Id-to-item index, rebuilt only in syncServerConfig. Loading through loadBytesOnAndroidOrIOS
	/// leaves it unchanged.
	/// </summary>
	private static Dictionary<int, Tuser4WorldrecordSchedulejobrecord4Proto> localDic = null;
	private static HashSet<int> notExistIdList = new HashSet<int>();

	/// <summary>
	/// Caches whatever loadProtobufBytes passes to the success callback and logs the failure
	/// message otherwise. The id index is not rebuilt.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(delegate(Tuser4WorldrecordSchedulejobrecord4ProtoArray obj) {
			localArray = obj;
		}, delegate(string msg) {
			BLDebug.LogError("Tuser4WorldrecordSchedulejobrecord4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
		
	}


    /// <summary>
    /// Swaps in arr as the cache and re-indexes it by id. A null arr is ignored.
    /// </summary>
    public static void syncServerConfig(Tuser4WorldrecordSchedulejobrecord4ProtoArray arr)
	{
		if(arr != null){
			localArray = arr;
			if (localDic == null) {
			   localDic = new Dictionary<int, Tuser4WorldrecordSchedulejobrecord4Proto> ();
		    } else {
		        // Clearing drops ids from the previous table that are absent from arr.
		        localDic.Clear ();
		    }
			
			// Every item must be non-null because .id is read unchecked. With duplicate ids the
			// later item overwrites the earlier one in the index, while the linear scans still
			// stop at the first.
			for(int i=0; i < arr.tuser4WorldrecordSchedulejobrecordItems.Count; i++){
				Tuser4WorldrecordSchedulejobrecord4Proto tuser4WorldrecordSchedulejobrecord = arr.tuser4WorldrecordSchedulejobrecordItems[i];
				localDic[tuser4WorldrecordSchedulejobrecord.id] = tuser4WorldrecordSchedulejobrecord;
			}
		}
	}
	/// <summary>
	/// The returned list is the table's own list, so edits to it change what later queries see once
	/// the cache is set.
	/// </summary>
	public static List<Tuser4WorldrecordSchedulejobrecord4Proto> GetList()
	{
		Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile ();
		return tcpa.tuser4WorldrecordSchedulejobrecordItems;
	}
	public static Tuser4WorldrecordSchedulejobrecord4Proto GetById(int idTmp)
	{
		// The index is used only when it is non-empty. For example, with ids 3 and -1000 cached,
		// GetById(3) returns item 3 directly, and GetById(9) misses, scans and returns item -1000.
		if (localArray != null && localDic != null && localDic.Count > 0) {
			Tuser4WorldrecordSchedulejobrecord4Proto obj = null;
			if(localDic.TryGetValue(idTmp, out obj)){
				return obj;
			}
		}
		Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile ();
		return getTuser4WorldrecordSchedulejobrecord4ProtobyId(tcpa, idTmp);
	}
    
	public static Tuser4WorldrecordSchedulejobrecord4Proto GetBy(Func<Tuser4WorldrecordSchedulejobrecord4Proto, bool> compareFunc)
	{
		Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile ();
		return getTuser4WorldrecordSchedulejobrecord4Proto (tcpa, compareFunc);
	}
	/// <summary>
	/// Counts the -1000 entry as a match, so any id reports true when that entry exists.
	/// </summary>
	public static bool ExistsById(int idTmp)
	{
		Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile ();
		return ExistsTuser4WorldrecordSchedulejobrecord4ProtoById (tcpa, idTmp);
	}
	/// <summary>
    ///根据提供的查找方法，检查符合条件的记录是否存在，存在则返回true，不存在返回false；
	/// </summary>
	public static bool ExistsBy(Func<Tuser4WorldrecordSchedulejobrecord4Proto, bool> compareFunc)
	{
		Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile ();
		return getTuser4WorldrecordSchedulejobrecord4Proto (tcpa, compareFunc)!=null;
	}
	
	
	/// <summary>
	/// Without a cache, a new table is built on every call and not kept, so results are not shared
	/// between calls.
	/// </summary>
	public static Tuser4WorldrecordSchedulejobrecord4ProtoArray loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile()
	{
		if (localArray != null) {
			return localArray;
		}
		string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Schedulejobrecord(定时任务执行记录).csv";
			return loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile (csvFilePath);
	}
	
	/// <summary>
	/// Builds the table once and keeps it in localArray for later lookups, but does not fill
	/// localDic.
	/// </summary>
	public static Tuser4WorldrecordSchedulejobrecord4ProtoArray loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null) {
			return localArray;
		}

		string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Schedulejobrecord(定时任务执行记录).csv";
		localArray = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile (csvFilePath); 

		return localArray;
	}

	public static Tuser4WorldrecordSchedulejobrecord4ProtoArray loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile(string csvFilePath)
	{
		Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = new Tuser4WorldrecordSchedulejobrecord4ProtoArray ();
		return tcpa;
	}
	/// <summary>
	/// Looks for the exact id first and then for id -1000, and returns null if both are absent.
	/// </summary>
	public static Tuser4WorldrecordSchedulejobrecord4Proto getTuser4WorldrecordSchedulejobrecord4ProtobyId(Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa ,int idTmp) {
		Tuser4WorldrecordSchedulejobrecord4Proto tuser4WorldrecordSchedulejobrecord = getTuser4WorldrecordSchedulejobrecord4Proto (tcpa, tcp => tcp != null && (tcp.id == idTmp));
		if (tuser4WorldrecordSchedulejobrecord == null) {
			tuser4WorldrecordSchedulejobrecord = getTuser4WorldrecordSchedulejobrecord4Proto (tcpa, tcp => tcp != null && (tcp.id == -1000));//返回预设条目
		}
		return tuser4WorldrecordSchedulejobrecord;
	}
    /// <summary>
    /// Repeats the getter's two passes, so a present -1000 entry makes every id count as existing.
    /// </summary>
    public static bool ExistsTuser4WorldrecordSchedulejobrecord4ProtoById(Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa, int idTmp)
    {
		Tuser4WorldrecordSchedulejobrecord4Proto tuser4WorldrecordSchedulejobrecord = getTuser4WorldrecordSchedulejobrecord4Proto (tcpa, tcp => tcp != null && (tcp.id == idTmp));
		if (tuser4WorldrecordSchedulejobrecord == null) {
			tuser4WorldrecordSchedulejobrecord = getTuser4WorldrecordSchedulejobrecord4Proto (tcpa, tcp => tcp != null && (tcp.id == -1000));
		}
		return tuser4WorldrecordSchedulejobrecord != null;
	}

	public static Tuser4WorldrecordSchedulejobrecord4Proto getTuser4WorldrecordSchedulejobrecord4Proto(Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa, Func<Tuser4WorldrecordSchedulejobrecord4Proto, bool> compareFunc)
	{
		// A null table, item list or predicate returns null.
		if (null == tcpa || null == tcpa.tuser4WorldrecordSchedulejobrecordItems || null == compareFunc) {
			return null;
		}
        
		// Scans in list order and returns the first item the predicate accepts. Null items are
		// passed to the predicate as they are.
		for (int i = 0; i < tcpa.tuser4WorldrecordSchedulejobrecordItems.Count; i++) {
			Tuser4WorldrecordSchedulejobrecord4Proto tuser4WorldrecordSchedulejobrecordProto = tcpa.tuser4WorldrecordSchedulejobrecordItems [i];
			bool compareResult = compareFunc (tuser4WorldrecordSchedulejobrecordProto);
			if (compareResult) {
				return tuser4WorldrecordSchedulejobrecordProto;
			}
		}
		return null;
	}
	public static List<Tuser4WorldrecordSchedulejobrecord4Proto> getTuser4WorldrecordSchedulejobrecord4ProtoList(Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa, Func<Tuser4WorldrecordSchedulejobrecord4Proto, bool> compareFunc)
	{
		// Returns null for null inputs and an empty list when nothing matches. Matches keep their
		// list order.
		if (null == tcpa || null == tcpa.tuser4WorldrecordSchedulejobrecordItems || null == compareFunc) {
			return null;
		}
		List<Tuser4WorldrecordSchedulejobrecord4Proto> list=new List<Tuser4WorldrecordSchedulejobrecord4Proto>();
		for (int i = 0; i < tcpa.tuser4WorldrecordSchedulejobrecordItems.Count; i++) {
			Tuser4WorldrecordSchedulejobrecord4Proto tuser4WorldrecordSchedulejobrecordProto = tcpa.tuser4WorldrecordSchedulejobrecordItems [i];
			bool compareResult = compareFunc (tuser4WorldrecordSchedulejobrecordProto);
			if (compareResult) {
				list.Add(tuser4WorldrecordSchedulejobrecordProto);
			}
		}
		return list;
	}


	/// <summary>
	/// Builds a new instance from src's listed fields, and returns null for a null src.
	/// </summary>
	public static Tuser4WorldrecordSchedulejobrecord4Proto CloneTuser4WorldrecordSchedulejobrecord4Proto(Tuser4WorldrecordSchedulejobrecord4Proto src){
		if (src == null) {
			return null;
		}
		return new Tuser4WorldrecordSchedulejobrecord4Proto () {
				    added_time_long = src.added_time_long,
			        id = src.id,
			        zoneId = src.zoneId,
			        scheduleJobClass = src.scheduleJobClass,
			        sameJobClassId = src.sameJobClassId,
			        jobParam = src.jobParam,
			        planExcuteTime = src.planExcuteTime,
			        actualExcuteTime = src.actualExcuteTime,
			        isSuccess = src.isSuccess,
			        del_flag = src.del_flag,
			        lastupdated_time_long = src.lastupdated_time_long
		};
	}
    /// <summary>
    ///将内存中proto对象 序列化成二进制流，保存到ProtoBufBytes/*.bytes文件中；
    /// </summary>
	public static void saveProtobufBytes(Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa)
    {
		// Android and iOS builds skip saving entirely.
		if(Application.platform == RuntimePlatform.Android ||Application.platform == RuntimePlatform.IPhonePlayer){
			return;
		}
        // Sets lastUpdateTime to 0 on the passed object itself, so saved files always carry 0
        // there. tcpa and its item list must be non-null.
        tcpa.lastUpdateTime = 0;
		string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/" +"Tuser4WorldrecordSchedulejobrecord4ProtoArray.bytes";
		FileInfo fileInfo = new FileInfo(fileFullPath);
		string name = fileInfo.FullName;
		BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuser4WorldrecordSchedulejobrecordItems.Count + fileFullPath + "|" + name);
		// The serialized bytes go to
		// StreamingAssets/ProtoBufBytes/Tuser4WorldrecordSchedulejobrecord4ProtoArray.bytes, the
		// path loadProtobufBytes reads on mobile.
		byte[] buffer = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes (tcpa);
		net.telderix.common.util.FileUtil.WriteAllBytes(fileFullPath, buffer);
    }
	public static void loadProtobufBytes(Action<Tuser4WorldrecordSchedulejobrecord4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
	{
		if(Application.platform == RuntimePlatform.Android ||Application.platform == RuntimePlatform.IPhonePlayer){
			string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/" 
			+"Tuser4WorldrecordSchedulejobrecord4ProtoArray.bytes";
			if (!fileFullPath.Contains ("://")) {
				fileFullPath = "file://" + fileFullPath;
			}
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordSchedulejobrecord4ProtoArray> (fileFullPath, loadSuccCallBack, failCallBack);
		}else{//如果是在widows或Mac操作系统上，由于可直接读写csv文件；则不需要protobuff序列化
			// Off mobile, the parameterless loader supplies the table. A null callback is simply
			// not called.
			Tuser4WorldrecordSchedulejobrecord4ProtoArray tcpa = loadTuser4WorldrecordSchedulejobrecord4ProtoArrayFromCsvFile ();
			if (tcpa != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (tcpa);
				}
			} else {
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}
		}

	}


}

}
