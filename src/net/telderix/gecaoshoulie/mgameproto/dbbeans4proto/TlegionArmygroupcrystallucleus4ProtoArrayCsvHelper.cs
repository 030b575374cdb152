/*
 * Keeps one table of records in a static cache and answers lookups by id or by predicate against
 * it. syncServerConfig fills the cache and builds an id dictionary. loadBytesOnAndroidOrIOS fills
 * only the array, reading a protobuf bytes file through loadProtobufBytes. Until one of them has
 * run, each lookup builds a fresh array from a fixed path. Id lookups and existence checks fall
 * back to the record with id -1000 when the requested id is missing, and saveProtobufBytes writes
 * the file that the mobile loader reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TlegionArmygroupcrystallucleus4ProtoArrayCsvHelper {

		////////方式2////////
		private static TlegionArmygroupcrystallucleus4ProtoArray localArray = null;
		/// <summary>
		/// Id index over localArray, filled only by syncServerConfig; GetById consults it only
		/// while it is non-null and non-empty.
		/// </summary>
		private static Dictionary<int, TlegionArmygroupcrystallucleus4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Stores the loaded array in localArray but leaves localDic as it was, so GetById keeps
		/// scanning the list unless syncServerConfig has run. On failure the message is logged and
		/// localArray keeps its previous value.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes (
				delegate (TlegionArmygroupcrystallucleus4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {
					BLDebug.LogError("TlegionArmygroupcrystallucleus4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				});
		}
		/// <summary>
		/// A null argument changes nothing. Otherwise the dictionary is rebuilt from scratch, and
		/// with duplicate ids the later item wins. For example, two items with id 5 at index 0 and
		/// 3 leave index 3 in localDic, so GetById returns index 3 while GetBy with an id predicate
		/// returns index 0.
		/// </summary>
		public static void syncServerConfig(TlegionArmygroupcrystallucleus4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TlegionArmygroupcrystallucleus4Proto>();
				}else{
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tlegionArmygroupcrystallucleusItems.Count; i++) {
					TlegionArmygroupcrystallucleus4Proto obj = arr.tlegionArmygroupcrystallucleusItems [i];
					localDic [obj.id] = obj;
				}
			}
		}




		public static List<TlegionArmygroupcrystallucleus4Proto> GetList(){
			return loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile ().tlegionArmygroupcrystallucleusItems;
		} 

		/// <summary>
		/// A dictionary hit returns at once. On a miss, or when no dictionary is ready, a linear
		/// scan runs that also applies the -1000 fallback, so the result may have an id other than
		/// idTmp.
		/// </summary>
		public static TlegionArmygroupcrystallucleus4Proto GetById(int idTmp){
			//////方式2/////
			if (localArray != null && localDic!= null && localDic.Count > 0) {
				TlegionArmygroupcrystallucleus4Proto obj = null;
				if(localDic.TryGetValue(idTmp, out obj)){
					return obj;
				}
			}

			return getTlegionArmygroupcrystallucleus4ProtobyId (loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile (), idTmp);
		}

		public static TlegionArmygroupcrystallucleus4Proto GetBy(Func<TlegionArmygroupcrystallucleus4Proto, bool> compareFunc){
			return getTlegionArmygroupcrystallucleus4Proto (loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile(), compareFunc);
		}
		/// <summary>
		/// True also when idTmp is absent but a record with id -1000 exists; e.g. ids {1, 2, -1000}
		/// and idTmp 9 give true.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTlegionArmygroupcrystallucleus4ProtoById (loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile (), idTmp);
		}

		public static bool ExistsBy(Func<TlegionArmygroupcrystallucleus4Proto, bool> compareFunc){
			return getTlegionArmygroupcrystallucleus4Proto (loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile(), compareFunc) != null;
		}



		
		/// <summary>
		/// Returns the cached array when one is set; otherwise builds one from the fixed path
		/// without storing it, so each call builds again.
		/// </summary>
		public static TlegionArmygroupcrystallucleus4ProtoArray loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile(){
			//////方式2/////
			if(localArray != null){
				return localArray;
			}
			
			string path = "/csvfiles/Public/Common/TLegion(军团表)_Armygroupcrystallucleus(军团晶核).csv";
			return loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile (path);
		}

		public static TlegionArmygroupcrystallucleus4ProtoArray loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile2Memory(){
			//////方式2/////
			if(localArray != null){
				return localArray;
			}
			
			string path = "/csvfiles/Public/Common/TLegion(军团表)_Armygroupcrystallucleus(军团晶核).csv";
			localArray = loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile (path);
			return localArray;
		}

		public static TlegionArmygroupcrystallucleus4ProtoArray loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile(string csvFilePath){
			TlegionArmygroupcrystallucleus4ProtoArray tcpa = new TlegionArmygroupcrystallucleus4ProtoArray ();

			return tcpa;
		}






		/// <summary>
		/// The second scan for -1000 runs only when the first finds no item with idTmp; null when
		/// both miss or the array or its list is null.
		/// </summary>
		public static TlegionArmygroupcrystallucleus4Proto getTlegionArmygroupcrystallucleus4ProtobyId(TlegionArmygroupcrystallucleus4ProtoArray tcpa, int idTmp){
			TlegionArmygroupcrystallucleus4Proto tcpTmp = getTlegionArmygroupcrystallucleus4Proto (tcpa, delegate (TlegionArmygroupcrystallucleus4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if (tcpTmp == null) {
				tcpTmp = getTlegionArmygroupcrystallucleus4Proto (tcpa, delegate (TlegionArmygroupcrystallucleus4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tcpTmp;
		}

		public static bool ExistsTlegionArmygroupcrystallucleus4ProtoById(TlegionArmygroupcrystallucleus4ProtoArray tcpa, int idTmp){
			TlegionArmygroupcrystallucleus4Proto tcpTmp = getTlegionArmygroupcrystallucleus4Proto (tcpa, delegate (TlegionArmygroupcrystallucleus4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if (tcpTmp == null) {
				tcpTmp = getTlegionArmygroupcrystallucleus4Proto (tcpa, delegate (TlegionArmygroupcrystallucleus4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tcpTmp != null;
		}

		
		/// <summary>
		/// Returns the first item in list order for which compareFunc is true. Null items are
		/// passed to compareFunc as they are, so the predicate must handle them. A null array, list
		/// or predicate yields null.
		/// </summary>
		public static TlegionArmygroupcrystallucleus4Proto getTlegionArmygroupcrystallucleus4Proto(TlegionArmygroupcrystallucleus4ProtoArray tcpa, Func<TlegionArmygroupcrystallucleus4Proto, bool> compareFunc){
			if (tcpa != null && tcpa.tlegionArmygroupcrystallucleusItems != null && compareFunc != null) {
				for (int i = 0; i < tcpa.tlegionArmygroupcrystallucleusItems.Count; i++) {
					TlegionArmygroupcrystallucleus4Proto tcp = tcpa.tlegionArmygroupcrystallucleusItems [i];
					if (compareFunc (tcp)) {
						return tcp;
					}
				}
			}
			return null;
		}

		public static List<TlegionArmygroupcrystallucleus4Proto> getTlegionArmygroupcrystallucleus4ProtoList(TlegionArmygroupcrystallucleus4ProtoArray tcpa, Func<TlegionArmygroupcrystallucleus4Proto, bool> compareFunc){
			if (tcpa != null && tcpa.tlegionArmygroupcrystallucleusItems != null && compareFunc != null) {
				List<TlegionArmygroupcrystallucleus4Proto> arr = new List<TlegionArmygroupcrystallucleus4Proto> ();
				for (int i = 0; i < tcpa.tlegionArmygroupcrystallucleusItems.Count; i++) {
					TlegionArmygroupcrystallucleus4Proto tcp = tcpa.tlegionArmygroupcrystallucleusItems [i];
					if (compareFunc (tcp)) {
						arr.Add (tcp);
					}
				}
				return arr;
			}
			return null;
		}


		/// <summary>
		/// Copies the scalar fields one by one. expendCurrencyCost is filled with AddRange, so the
		/// copy gets its own list holding the source's elements. A field added to the record type
		/// is not copied unless listed here.
		/// </summary>
		public static TlegionArmygroupcrystallucleus4Proto CloneTlegionArmygroupcrystallucleus4Proto(TlegionArmygroupcrystallucleus4Proto src){
			if (src == null) {
				return null;
			}
			TlegionArmygroupcrystallucleus4Proto tmp = new TlegionArmygroupcrystallucleus4Proto ();
					tmp.added_time_long = src.added_time_long;
					tmp.id = src.id;
					tmp.beginTime = src.beginTime;
					tmp.overTime = src.overTime;
					tmp.informTime = src.informTime;
					tmp.intervalTime = src.intervalTime;
					tmp.participateNumMultiple = src.participateNumMultiple;
					tmp.maxMultiple = src.maxMultiple;
					tmp.expendCurrencyStye = src.expendCurrencyStye;
					tmp.expendCurrencyCost.AddRange (src.expendCurrencyCost);
					tmp.expendCurrencyNum = src.expendCurrencyNum;
					tmp.addMultiple = src.addMultiple;
			return tmp;
		}


		/// <summary>
		/// Returns without writing on Android and iPhone. Sets lastUpdateTime to 0 on the passed
		/// array itself before serializing, so the caller's object changes and the file carries 0
		/// there.
		/// </summary>
		public static void saveProtobufBytes(TlegionArmygroupcrystallucleus4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			tcpa.lastUpdateTime = 0;
			string path = (Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygroupcrystallucleus4ProtoArray.bytes");
			FileInfo fi = new FileInfo (path);
			string pathFullName = fi.FullName;//路径+文件名
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlegionArmygroupcrystallucleusItems.Count + path + "|" + pathFullName);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TlegionArmygroupcrystallucleus4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (path, bytes);
		}
		
		/// <summary>
		/// On Android and iPhone the bytes file in streaming assets is read through WWWResLoadUtil.
		/// Elsewhere the array from the parameterless loader is handed to loadSuccCallBack before
		/// this method returns. Null callbacks are skipped.
		/// </summary>
		public static void loadProtobufBytes(Action<TlegionArmygroupcrystallucleus4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygroupcrystallucleus4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionArmygroupcrystallucleus4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				TlegionArmygroupcrystallucleus4ProtoArray tmp = loadTlegionArmygroupcrystallucleus4ProtoArrayFromCsvFile ();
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
