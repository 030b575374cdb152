/*
 * Keeps one configuration table of model and light entries in static state and answers lookups
 * against it. Data comes in two ways: syncServerConfig also builds an id dictionary, while
 * loadBytesOnAndroidOrIOS fills only the array. GetById tries the dictionary first and then falls
 * back to a linear scan, in which an entry with id -1000 serves as the default row.
 * saveProtobufBytes and loadProtobufBytes move the table to and from a protobuf bytes file under
 * streaming assets. The read side is asynchronous on Android and iOS and synchronous elsewhere.
 */
using UnityEngine;
using System;
using System.IO;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	public class TlightTmodelinpvedialog4ProtoArrayCsvHelper
	{
		// 数据变动时的回调
		static Action<TlightTmodelinpvedialog4ProtoArray> _syncCallback;
		
		// 状态提示的回调
		static Action<string> _onAilterState;
		
		// 根据配置表的id 定位配置信息集合
		static Func<TlightTmodelinpvedialog4Proto, bool> _compareById;
		
		// 根据是否正常的配置信息集合
		static Func<TlightTmodelinpvedialog4Proto, bool> _compareByOffline;
		
		/// <summary>
		/// Shared table used by every lookup; once it is non-null, the parameterless loaders return
		/// it instead of reading again.
		/// </summary>
		private static TlightTmodelinpvedialog4ProtoArray localArray = null;

		/// <summary>
		/// Id index built only by syncServerConfig; it stays null after loadBytesOnAndroidOrIOS, so
		/// GetById then goes straight to the linear scan.
		/// </summary>
		private static Dictionary<int, TlightTmodelinpvedialog4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int> ();
			

		// (Android,IOS)将持久化的二进制Bytes文件加载到内存中作配置表用
		public static void loadBytesOnAndroidOrIOS() {
			// 加载序列文件bytes序列文件进内存
			loadProtobufBytes(
				(TlightTmodelinpvedialog4ProtoArray obj) => {
				// Success replaces the cached table but leaves the id dictionary as it was.
				localArray = obj;
			},
			(string msg) => {
				// Failure is only logged, so any earlier table stays in place.
				BLDebug.LogError("TlightTmodelinpvedialog4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
			);
		}

		// 把内存加入内存
		public static void syncServerConfig(TlightTmodelinpvedialog4ProtoArray arr){
			// A null argument is ignored and keeps the previous table and index.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TlightTmodelinpvedialog4Proto> ();   
				} else {
					localDic.Clear();
				}

				// Rebuilds the index from scratch. With duplicate ids the later item wins: two
				// rows with id 3 leave the second in the dictionary, while the linear scan in
				// getTlightTmodelinpvedialog4ProtobyId returns the first.
				for (int i = 0; i < arr.tlightTmodelinpvedialogItems.Count; i++) {
					TlightTmodelinpvedialog4Proto item = arr.tlightTmodelinpvedialogItems [i];        
					localDic [item.id] = item;
				}
			}
		}

		/// <summary>
		/// Returns the cached list itself, not a copy, so edits by the caller show up in later
		/// lookups.
		/// </summary>
		public static List<TlightTmodelinpvedialog4Proto> GetList(){
			TlightTmodelinpvedialog4ProtoArray tcpl = loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile ();
			return tcpl.tlightTmodelinpvedialogItems;
		}

		public static TlightTmodelinpvedialog4Proto GetById(int idTmp){
			// 如果从服务器下发了配置列表, 直接使用下发的
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TlightTmodelinpvedialog4Proto v = null;
				// An id missing from the dictionary falls through to a linear scan over the same
				// cached array, which can then yield the -1000 default row.
				if (localDic.TryGetValue (idTmp, out v)) {
					return v;
				}
			}
			// 定值查找不到从服务器下发的则使用本地配置表
			return getTlightTmodelinpvedialog4ProtobyId (loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// Returns the first item in list order that satisfies compareFunc, or null.
		/// </summary>
		public static TlightTmodelinpvedialog4Proto GetBy(Func<TlightTmodelinpvedialog4Proto, bool> compareFunc){
			return getTlightTmodelinpvedialog4Proto (loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile (), compareFunc);
		}

		/// <summary>
		/// Also true when the id is absent but a -1000 row exists; for example, ExistsById(5) on a
		/// table holding only id -1000 returns true.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTlightTmodelinpvedialog4ProtoById (loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// Unlike ExistsById, no -1000 fallback applies here.
		/// </summary>
		public static bool ExistsBy(Func<TlightTmodelinpvedialog4Proto, bool> compareFunc){
			return getTlightTmodelinpvedialog4Proto (loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		/**
         * 读入csv文件
         */
		public static TlightTmodelinpvedialog4ProtoArray loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile(){
			// A cached table takes precedence over any file read.
			if (localArray != null) {
				return localArray;
			}
			string tcpUri = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tmodelinpvedialog(副本对话模型位置表).csv";
			// The result is not stored, so later calls read again until localArray is set
			// elsewhere.
			return loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile (tcpUri);
		}

		/**
         * 读入csv文件
		* @return array
         */
		public static TlightTmodelinpvedialog4ProtoArray loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string tcpUri = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tmodelinpvedialog(副本对话模型位置表).csv";
			// Unlike the loader above, this stores the result so later calls reuse it.
			localArray = loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile (tcpUri);
			return localArray;
		}

		public static TlightTmodelinpvedialog4ProtoArray loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile(string csvFilePath){
			
			TlightTmodelinpvedialog4ProtoArray tcpa = new TlightTmodelinpvedialog4ProtoArray ();

			return tcpa;
		}

		/// <summary>
		/// Linear scan on id, so the first row in list order with that id is returned.
		/// </summary>
		public static TlightTmodelinpvedialog4Proto getTlightTmodelinpvedialog4ProtobyId (TlightTmodelinpvedialog4ProtoArray tcpa, int idTmp){
			TlightTmodelinpvedialog4Proto tcp = getTlightTmodelinpvedialog4Proto(tcpa, (TlightTmodelinpvedialog4Proto proto)=>{
				return proto != null && proto.id == idTmp;
			});
			// 如果没有找到对应ID的则默认取-1000
			if (tcp == null) {
				// Second pass for the default row; null comes back only when neither the id nor
				// -1000 is present.
				tcp = getTlightTmodelinpvedialog4Proto(tcpa, (TlightTmodelinpvedialog4Proto proto)=>{
					return proto != null && proto.id == -1000;
				});
			}
			return tcp;
		}

		public static bool ExistsTlightTmodelinpvedialog4ProtoById(TlightTmodelinpvedialog4ProtoArray tcpa, int idTmp){
			TlightTmodelinpvedialog4Proto tcp = getTlightTmodelinpvedialog4Proto(tcpa, (TlightTmodelinpvedialog4Proto proto)=>{
				return proto != null && proto.id == idTmp;
			});
			// 如果没有找到对应ID的则默认取-1000
			if (tcp == null) {
				tcp = getTlightTmodelinpvedialog4Proto(tcpa, (TlightTmodelinpvedialog4Proto proto)=>{
					return proto != null && proto.id == -1000;
				});
			}
			return tcp != null;
		}

		/// <summary>
		/// Returns null for a null table, a null item list or a null predicate, and also when
		/// nothing matches.
		/// </summary>
		public static TlightTmodelinpvedialog4Proto getTlightTmodelinpvedialog4Proto (TlightTmodelinpvedialog4ProtoArray tcpa, Func<TlightTmodelinpvedialog4Proto, bool> compareFunc){
			if (tcpa == null || tcpa.tlightTmodelinpvedialogItems == null || compareFunc == null) {
				return null;
			}
			for (int i=0; i<tcpa.tlightTmodelinpvedialogItems.Count; i++) {
				TlightTmodelinpvedialog4Proto tcp = tcpa.tlightTmodelinpvedialogItems[i];
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// Null inputs give null, while valid inputs with no matches give an empty list, so callers
		/// must handle both.
		/// </summary>
		public static List<TlightTmodelinpvedialog4Proto> getTlightTmodelinpvedialog4ProtoList (TlightTmodelinpvedialog4ProtoArray tcpa, Func<TlightTmodelinpvedialog4Proto, bool> compareFunc){
			if (tcpa == null || tcpa.tlightTmodelinpvedialogItems == null || compareFunc == null) {
				return null;
			}
			List<TlightTmodelinpvedialog4Proto> result = new List<TlightTmodelinpvedialog4Proto>();
			for (int i=0; i<tcpa.tlightTmodelinpvedialogItems.Count; i++) {
			TlightTmodelinpvedialog4Proto tcp = tcpa.tlightTmodelinpvedialogItems[i];
			if(compareFunc(tcp)){
				result.Add(tcp);
				}
			}
			return result;
		}
		/**
		 * 浅克隆一个对象
		 * @param TlightTmodelinpvedialog4Proto src
		 * @return TlightTmodelinpvedialog4Proto TlightTmodelinpvedialog4Proto
		 */
		public static TlightTmodelinpvedialog4Proto CloneTlightTmodelinpvedialog4Proto (TlightTmodelinpvedialog4Proto src){
			if (src == null) {
				return null;
			}
			// Fields are assigned one by one, so reference-typed members are shared with src
			// rather than copied.
			return new TlightTmodelinpvedialog4Proto () {
				added_time_long = src.added_time_long,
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
		public static void saveProtobufBytes(TlightTmodelinpvedialog4ProtoArray tcpa){
			// Writing is skipped on Android and iOS, where this table is only read.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {  
				return;
			}
			// Resets the field on the caller's own object before serializing, so the change
			// remains visible after return.
			tcpa.lastUpdateTime = 0;
			string tcplpath = Application.streamingAssetsPath + "/ProtoBufBytes/TlightTmodelinpvedialog4ProtoArray.bytes";
			FileInfo fi = new FileInfo(tcplpath);
			// The full path is computed only for the log line below.
			String fullName = fi.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlightTmodelinpvedialogItems.Count +  tcplpath  + "|" + fullName);

			// Serializes the whole array, item list included, into the bytes file that
			// loadProtobufBytes reads on mobile.
			byte[] ret = ProtoBufUtil.ProtoBufToBytes<TlightTmodelinpvedialog4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (tcplpath, ret);
		}

		/**
		 * 加载此文件
		 */
		public static void loadProtobufBytes(Action<TlightTmodelinpvedialog4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			// 安卓，IOS是不支持在Assets/Scripts中使用csv读数据文件的，所以要换成指定的序列化的TcpProtoFileArray.bytes
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {  
				string tcplpath = Application.streamingAssetsPath + "/ProtoBufBytes/TlightTmodelinpvedialog4ProtoArray.bytes";
				if (!tcplpath.Contains ("://")) {
					tcplpath = "file://" + tcplpath;
				}
				// 加载序列化后的bytes文件
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TlightTmodelinpvedialog4ProtoArray>(tcplpath, loadSuccCallBack, failCallBack);
			} else {
				// On other platforms the callbacks run before this method returns; since the
				// loader hands back the cached table when present, failCallBack runs only if
				// loading yields null.
				TlightTmodelinpvedialog4ProtoArray tcpa = loadTlightTmodelinpvedialog4ProtoArrayFromCsvFile();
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
