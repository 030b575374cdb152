/*
 * Serves rows of a replace-price table, keyed by integer id, from a static cache that every method
 * shares. The cache is filled in one of two ways: syncServerConfig sets the array and also builds
 * an id dictionary, while loadBytesOnAndroidOrIOS sets only the array. Until either runs, lookups
 * use whatever the parameterless loader returns. Id lookups try the dictionary first, then a
 * linear scan that falls back to the row with id -1000. saveProtobufBytes and loadProtobufBytes
 * move the array to and from a protobuf file under StreamingAssets.
 */
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
public class TstarcraftReplaceprice4ProtoArrayCsvHelper
{
	/// <summary>
	/// Shared cache read by every lookup; once it is non-null, the loaders return it instead of
	/// building a new array.
	/// </summary>
	private static TstarcraftReplaceprice4ProtoArray localArray = null;
	/// <summary>
	/// Id index filled only by syncServerConfig. After loadBytesOnAndroidOrIOS alone it stays null,
	/// so GetById goes straight to the linear scan.
	/// </summary>
	private static Dictionary<int, TstarcraftReplaceprice4Proto> localDic = null;

	public static void loadBytesOnAndroidOrIOS()
	{
		// On success this replaces the cached array but leaves the dictionary untouched. On
		// failure the message is logged and the cache keeps its previous value.
		loadProtobufBytes(delegate(TstarcraftReplaceprice4ProtoArray obj){
			localArray = obj;
		}, delegate(string msg){ 
			BLDebug.LogError("TstarcraftReplaceprice4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	public static void syncServerConfig(TstarcraftReplaceprice4ProtoArray arr)
	{
		// A null argument leaves both the array and the dictionary as they were.
		if (arr != null) {
			localArray = arr;
			if (localDic == null) {
				localDic = new Dictionary<int, TstarcraftReplaceprice4Proto>();
			} else {
				// Cleared rather than replaced, so afterwards the index holds only ids from the
				// new array.
				localDic.Clear();
			}
			for (int i = 0; i < arr.tstarcraftReplacepriceItems.Count; i++) {
				var item = arr.tstarcraftReplacepriceItems [i];
				// Indexer assignment, so with duplicate ids the last row wins here, while the
				// linear scan returns the first.
				localDic [item.id] = item;
			}
		}
	}

	private static HashSet<int> notExistIdList = new HashSet<int>();

	public static List<TstarcraftReplaceprice4Proto> GetList ()
	{
		return loadTstarcraftReplaceprice4ProtoArrayFromCsvFile ().tstarcraftReplacepriceItems;
	}

	public static TstarcraftReplaceprice4Proto GetById (int idTmp)
	{
		// The dictionary is used only after syncServerConfig filled it with at least one row. A
		// miss does not return null: for example, id 7 absent from the index goes on to the scan,
		// which may return the id -1000 row.
		if (localArray != null && localDic != null && localDic.Count > 0) {
			TstarcraftReplaceprice4Proto result = null;
			if (localDic.TryGetValue (idTmp, out result)) {
				return result;
			}
		}
		return getTstarcraftReplaceprice4ProtobyId (loadTstarcraftReplaceprice4ProtoArrayFromCsvFile(), idTmp);
	}

	public static TstarcraftReplaceprice4Proto GetBy (System.Func<TstarcraftReplaceprice4Proto, bool> compareFunc)
	{
		return getTstarcraftReplaceprice4Proto(loadTstarcraftReplaceprice4ProtoArrayFromCsvFile(), compareFunc);
	}

	public static bool ExistsById (int idTmp)
	{
		return ExistsTstarcraftReplaceprice4ProtoById(loadTstarcraftReplaceprice4ProtoArrayFromCsvFile(), idTmp);
	}

	public static bool ExistsBy (System.Func<TstarcraftReplaceprice4Proto, bool> compareFunc)
	{
		return getTstarcraftReplaceprice4Proto(loadTstarcraftReplaceprice4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

	public static TstarcraftReplaceprice4ProtoArray loadTstarcraftReplaceprice4ProtoArrayFromCsvFile()
	{
		// Returns the cache when set; otherwise it builds an array without storing it, so repeated
		// calls each build a new one.
		if (localArray != null) {
			return localArray;
		}
		string csvFileName = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Replaceprice（更换对手价格）.csv";
		return loadTstarcraftReplaceprice4ProtoArrayFromCsvFile(csvFileName);
	}

	public static TstarcraftReplaceprice4ProtoArray loadTstarcraftReplaceprice4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null) {
			return localArray;
		}
		string csvFileName = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Replaceprice（更换对手价格）.csv";
		// Unlike the parameterless loader, this stores the result so later calls and lookups reuse
		// it.
		localArray = loadTstarcraftReplaceprice4ProtoArrayFromCsvFile(csvFileName);
		return localArray;
	}
		
	public static TstarcraftReplaceprice4ProtoArray loadTstarcraftReplaceprice4ProtoArrayFromCsvFile (string csvFilePath)
	{
		// Returns a newly constructed array without reading csvFilePath, so its rows are whatever
		// that type's constructor sets.
		return new TstarcraftReplaceprice4ProtoArray ();
	}


	public static TstarcraftReplaceprice4Proto getTstarcraftReplaceprice4ProtobyId (TstarcraftReplaceprice4ProtoArray tcpa, int idTmp)
	{
		// The first match wins. If no row has idTmp, the row with id -1000 is returned as a
		// default; the result is null only when neither exists.
		var tcpTmp = getTstarcraftReplaceprice4Proto (tcpa, tcp => (tcp != null && tcp.id == idTmp));
		if (tcpTmp == null) {
			tcpTmp = getTstarcraftReplaceprice4Proto (tcpa, tcp => (tcp != null && tcp.id == -1000));
		}
		return tcpTmp;
	}

	public static bool ExistsTstarcraftReplaceprice4ProtoById (TstarcraftReplaceprice4ProtoArray tcpa, int idTmp)
	{
		var tcpTmp = getTstarcraftReplaceprice4Proto (tcpa, tcp => (tcp != null && tcp.id == idTmp));
		if (tcpTmp == null) {
			tcpTmp = getTstarcraftReplaceprice4Proto (tcpa, tcp => (tcp != null && tcp.id == -1000));
		}
		// True also when idTmp is absent but a row with id -1000 exists, matching what
		// getTstarcraftReplaceprice4ProtobyId would return.
		return tcpTmp != null;
	}

	public static TstarcraftReplaceprice4Proto getTstarcraftReplaceprice4Proto(TstarcraftReplaceprice4ProtoArray tcpa, System.Func<TstarcraftReplaceprice4Proto, bool> compareFunc)
	{
		// A null array, null item list or null predicate gives null, the same result as no match.
		if (tcpa == null || tcpa.tstarcraftReplacepriceItems == null || compareFunc == null) {
			return null;
		}
		for (int i = 0; i < tcpa.tstarcraftReplacepriceItems.Count; i++) {
			var tcpi = tcpa.tstarcraftReplacepriceItems [i];
			if (compareFunc (tcpi)) {
				return tcpi;
			}
		}
		return null;
	}

	public static List<TstarcraftReplaceprice4Proto> getTstarcraftReplaceprice4ProtoList(TstarcraftReplaceprice4ProtoArray tcpa, System.Func<TstarcraftReplaceprice4Proto, bool> compareFunc)
	{
		// Returns null for null inputs but an empty list when the inputs are valid and nothing
		// matches, so callers must tell these two cases apart.
		if (tcpa == null || tcpa.tstarcraftReplacepriceItems == null || compareFunc == null) {
			return null;
		}
		var resultList = new List<TstarcraftReplaceprice4Proto> ();
		for (int i = 0; i < tcpa.tstarcraftReplacepriceItems.Count; i++) {
			var tcpi = tcpa.tstarcraftReplacepriceItems [i];
			if (compareFunc (tcpi)) {
				resultList.Add (tcpi);
			}
		}
		return resultList;
	}

	public static TstarcraftReplaceprice4Proto CloneTstarcraftReplaceprice4Proto(TstarcraftReplaceprice4Proto src)
	{
		if (src == null) {
			return null;
		}
		// Copies each listed field into a new instance; any field not listed keeps the new
		// instance's default.
		TstarcraftReplaceprice4Proto target = new TstarcraftReplaceprice4Proto ();
		target.added_time_long = src.added_time_long;
		target.lastupdated_time_long = src.lastupdated_time_long;
		target.del_flag = src.del_flag;
		target.id = src.id;
		target.resourcesCurrencyType = src.resourcesCurrencyType;
		target.resourcesReplaceCost = src.resourcesReplaceCost;
		target.plunderCurrencyType = src.plunderCurrencyType;
		target.plunderReplaceCost = src.plunderReplaceCost;
		return target;
	}




	public static void saveProtobufBytes(TstarcraftReplaceprice4ProtoArray tcpa)
	{
		// Writes only on platforms other than Android and iOS; on those it returns without
		// touching tcpa.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}
		// Zeroed on the caller's own object before serializing, so the written bytes carry 0 and
		// the caller sees the change too.
		tcpa.lastUpdateTime = 0;
		string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftReplaceprice4ProtoArray.bytes";
	
	
		FileInfo fileInfo = new FileInfo (filePath);
		string filePathFull = fileInfo.FullName;
		BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tstarcraftReplacepriceItems.Count + filePath + "|" + filePathFull);
		byte[] byteData = ProtoBufUtil.ProtoBufToBytes (tcpa);
		FileUtil.WriteAllBytes (filePath, byteData);
	}


	public static void loadProtobufBytes(System.Action<TstarcraftReplaceprice4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
	{
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TstarcraftReplaceprice4ProtoArray.bytes";
			// The loader takes a URL, so a file scheme is prefixed only when the path has none; a
			// path already containing "://" is used as it stands.
			if (!path.Contains ("://")) {
				path = "file://" + path;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TstarcraftReplaceprice4ProtoArray>(path, loadSuccCallBack, failCallBack);
		}
		else
		{
			// Off mobile no file is read: the parameterless loader's result is passed to the
			// success callback synchronously.
			var tcpa = loadTstarcraftReplaceprice4ProtoArrayFromCsvFile ();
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
