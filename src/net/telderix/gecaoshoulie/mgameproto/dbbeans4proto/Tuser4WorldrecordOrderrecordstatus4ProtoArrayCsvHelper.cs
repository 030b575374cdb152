/*
 * Keeps one process-wide table of Tuser4WorldrecordOrderrecordstatus4Proto records in static
 * fields and answers queries on it by id or by a caller-supplied predicate. The table is cached by
 * loadBytesOnAndroidOrIOS (table only), by syncServerConfig (table plus id dictionary) or by the
 * 2Memory loader. Until one of those runs, every query builds and searches a fresh array. Id
 * queries fall back to the entry with id -1000 when the requested id is missing. On desktop the
 * table can be written as protobuf bytes under StreamingAssets, and that is the file mobile builds
 * read back.
 */
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
public class Tuser4WorldrecordOrderrecordstatus4ProtoArrayCsvHelper
{
	/// <summary>
	/// Shared cache. Once it is non-null, the parameterless loaders return it unchanged until
	/// something replaces it.
	/// </summary>
	private static Tuser4WorldrecordOrderrecordstatus4ProtoArray localArray = null;
	/// <summary>
	/// Id index that only syncServerConfig fills. After loadBytesOnAndroidOrIOS it may still hold
	/// ids from an earlier table.
	/// </summary>
	private static Dictionary<int, Tuser4WorldrecordOrderrecordstatus4Proto> localDic = null;
	private static HashSet<int> notExistIdList = new HashSet<int>();

