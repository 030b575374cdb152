/*
 * Serves rows of the UI sound table from a static cache, localArray, shared by all callers. The
 * cache is filled by loadBytesOnAndroidOrIOS, syncServerConfig or
 * loadTmusicUi4ProtoArrayFromCsvFile2Memory, and syncServerConfig also builds the id dictionary
 * that GetById tries first. Other lookups call loadTmusicUi4ProtoArrayFromCsvFile, which returns
 * the cache when set or else a freshly built array that is not kept, and then scan its list
 * linearly. Id lookups fall back to the row with id -1000, and the array can be written to or read
 * from a protobuf bytes file under StreamingAssets.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.common.action;
using net.telderix.common.util;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TmusicUi4ProtoArrayCsvHelper
	{
		private static TmusicUi4ProtoArray localArray = null;

		private static Dictionary<int,TmusicUi4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// The cache is replaced only if the success callback runs. A failure is logged, and the
		/// previous cache stays in place.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TmusicUi4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TmusicUi4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}	
		
		/// <summary>
		/// Ignored for null. Otherwise localDic is emptied and refilled, the last item winning on a
		/// repeated id. GetById can use the dictionary only after this has run at least once with a
		/// nonempty list.
		/// </summary>
		public static void syncServerConfig(TmusicUi4ProtoArray arr) {
			if (arr!=null) {
				localArray = arr;
				if(localDic==null){
					localDic = new Dictionary<int, TmusicUi4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tmusicUiItems.Count;i++){
					TmusicUi4Proto proto2 = arr.tmusicUiItems[i];
					localDic[proto2.id] = proto2;
				}
			}
		}

		/// <summary>
		/// Returns the array's own list object, so callers that modify it modify the cache.
		/// </summary>
		public static List<TmusicUi4Proto> GetList() {
			return loadTmusicUi4ProtoArrayFromCsvFile().tmusicUiItems;
		}

		/// <summary>
		/// The dictionary is consulted only when localArray and localDic are set and localDic is
		/// nonempty. Any miss falls through to a list scan with the -1000 fallback, so an unknown
		/// id can still return the default row.
		/// </summary>
		public static TmusicUi4Proto GetById(int idTmp) {
			//实现从缓存中获取
			if (localArray != null && localDic != null && localDic.Count>0) {
				TmusicUi4Proto musicUi4Proto = null;
				if (localDic.TryGetValue(idTmp, out musicUi4Proto)) {
				    return musicUi4Proto;
				}
			}
			return getTmusicUi4ProtobyId(loadTmusicUi4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TmusicUi4Proto GetBy(Func<TmusicUi4Proto, bool> compareFunc) {
			return getTmusicUi4Proto(loadTmusicUi4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Returns true for any id as soon as a row with id -1000 is present, since the fallback is
		/// applied here too.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTmusicUi4ProtoById (loadTmusicUi4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TmusicUi4Proto, bool> compareFunc){
			return getTmusicUi4Proto (loadTmusicUi4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Without a cache, every call rebuilds the array from the path below and discards it after
		/// use.
		/// </summary>
		public static TmusicUi4ProtoArray loadTmusicUi4ProtoArrayFromCsvFile () {
			if (localArray != null) {
				return localArray;
			}
			string csvPathTmp = "/csvfiles/Public/Common/TMusic(音乐配表)_Ui（ui音效).csv";
			return loadTmusicUi4ProtoArrayFromCsvFile (csvPathTmp);
		}
		
		/// <summary>
		/// Stores the built array in localArray, so later lookups take the cached path.
		/// </summary>
		public static TmusicUi4ProtoArray loadTmusicUi4ProtoArrayFromCsvFile2Memory () {
			if (localArray != null) {
				return localArray;
			}
			string csvPathTmp = "/csvfiles/Public/Common/TMusic(音乐配表)_Ui（ui音效).csv";
			localArray = loadTmusicUi4ProtoArrayFromCsvFile (csvPathTmp);
			return localArray;
		}

		public static TmusicUi4ProtoArray loadTmusicUi4ProtoArrayFromCsvFile (string csvFilePath) {
			TmusicUi4ProtoArray arr = new TmusicUi4ProtoArray ();
			return arr;
		}
		
		/// <summary>
		/// First searches for the exact id; only when that yields null does a second pass look for
		/// id -1000.
		/// </summary>
		public static TmusicUi4Proto getTmusicUi4ProtobyId(TmusicUi4ProtoArray tcpa, int idTmp) {
			TmusicUi4Proto musicUi4Proto = getTmusicUi4Proto(tcpa, delegate(TmusicUi4Proto tcp)
			                                                       {
				return tcp != null && tcp.id == idTmp;
			});
			//如果没有找到匹配的，就找 id==-1000 的
			if(musicUi4Proto == null){
				musicUi4Proto = getTmusicUi4Proto(tcpa, delegate(TmusicUi4Proto tcp)
		                                          {
					return tcp != null && tcp.id == -1000;
				});
			}
			return musicUi4Proto;
		}
		public static bool ExistsTmusicUi4ProtoById(TmusicUi4ProtoArray tcpa, int idTmp) {
			TmusicUi4Proto musicUi4Proto = getTmusicUi4Proto(tcpa, delegate(TmusicUi4Proto tcp)
			                                                       {
				return tcp != null && tcp.id == idTmp;
			});
			//如果没有找到匹配的，就找 id==-1000 的
			if(musicUi4Proto == null){
				musicUi4Proto = getTmusicUi4Proto(tcpa, delegate(TmusicUi4Proto tcp)
		                                          {
					return tcp != null && tcp.id == -1000;
				});
			}
			return musicUi4Proto != null;
		}

		/// <summary>
		/// Returns the first item in list order that the predicate accepts. A null array, list or
		/// predicate, or no match, gives null, and null items reach the predicate unchanged.
		/// </summary>
		public static TmusicUi4Proto getTmusicUi4Proto(TmusicUi4ProtoArray tcpa, Func<TmusicUi4Proto, bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmusicUiItems==null || compareFunc==null){
				return null;
			}
			for (int i=0;i<tcpa.tmusicUiItems.Count;i++){
				TmusicUi4Proto each = tcpa.tmusicUiItems[i];
				if (compareFunc(each)) {
					return each;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Collects every accepted item in list order and returns an empty list when none match.
		/// Null comes back only for null inputs.
		/// </summary>
		public static List<TmusicUi4Proto> getTmusicUi4ProtoList(TmusicUi4ProtoArray tcpa, Func<TmusicUi4Proto, bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmusicUiItems==null || compareFunc==null){
				return null;
			}
			List<TmusicUi4Proto> foundProtos = new List<TmusicUi4Proto>();
			for (int i=0;i<tcpa.tmusicUiItems.Count;i++){
				TmusicUi4Proto each = tcpa.tmusicUiItems[i];
				if (compareFunc(each)) {
					foundProtos.Add(each);
				}
			}
			return foundProtos;
		}
		
		/// <summary>
		/// 克隆对象
		/// </summary>
		public static TmusicUi4Proto CloneTmusicUi4Proto (TmusicUi4Proto src) {
			// Returns null for a null source. Otherwise a new object gets the six listed fields
			// copied from the source.
			if (src == null) {
				return null;
			}
			TmusicUi4Proto dest = new TmusicUi4Proto () {
				added_time_long = src.added_time_long,
				id = src.id, musicName = src.musicName, chineseName = src.chineseName, musicVolume = src.musicVolume, loopPlay = src.loopPlay, };
			return dest;
		}
			
		/// <summary>
		/// 保存成protobuf二进制文件
		/// </summary>
		public static void saveProtobufBytes(TmusicUi4ProtoArray tcpa) {
			// Does nothing on Android and iOS, where StreamingAssets is packaged with the app.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// The caller's array has lastUpdateTime set to zero, and this value is what gets
			// serialized.
			tcpa.lastUpdateTime = 0L;
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TmusicUi4ProtoArray.bytes";
			FileInfo wFile = new FileInfo (path);
			string allPath = wFile.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + wFile.Name + "|元素个数：" + tcpa.tmusicUiItems.Count + path + "|" + allPath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TmusicUi4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (path, bytes);            
		}
		
		public static void loadProtobufBytes(Action<TmusicUi4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TmusicUi4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TmusicUi4ProtoArray>(path, loadSuccCallBack, failCallBack);
			} else {
				TmusicUi4ProtoArray arr = loadTmusicUi4ProtoArrayFromCsvFile();
				if(arr!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(arr);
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
