/*
 * Serves client-version records from a static in-memory proto array. syncServerConfig fills both
 * the array and an id dictionary, while loadBytesOnAndroidOrIOS and the 2Memory loader set only
 * the array. Every public lookup reads the cached array first and, when none is cached, asks the
 * path-taking loader for a fresh one. Id lookups try the dictionary, then scan the list in order,
 * then settle for the entry whose id is -1000. saveProtobufBytes writes the serialized array under
 * streaming assets, where loadProtobufBytes reads it on Android and iOS.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.battleproto;
using net.telderix.common.util;
using System.IO;
using System;
using protobuf.csharp.util;
using UnityEngine;
using net.telderix.GEUtils;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TwebadminClientversion4ProtoArrayCsvHelper {
		/// <summary>
		/// Once this is non-null, the no-argument loaders return it instead of building a new
		/// array.
		/// </summary>
		static TwebadminClientversion4ProtoArray localArray=null;
		/// <summary>
		/// Only syncServerConfig fills this index, so it falls behind when localArray is replaced
		/// by any other path.
		/// </summary>
		static Dictionary<int, TwebadminClientversion4Proto> localDic=null;
		static HashSet<int> notExistIdList=new HashSet<int> ();

		/// <summary>
		/// The success callback stores the array in localArray without rebuilding localDic. Off
		/// mobile, loadProtobufBytes answers at once, so this caches the no-argument loader's
		/// result.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			TwebadminClientversion4ProtoArrayCsvHelper.loadProtobufBytes (
				delegate (TwebadminClientversion4ProtoArray obj) {
					TwebadminClientversion4ProtoArrayCsvHelper.localArray=obj;
				}, 
				delegate (string msg) {
					BLDebug.LogError("TwebadminClientversion4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				});
		}
		/// <summary>
		/// A null argument leaves the previous cache in place. With duplicate ids the indexer keeps
		/// the last item: for ids [5, 5], key 5 maps to the second item, while a list scan would
		/// return the first.
		/// </summary>
		public static void syncServerConfig(TwebadminClientversion4ProtoArray arr){
			if (arr != null) {
				localArray=arr;
				if (localDic == null) {
					localDic=new Dictionary<int, TwebadminClientversion4Proto> ();
				} else {
					localDic.Clear();
				}
				for(int i=0;i<arr.twebadminClientversionItems.Count;i++){
					TwebadminClientversion4Proto r=arr.twebadminClientversionItems[i];
					localDic[r.id]=r;
				}
			}
		}
		public static List<TwebadminClientversion4Proto> GetList() {
			return loadTwebadminClientversion4ProtoArrayFromCsvFile().twebadminClientversionItems;
		}
		/// <summary>
		/// A dictionary miss does not end the search. It drops through to the ordered scan, which
		/// can still return the -1000 entry.
		/// </summary>
		public static TwebadminClientversion4Proto GetById(int idTmp) {			
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminClientversion4Proto r=null;
				if (localDic.TryGetValue(idTmp, out r)) {
					return r;
				}
			}
			return getTwebadminClientversion4ProtobyId(loadTwebadminClientversion4ProtoArrayFromCsvFile(), idTmp);
		}
		public static TwebadminClientversion4Proto GetBy(Func<TwebadminClientversion4Proto, bool> compareFunc) {
			return getTwebadminClientversion4Proto(loadTwebadminClientversion4ProtoArrayFromCsvFile(), compareFunc);
		} 
		/// <summary>
		/// Ignores localDic and counts the -1000 entry as a match: with ids [3, -1000],
		/// ExistsById(7) returns true.
		/// </summary>
		public static bool ExistsById(int idTmp) {			
			return ExistsTwebadminClientversion4ProtoById(loadTwebadminClientversion4ProtoArrayFromCsvFile(), idTmp);
		} 
		public static bool ExistsBy(Func<TwebadminClientversion4Proto, bool> compareFunc) {
			return getTwebadminClientversion4Proto(loadTwebadminClientversion4ProtoArrayFromCsvFile(), compareFunc) != null;
		} 
		/// <summary>
		/// Unlike the 2Memory variant, this stores nothing, so with no cache each call builds a new
		/// array.
		/// </summary>
		public static TwebadminClientversion4ProtoArray loadTwebadminClientversion4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string filepath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Clientversion(客户端版本).csv";
			return loadTwebadminClientversion4ProtoArrayFromCsvFile(filepath);
		}
		public static TwebadminClientversion4ProtoArray loadTwebadminClientversion4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string filepath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Clientversion(客户端版本).csv";
			localArray = loadTwebadminClientversion4ProtoArrayFromCsvFile (filepath);
			return localArray;
		}
		/// <summary>
		/// Only constructs and returns a new array; csvFilePath is not read in this body.
		/// </summary>
		public static TwebadminClientversion4ProtoArray loadTwebadminClientversion4ProtoArrayFromCsvFile(string csvFilePath){
			TwebadminClientversion4ProtoArray twebadminClientversion4ProtoArray = new TwebadminClientversion4ProtoArray ();

			return twebadminClientversion4ProtoArray;
		}
		/// <summary>
		/// The exact-id scan runs first, and the -1000 scan runs only if it found nothing. A null
		/// array makes both scans return null.
		/// </summary>
		public static TwebadminClientversion4Proto getTwebadminClientversion4ProtobyId(TwebadminClientversion4ProtoArray tcpa, int idTmp)
		{
			TwebadminClientversion4Proto twebadminClientversion4ProtobyId = getTwebadminClientversion4Proto(tcpa, 
				delegate(TwebadminClientversion4Proto tcp) {
					return tcp != null && tcp.id == idTmp;
				});
			if (twebadminClientversion4ProtobyId == null) {
				twebadminClientversion4ProtobyId = getTwebadminClientversion4Proto(tcpa, 
					delegate(TwebadminClientversion4Proto tcp) {
						return tcp != null && tcp.id == -1000;
					});
			}
			return twebadminClientversion4ProtobyId;
		}

		public static bool ExistsTwebadminClientversion4ProtoById(TwebadminClientversion4ProtoArray tcpa, int idTmp) {
			TwebadminClientversion4Proto twebadminClientversion4ProtobyId = getTwebadminClientversion4Proto(tcpa,
				delegate(TwebadminClientversion4Proto tcp) {
					return tcp != null && tcp.id == idTmp;
				});
			if (twebadminClientversion4ProtobyId == null) {
				twebadminClientversion4ProtobyId = getTwebadminClientversion4Proto(tcpa,
					delegate(TwebadminClientversion4Proto tcp) {
						return tcp != null && tcp.id == -1000;
					});
			}
			return twebadminClientversion4ProtobyId != null;
		}

		/// <summary>
		/// Returns null for a null array, item list or predicate, and also when no item matches.
		/// </summary>
		public static TwebadminClientversion4Proto getTwebadminClientversion4Proto(TwebadminClientversion4ProtoArray tcpa,Func<TwebadminClientversion4Proto, bool> compareFunc)
		{
			if(tcpa != null && tcpa.twebadminClientversionItems != null && compareFunc != null)
			{
				for (int j = 0; j < tcpa.twebadminClientversionItems.Count; j++) {
					TwebadminClientversion4Proto tcp = tcpa.twebadminClientversionItems [j];
					if (compareFunc (tcp)) {
						return tcp;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Returns null rather than an empty list when any input is null. Matches keep the source
		/// order.
		/// </summary>
		public static List<TwebadminClientversion4Proto> getTwebadminClientversion4ProtoList(TwebadminClientversion4ProtoArray tcpa, Func<TwebadminClientversion4Proto, bool> compareFunc)
		{
			if(tcpa != null && tcpa.twebadminClientversionItems != null && compareFunc != null)
			{
				List<TwebadminClientversion4Proto> protoList=new List<TwebadminClientversion4Proto>();
				for (int j = 0; j < tcpa.twebadminClientversionItems.Count; j++) {
					TwebadminClientversion4Proto tcp = tcpa.twebadminClientversionItems [j];
					if (compareFunc (tcp)) {
						protoList.Add(tcp);
					}
				}
				return protoList;
			}
			return null;
		}
		/// <summary>
		/// The new instance receives these four fields one by one, so reassigning them on the copy
		/// leaves the cached entry unchanged.
		/// </summary>
		public static TwebadminClientversion4Proto CloneTwebadminClientversion4Proto(TwebadminClientversion4Proto src){
			if (src == null)
				return null;
			return new TwebadminClientversion4Proto () {
added_time_long = src.added_time_long
,id = src.id
,versionName = src.versionName
,platform = src.platform
			};
		}

		/// <summary>
		/// Does nothing on Android and iOS. Elsewhere it writes the file that loadProtobufBytes
		/// reads on those platforms.
		/// </summary>
		public static void saveProtobufBytes(TwebadminClientversion4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's own array, so afterwards both the object and the written
			// bytes carry 0.
			tcpa.lastUpdateTime = 0;
			string sourFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminClientversion4ProtoArray.bytes";


			FileInfo fs = new FileInfo (sourFilePath);
			string fss = fs.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+fs.Name+"|元素个数："+tcpa.twebadminClientversionItems.Count+sourFilePath+"|"+fss );
			byte[] objectData = ProtoBufUtil.ProtoBufToBytes<TwebadminClientversion4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(sourFilePath, objectData);
		}
		public static void loadProtobufBytes(Action<TwebadminClientversion4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string uri = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminClientversion4ProtoArray.bytes";
				if (!uri.Contains ("://")) {
					uri = "file://" + uri;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminClientversion4ProtoArray> (uri, loadSuccCallBack, failCallBack);
			} else {
				// On this branch the callbacks run synchronously, and either callback may be null.
				TwebadminClientversion4ProtoArray arr = loadTwebadminClientversion4ProtoArrayFromCsvFile ();
				if (arr != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (arr);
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
