/*
 * Serves bullet configuration rows (TblskillBulletinfo4Proto, keyed by bulletId) from a static
 * cache, with linear-scan lookups as the fallback. The cached array localArray is set by
 * syncServerConfig, which also builds the bulletId dictionary localDic. It is also set by
 * loadBytesOnAndroidOrIOS, which on Android and iOS reads a protobuf bytes file from
 * StreamingAssets. Every query reaches the data through
 * loadTblskillBulletinfo4ProtoArrayFromCsvFile. That call returns localArray once either path has
 * run, and a newly constructed array before that. On other platforms saveProtobufBytes writes a
 * table back to the same bytes file.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ProtoBuf;
using System;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
public class TblskillBulletinfo4ProtoArrayCsvHelper{

	/// <summary>
	/// Cache read by every query method; it stays null until syncServerConfig,
	/// loadBytesOnAndroidOrIOS or the 2Memory loader assigns it.
	/// </summary>
	private static TblskillBulletinfo4ProtoArray localArray = null;
	/// <summary>
	/// Index by bulletId, read only by GetById and filled only by syncServerConfig.
	/// </summary>
	private static Dictionary<int, TblskillBulletinfo4Proto> localDic = null;
	
	private static HashSet <int> notExistIdList = new HashSet<int>();

	/// <summary>
	/// Failures are only logged, so on error localArray keeps whatever value it had before.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		loadProtobufBytes (delegate(TblskillBulletinfo4ProtoArray obj) {
			localArray = obj;
			// Clearing the index makes GetById scan the newly loaded array instead of answering
			// from rows left by an earlier syncServerConfig.
			if (localDic != null) {
				localDic.Clear ();
			}
		},delegate(string msg) {
			BLDebug.LogError("TblskillBulletinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// A null arr is ignored and leaves the current cache in place. On duplicate bulletIds the last
	/// row wins in localDic, whereas the scan in getTblskillBulletinfo4ProtobyId returns the first.
	/// </summary>
	public static void syncServerConfig(TblskillBulletinfo4ProtoArray arr){
		if (arr != null) {
			localArray = arr;
			
			if (localDic == null) {
				localDic = new Dictionary<int, TblskillBulletinfo4Proto> ();
			} else {
				localDic.Clear ();
			}
			
			for (int i = 0; i < arr.tblskillBulletinfoItems.Count; i++) {
				TblskillBulletinfo4Proto temp = arr.tblskillBulletinfoItems [i];
				localDic [temp.bulletId] = temp;
			}
		}
	 }
	
	/// <summary>
	/// Returns the cached array's own list rather than a copy, so changes made by callers are seen
	/// by later lookups.
	/// </summary>
	public static List<TblskillBulletinfo4Proto> GetList(){
		return loadTblskillBulletinfo4ProtoArrayFromCsvFile().tblskillBulletinfoItems;
	}
	
	/// <summary>
	/// The dictionary is used only when a cache exists and the index is non-empty. A miss there
	/// (for example id 7 absent) still falls through to the scan, which can then return the -1000
	/// row.
	/// </summary>
	public static TblskillBulletinfo4Proto GetById(int bulletIdTmp){
		if (localArray != null) {
			if (localDic != null && localDic.Count > 0) {
				TblskillBulletinfo4Proto retObj = null;
				if (localDic.TryGetValue (bulletIdTmp, out retObj)) {
					return retObj;
				}
			}
		}

		return getTblskillBulletinfo4ProtobyId (loadTblskillBulletinfo4ProtoArrayFromCsvFile (), bulletIdTmp);
	}
	
	public static TblskillBulletinfo4Proto GetBy(Func<TblskillBulletinfo4Proto,bool> compareFunc){
		return getTblskillBulletinfo4Proto(loadTblskillBulletinfo4ProtoArrayFromCsvFile(), compareFunc);
	}
	
	/// <summary>
	/// Because of the -1000 fallback, this is true for any id whenever the table holds a row with
	/// bulletId -1000.
	/// </summary>
	public static bool ExistsById(int bulletIdTmp){
		return ExistsTblskillBulletinfo4ProtoById(loadTblskillBulletinfo4ProtoArrayFromCsvFile(), bulletIdTmp);
	}
	
	public static bool ExistsBy(Func<TblskillBulletinfo4Proto,bool> compareFunc){
		return getTblskillBulletinfo4Proto(loadTblskillBulletinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

	/// <summary>
	/// The built array is not stored, so until a cache is set each call constructs a new one.
	/// </summary>
	public static TblskillBulletinfo4ProtoArray loadTblskillBulletinfo4ProtoArrayFromCsvFile(){
		if (localArray != null) {
			return localArray;
		}
		
		String csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Bulletinfo(子弹).csv";
		
		return loadTblskillBulletinfo4ProtoArrayFromCsvFile (csvFilePath);
	}

	/// <summary>
	/// Unlike the overload above, this stores the built array in localArray, so later calls and
	/// queries reuse it.
	/// </summary>
	public static TblskillBulletinfo4ProtoArray loadTblskillBulletinfo4ProtoArrayFromCsvFile2Memory(){
		if (localArray != null) {
			return localArray;
		}
		
		String csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Bulletinfo(子弹).csv";
		
		localArray = loadTblskillBulletinfo4ProtoArrayFromCsvFile (csvFilePath);
		
		return localArray;
	}

	public static TblskillBulletinfo4ProtoArray loadTblskillBulletinfo4ProtoArrayFromCsvFile(string csvFilePath){
		TblskillBulletinfo4ProtoArray retObj = new TblskillBulletinfo4ProtoArray ();

		return retObj;
	}
	
	/// <summary>
	/// Runs two passes: first an exact bulletId match, then the first row with bulletId -1000. It
	/// returns null only if neither exists.
	/// </summary>
	public static TblskillBulletinfo4Proto getTblskillBulletinfo4ProtobyId(TblskillBulletinfo4ProtoArray tcpa, int bulletIdTmp){
		TblskillBulletinfo4Proto retObj = getTblskillBulletinfo4Proto(tcpa, delegate(TblskillBulletinfo4Proto tcp) {
			return tcp != null && tcp.bulletId == bulletIdTmp;
		});
		
		if (null == retObj) {
			retObj = getTblskillBulletinfo4Proto(tcpa, delegate(TblskillBulletinfo4Proto tcp) {
				return tcp != null && tcp.bulletId == -1000;
			});
		}

		return retObj;
	}
	
	public static bool ExistsTblskillBulletinfo4ProtoById(TblskillBulletinfo4ProtoArray tcpa, int bulletIdTmp){
		TblskillBulletinfo4Proto retObj = getTblskillBulletinfo4Proto(tcpa, delegate(TblskillBulletinfo4Proto tcp) {
			return tcp != null && tcp.bulletId == bulletIdTmp;
		});
		
		if (null == retObj) {
			retObj = getTblskillBulletinfo4Proto(tcpa, delegate(TblskillBulletinfo4Proto tcp) {
				return tcp != null && tcp.bulletId == -1000;
			});
		}
		
		return retObj != null;
	}

	/// <summary>
	/// Returns the first row, in list order, for which compareFunc is true. It returns null for a
	/// null array, list or predicate, or when nothing matches. Rows themselves may be null, so
	/// predicates check for that.
	/// </summary>
	public static TblskillBulletinfo4Proto getTblskillBulletinfo4Proto(TblskillBulletinfo4ProtoArray tcpa, Func<TblskillBulletinfo4Proto,bool> compareFunc){
		if (tcpa != null && tcpa.tblskillBulletinfoItems != null && compareFunc != null) {
			for (int i = 0; i < tcpa.tblskillBulletinfoItems.Count; i++) {
				TblskillBulletinfo4Proto tempObj = tcpa.tblskillBulletinfoItems [i];
				if (compareFunc (tempObj) == true) {
					return tempObj;
				}
			}
		}

		return null;
	}
	
	/// <summary>
	/// Returns an empty list when nothing matches, but null when tcpa, its list or compareFunc is
	/// null.
	/// </summary>
	public static List<TblskillBulletinfo4Proto> getTblskillBulletinfo4ProtoList(TblskillBulletinfo4ProtoArray tcpa, Func<TblskillBulletinfo4Proto, bool> compareFunc){
		if (tcpa != null && tcpa.tblskillBulletinfoItems != null && compareFunc != null) {
			List<TblskillBulletinfo4Proto> retList = new List<TblskillBulletinfo4Proto> ();
			
			for (int i = 0; i < tcpa.tblskillBulletinfoItems.Count; i++) {
				TblskillBulletinfo4Proto tempObj = tcpa.tblskillBulletinfoItems [i];
				if (compareFunc (tempObj) == true) {
					retList.Add (tempObj);
				}
			}
			
			return retList;
		}
		
		return null;
	}

	/// <summary>
	/// Scalar fields are assigned directly. The repeated skillTriggerId is appended with AddRange
	/// into the list the new object holds, rather than being assigned.
	/// </summary>
	public static TblskillBulletinfo4Proto CloneTblskillBulletinfo4Proto(TblskillBulletinfo4Proto src){
		if (src == null) {
			return null;
		}

		TblskillBulletinfo4Proto retObj = new TblskillBulletinfo4Proto ();
		
		retObj.added_time_long = src.added_time_long;
		retObj.bulletId = src.bulletId;
		retObj.skillTriggerId.AddRange (src.skillTriggerId);
		retObj.effectAssetName = src.effectAssetName;
		retObj.bulletNum = src.bulletNum;
		retObj.launchType = src.launchType;
		retObj.launchPara1 = src.launchPara1;
		retObj.lroffset = src.lroffset;
		retObj.fboffset = src.fboffset;
		retObj.rooffset = src.rooffset;
		retObj.collisionType = src.collisionType;
		retObj.para1 = src.para1;
		retObj.para2 = src.para2;
		retObj.para3 = src.para3;
		retObj.maxRange = src.maxRange;
		retObj.speed = src.speed;
		retObj.maxTime = src.maxTime;
		retObj.collisionDel = src.collisionDel;
		retObj.multiCollision = src.multiCollision;

		return retObj;
	}

	/// <summary>
	/// Does nothing on Android and iOS. tcpa must be non-null, and its lastUpdateTime is set to 0
	/// on the caller's own object before serialising, so the written bytes always carry 0.
	/// </summary>
	public static void saveProtobufBytes(TblskillBulletinfo4ProtoArray tcpa){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}

		tcpa.lastUpdateTime = 0;
		String protoBufBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillBulletinfo4ProtoArray.bytes";	

		FileInfo fileInfo1 = new FileInfo (protoBufBytesFilePath);
		
		string filePath = fileInfo1.FullName;

		BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo1.Name + "|元素个数：" + tcpa.tblskillBulletinfoItems.Count + protoBufBytesFilePath + "|" + filePath);
		
		Byte[] bytes = ProtoBufUtil.ProtoBufToBytes (tcpa);

		FileUtil.WriteAllBytes (protoBufBytesFilePath, bytes);
	}

	public static void loadProtobufBytes(Action<TblskillBulletinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillBulletinfo4ProtoArray.bytes";
			if(filePath.Contains("://") == false){
				filePath = "file://" + filePath;
			}
			
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillBulletinfo4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
		} else {
			TblskillBulletinfo4ProtoArray tempObj = loadTblskillBulletinfo4ProtoArrayFromCsvFile();
			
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
