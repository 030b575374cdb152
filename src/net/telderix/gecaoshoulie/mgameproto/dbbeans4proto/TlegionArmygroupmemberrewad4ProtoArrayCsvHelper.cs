/*
 * Looks up records of one table, cached statically, by id or by predicate. syncServerConfig takes
 * a received array and indexes it by id. loadBytesOnAndroidOrIOS loads the protobuf bytes file,
 * from streaming assets on mobile, and caches only the array. Lookups made before either has run
 * build an array from a fixed path on every call. saveProtobufBytes writes the file that the
 * mobile load path reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TlegionArmygroupmemberrewad4ProtoArrayCsvHelper {

		////////方式2////////
		private static TlegionArmygroupmemberrewad4ProtoArray localArray = null;
		/// <summary>
		/// Created once and then cleared and refilled in syncServerConfig, so the old index is gone
		/// before the new items are added.
		/// </summary>
		private static Dictionary<int, TlegionArmygroupmemberrewad4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes (
				delegate (TlegionArmygroupmemberrewad4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {
					BLDebug.LogError("TlegionArmygroupmemberrewad4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				});
		}
		/// <summary>
		/// Items replace localArray before the index is rebuilt; when arr holds the same id twice,
		/// localDic keeps the later one.
		/// </summary>
		public static void syncServerConfig(TlegionArmygroupmemberrewad4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TlegionArmygroupmemberrewad4Proto>();
				}else{
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tlegionArmygroupmemberrewadItems.Count; i++) {
					TlegionArmygroupmemberrewad4Proto obj = arr.tlegionArmygroupmemberrewadItems [i];
					localDic [obj.id] = obj;
				}
			}
		}




		/// <summary>
		/// Goes through the same loader as the lookups, so before any cache is set each call gets a
		/// newly built array.
		/// </summary>
		public static List<TlegionArmygroupmemberrewad4Proto> GetList(){
			return loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile ().tlegionArmygroupmemberrewadItems;
		} 

		/// <summary>
		/// The dictionary is used only when localArray is set and the index has items. After
		/// loadBytesOnAndroidOrIOS alone the index is still null and every call scans. A miss falls
		/// through to the scan, which may return the -1000 record.
		/// </summary>
		public static TlegionArmygroupmemberrewad4Proto GetById(int idTmp){
			//////方式2/////
			if (localArray != null && localDic!= null && localDic.Count > 0) {
				TlegionArmygroupmemberrewad4Proto obj = null;
				if(localDic.TryGetValue(idTmp, out obj)){
					return obj;
				}
			}

			return getTlegionArmygroupmemberrewad4ProtobyId (loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile (), idTmp);
		}

		public static TlegionArmygroupmemberrewad4Proto GetBy(Func<TlegionArmygroupmemberrewad4Proto, bool> compareFunc){
			return getTlegionArmygroupmemberrewad4Proto (loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile(), compareFunc);
		}
		public static bool ExistsById(int idTmp){
			return ExistsTlegionArmygroupmemberrewad4ProtoById (loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// No -1000 fallback here. With ids {3, -1000} and a predicate matching id 9 the result is
		/// false, whereas ExistsById(9) gives true.
		/// </summary>
		public static bool ExistsBy(Func<TlegionArmygroupmemberrewad4Proto, bool> compareFunc){
			return getTlegionArmygroupmemberrewad4Proto (loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile(), compareFunc) != null;
		}



		
		public static TlegionArmygroupmemberrewad4ProtoArray loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile(){
			//////方式2/////
			if(localArray != null){
				return localArray;
			}
			
			string path = "/csvfiles/Public/Common/TLegion(军团表)_Armygroupmemberrewad(军团成员排名奖励).csv";
			return loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile (path);
		}

		/// <summary>
		/// Unlike the parameterless loader, stores what it builds in localArray. The id index stays
		/// untouched, so GetById keeps scanning.
		/// </summary>
		public static TlegionArmygroupmemberrewad4ProtoArray loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile2Memory(){
			//////方式2/////
			if(localArray != null){
				return localArray;
			}
			
			string path = "/csvfiles/Public/Common/TLegion(军团表)_Armygroupmemberrewad(军团成员排名奖励).csv";
			localArray = loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile (path);
			return localArray;
		}

		public static TlegionArmygroupmemberrewad4ProtoArray loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile(string csvFilePath){
			TlegionArmygroupmemberrewad4ProtoArray tcpa = new TlegionArmygroupmemberrewad4ProtoArray ();

			return tcpa;
		}






		/// <summary>
		/// Makes two passes over the list, first for the exact id and then for -1000. Returns null
		/// only when both miss or the array or its list is null.
		/// </summary>
		public static TlegionArmygroupmemberrewad4Proto getTlegionArmygroupmemberrewad4ProtobyId(TlegionArmygroupmemberrewad4ProtoArray tcpa, int idTmp){
			TlegionArmygroupmemberrewad4Proto tcpTmp = getTlegionArmygroupmemberrewad4Proto (tcpa, delegate (TlegionArmygroupmemberrewad4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if (tcpTmp == null) {
				tcpTmp = getTlegionArmygroupmemberrewad4Proto (tcpa, delegate (TlegionArmygroupmemberrewad4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tcpTmp;
		}

		public static bool ExistsTlegionArmygroupmemberrewad4ProtoById(TlegionArmygroupmemberrewad4ProtoArray tcpa, int idTmp){
			TlegionArmygroupmemberrewad4Proto tcpTmp = getTlegionArmygroupmemberrewad4Proto (tcpa, delegate (TlegionArmygroupmemberrewad4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if (tcpTmp == null) {
				tcpTmp = getTlegionArmygroupmemberrewad4Proto (tcpa, delegate (TlegionArmygroupmemberrewad4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tcpTmp != null;
		}

		
		/// <summary>
		/// Each GetBy and ExistsBy call scans from index 0, so cost grows with list length and the
		/// earliest match wins.
		/// </summary>
		public static TlegionArmygroupmemberrewad4Proto getTlegionArmygroupmemberrewad4Proto(TlegionArmygroupmemberrewad4ProtoArray tcpa, Func<TlegionArmygroupmemberrewad4Proto, bool> compareFunc){
			if (tcpa != null && tcpa.tlegionArmygroupmemberrewadItems != null && compareFunc != null) {
				for (int i = 0; i < tcpa.tlegionArmygroupmemberrewadItems.Count; i++) {
					TlegionArmygroupmemberrewad4Proto tcp = tcpa.tlegionArmygroupmemberrewadItems [i];
					if (compareFunc (tcp)) {
						return tcp;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns null for a null array, list or predicate, but an empty list when nothing
		/// matches.
		/// </summary>
		public static List<TlegionArmygroupmemberrewad4Proto> getTlegionArmygroupmemberrewad4ProtoList(TlegionArmygroupmemberrewad4ProtoArray tcpa, Func<TlegionArmygroupmemberrewad4Proto, bool> compareFunc){
			if (tcpa != null && tcpa.tlegionArmygroupmemberrewadItems != null && compareFunc != null) {
				List<TlegionArmygroupmemberrewad4Proto> arr = new List<TlegionArmygroupmemberrewad4Proto> ();
				for (int i = 0; i < tcpa.tlegionArmygroupmemberrewadItems.Count; i++) {
					TlegionArmygroupmemberrewad4Proto tcp = tcpa.tlegionArmygroupmemberrewadItems [i];
					if (compareFunc (tcp)) {
						arr.Add (tcp);
					}
				}
				return arr;
			}
			return null;
		}


		/// <summary>
		/// Builds a new record with its five fields copied from src; a null src gives null.
		/// </summary>
		public static TlegionArmygroupmemberrewad4Proto CloneTlegionArmygroupmemberrewad4Proto(TlegionArmygroupmemberrewad4Proto src){
			if (src == null) {
				return null;
			}
            return new TlegionArmygroupmemberrewad4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                rankUp = src.rankUp,
                rankDown = src.rankDown,
                rewardId = src.rewardId
            };
        }


		/// <summary>
		/// Skips writing on mobile. Otherwise it resets lastUpdateTime on the caller's array, logs
		/// the item count and path, then serializes the whole array over the bytes file.
		/// </summary>
		public static void saveProtobufBytes(TlegionArmygroupmemberrewad4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			tcpa.lastUpdateTime = 0;
			string path = (Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygroupmemberrewad4ProtoArray.bytes");
			FileInfo fi = new FileInfo (path);
			string pathFullName = fi.FullName;//路径+文件名
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlegionArmygroupmemberrewadItems.Count + path + "|" + pathFullName);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TlegionArmygroupmemberrewad4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (path, bytes);
		}
		
		/// <summary>
		/// On mobile the outcome reaches the callbacks through WWWResLoadUtil. Elsewhere the
		/// parameterless loader's array is delivered directly, and a null callback is skipped.
		/// </summary>
		public static void loadProtobufBytes(Action<TlegionArmygroupmemberrewad4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygroupmemberrewad4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionArmygroupmemberrewad4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				TlegionArmygroupmemberrewad4ProtoArray tmp = loadTlegionArmygroupmemberrewad4ProtoArrayFromCsvFile ();
				if (tmp != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tmp);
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
