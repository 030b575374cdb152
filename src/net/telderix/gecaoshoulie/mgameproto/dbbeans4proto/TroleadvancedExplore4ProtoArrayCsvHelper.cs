/*
 * Keeps TroleadvancedExplore4Proto rows in a static cache and answers id and predicate lookups
 * over them. The cache (localArray) is filled by syncServerConfig, by loadBytesOnAndroidOrIOS or
 * by the ToMemory loader, while the id dictionary (localDic) is built only by syncServerConfig.
 * Each public query calls loadTroleadvancedExplore4ProtoArrayFromCsvFile(), which returns the
 * cached array when it is set, and then scans the item list in order. The array can also be
 * written to and read from a protobuf .bytes file under StreamingAssets, and the read path depends
 * on the runtime platform.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TroleadvancedExplore4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared by all lookups; once it is non-null, the path-based loaders are no longer
		/// consulted.
		/// </summary>
		private static TroleadvancedExplore4ProtoArray localArray=null;

		/// <summary>
		/// Id index over localArray's items; it stays null until syncServerConfig runs, so loading
		/// bytes alone leaves lookups on the linear scan.
		/// </summary>
		private static Dictionary<int, TroleadvancedExplore4Proto> localDic=null;

		private static HashSet<int> notExistIdList = new HashSet<int> (){ };

		/// <summary>
		/// Stores whatever loadProtobufBytes delivers into localArray; on mobile this happens in
		/// the loader's callback, so localArray may still be null right after this returns. Errors
		/// are only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes (
				delegate(TroleadvancedExplore4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {						
					BLDebug.LogError("TroleadvancedExplore4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				}
			);
		}
		/// <summary>
		/// A null argument leaves both caches untouched; otherwise the array replaces the cache and
		/// the dictionary is rebuilt from scratch.
		/// </summary>
		public static void syncServerConfig(TroleadvancedExplore4ProtoArray arr)
		{
			if (arr != null) {
				localArray=arr;
				if (localDic == null)
					localDic = new Dictionary<int, TroleadvancedExplore4Proto> ();
				else
					localDic.Clear ();

				for(int i=0;i< arr.troleadvancedExploreItems.Count;i++){						
					TroleadvancedExplore4Proto proto = arr.troleadvancedExploreItems [i];
					// With duplicate ids the later item wins, so ids {3, 3} leave the second row
					// in the dictionary.
					localDic [proto.id] = proto;
				}												
			}
		}

		/// <summary>
		/// Returns the cached array's own list, so callers that modify it change the shared data.
		/// </summary>
		public static List<TroleadvancedExplore4Proto> GetList() {
			return loadTroleadvancedExplore4ProtoArrayFromCsvFile().troleadvancedExploreItems;				
		}
		public static TroleadvancedExplore4Proto GetById(int idTmp) {
			// The dictionary is used only when localArray is set and the index is non-empty; a
			// miss here does not return null but falls through to the scan below.
			if (localArray!=null && localDic != null && localDic.Count>0) {					
				TroleadvancedExplore4Proto temp = null;
				if (localDic.TryGetValue (idTmp, out temp)) {
					return temp;
				}
			}
			// This fallback scan may return the row with id -1000 instead of null.
			return getTroleadvancedExplore4ProtobyId (loadTroleadvancedExplore4ProtoArrayFromCsvFile (), idTmp);				
		}
		public static TroleadvancedExplore4Proto GetBy(Func<TroleadvancedExplore4Proto, bool> compareFunc) {
			return getTroleadvancedExplore4Proto(loadTroleadvancedExplore4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// Also true for an absent id whenever a row with id -1000 exists.
		/// </summary>
		public static bool ExistsById(int idTmp) {
			return ExistsTroleadvancedExplore4ProtoById(loadTroleadvancedExplore4ProtoArrayFromCsvFile(),idTmp);	
		}
		public static bool ExistsBy(Func<TroleadvancedExplore4Proto, bool> compareFunc) {
			return getTroleadvancedExplore4Proto(loadTroleadvancedExplore4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		/// <summary>
		/// Unlike the ToMemory variant below, this does not store the loaded array in localArray,
		/// so each call made while the cache is empty loads again.
		/// </summary>
		public static TroleadvancedExplore4ProtoArray loadTroleadvancedExplore4ProtoArrayFromCsvFile() {
			if (localArray!=null) {				
				return localArray;	
			}
			string csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Explore（探索）.csv";				
			return loadTroleadvancedExplore4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TroleadvancedExplore4ProtoArray loadTroleadvancedExplore4ProtoArrayFromCsvFile2Memory() {
			if (localArray!=null) {				
				return localArray;	
			}
			string csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Explore（探索）.csv";				

			localArray = loadTroleadvancedExplore4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TroleadvancedExplore4ProtoArray loadTroleadvancedExplore4ProtoArrayFromCsvFile(string csvFilePath) {
			TroleadvancedExplore4ProtoArray tcpa = new TroleadvancedExplore4ProtoArray ();						
			return tcpa;
		}

		/// <summary>
		/// Scans for an exact id match first and, failing that, returns the row whose id is -1000,
		/// else null. Example: with ids {5, -1000}, idTmp 5 gives the id-5 row and idTmp 7 gives
		/// the -1000 row; with ids {5} alone, idTmp 7 gives null.
		/// </summary>
		public static TroleadvancedExplore4Proto getTroleadvancedExplore4ProtobyId(TroleadvancedExplore4ProtoArray tcpa, int idTmp)
		{
			TroleadvancedExplore4Proto robj = getTroleadvancedExplore4Proto (tcpa, delegate(TroleadvancedExplore4Proto tcp) {
				return tcp != null && tcp.id==idTmp;
			});
			if (robj == null) {
				robj = getTroleadvancedExplore4Proto (tcpa, delegate(TroleadvancedExplore4Proto tcp) {
					return tcp != null && tcp.id==-1000;
				});
			} 
			return robj;
		}

		public static bool ExistsTroleadvancedExplore4ProtoById(TroleadvancedExplore4ProtoArray tcpa, int idTmp)
		{
			TroleadvancedExplore4Proto robj = getTroleadvancedExplore4Proto (tcpa, delegate(TroleadvancedExplore4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if (robj == null) {
				robj = getTroleadvancedExplore4Proto (tcpa, delegate(TroleadvancedExplore4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return robj != null;
		}

			
		/// <summary>
		/// Returns the first item in list order that satisfies compareFunc; a null array, null item
		/// list or null predicate gives null rather than an exception.
		/// </summary>
		public static TroleadvancedExplore4Proto getTroleadvancedExplore4Proto(TroleadvancedExplore4ProtoArray tcpa,Func<TroleadvancedExplore4Proto,bool> compareFunc) {
			if (tcpa == null || tcpa.troleadvancedExploreItems == null || compareFunc==null) return null;
			for(int i=0;i< tcpa.troleadvancedExploreItems.Count;i++){
				TroleadvancedExplore4Proto bean = tcpa.troleadvancedExploreItems[i];
				if(compareFunc(bean)){
					return bean;
				}
			}
			return null;
		}

		/// <summary>
		/// Unlike the single-item search, missing input yields null while no matches yields an
		/// empty list.
		/// </summary>
		public static List<TroleadvancedExplore4Proto> getTroleadvancedExplore4ProtoList(TroleadvancedExplore4ProtoArray tcpa,Func<TroleadvancedExplore4Proto,bool> compareFunc) {
			if (tcpa == null || tcpa.troleadvancedExploreItems == null || compareFunc==null) return null;
			List<TroleadvancedExplore4Proto> list = new List<TroleadvancedExplore4Proto> (); 
			for(int i=0;i< tcpa.troleadvancedExploreItems.Count;i++){
				TroleadvancedExplore4Proto bean = tcpa.troleadvancedExploreItems[i];
				if(compareFunc(bean)){
					list.Add(bean);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies the scalar fields one by one and appends the repeated fields into the new
		/// object's own lists, so adding or removing list entries on one object leaves the other's
		/// lists unchanged.
		/// </summary>
		public static TroleadvancedExplore4Proto CloneTroleadvancedExplore4Proto(TroleadvancedExplore4Proto src) {
			if (src == null)
				return null;
			TroleadvancedExplore4Proto dest = new TroleadvancedExplore4Proto ();

			dest.added_time_long = src.added_time_long;
			dest.id = src.id;
			dest.exploreNumber = src.exploreNumber;
			dest.refineNumber = src.refineNumber;
			dest.ordinaryConsumeMultiple.AddRange (src.ordinaryConsumeMultiple);
			dest.ordinaryConsumeWeight.AddRange (src.ordinaryConsumeWeight);
			dest.perfectConsumeWeight = src.perfectConsumeWeight;
			dest.ordinaryConsumeCurrency.AddRange (src.ordinaryConsumeCurrency);
			dest.ordinaryConsumeNumber.AddRange (src.ordinaryConsumeNumber);
			dest.perfectConsumeCurrency.AddRange (src.perfectConsumeCurrency);
			dest.perfectConsumeNumber.AddRange (src.perfectConsumeNumber);
			dest.resetCostCurrency = src.resetCostCurrency;
			dest.resetCostNumber = src.resetCostNumber;
			dest.ordinaryDiscount = src.ordinaryDiscount;
			dest.ordinaryDiscountNumber = src.ordinaryDiscountNumber;
			dest.perfectDiscount = src.perfectDiscount;
			dest.perfectDiscountNumber = src.perfectDiscountNumber;
			dest.userGoodsId = src.userGoodsId;
			dest.upgradePopup = src.upgradePopup;
			dest.activityDesc = src.activityDesc;
			dest.buyUpperLimit = src.buyUpperLimit;
			return dest;
		}



		/// <summary>
		/// Does nothing on Android or iPhone players; elsewhere it serializes the whole array with
		/// ProtoBufUtil and overwrites the .bytes file that loadProtobufBytes reads on device.
		/// </summary>
		public static void saveProtobufBytes(TroleadvancedExplore4ProtoArray tcpa) {
			if (Application.platform == RuntimePlatform.Android || 
				Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Resets lastUpdateTime on the passed-in array before serialization, so the caller's
			// object changes too.
			tcpa.lastUpdateTime = 0;
			string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedExplore4ProtoArray.bytes";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo (dataPath);								
			string dataPath2 = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.troleadvancedExploreItems.Count+dataPath+"|"+dataPath2);
			byte[] data=ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (dataPath, data);
		}



		/// <summary>
		/// On Android or iPhone the array is fetched from StreamingAssets through WWWResLoadUtil,
		/// which receives both callbacks; on other platforms the callbacks run synchronously before
		/// this returns.
		/// </summary>
		public static void loadProtobufBytes(Action<TroleadvancedExplore4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {			
			if (Application.platform == RuntimePlatform.Android || 
				Application.platform == RuntimePlatform.IPhonePlayer) {
				string dataUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedExplore4ProtoArray.bytes";
				if (!dataUrl.Contains ("://")) {
					dataUrl = "file://" + dataUrl;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TroleadvancedExplore4ProtoArray> (dataUrl, loadSuccCallBack, failCallBack);
			} else {
				// Uses the cached array if present; the failure callback fires only when this
				// returns null, and a null callback is skipped.
				TroleadvancedExplore4ProtoArray tcpa=loadTroleadvancedExplore4ProtoArrayFromCsvFile();
				if(tcpa!=null){
					if(loadSuccCallBack!=null)
						loadSuccCallBack(tcpa);
				}else{
					if(failCallBack!=null)
						failCallBack("obj is null");
				}						
			}
		}
	}
}
