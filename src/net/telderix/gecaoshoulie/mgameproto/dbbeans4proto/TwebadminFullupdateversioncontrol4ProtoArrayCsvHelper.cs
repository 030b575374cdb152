/*
 * Keeps full-update control records, which hold per-platform current and minimum recommended
 * versions together with texts and URLs for recommended and forced update prompts, in a static
 * cached proto array. The cache is set by syncServerConfig together with an id dictionary, or by
 * loadBytesOnAndroidOrIOS and the 2Memory loader without that dictionary. Public getters read the
 * cache first and otherwise build a fresh array through the loader that takes a path. Lookups by
 * id go dictionary, then first list match, then the item with id -1000. On Android and iOS the
 * array comes from protobuf bytes in streaming assets, which saveProtobufBytes produces on other
 * platforms.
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
	public class TwebadminFullupdateversioncontrol4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared by every getter; the no-argument loaders hand back this object while it is set.
		/// </summary>
		static TwebadminFullupdateversioncontrol4ProtoArray localArray=null;
		/// <summary>
		/// Stays null until syncServerConfig runs. Later assignments to localArray through other
		/// methods do not touch it.
		/// </summary>
		static Dictionary<int, TwebadminFullupdateversioncontrol4Proto> localDic=null;
		static HashSet<int> notExistIdList=new HashSet<int> ();

		/// <summary>
		/// Assigns the loaded array to localArray but leaves localDic as it was, so GetById may
		/// still hit entries from an earlier sync. Failures are only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			TwebadminFullupdateversioncontrol4ProtoArrayCsvHelper.loadProtobufBytes (
				delegate (TwebadminFullupdateversioncontrol4ProtoArray obj) {
					TwebadminFullupdateversioncontrol4ProtoArrayCsvHelper.localArray=obj;
				}, 
				delegate (string msg) {
					BLDebug.LogError("TwebadminFullupdateversioncontrol4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				});
		}
		/// <summary>
		/// Passing null keeps the existing cache. Clearing the dictionary in place drops ids that
		/// the new array lacks.
		/// </summary>
		public static void syncServerConfig(TwebadminFullupdateversioncontrol4ProtoArray arr){
			if (arr != null) {
				localArray=arr;
				if (localDic == null) {
					localDic=new Dictionary<int, TwebadminFullupdateversioncontrol4Proto> ();
				} else {
					localDic.Clear();
				}
				for(int i=0;i<arr.twebadminFullupdateversioncontrolItems.Count;i++){
					TwebadminFullupdateversioncontrol4Proto r=arr.twebadminFullupdateversioncontrolItems[i];
					// Assigning through the indexer lets a later item with the same id overwrite
					// an earlier one instead of throwing. The ordered scan, by contrast, returns
					// the earlier one.
					localDic[r.id]=r;
				}
			}
		}
		/// <summary>
		/// Returns the item list of the cached array, or of a newly built one when nothing is
		/// cached.
		/// </summary>
		public static List<TwebadminFullupdateversioncontrol4Proto> GetList() {
			return loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile().twebadminFullupdateversioncontrolItems;
		}
		public static TwebadminFullupdateversioncontrol4Proto GetById(int idTmp) {			
			// The dictionary is used only when it holds at least one entry and an array is cached.
			// Otherwise, or on a miss, the ordered scan decides.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminFullupdateversioncontrol4Proto r=null;
				if (localDic.TryGetValue(idTmp, out r)) {
					return r;
				}
			}
			return getTwebadminFullupdateversioncontrol4ProtobyId(loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(), idTmp);
		}
		public static TwebadminFullupdateversioncontrol4Proto GetBy(Func<TwebadminFullupdateversioncontrol4Proto, bool> compareFunc) {
			return getTwebadminFullupdateversioncontrol4Proto(loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(), compareFunc);
		} 
		/// <summary>
		/// Checks the list, not localDic. A -1000 entry makes any id report as existing: with ids
		/// [2, -1000], ExistsById(9) is true.
		/// </summary>
		public static bool ExistsById(int idTmp) {			
			return ExistsTwebadminFullupdateversioncontrol4ProtoById(loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(), idTmp);
		} 
		public static bool ExistsBy(Func<TwebadminFullupdateversioncontrol4Proto, bool> compareFunc) {
			return getTwebadminFullupdateversioncontrol4Proto(loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(), compareFunc) != null;
		} 
		/// <summary>
		/// Does not assign localArray, so repeated calls without a cache each construct a separate
		/// array.
		/// </summary>
		public static TwebadminFullupdateversioncontrol4ProtoArray loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string filepath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Fullupdateversioncontrol(更新控制).csv";
			return loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(filepath);
		}
		public static TwebadminFullupdateversioncontrol4ProtoArray loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string filepath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Fullupdateversioncontrol(更新控制).csv";
			localArray = loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile (filepath);
			return localArray;
		}
		/// <summary>
		/// Constructs a new array and returns it directly; the path parameter goes unused here.
		/// </summary>
		public static TwebadminFullupdateversioncontrol4ProtoArray loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile(string csvFilePath){
			TwebadminFullupdateversioncontrol4ProtoArray twebadminFullupdateversioncontrol4ProtoArray = new TwebadminFullupdateversioncontrol4ProtoArray ();

			return twebadminFullupdateversioncontrol4ProtoArray;
		}
		/// <summary>
		/// If no item has idTmp, the method returns the item whose id is -1000, or null when there
		/// is neither. The predicates skip null items.
		/// </summary>
		public static TwebadminFullupdateversioncontrol4Proto getTwebadminFullupdateversioncontrol4ProtobyId(TwebadminFullupdateversioncontrol4ProtoArray tcpa, int idTmp)
		{
			TwebadminFullupdateversioncontrol4Proto twebadminFullupdateversioncontrol4ProtobyId = getTwebadminFullupdateversioncontrol4Proto(tcpa, 
				delegate(TwebadminFullupdateversioncontrol4Proto tcp) {
					return tcp != null && tcp.id == idTmp;
				});
			if (twebadminFullupdateversioncontrol4ProtobyId == null) {
				twebadminFullupdateversioncontrol4ProtobyId = getTwebadminFullupdateversioncontrol4Proto(tcpa, 
					delegate(TwebadminFullupdateversioncontrol4Proto tcp) {
						return tcp != null && tcp.id == -1000;
					});
			}
			return twebadminFullupdateversioncontrol4ProtobyId;
		}

		public static bool ExistsTwebadminFullupdateversioncontrol4ProtoById(TwebadminFullupdateversioncontrol4ProtoArray tcpa, int idTmp) {
			TwebadminFullupdateversioncontrol4Proto twebadminFullupdateversioncontrol4ProtobyId = getTwebadminFullupdateversioncontrol4Proto(tcpa,
				delegate(TwebadminFullupdateversioncontrol4Proto tcp) {
					return tcp != null && tcp.id == idTmp;
				});
			if (twebadminFullupdateversioncontrol4ProtobyId == null) {
				twebadminFullupdateversioncontrol4ProtobyId = getTwebadminFullupdateversioncontrol4Proto(tcpa,
					delegate(TwebadminFullupdateversioncontrol4Proto tcp) {
						return tcp != null && tcp.id == -1000;
					});
			}
			return twebadminFullupdateversioncontrol4ProtobyId != null;
		}

		/// <summary>
		/// Walks the items by index and returns the first one the predicate accepts. Any null input
		/// or the absence of a match yields null.
		/// </summary>
		public static TwebadminFullupdateversioncontrol4Proto getTwebadminFullupdateversioncontrol4Proto(TwebadminFullupdateversioncontrol4ProtoArray tcpa,Func<TwebadminFullupdateversioncontrol4Proto, bool> compareFunc)
		{
			if(tcpa != null && tcpa.twebadminFullupdateversioncontrolItems != null && compareFunc != null)
			{
				for (int j = 0; j < tcpa.twebadminFullupdateversioncontrolItems.Count; j++) {
					TwebadminFullupdateversioncontrol4Proto tcp = tcpa.twebadminFullupdateversioncontrolItems [j];
					if (compareFunc (tcp)) {
						return tcp;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// A null array, item list or predicate gives null. Valid inputs with no match give an
		/// empty list, and matches keep their list order.
		/// </summary>
		public static List<TwebadminFullupdateversioncontrol4Proto> getTwebadminFullupdateversioncontrol4ProtoList(TwebadminFullupdateversioncontrol4ProtoArray tcpa, Func<TwebadminFullupdateversioncontrol4Proto, bool> compareFunc)
		{
			if(tcpa != null && tcpa.twebadminFullupdateversioncontrolItems != null && compareFunc != null)
			{
				List<TwebadminFullupdateversioncontrol4Proto> protoList=new List<TwebadminFullupdateversioncontrol4Proto>();
				for (int j = 0; j < tcpa.twebadminFullupdateversioncontrolItems.Count; j++) {
					TwebadminFullupdateversioncontrol4Proto tcp = tcpa.twebadminFullupdateversioncontrolItems [j];
					if (compareFunc (tcp)) {
						protoList.Add(tcp);
					}
				}
				return protoList;
			}
			return null;
		}
		/// <summary>
		/// Builds a new instance and copies the id, the add time, both platforms' current and
		/// recommended minimum versions, all recommended and forced prompt texts, and both forced
		/// URLs, each assigned field by field.
		/// </summary>
		public static TwebadminFullupdateversioncontrol4Proto CloneTwebadminFullupdateversioncontrol4Proto(TwebadminFullupdateversioncontrol4Proto src){
			if (src == null)
				return null;
			return new TwebadminFullupdateversioncontrol4Proto () {
added_time_long = src.added_time_long
,id = src.id
,androidMinUpdateVersionRecommended = src.androidMinUpdateVersionRecommended
,iosMinUpdateVersionRecommended = src.iosMinUpdateVersionRecommended
,androidNowVersion = src.androidNowVersion
,iosNowVersion = src.iosNowVersion
,updateTitleRecommended = src.updateTitleRecommended
,updateTxtRecommended = src.updateTxtRecommended
,leftButtonTxtRecommended = src.leftButtonTxtRecommended
,rightButtonTxtRecommended = src.rightButtonTxtRecommended
,updateTitleForced = src.updateTitleForced
,updateTxtForced = src.updateTxtForced
,leftButtonTxtForced = src.leftButtonTxtForced
,rightButtonTxtForced = src.rightButtonTxtForced
,androidUpdateUrlForced = src.androidUpdateUrlForced
,iosUpdateUrlForced = src.iosUpdateUrlForced
			};
		}

		/// <summary>
		/// Returns early on Android and iOS. On other platforms the file it writes is the one
		/// loadProtobufBytes fetches on mobile.
		/// </summary>
		public static void saveProtobufBytes(TwebadminFullupdateversioncontrol4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Zeroes lastUpdateTime on the passed object itself before serializing, so both the
			// caller and the file see 0.
			tcpa.lastUpdateTime = 0;
			string sourFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminFullupdateversioncontrol4ProtoArray.bytes";


			// The FileInfo only supplies the name and full path for the warning logged next.
			FileInfo fs = new FileInfo (sourFilePath);
			string fss = fs.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+fs.Name+"|元素个数："+tcpa.twebadminFullupdateversioncontrolItems.Count+sourFilePath+"|"+fss );
			byte[] objectData = ProtoBufUtil.ProtoBufToBytes<TwebadminFullupdateversioncontrol4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(sourFilePath, objectData);
		}
		/// <summary>
		/// Mobile platforms hand the bytes URI and both callbacks to WWWResLoadUtil. Other
		/// platforms pass the no-argument loader's result to the success callback immediately.
		/// </summary>
		public static void loadProtobufBytes(Action<TwebadminFullupdateversioncontrol4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string uri = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminFullupdateversioncontrol4ProtoArray.bytes";
				if (!uri.Contains ("://")) {
					uri = "file://" + uri;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminFullupdateversioncontrol4ProtoArray> (uri, loadSuccCallBack, failCallBack);
			} else {
				// Null checks guard both callbacks here, so callers may omit either one.
				TwebadminFullupdateversioncontrol4ProtoArray arr = loadTwebadminFullupdateversioncontrol4ProtoArrayFromCsvFile ();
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
