/*
 * Keeps the legion health-degree rows (TlegionHealthdegree4Proto, keyed by healthDegreeId) in
 * static fields and serves lookups from them. A server push through syncServerConfig swaps in a
 * new array and rebuilds the id dictionary, whereas loadBytesOnAndroidOrIOS fills only the array.
 * GetList, GetBy, ExistsById and ExistsBy all obtain the array from
 * loadTlegionHealthdegree4ProtoArrayFromCsvFile, which prefers the cached one, and search its
 * items front to back. Id searches that miss retry with healthDegreeId -1000. The protobuf save
 * and load methods use a .bytes file under StreamingAssets/ProtoBufBytes, with separate paths for
 * mobile and other players.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/**
 * TLegionHEALTHDEGREE4ProtoArray的CSV辅助类
 */
using System;
using System.Collections.Generic;
using System.Linq;

	using UnityEngine;

	using net.telderix.common.util;
	using ProtoBuf;

	public class TlegionHealthdegree4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Cached array returned by all loaders once non-null; assigned by syncServerConfig, by the
		/// success callback in loadBytesOnAndroidOrIOS and by the 2Memory loader.
		/// </summary>
		private static TlegionHealthdegree4ProtoArray localArray=null;
		/// <summary>
		/// Maps healthDegreeId to its row; only syncServerConfig builds it, and GetById reads it
		/// only when localArray is set and the map is non-empty.
		/// </summary>
		private static Dictionary<int, TlegionHealthdegree4Proto> localDic=null;
		private static HashSet<int> notExistIdList=new HashSet<int>();

		/// <summary>
		/// The callback sets localArray but leaves localDic untouched, so GetById after this alone
		/// always scans the list; an error just logs the message.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(delegate (TlegionHealthdegree4ProtoArray obj) {
				localArray = obj;
			},delegate (string msg) {
				BLDebug.LogError("TlegionHealthdegree4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		

		public static void syncServerConfig(TlegionHealthdegree4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				// Reusing and clearing the same dictionary means a new sync drops every id from
				// the previous one.
				if (localDic == null) {
					localDic = new Dictionary<int, TlegionHealthdegree4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tlegionHealthdegreeItems.Count; i++) {
					TlegionHealthdegree4Proto item = arr.tlegionHealthdegreeItems [i];
					// Indexer assignment means a duplicate healthDegreeId keeps the later row,
					// whereas the list scan used elsewhere stops at the earlier one.
					localDic [item.healthDegreeId] = item;
				}
			}
		}

		public static List<TlegionHealthdegree4Proto> GetList(){
			return loadTlegionHealthdegree4ProtoArrayFromCsvFile().tlegionHealthdegreeItems;
		}

		public static TlegionHealthdegree4Proto GetById(int healthDegreeIdTmp){
			// Both the cache and a non-empty index are required; when either is missing, or the id
			// is not in the index, the scan below runs instead.
			if(localArray != null && localDic != null && localDic.Count >0)
			{
				TlegionHealthdegree4Proto obj = null;
				if(localDic.TryGetValue(healthDegreeIdTmp,out obj)){
					return obj;
				}
			}
			return getTlegionHealthdegree4ProtobyId(loadTlegionHealthdegree4ProtoArrayFromCsvFile(),healthDegreeIdTmp);
		}

		public static TlegionHealthdegree4Proto GetBy(Func<TlegionHealthdegree4Proto,bool> compareFunc){
			return getTlegionHealthdegree4Proto(loadTlegionHealthdegree4ProtoArrayFromCsvFile(),compareFunc);
		}

		public static bool ExistsById(int healthDegreeIdTmp){
			return ExistsTlegionHealthdegree4ProtoById(loadTlegionHealthdegree4ProtoArrayFromCsvFile(),healthDegreeIdTmp);
		}

		public static bool ExistsBy(Func<TlegionHealthdegree4Proto,bool> compareFunc){
			TlegionHealthdegree4Proto obj = getTlegionHealthdegree4Proto(loadTlegionHealthdegree4ProtoArrayFromCsvFile(),compareFunc);
			return (obj != null);
		}

		/// <summary>
		/// Returns the cached array when present; otherwise the newly built array is handed back
		/// without being kept.
		/// </summary>
		public static TlegionHealthdegree4ProtoArray loadTlegionHealthdegree4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Healthdegree（健康度）.csv";
			return loadTlegionHealthdegree4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TlegionHealthdegree4ProtoArray loadTlegionHealthdegree4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Healthdegree（健康度）.csv";
			// Saving the built array here makes this variant populate the cache that the plain
			// loader only reads.
			localArray = loadTlegionHealthdegree4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Creates a fresh TlegionHealthdegree4ProtoArray on each call; csvFilePath plays no part
		/// in the result.
		/// </summary>
		public static TlegionHealthdegree4ProtoArray loadTlegionHealthdegree4ProtoArrayFromCsvFile(string csvFilePath){
			TlegionHealthdegree4ProtoArray tcpa=new TlegionHealthdegree4ProtoArray();
			return tcpa;
		}

		public static TlegionHealthdegree4Proto getTlegionHealthdegree4ProtobyId(TlegionHealthdegree4ProtoArray tcpa,int healthDegreeIdTmp){
			TlegionHealthdegree4Proto result= getTlegionHealthdegree4Proto(tcpa, delegate(TlegionHealthdegree4Proto tcp) {
				return (tcp!=null && tcp.healthDegreeId==healthDegreeIdTmp);
			});
			// Example: for healthDegreeId 3 with rows 1, 2 and -1000, the first pass finds nothing
			// and this pass returns the -1000 row; without that row the result is null.
			if (result == null) {
				result = getTlegionHealthdegree4Proto (tcpa, delegate(TlegionHealthdegree4Proto tcp) {
					return (tcp!=null && tcp.healthDegreeId==-1000);
				});
			}
			return result;
		}

		public static bool ExistsTlegionHealthdegree4ProtoById(TlegionHealthdegree4ProtoArray tcpa,int healthDegreeIdTmp){
			TlegionHealthdegree4Proto result= getTlegionHealthdegree4Proto(tcpa, delegate(TlegionHealthdegree4Proto tcp) {
				return (tcp!=null && tcp.healthDegreeId==healthDegreeIdTmp);
			});
			if (result == null) {
				result = getTlegionHealthdegree4Proto (tcpa, delegate(TlegionHealthdegree4Proto tcp) {
					return (tcp!=null && tcp.healthDegreeId==-1000);
				});
			}
			// The -1000 retry applies here too, so any id reports as existing once a -1000 row is
			// present.
			return (result!=null);
		}

		public static TlegionHealthdegree4Proto getTlegionHealthdegree4Proto(TlegionHealthdegree4ProtoArray tcpa,Func<TlegionHealthdegree4Proto,bool> compareFunc){
			// Null input of any kind returns null; otherwise the loop stops at the first item for
			// which compareFunc is true, and null when none is.
			if(tcpa==null || tcpa.tlegionHealthdegreeItems==null || compareFunc == null)
				return null;
			for(int i=0;i<tcpa.tlegionHealthdegreeItems.Count;i++)
			{
				TlegionHealthdegree4Proto tcp=tcpa.tlegionHealthdegreeItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		public static List<TlegionHealthdegree4Proto> getTlegionHealthdegree4ProtoList(TlegionHealthdegree4ProtoArray tcpa,Func<TlegionHealthdegree4Proto,bool> compareFunc){
			// Unlike the single-item search, a successful call always returns a list, possibly
			// empty; null signals only bad input.
			if(tcpa==null || tcpa.tlegionHealthdegreeItems==null || compareFunc == null)
				return null;
			List<TlegionHealthdegree4Proto> list=new List<TlegionHealthdegree4Proto>();
			for(int i=0;i<tcpa.tlegionHealthdegreeItems.Count;i++)
			{
				TlegionHealthdegree4Proto tcp=tcpa.tlegionHealthdegreeItems[i];
				if(compareFunc(tcp))
				{
					list.Add(tcp);
				}
			}
			return list;
		}

		public static TlegionHealthdegree4Proto CloneTlegionHealthdegree4Proto(TlegionHealthdegree4Proto src){
			if (src == null)
				return null;
			// Builds a new row by copying each listed field, so the clone is independent of src
			// only as far as those fields go; new fields must be added here to be copied.
			TlegionHealthdegree4Proto result = new TlegionHealthdegree4Proto () {added_time_long=src.added_time_long,healthDegreeId=src.healthDegreeId,healthDegreeLevel=src.healthDegreeLevel,needHealthLowerLimit=src.needHealthLowerLimit,needHealthUpperLimit=src.needHealthUpperLimit,healthDegreeExplain=src.healthDegreeExplain,chatSingleHealth=src.chatSingleHealth,chatUpperLimit=src.chatUpperLimit,activitySingleHealth=src.activitySingleHealth,activityUpperLimit=src.activityUpperLimit,ranksSingleHealth=src.ranksSingleHealth,ranksUpperLimit=src.ranksUpperLimit};
			return result;
		}

		public static  void saveProtobufBytes(TlegionHealthdegree4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
				return;
			
			// Resets lastUpdateTime to 0 on the passed object itself before serialization, so the
			// saved bytes always hold 0 for it.
			tcpa.lastUpdateTime = 0;
			string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TlegionHealthdegree4ProtoArray.bytes";
			System.IO.FileInfo fileInfo=new System.IO.FileInfo(filePath);
			string fullPath=fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name + "|元素个数：" +  tcpa.tlegionHealthdegreeItems.Count +filePath+"|"+fullPath);
			
			byte[] tcpaBytes=ProtoBufUtil.ProtoBufToBytes<TlegionHealthdegree4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath,tcpaBytes);
		}

		public static void loadProtobufBytes(System.Action<TlegionHealthdegree4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TlegionHealthdegree4ProtoArray.bytes";
				if(!filePath.Contains ("://")){
					filePath="file://"+filePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW <TlegionHealthdegree4ProtoArray>(filePath,loadSuccCallBack, failCallBack);
			}
			else
			{
				// Outside Android and iOS no bytes file is read; the cached or newly built array
				// goes to the success callback, and "obj is null" is reported only when it is
				// null.
				TlegionHealthdegree4ProtoArray tcpa=loadTlegionHealthdegree4ProtoArrayFromCsvFile();
				if(tcpa!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(tcpa);
					}
				}else{
					if(failCallBack!=null){
						failCallBack("obj is null");
					}
				}
			}
		}

	}


}
