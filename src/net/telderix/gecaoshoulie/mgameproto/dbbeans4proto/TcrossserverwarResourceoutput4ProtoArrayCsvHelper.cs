/*
 * Keeps an in-memory table of TcrossserverwarResourceoutput4Proto rows and answers lookups against
 * it. The table is held in localArray, which is set by syncServerConfig, by the success callback
 * of loadBytesOnAndroidOrIOS, or by the 2Memory loader. Until one of these runs, each public query
 * builds its own new array. Only syncServerConfig fills localDic, so GetById uses the dictionary
 * right after a server sync and otherwise scans the list in order. Lookups by id fall back to the
 * row whose id is -1000 when the requested id is absent. saveProtobufBytes and loadProtobufBytes
 * move the table to and from a .bytes file under StreamingAssets, and mobile players only read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.gfxcommon;
using net.telderix.mgameproto.networkproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.dbstore.dao;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.dbstore.daoimpl;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	//跨服争夺战_资源产量
	///
	/// Proto(Protocol Buffers) 是 Google 公司开发的一种数据描述语言，类似于 XML 能够将结构化数据序列化，可用于数据存储、通信协议等方面
	/// 
	public class TcrossserverwarResourceoutput4ProtoArrayCsvHelper
	{

		private static Action<TcrossserverwarResourceoutput4ProtoArray> loadSuccCallBack;
		private static Action<string> failCallBack;
		private static Func<TcrossserverwarResourceoutput4Proto,bool> compareFunc ;
		private static Func<TcrossserverwarResourceoutput4Proto,bool> compareFunc2 ;
		/// <summary>
		/// Shared cache for every query. Once it is non-null, the parameterless loaders return it
		/// instead of building a new array.
		/// </summary>
		private static TcrossserverwarResourceoutput4ProtoArray localArray=null;
		/// <summary>
		/// Index from id to row. It stays null until the first syncServerConfig call, and other
		/// paths that set localArray leave it untouched.
		/// </summary>
		private static Dictionary<int,TcrossserverwarResourceoutput4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// On success the loaded table becomes the cache. On failure the message is only logged and
		/// localArray keeps its previous value. localDic is not rebuilt here.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes (delegate(TcrossserverwarResourceoutput4ProtoArray obj){
				localArray = obj;
			}, delegate(string msg){
				BLDebug.LogError("TcrossserverwarResourceoutput4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 根据服务器的同步配置，重新起效
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static  void syncServerConfig(TcrossserverwarResourceoutput4ProtoArray arr){

			// A null arr is ignored, so the previous table and index stay in effect.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TcrossserverwarResourceoutput4Proto> ();
				} else {
					// Clearing drops ids that are absent from the new table, so they no longer
					// resolve through the dictionary.
					localDic.Clear();
				}
			
				for(int i=0;i<arr.tcrossserverwarResourceoutputItems.Count;i++){
					TcrossserverwarResourceoutput4Proto proto = arr.tcrossserverwarResourceoutputItems[i];
					// Assigning through the indexer means a duplicate id keeps the later row. For
					// example, two rows with id 5 leave the second one in localDic.
					localDic[proto.id] = proto;
				}
			}
		}
		/// <summary>
		/// Returns the item list of the cached table, or of a newly built array when nothing is
		/// cached. In the cached case, callers that modify the list change the cache.
		/// </summary>
		public static List<TcrossserverwarResourceoutput4Proto> GetList(){
			return loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile ().tcrossserverwarResourceoutputItems;
		}
		public static TcrossserverwarResourceoutput4Proto GetById(int idTmp){

			// The dictionary path needs both a cached table and a non-empty index. A miss here
			// still goes on to the linear scan below, which applies the -1000 fallback.
			if (localArray != null && localDic != null && localDic.Count>0) {
				TcrossserverwarResourceoutput4Proto val = null;
				if (localDic.TryGetValue (idTmp, out val)) {
					return val;
				}
			}

			return getTcrossserverwarResourceoutput4ProtobyId(loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile(),idTmp);
		}
		public static TcrossserverwarResourceoutput4Proto GetBy(Func<TcrossserverwarResourceoutput4Proto,bool> compareFunc ){
			return  getTcrossserverwarResourceoutput4Proto(loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile(),compareFunc);
		}
		public static bool ExistsById(int idTmp){

			return ExistsTcrossserverwarResourceoutput4ProtoById(loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile(),idTmp);
		}
		public static bool ExistsBy(Func<TcrossserverwarResourceoutput4Proto,bool> compareFunc ){
			return getTcrossserverwarResourceoutput4Proto (loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile (), compareFunc) != null;
		}
		public static TcrossserverwarResourceoutput4ProtoArray loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile()
		{

			// Without this early return, each call builds a new array, because the result below is
			// not stored.
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Resourceoutput(资源产量).csv";
			return loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile (csvFilePath);
		}
		public static TcrossserverwarResourceoutput4ProtoArray loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile2Memory()
		{

			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Resourceoutput(资源产量).csv";
			// Storing the result makes later parameterless loads and queries reuse this same
			// instance.
			localArray =  loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static TcrossserverwarResourceoutput4ProtoArray loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Creates a new array instance on every call.
			TcrossserverwarResourceoutput4ProtoArray tcrossserverwarResourceoutput4ProtoArray =  new TcrossserverwarResourceoutput4ProtoArray();
			return tcrossserverwarResourceoutput4ProtoArray;
		}
		
		public static TcrossserverwarResourceoutput4Proto getTcrossserverwarResourceoutput4ProtobyId(TcrossserverwarResourceoutput4ProtoArray tcpa,int idTmp){

			// The first pass looks for the exact id and returns the first match in list order.
			TcrossserverwarResourceoutput4Proto o = getTcrossserverwarResourceoutput4Proto (tcpa, tcp => {
				return tcp!=null && (tcp.id == idTmp);
			});

			if (o == null) {
				// Default row: if id 42 is absent but a row with id -1000 exists, that row is
				// returned. With neither, the result is null.
				o = getTcrossserverwarResourceoutput4Proto (tcpa, tcp => {
					return tcp!=null && (tcp.id == -1000);
				});
			}

			return o;
		}

		public static bool ExistsTcrossserverwarResourceoutput4ProtoById(TcrossserverwarResourceoutput4ProtoArray tcpa,int idTmp){

			TcrossserverwarResourceoutput4Proto o = getTcrossserverwarResourceoutput4Proto (tcpa, tcp => {
				return tcp!=null && (tcp.id == idTmp);
			});

			if (o == null) {
				o = getTcrossserverwarResourceoutput4Proto (tcpa, tcp => {
					return tcp!=null && (tcp.id == -1000);
				});
			}

			// Returns true for any id when a -1000 row is present, because the same fallback
			// applies.
			return o != null;
		}

		public static TcrossserverwarResourceoutput4Proto getTcrossserverwarResourceoutput4Proto(TcrossserverwarResourceoutput4ProtoArray tcpa,Func<TcrossserverwarResourceoutput4Proto,bool> compareFunc ){
			// A null table, null item list or null predicate yields null instead of throwing.
			if (tcpa == null || tcpa.tcrossserverwarResourceoutputItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tcrossserverwarResourceoutputItems.Count; i++) {
				TcrossserverwarResourceoutput4Proto pto = tcpa.tcrossserverwarResourceoutputItems [i];
				if (compareFunc (pto)) {
					return pto;
				}
			}
			return null;
		}
		public static List<TcrossserverwarResourceoutput4Proto> getTcrossserverwarResourceoutput4ProtoList(TcrossserverwarResourceoutput4ProtoArray tcpa,Func<TcrossserverwarResourceoutput4Proto,bool> compareFunc ){
			if (tcpa == null || tcpa.tcrossserverwarResourceoutputItems == null || compareFunc == null) {
				return null;
			}
			// Unlike the single lookup, no match gives an empty list, while invalid input gives
			// null. Matches keep their list order.
			List<TcrossserverwarResourceoutput4Proto> list = new List<TcrossserverwarResourceoutput4Proto> ();
			for (int i = 0; i < tcpa.tcrossserverwarResourceoutputItems.Count; i++) {
				TcrossserverwarResourceoutput4Proto pto = tcpa.tcrossserverwarResourceoutputItems [i];
				if (compareFunc (pto)) {
					list.Add (pto);
				}
			}
			return list;
		}
		public static TcrossserverwarResourceoutput4Proto CloneTcrossserverwarResourceoutput4Proto(TcrossserverwarResourceoutput4Proto src){ 
			if (src == null) {
				return null;
			}

			// Builds a new object and copies each listed field by assignment.
			TcrossserverwarResourceoutput4Proto target = new TcrossserverwarResourceoutput4Proto ();
			target.added_time_long = src.added_time_long;
			target.id = src.id;
			target.areaType = src.areaType;
			target.areaName = src.areaName;
			target.currencyNum = src.currencyNum;
			target.outputTime = src.outputTime;
			target.battleMap = src.battleMap;
			target.battleTime = src.battleTime;
			target.occupyProtectCd = src.occupyProtectCd;

			return target;
		}
		public static  void saveProtobufBytes(TcrossserverwarResourceoutput4ProtoArray tcpa){

			// Writing is skipped on iPhone and Android players, where the file is only read.
			if (Application.platform == RuntimePlatform.IPhonePlayer || (Application.platform == RuntimePlatform.Android)) {
				return;
			}

			// This mutates the caller's object before serialising, so the written bytes always
			// carry lastUpdateTime 0.
			tcpa.lastUpdateTime = 0;

			string fileFullPath = Application.streamingAssetsPath+"/ProtoBufBytes/TcrossserverwarResourceoutput4ProtoArray.bytes";
			FileInfo fi = new FileInfo (fileFullPath);
			string filePath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tcrossserverwarResourceoutputItems.Count+fileFullPath+"|"+filePath);
			byte[] bytes =net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcrossserverwarResourceoutput4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(fileFullPath,bytes);
		}
		public static void loadProtobufBytes(Action<TcrossserverwarResourceoutput4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.IPhonePlayer || (Application.platform == RuntimePlatform.Android)) {
				string fileFullPath = Application.streamingAssetsPath+"/ProtoBufBytes/TcrossserverwarResourceoutput4ProtoArray.bytes";
				
				if (!fileFullPath.Contains("://")) {
					fileFullPath = "file://"+fileFullPath;//只有在安卓上需要这样使用
				}
				// Results reach the caller through the two callbacks, not through a return value.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarResourceoutput4ProtoArray> (fileFullPath, loadSuccCallBack, failCallBack);
			} else {
				// On other platforms the table comes from the parameterless loader, and the
				// success callback runs inside this call.
				TcrossserverwarResourceoutput4ProtoArray obj =  loadTcrossserverwarResourceoutput4ProtoArrayFromCsvFile();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (obj);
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
