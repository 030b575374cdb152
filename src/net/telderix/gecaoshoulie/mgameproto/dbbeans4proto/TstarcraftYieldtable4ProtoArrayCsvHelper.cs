/*
 * Serves rows of a yield table, keyed by integer id, from a static cache that every method shares.
 * The cache is set either by syncServerConfig, which also builds an id dictionary, or by
 * loadBytesOnAndroidOrIOS, which sets only the array. Otherwise lookups run over what the
 * parameterless loader returns. GetById checks the dictionary, then scans the list, and the scan
 * falls back to a row with id -1000. The protobuf save and load methods write and read the array
 * as a bytes file under StreamingAssets, with separate paths for mobile and other platforms.
 */
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
public class TstarcraftYieldtable4ProtoArrayCsvHelper
{
	/// <summary>
	/// Cache shared by all lookups; while it is set, both loaders hand it back unchanged.
	/// </summary>
	private static TstarcraftYieldtable4ProtoArray localArray = null;
	/// <summary>
	/// Index built only in syncServerConfig, so after loadBytesOnAndroidOrIOS alone it remains null
	/// and id lookups scan the list.
	/// </summary>
	private static Dictionary<int, TstarcraftYieldtable4Proto> localDic = null;

	public static void loadBytesOnAndroidOrIOS()
	{
		// Success overwrites the cached array but not the index. Failure only logs, keeping any
		// earlier cache.
		loadProtobufBytes(delegate(TstarcraftYieldtable4ProtoArray obj){
			localArray = obj;
		}, delegate(string msg){ 
			BLDebug.LogError("TstarcraftYieldtable4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	public static void syncServerConfig(TstarcraftYieldtable4ProtoArray arr)
	{
		// Null input is ignored, keeping both caches.
		if (arr != null) {
			localArray = arr;
			if (localDic == null) {
				localDic = new Dictionary<int, TstarcraftYieldtable4Proto>();
			} else {
				// Emptied before refilling, so ids from an earlier sync do not survive.
				localDic.Clear();
			}
			for (int i = 0; i < arr.tstarcraftYieldtableItems.Count; i++) {
				var item = arr.tstarcraftYieldtableItems [i];
				// With duplicate ids the later row overwrites the earlier one here, whereas the
				// list scan stops at the first.
				localDic [item.id] = item;
			}
		}
	}

	private static HashSet<int> notExistIdList = new HashSet<int>();

	public static List<TstarcraftYieldtable4Proto> GetList ()
	{
		return loadTstarcraftYieldtable4ProtoArrayFromCsvFile ().tstarcraftYieldtableItems;
	}

	public static TstarcraftYieldtable4Proto GetById (int idTmp)
	{
		// Used only when the index has at least one entry. A miss falls through to the scan rather
		// than returning null, so an unknown id can still yield the id -1000 row.
		if (localArray != null && localDic != null && localDic.Count > 0) {
			TstarcraftYieldtable4Proto result = null;
			if (localDic.TryGetValue (idTmp, out result)) {
				return result;
			}
		}
		return getTstarcraftYieldtable4ProtobyId (loadTstarcraftYieldtable4ProtoArrayFromCsvFile(), idTmp);
	}

	public static TstarcraftYieldtable4Proto GetBy (System.Func<TstarcraftYieldtable4Proto, bool> compareFunc)
	{
		return getTstarcraftYieldtable4Proto(loadTstarcraftYieldtable4ProtoArrayFromCsvFile(), compareFunc);
	}

	public static bool ExistsById (int idTmp)
	{
		return ExistsTstarcraftYieldtable4ProtoById(loadTstarcraftYieldtable4ProtoArrayFromCsvFile(), idTmp);
	}

	public static bool ExistsBy (System.Func<TstarcraftYieldtable4Proto, bool> compareFunc)
	{
		return getTstarcraftYieldtable4Proto(loadTstarcraftYieldtable4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

	public static TstarcraftYieldtable4ProtoArray loadTstarcraftYieldtable4ProtoArrayFromCsvFile()
	{
		// Without a cache, a fresh array is built on every call and not kept.
		if (localArray != null) {
			return localArray;
		}
		string csvFileName = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Yieldtable(产量表).csv";
		return loadTstarcraftYieldtable4ProtoArrayFromCsvFile(csvFileName);
	}

	public static TstarcraftYieldtable4ProtoArray loadTstarcraftYieldtable4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null) {
			return localArray;
		}
		string csvFileName = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Yieldtable(产量表).csv";
		// Keeps the built array as the cache, so later lookups and loads return it.
		localArray = loadTstarcraftYieldtable4ProtoArrayFromCsvFile(csvFileName);
		return localArray;
	}
		
	public static TstarcraftYieldtable4ProtoArray loadTstarcraftYieldtable4ProtoArrayFromCsvFile (string csvFilePath)
	{
		// Builds and returns a new array; csvFilePath is not read, so the rows come from that
		// type's constructor.
		return new TstarcraftYieldtable4ProtoArray ();
	}


	public static TstarcraftYieldtable4Proto getTstarcraftYieldtable4ProtobyId (TstarcraftYieldtable4ProtoArray tcpa, int idTmp)
	{
		// Returns the first row with idTmp. Otherwise it returns the first row with id -1000, or
		// null if there is none.
		var tcpTmp = getTstarcraftYieldtable4Proto (tcpa, tcp => (tcp != null && tcp.id == idTmp));
		if (tcpTmp == null) {
			tcpTmp = getTstarcraftYieldtable4Proto (tcpa, tcp => (tcp != null && tcp.id == -1000));
		}
		return tcpTmp;
	}

	public static bool ExistsTstarcraftYieldtable4ProtoById (TstarcraftYieldtable4ProtoArray tcpa, int idTmp)
	{
		var tcpTmp = getTstarcraftYieldtable4Proto (tcpa, tcp => (tcp != null && tcp.id == idTmp));
		if (tcpTmp == null) {
			tcpTmp = getTstarcraftYieldtable4Proto (tcpa, tcp => (tcp != null && tcp.id == -1000));
		}
		// Also true when only the id -1000 row exists, so this agrees with
		// getTstarcraftYieldtable4ProtobyId rather than with an exact-id check.
		return tcpTmp != null;
	}

	public static TstarcraftYieldtable4Proto getTstarcraftYieldtable4Proto(TstarcraftYieldtable4ProtoArray tcpa, System.Func<TstarcraftYieldtable4Proto, bool> compareFunc)
	{
		// Any null input yields null, which cannot be told apart from a search with no match.
		if (tcpa == null || tcpa.tstarcraftYieldtableItems == null || compareFunc == null) {
			return null;
		}
		for (int i = 0; i < tcpa.tstarcraftYieldtableItems.Count; i++) {
			var tcpi = tcpa.tstarcraftYieldtableItems [i];
			if (compareFunc (tcpi)) {
				return tcpi;
			}
		}
		return null;
	}

	public static List<TstarcraftYieldtable4Proto> getTstarcraftYieldtable4ProtoList(TstarcraftYieldtable4ProtoArray tcpa, System.Func<TstarcraftYieldtable4Proto, bool> compareFunc)
	{
		if (tcpa == null || tcpa.tstarcraftYieldtableItems == null || compareFunc == null) {
			// Null inputs give null, while valid inputs with no match give an empty list.
			return null;
		}
		var resultList = new List<TstarcraftYieldtable4Proto> ();
		for (int i = 0; i < tcpa.tstarcraftYieldtableItems.Count; i++) {
			var tcpi = tcpa.tstarcraftYieldtableItems [i];
			if (compareFunc (tcpi)) {
				resultList.Add (tcpi);
			}
		}
		return resultList;
	}

	public static TstarcraftYieldtable4Proto CloneTstarcraftYieldtable4Proto(TstarcraftYieldtable4Proto src)
	{
		if (src == null) {
			return null;
		}
		// Field-by-field copy into a new object; fields not assigned here keep their defaults.
		TstarcraftYieldtable4Proto target = new TstarcraftYieldtable4Proto ();
		target.added_time_long = src.added_time_long;
		target.id = src.id;
		target.resourceName = src.resourceName;
		target.baseYield = src.baseYield;
		target.mapId = src.mapId;
		target.battleTime = src.battleTime;
		target.collectIntervalTime = src.collectIntervalTime;
		target.highestCumulativeTime = src.highestCumulativeTime;
		target.luckPrice = src.luckPrice;
		target.probability = src.probability;
		target.rate = src.rate;
		return target;
	}




	public static void saveProtobufBytes(TstarcraftYieldtable4ProtoArray tcpa)
	{
		// Android and iOS return at once, so the file is written only on other platforms.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}
		// Mutates the caller's array: lastUpdateTime is set to 0 before serialization and stays 0
		// afterwards.
		tcpa.lastUpdateTime = 0;
		string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftYieldtable4ProtoArray.bytes";
	
	
		FileInfo fileInfo = new FileInfo (filePath);
		string filePathFull = fileInfo.FullName;
		BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tstarcraftYieldtableItems.Count + filePath + "|" + filePathFull);
		byte[] byteData = ProtoBufUtil.ProtoBufToBytes (tcpa);
		FileUtil.WriteAllBytes (filePath, byteData);
	}


	public static void loadProtobufBytes(System.Action<TstarcraftYieldtable4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
	{
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftYieldtable4ProtoArray.bytes";
			if (!path.Contains ("://")) {
				path = "file://" + path;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TstarcraftYieldtable4ProtoArray>(path, loadSuccCallBack, failCallBack);
		}
		else
		{
			// Other platforms skip the bytes file entirely and synchronously pass the
			// parameterless loader's result to the success callback.
			var tcpa = loadTstarcraftYieldtable4ProtoArrayFromCsvFile ();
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
