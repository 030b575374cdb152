/*
 * Holds the task-dialog model and light table in static fields and serves id and predicate lookups
 * over it. syncServerConfig installs a table and rebuilds an id dictionary, while
 * loadBytesOnAndroidOrIOS installs a table without touching that dictionary. Lookups by id fall
 * back from the dictionary to a scan of the cached array, and then to a row whose id is -1000. A
 * protobuf bytes file under streaming assets is written by saveProtobufBytes off mobile and read
 * back by loadProtobufBytes.
 */
using UnityEngine;
using System;
using System.IO;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	public class TlightTmodelintask4ProtoArrayCsvHelper
	{
		// 数据变动时的回调
		static Action<TlightTmodelintask4ProtoArray> _syncCallback;
		
		// 状态提示的回调
		static Action<string> _onAilterState;
		
		// 根据配置表的id 定位配置信息集合
		static Func<TlightTmodelintask4Proto, bool> _compareById;
		
		// 根据是否正常的配置信息集合
		static Func<TlightTmodelintask4Proto, bool> _compareByOffline;
		
		/// <summary>
		/// Cached table; when set, every parameterless loader returns it directly.
		/// </summary>
		private static TlightTmodelintask4ProtoArray localArray = null;

		/// <summary>
		/// Filled only by syncServerConfig, so after a bytes load it stays null and GetById relies
		/// on the scan.
		/// </summary>
		private static Dictionary<int, TlightTmodelintask4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int> ();
			

		// (Android,IOS)将持久化的二进制Bytes文件加载到内存中作配置表用
		public static void loadBytesOnAndroidOrIOS() {
			// 加载序列文件bytes序列文件进内存
			loadProtobufBytes(
				(TlightTmodelintask4ProtoArray obj) => {
				// Replaces the cached table; any existing id dictionary is not rebuilt here.
				localArray = obj;
			},
			(string msg) => {
				// Only logs, leaving whatever table was cached before.
				BLDebug.LogError("TlightTmodelintask4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
			);
		}

		// 把内存加入内存
		public static void syncServerConfig(TlightTmodelintask4ProtoArray arr){
			// Null input changes nothing.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TlightTmodelintask4Proto> ();   
				} else {
					localDic.Clear();
				}

				// Last write wins for repeated ids: rows with ids 4, 4 leave the second row
				// indexed, whereas a scan would return the first.
				for (int i = 0; i < arr.tlightTmodelintaskItems.Count; i++) {
					TlightTmodelintask4Proto item = arr.tlightTmodelintaskItems [i];        
					localDic [item.id] = item;
				}
			}
		}

		/// <summary>
		/// Hands out the live cached list, so caller changes affect every later lookup.
		/// </summary>
		public static List<TlightTmodelintask4Proto> GetList(){
			TlightTmodelintask4ProtoArray tcpl = loadTlightTmodelintask4ProtoArrayFromCsvFile ();
			return tcpl.tlightTmodelintaskItems;
		}

		public static TlightTmodelintask4Proto GetById(int idTmp){
			// 如果从服务器下发了配置列表, 直接使用下发的
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TlightTmodelintask4Proto v = null;
				// A miss here does not return null; the scan below searches the same array and may
				// return the -1000 row.
				if (localDic.TryGetValue (idTmp, out v)) {
					return v;
				}
			}
			// 定值查找不到从服务器下发的则使用本地配置表
			return getTlightTmodelintask4ProtobyId (loadTlightTmodelintask4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// First match in list order, or null when none matches.
		/// </summary>
		public static TlightTmodelintask4Proto GetBy(Func<TlightTmodelintask4Proto, bool> compareFunc){
			return getTlightTmodelintask4Proto (loadTlightTmodelintask4ProtoArrayFromCsvFile (), compareFunc);
		}

		/// <summary>
		/// A missing id still counts as existing when a -1000 row is present, e.g. id 9 on a table
		/// with rows -1000 and 2 gives true.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTlightTmodelintask4ProtoById (loadTlightTmodelintask4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// No default-row fallback here, unlike ExistsById.
		/// </summary>
		public static bool ExistsBy(Func<TlightTmodelintask4Proto, bool> compareFunc){
			return getTlightTmodelintask4Proto (loadTlightTmodelintask4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		/**
         * 读入csv文件
         */
		public static TlightTmodelintask4ProtoArray loadTlightTmodelintask4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			// Only reached while nothing is cached; the result below is not kept.
			string tcpUri = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tmodelintask(基地任务对话模型位置表).csv";
			return loadTlightTmodelintask4ProtoArrayFromCsvFile (tcpUri);
		}

		/**
         * 读入csv文件
		* @return array
         */
		public static TlightTmodelintask4ProtoArray loadTlightTmodelintask4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string tcpUri = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tmodelintask(基地任务对话模型位置表).csv";
			// Keeps the result so later parameterless calls reuse it.
			localArray = loadTlightTmodelintask4ProtoArrayFromCsvFile (tcpUri);
			return localArray;
		}

		public static TlightTmodelintask4ProtoArray loadTlightTmodelintask4ProtoArrayFromCsvFile(string csvFilePath){
			
			TlightTmodelintask4ProtoArray tcpa = new TlightTmodelintask4ProtoArray ();

			return tcpa;
		}

		/// <summary>
		/// Scans in list order, so with duplicate ids the earliest row is returned.
		/// </summary>
		public static TlightTmodelintask4Proto getTlightTmodelintask4ProtobyId (TlightTmodelintask4ProtoArray tcpa, int idTmp){
			TlightTmodelintask4Proto tcp = getTlightTmodelintask4Proto(tcpa, (TlightTmodelintask4Proto proto)=>{
				return proto != null && proto.id == idTmp;
			});
			// 如果没有找到对应ID的则默认取-1000
			if (tcp == null) {
				// Default-row pass; null results only when both the id and -1000 are absent.
				tcp = getTlightTmodelintask4Proto(tcpa, (TlightTmodelintask4Proto proto)=>{
					return proto != null && proto.id == -1000;
				});
			}
			return tcp;
		}

		public static bool ExistsTlightTmodelintask4ProtoById(TlightTmodelintask4ProtoArray tcpa, int idTmp){
			TlightTmodelintask4Proto tcp = getTlightTmodelintask4Proto(tcpa, (TlightTmodelintask4Proto proto)=>{
				return proto != null && proto.id == idTmp;
			});
			// 如果没有找到对应ID的则默认取-1000
			if (tcp == null) {
				tcp = getTlightTmodelintask4Proto(tcpa, (TlightTmodelintask4Proto proto)=>{
					return proto != null && proto.id == -1000;
				});
			}
			return tcp != null;
		}

		/// <summary>
		/// Null table, null item list or null predicate all yield null, the same as no match.
		/// </summary>
		public static TlightTmodelintask4Proto getTlightTmodelintask4Proto (TlightTmodelintask4ProtoArray tcpa, Func<TlightTmodelintask4Proto, bool> compareFunc){
			if (tcpa == null || tcpa.tlightTmodelintaskItems == null || compareFunc == null) {
				return null;
			}
			for (int i=0; i<tcpa.tlightTmodelintaskItems.Count; i++) {
				TlightTmodelintask4Proto tcp = tcpa.tlightTmodelintaskItems[i];
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// Distinguish null, meaning bad input, from an empty list, meaning no matches.
		/// </summary>
		public static List<TlightTmodelintask4Proto> getTlightTmodelintask4ProtoList (TlightTmodelintask4ProtoArray tcpa, Func<TlightTmodelintask4Proto, bool> compareFunc){
			if (tcpa == null || tcpa.tlightTmodelintaskItems == null || compareFunc == null) {
				return null;
			}
			List<TlightTmodelintask4Proto> result = new List<TlightTmodelintask4Proto>();
			for (int i=0; i<tcpa.tlightTmodelintaskItems.Count; i++) {
			TlightTmodelintask4Proto tcp = tcpa.tlightTmodelintaskItems[i];
			if(compareFunc(tcp)){
				result.Add(tcp);
				}
			}
			return result;
		}
		/**
		 * 浅克隆一个对象
		 * @param TlightTmodelintask4Proto src
		 * @return TlightTmodelintask4Proto TlightTmodelintask4Proto
		 */
		public static TlightTmodelintask4Proto CloneTlightTmodelintask4Proto (TlightTmodelintask4Proto src){
			if (src == null) {
				return null;
			}
			// Copies every listed field by assignment, including the time and del_flag fields, so
			// reference members stay shared with src.
			return new TlightTmodelintask4Proto () {
				added_time_long = src.added_time_long,
				del_flag = src.del_flag,
				lastupdated_time_long = src.lastupdated_time_long,
				 id=src.id,
				 modelName=src.modelName,
				 modelPosition=src.modelPosition,
				 modelRotation=src.modelRotation,
				 lightIdList=src.lightIdList,
				 outlineIntensity=src.outlineIntensity,
				};
		}

		/**
		 * 将此配置表写入到程序指定目录
         */
		public static void saveProtobufBytes(TlightTmodelintask4ProtoArray tcpa){
			// Never writes on Android or iOS.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {  
				return;
			}
			// Mutates the passed-in object, not a copy, before serializing.
			tcpa.lastUpdateTime = 0;
			string tcplpath = Application.streamingAssetsPath + "/ProtoBufBytes/TlightTmodelintask4ProtoArray.bytes";
			FileInfo fi = new FileInfo(tcplpath);
			// Path details are used only in this warning log.
			String fullName = fi.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlightTmodelintaskItems.Count +  tcplpath  + "|" + fullName);

			// Whole array, items included, goes into one bytes file at the path loadProtobufBytes
			// uses on mobile.
			byte[] ret = ProtoBufUtil.ProtoBufToBytes<TlightTmodelintask4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (tcplpath, ret);
		}

		/**
		 * 加载此文件
		 */
		public static void loadProtobufBytes(Action<TlightTmodelintask4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			// 安卓，IOS是不支持在Assets/Scripts中使用csv读数据文件的，所以要换成指定的序列化的TcpProtoFileArray.bytes
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {  
				string tcplpath = Application.streamingAssetsPath + "/ProtoBufBytes/TlightTmodelintask4ProtoArray.bytes";
				if (!tcplpath.Contains ("://")) {
					tcplpath = "file://" + tcplpath;
				}
				// 加载序列化后的bytes文件
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TlightTmodelintask4ProtoArray>(tcplpath, loadSuccCallBack, failCallBack);
			} else {
				// Synchronous path: the callback fires before return, and failCallBack only when
				// the loader yields null.
				TlightTmodelintask4ProtoArray tcpa = loadTlightTmodelintask4ProtoArrayFromCsvFile();
				if (tcpa != null) {
					if(loadSuccCallBack != null){
					loadSuccCallBack(tcpa);
					}
				} else {
					if(failCallBack != null){
					failCallBack("obj is null");
					}
				}
			}
		}

	}
}
