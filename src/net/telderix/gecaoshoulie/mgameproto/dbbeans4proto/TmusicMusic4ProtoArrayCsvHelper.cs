/*
 * Serves rows of the music table from a static cache, localArray, shared by every caller. The
 * cache is set by loadBytesOnAndroidOrIOS, syncServerConfig or
 * loadTmusicMusic4ProtoArrayFromCsvFile2Memory. Lookups go through
 * loadTmusicMusic4ProtoArrayFromCsvFile, which returns the cache when it is set and otherwise
 * builds a fresh array without keeping it. syncServerConfig also fills localDic, which GetById
 * checks before it scans the list, and id lookups fall back to the row with id -1000.
 * saveProtobufBytes and loadProtobufBytes move the whole array to and from a protobuf bytes file
 * under StreamingAssets.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.common.action;
using net.telderix.common.util;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TmusicMusic4ProtoArrayCsvHelper
	{
		private static TmusicMusic4ProtoArray localArray = null;

		private static Dictionary<int,TmusicMusic4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// localArray is set only when the success callback runs with the loaded array. On failure
		/// the message is logged and the cache is left as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes( delegate(TmusicMusic4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TmusicMusic4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}	

		/// <summary>
		/// A null argument is ignored. Otherwise localDic is cleared and rebuilt from the items,
		/// and with duplicate ids the later row wins, so items with ids 5 and 5 keep the second.
		/// Only this method fills localDic, so GetById uses the dictionary only after a sync.
		/// </summary>
		public static void syncServerConfig(TmusicMusic4ProtoArray arr) {
			if (arr!=null) {
				localArray = arr;
				if(localDic==null){
					localDic = new Dictionary<int, TmusicMusic4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tmusicMusicItems.Count;i++){
					TmusicMusic4Proto proto2 = arr.tmusicMusicItems[i];
					localDic[proto2.id] = proto2;
				}
			}
		}

		/// <summary>
		/// Hands back the list object held by the array rather than a copy, so changes the caller
		/// makes to it show up in the cached array.
		/// </summary>
		public static List<TmusicMusic4Proto> GetList() {
			return loadTmusicMusic4ProtoArrayFromCsvFile().tmusicMusicItems;
		}

		/// <summary>
		/// The dictionary is tried only when both caches are set and localDic holds entries. On a
		/// miss the array is scanned, which applies the -1000 fallback: a request for id 42 with no
		/// such row returns the -1000 row if one exists, else null.
		/// </summary>
		public static TmusicMusic4Proto GetById(int idTmp) {
			//实现从缓存中获取
			if (localArray != null && localDic != null && localDic.Count>0) {
				TmusicMusic4Proto musicUi4Proto = null;
				if (localDic.TryGetValue(idTmp, out musicUi4Proto)) {
				    return musicUi4Proto;
				}
			}
			return getTmusicMusic4ProtobyId(loadTmusicMusic4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TmusicMusic4Proto GetBy(Func<TmusicMusic4Proto, bool> compareFunc) {
			return getTmusicMusic4Proto(loadTmusicMusic4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Because of the -1000 fallback, this returns true for every id whenever a row with id
		/// -1000 exists.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTmusicMusic4ProtoById (loadTmusicMusic4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TmusicMusic4Proto, bool> compareFunc){
			return getTmusicMusic4Proto (loadTmusicMusic4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// When localArray is unset, the array built from the path below is not stored, so each
		/// call builds it again until something sets the cache.
		/// </summary>
		public static TmusicMusic4ProtoArray loadTmusicMusic4ProtoArrayFromCsvFile () {
			if (localArray != null) {
				return localArray;
			}
			string csvPathTmp = "/csvfiles/Public/Common/TMusic(音乐配表)_Music(音乐).csv";
			return loadTmusicMusic4ProtoArrayFromCsvFile (csvPathTmp);
		}
		
		/// <summary>
		/// Same as the method above, except the built array is stored in localArray so later calls
		/// reuse it.
		/// </summary>
		public static TmusicMusic4ProtoArray loadTmusicMusic4ProtoArrayFromCsvFile2Memory () {
			if (localArray != null) {
				return localArray;
			}
			string csvPathTmp = "/csvfiles/Public/Common/TMusic(音乐配表)_Music(音乐).csv";
			localArray = loadTmusicMusic4ProtoArrayFromCsvFile (csvPathTmp);
			return localArray;
		}

		public static TmusicMusic4ProtoArray loadTmusicMusic4ProtoArrayFromCsvFile (string csvFilePath) {
			TmusicMusic4ProtoArray arr = new TmusicMusic4ProtoArray ();
			return arr;
		}
		
		/// <summary>
		/// Runs up to two linear scans: first for the exact id, then, only if that finds nothing,
		/// for id -1000, which serves as the default row.
		/// </summary>
		public static TmusicMusic4Proto getTmusicMusic4ProtobyId(TmusicMusic4ProtoArray tcpa, int idTmp) {
			TmusicMusic4Proto musicUi4Proto = getTmusicMusic4Proto(tcpa, delegate(TmusicMusic4Proto tcp)
			                                                       {
				return tcp != null && tcp.id == idTmp;
			});
			//如果没有找到匹配的，就找 id==-1000 的
			if(musicUi4Proto == null){
				musicUi4Proto = getTmusicMusic4Proto(tcpa, delegate(TmusicMusic4Proto tcp)
		                                          {
					return tcp != null && tcp.id == -1000;
				});
			}
			return musicUi4Proto;
		}
		public static bool ExistsTmusicMusic4ProtoById(TmusicMusic4ProtoArray tcpa, int idTmp) {
			TmusicMusic4Proto musicUi4Proto = getTmusicMusic4Proto(tcpa, delegate(TmusicMusic4Proto tcp)
			                                                       {
				return tcp != null && tcp.id == idTmp;
			});
			//如果没有找到匹配的，就找 id==-1000 的
			if(musicUi4Proto == null){
				musicUi4Proto = getTmusicMusic4Proto(tcpa, delegate(TmusicMusic4Proto tcp)
		                                          {
					return tcp != null && tcp.id == -1000;
				});
			}
			return musicUi4Proto != null;
		}

		/// <summary>
		/// Scans in list order and returns the first item the predicate accepts. It returns null
		/// when the array, its list or the predicate is null, or when nothing matches. Items are
		/// passed as they are, nulls included, so the predicate must handle null.
		/// </summary>
		public static TmusicMusic4Proto getTmusicMusic4Proto(TmusicMusic4ProtoArray tcpa, Func<TmusicMusic4Proto, bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmusicMusicItems==null || compareFunc==null){
				return null;
			}
			for (int i=0;i<tcpa.tmusicMusicItems.Count;i++){
				TmusicMusic4Proto each = tcpa.tmusicMusicItems[i];
				if (compareFunc(each)) {
					return each;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns an empty list when nothing matches. It returns null only for a null array, list
		/// or predicate, so callers can tell those two cases apart.
		/// </summary>
		public static List<TmusicMusic4Proto> getTmusicMusic4ProtoList(TmusicMusic4ProtoArray tcpa, Func<TmusicMusic4Proto, bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmusicMusicItems==null || compareFunc==null){
				return null;
			}
			List<TmusicMusic4Proto> foundProtos = new List<TmusicMusic4Proto>();
			for (int i=0;i<tcpa.tmusicMusicItems.Count;i++){
				TmusicMusic4Proto each = tcpa.tmusicMusicItems[i];
				if (compareFunc(each)) {
					foundProtos.Add(each);
				}
			}
			return foundProtos;
		}
		
		/// <summary>
		/// 克隆对象
		/// </summary>
		public static TmusicMusic4Proto CloneTmusicMusic4Proto (TmusicMusic4Proto src) {
			// A null source gives null. Otherwise each listed field is assigned into a new object,
			// so later assignments to the copy's fields leave the source unchanged.
			if (src == null) {
				return null;
			}
			TmusicMusic4Proto dest = new TmusicMusic4Proto () {
				added_time_long = src.added_time_long,
				del_flag = src.del_flag,
				lastupdated_time_long = src.lastupdated_time_long,
				id = src.id, useType = src.useType, fightMapName = src.fightMapName, mapChineseName = src.mapChineseName, musicName = src.musicName, loopPlay = src.loopPlay, initialSoundVolume = src.initialSoundVolume, };
			return dest;
		}
			
		/// <summary>
		/// 保存成protobuf二进制文件
		/// </summary>
		public static void saveProtobufBytes(TmusicMusic4ProtoArray tcpa) {
			// Writing is skipped on Android and iOS, where StreamingAssets lies inside the
			// installed app.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Sets lastUpdateTime to zero on the caller's own array before serializing, so the
			// written file carries 0 there and the caller's object is changed too.
			tcpa.lastUpdateTime = 0L;
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TmusicMusic4ProtoArray.bytes";
			FileInfo wFile = new FileInfo (path);
			string allPath = wFile.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + wFile.Name + "|元素个数：" + tcpa.tmusicMusicItems.Count + path + "|" + allPath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TmusicMusic4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (path, bytes);            
		}
		
		public static void loadProtobufBytes(Action<TmusicMusic4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TmusicMusic4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TmusicMusic4ProtoArray>(path, loadSuccCallBack, failCallBack);
			} else {
				TmusicMusic4ProtoArray arr = loadTmusicMusic4ProtoArrayFromCsvFile();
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
