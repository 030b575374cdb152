/*
 * Holds the TblskillEffect4Bulletinfo4Proto table, whose rows are keyed by id, in a static cache
 * and answers lookups from it. syncServerConfig replaces the cache and rebuilds the id dictionary.
 * loadBytesOnAndroidOrIOS replaces only the cached array, reading it from a protobuf bytes file in
 * StreamingAssets on Android and iOS. Every query reaches the data through
 * loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile, which gives the cache when it is set and a
 * newly constructed array otherwise. On non-mobile platforms saveProtobufBytes serialises a table
 * into the same bytes file.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ProtoBuf;
using System;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
public class TblskillEffect4Bulletinfo4ProtoArrayCsvHelper{

	/// <summary>
	/// Shared by every query; it stays null until syncServerConfig, loadBytesOnAndroidOrIOS or the
	/// 2Memory loader sets it.
	/// </summary>
	private static TblskillEffect4Bulletinfo4ProtoArray localArray = null;
	/// <summary>
	/// Index by id, filled only by syncServerConfig and read only by GetById.
	/// </summary>
	private static Dictionary<int, TblskillEffect4Bulletinfo4Proto> localDic = null;
	
	private static HashSet <int> notExistIdList = new HashSet<int>();

	/// <summary>
	/// Only localArray is replaced here. localDic keeps any rows from an earlier syncServerConfig,
	/// and GetById keeps answering those ids from it. A failure is just logged and leaves the cache
	/// as it was.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		loadProtobufBytes (delegate(TblskillEffect4Bulletinfo4ProtoArray obj) {
			localArray = obj;
		},delegate(string msg) {
			BLDebug.LogError("TblskillEffect4Bulletinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// A null arr changes nothing. Otherwise the index is rebuilt from scratch, and when two rows
	/// share an id the later one is kept in localDic, while the scan-based lookup returns the
	/// earlier one.
	/// </summary>
	public static void syncServerConfig(TblskillEffect4Bulletinfo4ProtoArray arr){
		if (arr != null) {
			localArray = arr;
			
			if (localDic == null) {
				localDic = new Dictionary<int, TblskillEffect4Bulletinfo4Proto> ();
			} else {
				localDic.Clear ();
			}
			
			for (int i = 0; i < arr.tblskillEffect4BulletinfoItems.Count; i++) {
				TblskillEffect4Bulletinfo4Proto temp = arr.tblskillEffect4BulletinfoItems [i];
				localDic [temp.id] = temp;
			}
		}
	 }
	
	/// <summary>
	/// Hands out the cached array's live list, not a copy, so edits by callers persist across
	/// lookups.
	/// </summary>
	public static List<TblskillEffect4Bulletinfo4Proto> GetList(){
		return loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile().tblskillEffect4BulletinfoItems;
	}
	
	/// <summary>
	/// The dictionary is consulted only when both the cache and a non-empty index exist. Any miss
	/// falls back to the scan, so an id absent from the table can still yield the row with id
	/// -1000.
	/// </summary>
	public static TblskillEffect4Bulletinfo4Proto GetById(int idTmp){
		if (localArray != null) {
			if (localDic != null && localDic.Count > 0) {
				TblskillEffect4Bulletinfo4Proto retObj = null;
				if (localDic.TryGetValue (idTmp, out retObj)) {
					return retObj;
				}
			}
		}

		return getTblskillEffect4Bulletinfo4ProtobyId (loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile (), idTmp);
	}
	
	public static TblskillEffect4Bulletinfo4Proto GetBy(Func<TblskillEffect4Bulletinfo4Proto,bool> compareFunc){
		return getTblskillEffect4Bulletinfo4Proto(loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile(), compareFunc);
	}
	
	/// <summary>
	/// With the -1000 fallback, this reports true for every id as long as a row with id -1000 is
	/// present.
	/// </summary>
	public static bool ExistsById(int idTmp){
		return ExistsTblskillEffect4Bulletinfo4ProtoById(loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile(), idTmp);
	}
	
	public static bool ExistsBy(Func<TblskillEffect4Bulletinfo4Proto,bool> compareFunc){
		return getTblskillEffect4Bulletinfo4Proto(loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

	/// <summary>
	/// Does not keep what it builds, so before the cache is set every call produces a separate new
	/// array.
	/// </summary>
	public static TblskillEffect4Bulletinfo4ProtoArray loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile(){
		if (localArray != null) {
			return localArray;
		}
		
		String csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Effect4bulletinfo(子弹信息表).csv";
		
		return loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile (csvFilePath);
	}

	/// <summary>
	/// Stores the built array in localArray, so afterwards all queries and both loaders return that
	/// same object.
	/// </summary>
	public static TblskillEffect4Bulletinfo4ProtoArray loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile2Memory(){
		if (localArray != null) {
			return localArray;
		}
		
		String csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Effect4bulletinfo(子弹信息表).csv";
		
		localArray = loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile (csvFilePath);
		
		return localArray;
	}

	public static TblskillEffect4Bulletinfo4ProtoArray loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile(string csvFilePath){
		TblskillEffect4Bulletinfo4ProtoArray retObj = new TblskillEffect4Bulletinfo4ProtoArray ();

		return retObj;
	}
	
	/// <summary>
	/// First looks for an exact id match, then for the first row whose id is -1000. It returns null
	/// only when both passes fail.
	/// </summary>
	public static TblskillEffect4Bulletinfo4Proto getTblskillEffect4Bulletinfo4ProtobyId(TblskillEffect4Bulletinfo4ProtoArray tcpa, int idTmp){
		TblskillEffect4Bulletinfo4Proto retObj = getTblskillEffect4Bulletinfo4Proto(tcpa, delegate(TblskillEffect4Bulletinfo4Proto tcp) {
			return tcp != null && tcp.id == idTmp;
		});
		
		if (null == retObj) {
			retObj = getTblskillEffect4Bulletinfo4Proto(tcpa, delegate(TblskillEffect4Bulletinfo4Proto tcp) {
				return tcp != null && tcp.id == -1000;
			});
		}

		return retObj;
	}
	
	public static bool ExistsTblskillEffect4Bulletinfo4ProtoById(TblskillEffect4Bulletinfo4ProtoArray tcpa, int idTmp){
		TblskillEffect4Bulletinfo4Proto retObj = getTblskillEffect4Bulletinfo4Proto(tcpa, delegate(TblskillEffect4Bulletinfo4Proto tcp) {
			return tcp != null && tcp.id == idTmp;
		});
		
		if (null == retObj) {
			retObj = getTblskillEffect4Bulletinfo4Proto(tcpa, delegate(TblskillEffect4Bulletinfo4Proto tcp) {
				return tcp != null && tcp.id == -1000;
			});
		}
		
		return retObj != null;
	}

	/// <summary>
	/// Walks the rows in list order and stops at the first one the predicate accepts. It returns
	/// null on a null array, list or predicate, or on no match, and null rows are passed to the
	/// predicate as they are.
	/// </summary>
	public static TblskillEffect4Bulletinfo4Proto getTblskillEffect4Bulletinfo4Proto(TblskillEffect4Bulletinfo4ProtoArray tcpa, Func<TblskillEffect4Bulletinfo4Proto,bool> compareFunc){
		if (tcpa != null && tcpa.tblskillEffect4BulletinfoItems != null && compareFunc != null) {
			for (int i = 0; i < tcpa.tblskillEffect4BulletinfoItems.Count; i++) {
				TblskillEffect4Bulletinfo4Proto tempObj = tcpa.tblskillEffect4BulletinfoItems [i];
				if (compareFunc (tempObj) == true) {
					return tempObj;
				}
			}
		}

		return null;
	}
	
	/// <summary>
	/// Distinguishes the two empty outcomes: an empty list when no row matches, null when an
	/// argument or the item list is null.
	/// </summary>
	public static List<TblskillEffect4Bulletinfo4Proto> getTblskillEffect4Bulletinfo4ProtoList(TblskillEffect4Bulletinfo4ProtoArray tcpa, Func<TblskillEffect4Bulletinfo4Proto, bool> compareFunc){
		if (tcpa != null && tcpa.tblskillEffect4BulletinfoItems != null && compareFunc != null) {
			List<TblskillEffect4Bulletinfo4Proto> retList = new List<TblskillEffect4Bulletinfo4Proto> ();
			
			for (int i = 0; i < tcpa.tblskillEffect4BulletinfoItems.Count; i++) {
				TblskillEffect4Bulletinfo4Proto tempObj = tcpa.tblskillEffect4BulletinfoItems [i];
				if (compareFunc (tempObj) == true) {
					retList.Add (tempObj);
				}
			}
			
			return retList;
		}
		
		return null;
	}

	/// <summary>
	/// Scalars are assigned directly. Each repeated field (the position and forward X/Z lists and
	/// activeinhierarchies) is appended into the new object's own list with AddRange instead of
	/// being assigned.
	/// </summary>
	public static TblskillEffect4Bulletinfo4Proto CloneTblskillEffect4Bulletinfo4Proto(TblskillEffect4Bulletinfo4Proto src){
		if (src == null) {
			return null;
		}

		TblskillEffect4Bulletinfo4Proto retObj = new TblskillEffect4Bulletinfo4Proto ();
		
		retObj.added_time_long = src.added_time_long;
		retObj.id = src.id;
		retObj.effectAssetName = src.effectAssetName;
		retObj.bulletPathIntrans = src.bulletPathIntrans;
		retObj.bulletNodeName = src.bulletNodeName;
		retObj.bulletPosXList.AddRange (src.bulletPosXList);
		retObj.bulletPosZList.AddRange (src.bulletPosZList);
		retObj.isFollowModel = src.isFollowModel;
		retObj.bulletForwardXList.AddRange (src.bulletForwardXList);
		retObj.bulletForwardZList.AddRange (src.bulletForwardZList);
		retObj.activeinhierarchies.AddRange (src.activeinhierarchies);

		return retObj;
	}

	/// <summary>
	/// Returns immediately on Android and iOS. Otherwise it overwrites lastUpdateTime with 0 on the
	/// passed object before serialising, so tcpa must not be null and the file always stores 0
	/// there.
	/// </summary>
	public static void saveProtobufBytes(TblskillEffect4Bulletinfo4ProtoArray tcpa){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}

		tcpa.lastUpdateTime = 0;
		String protoBufBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillEffect4Bulletinfo4ProtoArray.bytes";	

		FileInfo fileInfo1 = new FileInfo (protoBufBytesFilePath);
		
		string filePath = fileInfo1.FullName;

		BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo1.Name + "|元素个数：" + tcpa.tblskillEffect4BulletinfoItems.Count + protoBufBytesFilePath + "|" + filePath);
		
		Byte[] bytes = ProtoBufUtil.ProtoBufToBytes (tcpa);

		FileUtil.WriteAllBytes (protoBufBytesFilePath, bytes);
	}

	public static void loadProtobufBytes(Action<TblskillEffect4Bulletinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillEffect4Bulletinfo4ProtoArray.bytes";
			if(filePath.Contains("://") == false){
				filePath = "file://" + filePath;
			}
			
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillEffect4Bulletinfo4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
		} else {
			TblskillEffect4Bulletinfo4ProtoArray tempObj = loadTblskillEffect4Bulletinfo4ProtoArrayFromCsvFile();
			
			if(tempObj != null){
				if(loadSuccCallBack != null){
					loadSuccCallBack(tempObj);
				}
			}else{
				if(failCallBack != null){
					failCallBack("obj is null");
				}
			}
		}
	}

}

}
