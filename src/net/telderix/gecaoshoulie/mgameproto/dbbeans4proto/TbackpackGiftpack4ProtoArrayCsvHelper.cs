/*
 * Static lookup over gift-pack configuration rows keyed by giftpackId, cached in two shared
 * fields: localArray, which every lookup reads first, and localDic, an id index built only by
 * syncServerConfig. Data arrives either from a server push through syncServerConfig or from a
 * protobuf bytes file through loadProtobufBytes. When localArray is unset, the no-argument load
 * method hands back a newly built array instead of cached data. Id lookups and existence checks
 * fall back to the row whose giftpackId is -1000 when the requested id is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TbackpackGiftpack4ProtoArrayCsvHelper{

		/// <summary>
		/// Shared by every lookup; once set, the no-argument load methods return it unchanged.
		/// </summary>
		private static TbackpackGiftpack4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig, so after loadBytesOnAndroidOrIOS alone GetById still
		/// takes the linear-search path.
		/// </summary>
		private static Dictionary<int,TbackpackGiftpack4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		public static void loadBytesOnAndroidOrIOS(){
			// On success only localArray is replaced; localDic keeps whatever syncServerConfig
			// last built.
			loadProtobufBytes ((TbackpackGiftpack4ProtoArray obj)=>{
				localArray = obj;
			}, (string msg)=>{
				BLDebug.LogError("TbackpackGiftpack4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TbackpackGiftpack4ProtoArray arr){
			// A null array is ignored, leaving both caches as they were.
			if(arr!=null){
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TbackpackGiftpack4Proto>();
				}
				else{
					localDic.Clear();
				}
				// Rows sharing a giftpackId overwrite earlier ones, so the index keeps the last
				// such row.
				for(int i = 0;i<arr.tbackpackGiftpackItems.Count;i++){
					TbackpackGiftpack4Proto tmpTbackpackGiftpack4Proto = arr.tbackpackGiftpackItems[i];
					localDic[tmpTbackpackGiftpack4Proto.giftpackId] = tmpTbackpackGiftpack4Proto;
				}
			}
		}


		public static List<TbackpackGiftpack4Proto> GetList(){
			return loadTbackpackGiftpack4ProtoArrayFromCsvFile().tbackpackGiftpackItems;
		}

		public static TbackpackGiftpack4Proto GetById(int giftpackIdTmp){
			// The index is used only when populated; on a miss the code still falls through to the
			// linear search below, which can return the -1000 row.
			if(localArray!=null && localDic!=null && localDic.Count>0){
				TbackpackGiftpack4Proto t = null;
				if(localDic.TryGetValue(giftpackIdTmp,out t))
				{
					return t;
				}
			}

			return getTbackpackGiftpack4ProtobyId(loadTbackpackGiftpack4ProtoArrayFromCsvFile(),giftpackIdTmp);
		}

		public static TbackpackGiftpack4Proto GetBy(Func<TbackpackGiftpack4Proto, bool> compareFunc){
			return getTbackpackGiftpack4Proto(loadTbackpackGiftpack4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int giftpackIdTmp){
			// Because of the -1000 fallback, this is true for any id when that row exists; with
			// rows {5, -1000}, ExistsById(7) returns true.
			return ExistsTbackpackGiftpack4ProtoById (loadTbackpackGiftpack4ProtoArrayFromCsvFile (), giftpackIdTmp);
		}

		public static bool ExistsBy(Func<TbackpackGiftpack4Proto, bool> compareFunc){
			return (getTbackpackGiftpack4Proto (loadTbackpackGiftpack4ProtoArrayFromCsvFile (), compareFunc) != null);
		}

		/// <summary>
		/// Unlike the 2Memory variant below, the result is not stored, so each call before
		/// localArray is set builds a new array.
		/// </summary>
		public static TbackpackGiftpack4ProtoArray loadTbackpackGiftpack4ProtoArrayFromCsvFile(){
			if (localArray != null)
				return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TBackpack(背包系统)_Giftpack(奖励礼包配置).csv";
			return loadTbackpackGiftpack4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TbackpackGiftpack4ProtoArray loadTbackpackGiftpack4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null)
				return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TBackpack(背包系统)_Giftpack(奖励礼包配置).csv";
			// Caches the result so later calls of either no-argument loader return this same
			// object.
			localArray = loadTbackpackGiftpack4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}


		public static TbackpackGiftpack4ProtoArray loadTbackpackGiftpack4ProtoArrayFromCsvFile(string csvFilePath){
			TbackpackGiftpack4ProtoArray tmpTbackpackGiftpack4ProtoArray = new TbackpackGiftpack4ProtoArray();
			return tmpTbackpackGiftpack4ProtoArray;
		}


		/// <summary>
		/// Tries an exact id match first; if none exists, returns the row with giftpackId -1000, or
		/// null when that row is absent too.
		/// </summary>
		public static TbackpackGiftpack4Proto getTbackpackGiftpack4ProtobyId(TbackpackGiftpack4ProtoArray tcpa, int giftpackIdTmp){
			TbackpackGiftpack4Proto result = getTbackpackGiftpack4Proto(tcpa,delegate(TbackpackGiftpack4Proto tcp){
				return tcp!=null && tcp.giftpackId == giftpackIdTmp;
			});

			if(result == null){
				result = getTbackpackGiftpack4Proto(tcpa,delegate(TbackpackGiftpack4Proto tcp){
					return tcp!=null && tcp.giftpackId == -1000;
				});
			}
			return result;
		}

		/// <summary>
		/// Applies the same two-step match as getTbackpackGiftpack4ProtobyId, but only reports
		/// whether something matched.
		/// </summary>
		public static bool ExistsTbackpackGiftpack4ProtoById(TbackpackGiftpack4ProtoArray tcpa, int giftpackIdTmp){
			TbackpackGiftpack4Proto result = getTbackpackGiftpack4Proto(tcpa,delegate(TbackpackGiftpack4Proto tcp){
				return tcp!=null && tcp.giftpackId == giftpackIdTmp;
			});

			if(result == null){
				result = getTbackpackGiftpack4Proto(tcpa,delegate(TbackpackGiftpack4Proto tcp){
					return tcp!=null && tcp.giftpackId == -1000;
				});
			}
			return (result!=null);
		}


		/// <summary>
		/// Returns the first row in list order for which compareFunc is true; null inputs or no
		/// match give null.
		/// </summary>
		public static TbackpackGiftpack4Proto getTbackpackGiftpack4Proto(TbackpackGiftpack4ProtoArray tcpa, Func<TbackpackGiftpack4Proto, bool> compareFunc){
			if(tcpa == null || tcpa.tbackpackGiftpackItems==null || compareFunc==null){ 
				return null;
			}
			for(int i = 0;i<tcpa.tbackpackGiftpackItems.Count;i++){
				TbackpackGiftpack4Proto tmpTbackpackGiftpack4Proto = tcpa.tbackpackGiftpackItems[i];
				if(compareFunc.Invoke(tmpTbackpackGiftpack4Proto)){
					return tmpTbackpackGiftpack4Proto;
				}
			}
			return null;
		}



		/// <summary>
		/// Null inputs give null, while valid inputs with no matches give an empty list.
		/// </summary>
		public static List<TbackpackGiftpack4Proto> getTbackpackGiftpack4ProtoList(TbackpackGiftpack4ProtoArray tcpa, Func<TbackpackGiftpack4Proto, bool> compareFunc){
			if(tcpa == null || tcpa.tbackpackGiftpackItems==null || compareFunc==null){ 
				return null;
			}
			List<TbackpackGiftpack4Proto> list = new List<TbackpackGiftpack4Proto>();
			for(int i = 0;i<tcpa.tbackpackGiftpackItems.Count;i++){
				TbackpackGiftpack4Proto tmpTbackpackGiftpack4Proto = tcpa.tbackpackGiftpackItems[i];
				if(compareFunc.Invoke(tmpTbackpackGiftpack4Proto)){
					list.Add(tmpTbackpackGiftpack4Proto);
				}
			}
			return list;
		}


		/// <summary>
		/// Scalar fields are assigned directly; repeated fields are appended to the new instance's
		/// own lists, which hold whatever its constructor put there.
		/// </summary>
		public static TbackpackGiftpack4Proto CloneTbackpackGiftpack4Proto(TbackpackGiftpack4Proto src){
			if(src == null){
				return null;
			}
			TbackpackGiftpack4Proto tdsp = new TbackpackGiftpack4Proto ();
			tdsp.added_time_long = src.added_time_long;
			tdsp.giftpackId = src.giftpackId;
			tdsp.getSourceTag = src.getSourceTag;
			tdsp.giftpackName = src.giftpackName;

			tdsp.itemIds.AddRange (src.itemIds);
			tdsp.itemCounts.AddRange (src.itemCounts);
			tdsp.goldsIds.AddRange (src.goldsIds);
			tdsp.goldsCounts.AddRange (src.goldsCounts);
			tdsp.equipIds.AddRange (src.equipIds);
			tdsp.equipCounts.AddRange (src.equipCounts);
			return tdsp;
		}

		public static void saveProtobufBytes(TbackpackGiftpack4ProtoArray tcpa){
			// Writing is skipped on Android and iOS.
			if(UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android||UnityEngine.Application.platform==UnityEngine.RuntimePlatform.IPhonePlayer)//Android or iOS
			{
				return;
			}
			// This mutates the caller's object before serializing, so the written bytes always
			// carry a lastUpdateTime of 0.
			tcpa.lastUpdateTime = 0;
			string protoFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackGiftpack4ProtoArray.bytes";
			FileInfo t = new FileInfo (protoFilePath);
			string fName = t.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+t.Name+"|元素个数："+tcpa.tbackpackGiftpackItems.Count + protoFilePath+"|"+fName);
			byte[] data = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TbackpackGiftpack4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (protoFilePath, data);
		}


		public static void loadProtobufBytes(Action<TbackpackGiftpack4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if(UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android||UnityEngine.Application.platform==UnityEngine.RuntimePlatform.IPhonePlayer)//Android or iOS
			{
				string protoFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackGiftpack4ProtoArray.bytes";
				if(!protoFilePath.Contains("://")){
					protoFilePath = "file://" + protoFilePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TbackpackGiftpack4ProtoArray>(protoFilePath,loadSuccCallBack,failCallBack);
			}else{
				// Off Android and iOS the bytes file is not read; this returns localArray if set,
				// otherwise a newly built array, so the failure callback runs only if that call
				// returns null.
				TbackpackGiftpack4ProtoArray obj = loadTbackpackGiftpack4ProtoArrayFromCsvFile();
			if(obj!=null){
					if(loadSuccCallBack != null){
						loadSuccCallBack(obj);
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
