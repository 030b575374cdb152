/*
 * Holds a table of trail records in static fields and looks them up by id or by a predicate. The
 * record array comes from syncServerConfig, which also builds an id dictionary, or from
 * loadBytesOnAndroidOrIOS, which on mobile reads serialized protobuf bytes from streaming assets.
 * It can also come from the CSV loader, whose result only the 2Memory variant caches. GetById uses
 * the dictionary when it is filled and otherwise scans the list, falling back to the record with
 * id -1000. saveProtobufBytes writes the array as the bytes file that loadProtobufBytes reads on
 * Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TrankedgameTrapbullettrail4ProtoArrayCsvHelper
{
	/// <summary>
	/// Cached record array; once it is non-null, the parameterless CSV loaders return it instead of
	/// loading again.
	/// </summary>
	private static TrankedgameTrapbullettrail4ProtoArray localArray = null;

	/// <summary>
	/// Id index filled only by syncServerConfig; it stays null after the other loaders, so GetById
	/// then falls back to a linear scan.
	/// </summary>
	private static Dictionary<int, TrankedgameTrapbullettrail4Proto> localDic = null;

	private static HashSet<int> notExistIdList = new HashSet<int>();

	public static void loadBytesOnAndroidOrIOS()
	{
		// The callback stores whatever the loader delivers as the shared array but leaves localDic
		// untouched; on desktop it receives the CSV loader's result.
		loadProtobufBytes((TrankedgameTrapbullettrail4ProtoArray obj)=>{
			localArray=obj;
		},(string msg)=>{
			BLDebug.LogError("TrankedgameTrapbullettrail4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	public static void syncServerConfig(TrankedgameTrapbullettrail4ProtoArray arr) {
		// A null array is ignored and the previous cache stays as it was.
		if (arr != null) {
			localArray = arr;
			if (localDic == null)
			{
				localDic = new Dictionary<int, TrankedgameTrapbullettrail4Proto>();
			}
			else 
			{
				localDic.Clear ();
			}
			
			for (int i = 0; i < arr.trankedgameTrapbullettrailItems.Count; i++)
			{
				var item = arr.trankedgameTrapbullettrailItems [i];
				// Indexer assignment lets a later duplicate id overwrite an earlier one instead of
				// throwing, e.g. two items with id 5 leave the second in the dictionary.
				localDic [item.id] = item;
			}
		}
	}

	public static List<TrankedgameTrapbullettrail4Proto> GetList()
	{
		return loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile().trankedgameTrapbullettrailItems;
	}

	public static TrankedgameTrapbullettrail4Proto GetById(int idTmp)
	{
		// A dictionary miss does not return null but falls through to the scan below, which can
		// still return the id -1000 record.
		if (localArray != null && localDic != null)
		{
			if (localDic.Count > 0)
			{
				TrankedgameTrapbullettrail4Proto item = null;
				
				if (localDic.TryGetValue(idTmp, out item))
				{
					return item;
				}
			}
		}
		
		TrankedgameTrapbullettrail4ProtoArray ecp = loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile();
		TrankedgameTrapbullettrail4Proto el = getTrankedgameTrapbullettrail4ProtobyId (ecp, idTmp);
		return el;
	}

	public static TrankedgameTrapbullettrail4Proto GetBy(Func<TrankedgameTrapbullettrail4Proto, bool> compareFunc)
	{
		TrankedgameTrapbullettrail4ProtoArray ecp = loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile();
		return getTrankedgameTrapbullettrail4Proto(ecp, compareFunc);
	}

	public static bool ExistsById(int idTmp)
	{
		TrankedgameTrapbullettrail4ProtoArray ecp = loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile();
		return ExistsTrankedgameTrapbullettrail4ProtoById(ecp, idTmp);
	}

	public static bool ExistsBy(Func<TrankedgameTrapbullettrail4Proto, bool> compareFunc)
	{
		return GetBy(compareFunc) != null;
	}

	public static TrankedgameTrapbullettrail4ProtoArray loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile()
	{
		if (localArray != null)
		{
			return localArray;
		}

		string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapbullettrail(子弹轨迹表).csv";

		// No caching here: while localArray is null, each call builds a new array, unlike the
		// 2Memory variant, which stores it.
		return loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile (csvFilePath);
	}

	public static TrankedgameTrapbullettrail4ProtoArray loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile2Memory()
	{
		if (localArray != null)
		{
			return localArray;
		}
		
		string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapbullettrail(子弹轨迹表).csv";

		localArray = loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile (csvFilePath);

		return localArray;
	}

	public static TrankedgameTrapbullettrail4ProtoArray loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile(string csvFilePath)
	{
		// Returns a newly constructed array; csvFilePath is not read in this method.
		TrankedgameTrapbullettrail4ProtoArray arr = new TrankedgameTrapbullettrail4ProtoArray();

		return arr;
	}

	public static TrankedgameTrapbullettrail4Proto getTrankedgameTrapbullettrail4ProtobyId (TrankedgameTrapbullettrail4ProtoArray tcpa, int idTmp) {
		TrankedgameTrapbullettrail4Proto tmpP =  getTrankedgameTrapbullettrail4Proto(tcpa, delegate(TrankedgameTrapbullettrail4Proto tcp){
			if (tcp != null && tcp.id == idTmp) {
				return true;
			}
			return false;
		});
		// When no item matches idTmp, the item with id -1000 is returned, e.g. ids {3, -1000}
		// queried with 7 give the -1000 item; the result is null only if neither exists.
		if (tmpP == null) {
			tmpP = getTrankedgameTrapbullettrail4Proto (tcpa, delegate(TrankedgameTrapbullettrail4Proto tcp){
				if (tcp != null && tcp.id == -1000) {
					return true;
				}
				return false;
			});
		}
		return tmpP;
	}
	
	public static bool ExistsTrankedgameTrapbullettrail4ProtoById (TrankedgameTrapbullettrail4ProtoArray tcpa, int idTmp) {
		TrankedgameTrapbullettrail4Proto tmpP =  getTrankedgameTrapbullettrail4Proto(tcpa, delegate(TrankedgameTrapbullettrail4Proto tcp){
			if (tcp != null && tcp.id == idTmp) {
				return true;
			}
			return false;
		});
		// Because of the same -1000 fallback, this returns true for any id while a -1000 item
		// exists.
		if (tmpP == null) {
			tmpP = getTrankedgameTrapbullettrail4Proto (tcpa, delegate(TrankedgameTrapbullettrail4Proto tcp){
				if (tcp != null && tcp.id == -1000) {
					return true;
				}
				return false;
			});
		}
		
		return tmpP != null;
	}

	public static TrankedgameTrapbullettrail4Proto getTrankedgameTrapbullettrail4Proto(TrankedgameTrapbullettrail4ProtoArray tcpa, Func<TrankedgameTrapbullettrail4Proto, bool> compareFunc)
	{
		// A null array, list or predicate yields null rather than throwing; null list items are
		// passed to compareFunc as they are.
		if (tcpa == null || tcpa.trankedgameTrapbullettrailItems == null || compareFunc == null)
		{
			return null;
		}
		
		for (int i = 0; i < tcpa.trankedgameTrapbullettrailItems.Count; i++)
		{
			TrankedgameTrapbullettrail4Proto p = tcpa.trankedgameTrapbullettrailItems[i];
			if (compareFunc(p))
			{
				return p;
			}
		}
		return null;
	}
	
	public static List<TrankedgameTrapbullettrail4Proto> getTrankedgameTrapbullettrail4ProtoList(TrankedgameTrapbullettrail4ProtoArray tcpa, Func<TrankedgameTrapbullettrail4Proto, bool> compareFunc)
	{
		// Returns null for bad input but an empty list when nothing matches, so callers must tell
		// the two apart.
		if (tcpa == null || tcpa.trankedgameTrapbullettrailItems == null || compareFunc == null)
		{
			return null;
		}
		
		var dataList = new List<TrankedgameTrapbullettrail4Proto>();
		for (int i = 0; i < tcpa.trankedgameTrapbullettrailItems.Count; i++)
		{
			TrankedgameTrapbullettrail4Proto p = tcpa.trankedgameTrapbullettrailItems[i];
			if (compareFunc(p))
			{
				dataList.Add(p);
			}
		}
		return dataList;
	}
	
	public static TrankedgameTrapbullettrail4Proto CloneTrankedgameTrapbullettrail4Proto(TrankedgameTrapbullettrail4Proto src)
	{
		if (src == null)
		{
			return null;
		}
		
		// Field-by-field copy into a new object; fields not listed here are not copied.
		return new TrankedgameTrapbullettrail4Proto () {
			added_time_long = src.added_time_long,
			id = src.id,
			fasheDelay = src.fasheDelay,
			fasheSpeed = src.fasheSpeed,
			rotateSpeed = src.rotateSpeed,
			damageinterval = src.damageinterval,
			damagepercentage = src.damagepercentage,
			bulletid = src.bulletid,
			feixingtexiaoscale = src.feixingtexiaoscale,
			mingzhongtexiao = src.mingzhongtexiao,

		};
	}

	public static void saveProtobufBytes (TrankedgameTrapbullettrail4ProtoArray tcpa) {

		// Writes only when not running on Android or iOS.
		if (Application.platform != RuntimePlatform.Android && 
			Application.platform != RuntimePlatform.IPhonePlayer) 
		{
			// Zeroed before serializing, so the written bytes carry lastUpdateTime 0 and the
			// caller's object is changed too.
			tcpa.lastUpdateTime = 0;
			string fileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapbullettrail4ProtoArray" + ".bytes";
			FileInfo file = new FileInfo(fileName);
			string fullName = file.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + file.Name + "|元素个数："+tcpa.trankedgameTrapbullettrailItems.Count + fileName+"|"+fullName);
			byte[] btArr = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TrankedgameTrapbullettrail4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (fileName, btArr);
		}
	}

	public static void loadProtobufBytes(Action<TrankedgameTrapbullettrail4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
	{
		string fileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapbullettrail4ProtoArray" + ".bytes";
		if (Application.platform != RuntimePlatform.Android && 
			Application.platform != RuntimePlatform.IPhonePlayer) 
		{
			// The desktop path reads through the CSV loader instead of the bytes file; that loader
			// never returns null, so failCallBack is not reached here.
			TrankedgameTrapbullettrail4ProtoArray arr = loadTrankedgameTrapbullettrail4ProtoArrayFromCsvFile ();
			if(arr != null)
			{
				if(loadSuccCallBack != null)
				{
					loadSuccCallBack(arr);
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
		else 
		{
			if(!fileName.Contains("://"))
			{
				fileName = "file://" + fileName;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameTrapbullettrail4ProtoArray> (fileName, 
			                                                                       loadSuccCallBack,
			                                                                       failCallBack);
		}
	}
}
}
