/*
 * Keeps TroleadvancedForge4Proto rows in a static cache and answers id and predicate lookups over
 * them. The cache is filled by syncServerConfig, which also builds an id dictionary, by
 * loadBytesOnAndroidOrIOS, or by the ToMemory loader. Each public query first calls
 * loadTroleadvancedForge4ProtoArrayFromCsvFile(), which returns the cached array if there is one,
 * and then scans its items in order. The same array can be written to a protobuf .bytes file under
 * StreamingAssets and read back from it, and the runtime platform picks how it is read.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TroleadvancedForge4ProtoArrayCsvHelper {
		/// <summary>
		/// Once this is non-null, every query reads it and the path-based loader is bypassed.
		/// </summary>
		private static TroleadvancedForge4ProtoArray localArray=null;

		/// <summary>
		/// Id index, built only by syncServerConfig; after a bytes load alone it stays null and
		/// GetById uses the linear scan.
		/// </summary>
		private static Dictionary<int, TroleadvancedForge4Proto> localDic=null;

		private static HashSet<int> notExistIdList = new HashSet<int> (){ };

		/// <summary>
		/// Assigns the loaded array in the success callback, which on mobile may run after this
		/// method returns; on failure the message is only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes (
				delegate(TroleadvancedForge4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {						
					BLDebug.LogError("TroleadvancedForge4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				}
			);
		}
		/// <summary>
		/// Null is ignored. Otherwise the array replaces the cache and the dictionary is cleared
		/// and refilled, so ids from an earlier sync do not survive.
		/// </summary>
		public static void syncServerConfig(TroleadvancedForge4ProtoArray arr)
		{
			if (arr != null) {
				localArray=arr;
				if (localDic == null)
					localDic = new Dictionary<int, TroleadvancedForge4Proto> ();
				else
					localDic.Clear ();

				for(int i=0;i< arr.troleadvancedForgeItems.Count;i++){						
					TroleadvancedForge4Proto proto = arr.troleadvancedForgeItems [i];
					// For repeated ids the last item in list order is the one kept.
					localDic [proto.id] = proto;
				}												
			}
		}

		/// <summary>
		/// Hands back the cached array's own list, so edits made through it change what every later
		/// query sees.
		/// </summary>
		public static List<TroleadvancedForge4Proto> GetList() {
			return loadTroleadvancedForge4ProtoArrayFromCsvFile().troleadvancedForgeItems;				
		}
		public static TroleadvancedForge4Proto GetById(int idTmp) {
			// The fast path needs both caches set and a non-empty index; a miss here drops through
			// to the scan rather than returning null.
			if (localArray!=null && localDic != null && localDic.Count>0) {					
				TroleadvancedForge4Proto temp = null;
				if (localDic.TryGetValue (idTmp, out temp)) {
					return temp;
				}
			}
			// The scan can return the row with id -1000 when idTmp is absent.
			return getTroleadvancedForge4ProtobyId (loadTroleadvancedForge4ProtoArrayFromCsvFile (), idTmp);				
		}
		public static TroleadvancedForge4Proto GetBy(Func<TroleadvancedForge4Proto, bool> compareFunc) {
			return getTroleadvancedForge4Proto(loadTroleadvancedForge4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// Gives true for any id, present or not, once a row with id -1000 exists.
		/// </summary>
		public static bool ExistsById(int idTmp) {
			return ExistsTroleadvancedForge4ProtoById(loadTroleadvancedForge4ProtoArrayFromCsvFile(),idTmp);	
		}
		public static bool ExistsBy(Func<TroleadvancedForge4Proto, bool> compareFunc) {
			return getTroleadvancedForge4Proto(loadTroleadvancedForge4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		/// <summary>
		/// The result is not stored, so while localArray is null each call loads again; the
		/// ToMemory variant below keeps it.
		/// </summary>
		public static TroleadvancedForge4ProtoArray loadTroleadvancedForge4ProtoArrayFromCsvFile() {
			if (localArray!=null) {				
				return localArray;	
			}
			string csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Forge(提炼).csv";				
			return loadTroleadvancedForge4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TroleadvancedForge4ProtoArray loadTroleadvancedForge4ProtoArrayFromCsvFile2Memory() {
			if (localArray!=null) {				
				return localArray;	
			}
			string csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Forge(提炼).csv";				

			localArray = loadTroleadvancedForge4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TroleadvancedForge4ProtoArray loadTroleadvancedForge4ProtoArrayFromCsvFile(string csvFilePath) {
			TroleadvancedForge4ProtoArray tcpa = new TroleadvancedForge4ProtoArray ();						
			return tcpa;
		}

		/// <summary>
		/// Tries an exact match first, then the row with id -1000, then null. Example: with ids {2,
		/// -1000}, idTmp 2 gives the id-2 row and idTmp 9 gives the -1000 row; with ids {2}, idTmp
		/// 9 gives null.
		/// </summary>
		public static TroleadvancedForge4Proto getTroleadvancedForge4ProtobyId(TroleadvancedForge4ProtoArray tcpa, int idTmp)
		{
			TroleadvancedForge4Proto robj = getTroleadvancedForge4Proto (tcpa, delegate(TroleadvancedForge4Proto tcp) {
				return tcp != null && tcp.id==idTmp;
			});
			if (robj == null) {
				robj = getTroleadvancedForge4Proto (tcpa, delegate(TroleadvancedForge4Proto tcp) {
					return tcp != null && tcp.id==-1000;
				});
			} 
			return robj;
		}

		public static bool ExistsTroleadvancedForge4ProtoById(TroleadvancedForge4ProtoArray tcpa, int idTmp)
		{
			TroleadvancedForge4Proto robj = getTroleadvancedForge4Proto (tcpa, delegate(TroleadvancedForge4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if (robj == null) {
				robj = getTroleadvancedForge4Proto (tcpa, delegate(TroleadvancedForge4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return robj != null;
		}

			
		/// <summary>
		/// First match wins; a null array, item list or predicate returns null without calling the
		/// predicate.
		/// </summary>
		public static TroleadvancedForge4Proto getTroleadvancedForge4Proto(TroleadvancedForge4ProtoArray tcpa,Func<TroleadvancedForge4Proto,bool> compareFunc) {
			if (tcpa == null || tcpa.troleadvancedForgeItems == null || compareFunc==null) return null;
			for(int i=0;i< tcpa.troleadvancedForgeItems.Count;i++){
				TroleadvancedForge4Proto bean = tcpa.troleadvancedForgeItems[i];
				if(compareFunc(bean)){
					return bean;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns null for missing input but an empty list when nothing matches, so callers must
		/// handle both.
		/// </summary>
		public static List<TroleadvancedForge4Proto> getTroleadvancedForge4ProtoList(TroleadvancedForge4ProtoArray tcpa,Func<TroleadvancedForge4Proto,bool> compareFunc) {
			if (tcpa == null || tcpa.troleadvancedForgeItems == null || compareFunc==null) return null;
			List<TroleadvancedForge4Proto> list = new List<TroleadvancedForge4Proto> (); 
			for(int i=0;i< tcpa.troleadvancedForgeItems.Count;i++){
				TroleadvancedForge4Proto bean = tcpa.troleadvancedForgeItems[i];
				if(compareFunc(bean)){
					list.Add(bean);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies only the listed scalar fields, including del_flag and lastupdated_time_long, into
		/// a new object.
		/// </summary>
		public static TroleadvancedForge4Proto CloneTroleadvancedForge4Proto(TroleadvancedForge4Proto src) {
			if (src == null)
				return null;
			return new TroleadvancedForge4Proto {
				added_time_long = src.added_time_long,
				del_flag = src.del_flag,
				lastupdated_time_long = src.lastupdated_time_long,
				id = src.id,
				forgeType = src.forgeType,
				times = src.times,
				currencyType = src.currencyType,
				price = src.price,
				multiple1 = src.multiple1,
				multipleRate1 = src.multipleRate1,
				multiple2 = src.multiple2,
				multipleRate2 = src.multipleRate2,
				multiple3 = src.multiple3,
				multipleRate3 = src.multipleRate3
			};
		}




		/// <summary>
		/// Skipped on Android and iPhone players; elsewhere writes the serialized array over the
		/// .bytes file that device builds load.
		/// </summary>
		public static void saveProtobufBytes(TroleadvancedForge4ProtoArray tcpa) {
			if (Application.platform == RuntimePlatform.Android || 
				Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Sets lastUpdateTime on the caller's array itself, before serialization.
			tcpa.lastUpdateTime = 0;
			string dataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedForge4ProtoArray.bytes";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo (dataPath);								
			string dataPath2 = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.troleadvancedForgeItems.Count+dataPath+"|"+dataPath2);
			byte[] data=ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (dataPath, data);
		}



		/// <summary>
		/// On Android or iPhone, reading and both callbacks are handed to WWWResLoadUtil; on other
		/// platforms the callbacks run synchronously before this returns.
		/// </summary>
		public static void loadProtobufBytes(Action<TroleadvancedForge4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {			
			if (Application.platform == RuntimePlatform.Android || 
				Application.platform == RuntimePlatform.IPhonePlayer) {
				string dataUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedForge4ProtoArray.bytes";
				if (!dataUrl.Contains ("://")) {
					dataUrl = "file://" + dataUrl;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TroleadvancedForge4ProtoArray> (dataUrl, loadSuccCallBack, failCallBack);
			} else {
				// Uses the cached array when present; the failure callback runs only for a null
				// result, and null callbacks are skipped.
				TroleadvancedForge4ProtoArray tcpa=loadTroleadvancedForge4ProtoArrayFromCsvFile();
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
