/*
 * Keeps a static in-memory table of TdestroyrebelRebelforceslevel4Proto rows and answers lookups
 * by id or by predicate. Rows enter either through syncServerConfig, which replaces the cached
 * array and rebuilds an id dictionary, or through loadProtobufBytes. On Android and iOS that
 * method reads a protobuf file from streaming assets through WWWResLoadUtil, and on other
 * platforms it takes the array from loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile. Every
 * lookup shares localArray and localDic. Lookups by id fall back to the row whose id is -1000.
 * saveProtobufBytes writes the array back as protobuf bytes, but only off mobile platforms.
 */
using System;
using System.Collections.Generic;

using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TdestroyrebelRebelforceslevel4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Once this is non-null, both parameterless loaders return it instead of loading again. It
		/// is set by syncServerConfig, by the loadBytesOnAndroidOrIOS callback and by the 2Memory
		/// loader.
		/// </summary>
		private static TdestroyrebelRebelforceslevel4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig fills this; GetById uses it while it holds at least one entry.
		/// </summary>
		private static Dictionary<int, TdestroyrebelRebelforceslevel4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		public static void loadBytesOnAndroidOrIOS(){
			// The success callback swaps in the new array and empties the dictionary, so GetById
			// falls back to a linear scan until syncServerConfig runs again. A failure is only
			// logged, and the previous localArray stays in place.
			loadProtobufBytes (obj => { localArray =  obj; if (localDic != null) localDic.Clear(); }, msg => { BLDebug.LogError("TdestroyrebelRebelforceslevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
		}
		
		public static void syncServerConfig(TdestroyrebelRebelforceslevel4ProtoArray arr)
		{
			// A null argument leaves both caches unchanged.
			if (arr == null) {
				return;	
			}
			localArray = arr;
			if (localDic == null)
				localDic = new Dictionary<int, TdestroyrebelRebelforceslevel4Proto>();
			else
				localDic.Clear();
			for (int i = 0; i < arr.tdestroyrebelRebelforceslevelItems.Count; i++)
			{
				var item = arr.tdestroyrebelRebelforceslevelItems[i];
				// Assigning through the indexer keeps the last row for a repeated id: two rows
				// with id 5 leave the second in the dictionary.
				localDic[item.id] = item;
			}
		}

		public static List<TdestroyrebelRebelforceslevel4Proto> GetList()
		{
			// Returns the cached list object itself, so changes made by a caller are seen by every
			// later lookup.
			return loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile().tdestroyrebelRebelforceslevelItems;
		}
		
		public static TdestroyrebelRebelforceslevel4Proto GetById(int idTmp)
		{
			// A dictionary miss does not return null here; it falls through to the scan below,
			// which can yield the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TdestroyrebelRebelforceslevel4Proto value = null;
				if (localDic.TryGetValue(idTmp, out value))
					return value;
			}
			// Example: with no row 7 in the table, the scan finds nothing for 7 and returns the
			// -1000 row if one exists, otherwise null.
			return getTdestroyrebelRebelforceslevel4ProtobyId(loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TdestroyrebelRebelforceslevel4Proto GetBy(Func<TdestroyrebelRebelforceslevel4Proto, bool> compareFunc)
		{
			return getTdestroyrebelRebelforceslevel4Proto(loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById (int idTmp)
		{
			return ExistsTdestroyrebelRebelforceslevel4ProtoById(loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy (Func<TdestroyrebelRebelforceslevel4Proto, bool> compareFunc)
		{
			// A null predicate also yields false, because the search returns null.
			return getTdestroyrebelRebelforceslevel4Proto(loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(), compareFunc) != null;
		}
		/// <returns>The T destroyrebel rebelforceslevel4 proto array from csv file.</returns>
		public static TdestroyrebelRebelforceslevel4ProtoArray loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(){
			if(localArray != null){
				return localArray;
			}
			
			string bytesPath = "/csvfiles/Public/Common/TDestroyRebel(剿灭叛军)_Rebelforceslevel(叛军等级表).csv";
			return loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(bytesPath);
		}
		/// <returns>The T destroyrebel rebelforceslevel4 proto array from csv file.</returns>
		public static TdestroyrebelRebelforceslevel4ProtoArray loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			
			string bytesPath = "/csvfiles/Public/Common/TDestroyRebel(剿灭叛军)_Rebelforceslevel(叛军等级表).csv";
			// Unlike the loader above, this stores the result, so later lookups reuse the same
			// array.
			localArray = loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(bytesPath);
			return localArray;
		}
		
		public static TdestroyrebelRebelforceslevel4ProtoArray loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile(string csvFilePath){
			TdestroyrebelRebelforceslevel4ProtoArray tdestroyrebelRebelforceslevel4ProtoArray = new TdestroyrebelRebelforceslevel4ProtoArray();
			return tdestroyrebelRebelforceslevel4ProtoArray;
			
		}
		
		public static TdestroyrebelRebelforceslevel4Proto getTdestroyrebelRebelforceslevel4ProtobyId(TdestroyrebelRebelforceslevel4ProtoArray tcpa,int idTmp)
		{
			TdestroyrebelRebelforceslevel4Proto domain = getTdestroyrebelRebelforceslevel4Proto (
				tcpa,
				(tcp) => {
					return tcp!=null && tcp.id==idTmp;
				});
			// Fallback search, reached only when no row has the requested id.
			if (domain == null)
				domain = getTdestroyrebelRebelforceslevel4Proto (
					tcpa,
					(tcp) => {
				return tcp!=null && tcp.id==-1000;
			});
			return domain;
		}
		
		/// <summary>
		/// Because of the fallback, this returns true for an absent id whenever a -1000 row exists.
		/// </summary>
		public static bool ExistsTdestroyrebelRebelforceslevel4ProtoById(TdestroyrebelRebelforceslevel4ProtoArray tcpa,int idTmp)
		{
			TdestroyrebelRebelforceslevel4Proto domain = getTdestroyrebelRebelforceslevel4Proto (
				tcpa,
				(tcp) => {	
					return tcp!=null && tcp.id==idTmp;
				});
			if (domain == null)
				domain = getTdestroyrebelRebelforceslevel4Proto (
					tcpa,
					(tcp) => {
				return tcp!=null && tcp.id==-1000;
			});
			return domain != null ;
		}
		
		public static TdestroyrebelRebelforceslevel4Proto getTdestroyrebelRebelforceslevel4Proto(TdestroyrebelRebelforceslevel4ProtoArray tcpa,Func<TdestroyrebelRebelforceslevel4Proto,bool> compareFunc){
			// Null inputs give null rather than an exception.
			if(tcpa==null || tcpa.tdestroyrebelRebelforceslevelItems == null || compareFunc == null){
				return null;
			}
			for(int i=0;i<tcpa.tdestroyrebelRebelforceslevelItems.Count;i++){
				TdestroyrebelRebelforceslevel4Proto tcp= tcpa.tdestroyrebelRebelforceslevelItems[i];
				// The predicate may receive null elements; the first match in list order wins.
				if (compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		public static List<TdestroyrebelRebelforceslevel4Proto> getTdestroyrebelRebelforceslevel4ProtoList(TdestroyrebelRebelforceslevel4ProtoArray tcpa,Func<TdestroyrebelRebelforceslevel4Proto,bool> compareFunc){
			// Returns null, not an empty list, when any input is null.
			if(tcpa==null || tcpa.tdestroyrebelRebelforceslevelItems == null || compareFunc == null){
				return null;
			}
			List<TdestroyrebelRebelforceslevel4Proto> r = new List<TdestroyrebelRebelforceslevel4Proto>();
			for(int i=0;i<tcpa.tdestroyrebelRebelforceslevelItems.Count;i++){
				TdestroyrebelRebelforceslevel4Proto tcp= tcpa.tdestroyrebelRebelforceslevelItems[i];
				if (compareFunc(tcp)){
					r.Add(tcp);
				}
			}
			return r;
		}

		public static TdestroyrebelRebelforceslevel4Proto CloneTdestroyrebelRebelforceslevel4Proto(TdestroyrebelRebelforceslevel4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Copies only the listed fields into a new object; any other field keeps its default.
			TdestroyrebelRebelforceslevel4Proto target = new TdestroyrebelRebelforceslevel4Proto()
			{
				added_time_long = src.added_time_long,
				id = src.id,
				rebelForcesId = src.rebelForcesId,
				rebelForcesLevel = src.rebelForcesLevel,
				monsterId = src.monsterId,
				leadShieldValue = src.leadShieldValue,// Boss
			};
			return target;
		}

		public static void saveProtobufBytes(TdestroyrebelRebelforceslevel4ProtoArray tcpa){
			// Mobile players return without writing anything.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's object, so the saved bytes always carry 0 here.
			tcpa.lastUpdateTime = 0;
			string data_path = Application.streamingAssetsPath + "/ProtoBufBytes/TdestroyrebelRebelforceslevel4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo (data_path);
			
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数：" + tcpa.tdestroyrebelRebelforceslevelItems.Count + data_path + "|" + fullName);
			
			byte[] data = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(data_path, data);
		}

		public static void loadProtobufBytes(Action<TdestroyrebelRebelforceslevel4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string protoPath = Application.streamingAssetsPath+"/ProtoBufBytes/TdestroyrebelRebelforceslevel4ProtoArray.bytes";
				if(protoPath.Contains("://")==false){
					protoPath = "file://"+protoPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TdestroyrebelRebelforceslevel4ProtoArray> (protoPath, loadSuccCallBack, failCallBack);
			} else {
				// On other platforms the callback runs before this method returns; a null array
				// reports "obj is null".
				TdestroyrebelRebelforceslevel4ProtoArray obj = loadTdestroyrebelRebelforceslevel4ProtoArrayFromCsvFile ();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (obj);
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