	/// <summary>
	/// On success the loaded table becomes the cache, and on failure the message is logged.
	/// localDic is left as it was.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(delegate(Tuser4WorldrecordOrderrecordstatus4ProtoArray obj) {
			localArray = obj;
		}, delegate(string msg) {
			BLDebug.LogError("Tuser4WorldrecordOrderrecordstatus4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
		
	}


    /// <summary>
    /// Replaces the cache with arr and rebuilds the id index from scratch. A null arr changes
    /// nothing.
    /// </summary>
    public static void syncServerConfig(Tuser4WorldrecordOrderrecordstatus4ProtoArray arr)
	{
		if(arr != null){
			localArray = arr;
			// The dictionary is cleared before reuse so that ids from the previous table do not
			// survive into the new one.
			if (localDic == null) {
			   localDic = new Dictionary<int, Tuser4WorldrecordOrderrecordstatus4Proto> ();
		    } else {
		        localDic.Clear ();
		    }
			
			// arr's item list and every item in it must be non-null. Indexer assignment keeps the
			// last item for a duplicate id, while the scans below return the first. For items
			// [7:A, 7:B], GetById(7) gives B but GetBy(x => x.id == 7) gives A.
			for(int i=0; i < arr.tuser4WorldrecordOrderrecordstatusItems.Count; i++){
				Tuser4WorldrecordOrderrecordstatus4Proto tuser4WorldrecordOrderrecordstatus = arr.tuser4WorldrecordOrderrecordstatusItems[i];
				localDic[tuser4WorldrecordOrderrecordstatus.id] = tuser4WorldrecordOrderrecordstatus;
			}
		}
	}
	/// <summary>
	/// Returns the table's own list rather than a copy. When the cache is set, any change the
	/// caller makes is seen by later lookups.
	/// </summary>
	public static List<Tuser4WorldrecordOrderrecordstatus4Proto> GetList()
	{
		Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile ();
		return tcpa.tuser4WorldrecordOrderrecordstatusItems;
	}
	public static Tuser4WorldrecordOrderrecordstatus4Proto GetById(int idTmp)
	{
		// The dictionary is used only when both caches are set and it is non-empty. A dictionary
		// hit never yields the -1000 entry, but a miss falls through to the scan, which can.
		if (localArray != null && localDic != null && localDic.Count > 0) {
			Tuser4WorldrecordOrderrecordstatus4Proto obj = null;
			if(localDic.TryGetValue(idTmp, out obj)){
				return obj;
			}
		}
		// With ids 1, 2 and -1000 cached, GetById(5) misses the dictionary, finds no 5 in the scan
		// and returns the -1000 item. Without that item it returns null.
		Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile ();
		return getTuser4WorldrecordOrderrecordstatus4ProtobyId(tcpa, idTmp);
	}
    
	public static Tuser4WorldrecordOrderrecordstatus4Proto GetBy(Func<Tuser4WorldrecordOrderrecordstatus4Proto, bool> compareFunc)
	{
		Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile ();
		return getTuser4WorldrecordOrderrecordstatus4Proto (tcpa, compareFunc);
	}
	/// <summary>
	/// Once a -1000 entry exists, this returns true for every id.
	/// </summary>
	public static bool ExistsById(int idTmp)
	{
		Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile ();
		return ExistsTuser4WorldrecordOrderrecordstatus4ProtoById (tcpa, idTmp);
	}
	/// <summary>
    ///根据提供的查找方法，检查符合条件的记录是否存在，存在则返回true，不存在返回false；
	/// </summary>
	public static bool ExistsBy(Func<Tuser4WorldrecordOrderrecordstatus4Proto, bool> compareFunc)
	{
		Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile ();
		// Runs the first-match scan, so the predicate must cope with null items itself, as the id
		// lambdas do.
		return getTuser4WorldrecordOrderrecordstatus4Proto (tcpa, compareFunc)!=null;
	}
	
	
	/// <summary>
	/// Without a cache, each call builds a new table and does not store it, so two calls return
	/// different instances.
	/// </summary>
	public static Tuser4WorldrecordOrderrecordstatus4ProtoArray loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile()
	{
		if (localArray != null) {
			return localArray;
		}
		string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Orderrecordstatus(对账单).csv";
			return loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile (csvFilePath);
	}
	
	/// <summary>
	/// Like the loader above, but the built table is stored in localArray so later queries share
	/// it. localDic is not filled here.
	/// </summary>
	public static Tuser4WorldrecordOrderrecordstatus4ProtoArray loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null) {
			return localArray;
		}

		string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Orderrecordstatus(对账单).csv";
		localArray = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile (csvFilePath); 

		return localArray;
	}

	public static Tuser4WorldrecordOrderrecordstatus4ProtoArray loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile(string csvFilePath)
	{
		Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = new Tuser4WorldrecordOrderrecordstatus4ProtoArray ();
		return tcpa;
	}
	public static Tuser4WorldrecordOrderrecordstatus4Proto getTuser4WorldrecordOrderrecordstatus4ProtobyId(Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa ,int idTmp) {
		// Searches twice: first for the exact id, then for id -1000. It returns null only when
		// neither is found or the guards reject the input.
		Tuser4WorldrecordOrderrecordstatus4Proto tuser4WorldrecordOrderrecordstatus = getTuser4WorldrecordOrderrecordstatus4Proto (tcpa, tcp => tcp != null && (tcp.id == idTmp));
		if (tuser4WorldrecordOrderrecordstatus == null) {
			tuser4WorldrecordOrderrecordstatus = getTuser4WorldrecordOrderrecordstatus4Proto (tcpa, tcp => tcp != null && (tcp.id == -1000));//返回预设条目
		}
		return tuser4WorldrecordOrderrecordstatus;
	}
    public static bool ExistsTuser4WorldrecordOrderrecordstatus4ProtoById(Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa, int idTmp)
    {
		// Uses the same two passes as the getter, so the result is true if either the id or the
		// -1000 entry is present.
		Tuser4WorldrecordOrderrecordstatus4Proto tuser4WorldrecordOrderrecordstatus = getTuser4WorldrecordOrderrecordstatus4Proto (tcpa, tcp => tcp != null && (tcp.id == idTmp));
		if (tuser4WorldrecordOrderrecordstatus == null) {
			tuser4WorldrecordOrderrecordstatus = getTuser4WorldrecordOrderrecordstatus4Proto (tcpa, tcp => tcp != null && (tcp.id == -1000));
		}
		return tuser4WorldrecordOrderrecordstatus != null;
	}

	public static Tuser4WorldrecordOrderrecordstatus4Proto getTuser4WorldrecordOrderrecordstatus4Proto(Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa, Func<Tuser4WorldrecordOrderrecordstatus4Proto, bool> compareFunc)
	{
		// A null table, null item list or null predicate gives null instead of an exception.
		if (null == tcpa || null == tcpa.tuser4WorldrecordOrderrecordstatusItems || null == compareFunc) {
			return null;
		}
        
		// Items are tested in list order and the first match wins.
		for (int i = 0; i < tcpa.tuser4WorldrecordOrderrecordstatusItems.Count; i++) {
			Tuser4WorldrecordOrderrecordstatus4Proto tuser4WorldrecordOrderrecordstatusProto = tcpa.tuser4WorldrecordOrderrecordstatusItems [i];
			bool compareResult = compareFunc (tuser4WorldrecordOrderrecordstatusProto);
			if (compareResult) {
				return tuser4WorldrecordOrderrecordstatusProto;
			}
		}
		return null;
	}
	public static List<Tuser4WorldrecordOrderrecordstatus4Proto> getTuser4WorldrecordOrderrecordstatus4ProtoList(Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa, Func<Tuser4WorldrecordOrderrecordstatus4Proto, bool> compareFunc)
	{
		// Null inputs give null, but valid inputs with no matches give an empty list, so callers
		// must handle both.
		if (null == tcpa || null == tcpa.tuser4WorldrecordOrderrecordstatusItems || null == compareFunc) {
			return null;
		}
		List<Tuser4WorldrecordOrderrecordstatus4Proto> list=new List<Tuser4WorldrecordOrderrecordstatus4Proto>();
		for (int i = 0; i < tcpa.tuser4WorldrecordOrderrecordstatusItems.Count; i++) {
			Tuser4WorldrecordOrderrecordstatus4Proto tuser4WorldrecordOrderrecordstatusProto = tcpa.tuser4WorldrecordOrderrecordstatusItems [i];
			bool compareResult = compareFunc (tuser4WorldrecordOrderrecordstatusProto);
			if (compareResult) {
				list.Add(tuser4WorldrecordOrderrecordstatusProto);
			}
		}
		return list;
	}


	/// <summary>
	/// Returns a new instance with each listed field assigned from src. A null src gives null.
	/// </summary>
	public static Tuser4WorldrecordOrderrecordstatus4Proto CloneTuser4WorldrecordOrderrecordstatus4Proto(Tuser4WorldrecordOrderrecordstatus4Proto src){
		if (src == null) {
			return null;
		}
		return new Tuser4WorldrecordOrderrecordstatus4Proto () {
				    added_time_long = src.added_time_long,
			        id = src.id,
			        recordId = src.recordId,
			        platform = src.platform,
			        zoneId = src.zoneId,
			        playerId = src.playerId,
			        userId = src.userId,
			        productId = src.productId,
			        sendGoodsTime = src.sendGoodsTime,
			        pveMaxNormalStayLevel = src.pveMaxNormalStayLevel,
			        pveMaxEliteStayLevel = src.pveMaxEliteStayLevel,
			        playerLevel = src.playerLevel,
			        playerVipLevel = src.playerVipLevel,
			        priceNum = src.priceNum,
			        currencyType = src.currencyType,
			        priceNumDouble = src.priceNumDouble
		};
	}
    /// <summary>
    ///将内存中proto对象 序列化成二进制流，保存到ProtoBufBytes/*.bytes文件中；
    /// </summary>
	public static void saveProtobufBytes(Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa)
    {
		// On Android and iOS nothing is written and tcpa is left untouched.
		if(Application.platform == RuntimePlatform.Android ||Application.platform == RuntimePlatform.IPhonePlayer){
			return;
		}
        // Resets lastUpdateTime on the caller's own object before serializing, so the file always
        // stores 0 there. tcpa and its item list must be non-null.
        tcpa.lastUpdateTime = 0;
		string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/" +"Tuser4WorldrecordOrderrecordstatus4ProtoArray.bytes";
		FileInfo fileInfo = new FileInfo(fileFullPath);
		string name = fileInfo.FullName;
		BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuser4WorldrecordOrderrecordstatusItems.Count + fileFullPath + "|" + name);
		byte[] buffer = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes (tcpa);
		// Writes to
		// StreamingAssets/ProtoBufBytes/Tuser4WorldrecordOrderrecordstatus4ProtoArray.bytes, which
		// is the same file loadProtobufBytes reads on mobile.
		net.telderix.common.util.FileUtil.WriteAllBytes(fileFullPath, buffer);
    }
	public static void loadProtobufBytes(Action<Tuser4WorldrecordOrderrecordstatus4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
	{
		if(Application.platform == RuntimePlatform.Android ||Application.platform == RuntimePlatform.IPhonePlayer){
			string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/" 
			+"Tuser4WorldrecordOrderrecordstatus4ProtoArray.bytes";
			if (!fileFullPath.Contains ("://")) {
				fileFullPath = "file://" + fileFullPath;
			}
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordOrderrecordstatus4ProtoArray> (fileFullPath, loadSuccCallBack, failCallBack);
		}else{//如果是在widows或Mac操作系统上，由于可直接读写csv文件；则不需要protobuff序列化
			// Off mobile, the cached or freshly built table goes straight to the success callback.
			// A null callback is skipped.
			Tuser4WorldrecordOrderrecordstatus4ProtoArray tcpa = loadTuser4WorldrecordOrderrecordstatus4ProtoArrayFromCsvFile ();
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
