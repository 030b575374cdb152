/*
 * Keeps one in-memory table of top-rank award rows and answers lookups by id or by predicate
 * against it. The table reaches the static cache in three ways: syncServerConfig stores a given
 * array and indexes it by id, loadBytesOnAndroidOrIOS stores what loadProtobufBytes delivers, and
 * the 2Memory loader stores what the path overload builds. Every query goes through
 * loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile, which returns the cached array when one is
 * set. Id lookups that find no match fall back to a row whose id is -1000. saveProtobufBytes
 * writes the table to a protobuf file under StreamingAssets, which mobile builds later read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{

	public class JalvovexToprankawardinfo4ProtoArrayCsvHelper{
		static System.Action<JalvovexToprankawardinfo4ProtoArray> loadSuccCallBack;
		static System.Action<string> failCallBack;

		static Func<JalvovexToprankawardinfo4Proto,bool> compareFuncOfGetBy;
		static Func<JalvovexToprankawardinfo4Proto,bool> compareFuncOfExistsBy;


		/// <summary>
		/// Shared cache read by every query method; once set, the loaders return it instead of
		/// building a new array.
		/// </summary>
		private static JalvovexToprankawardinfo4ProtoArray localArray = null;
		/// <summary>
		/// Id index that only syncServerConfig fills; the other loaders set localArray without
		/// touching it, so GetById falls through to a linear search after them.
		/// </summary>
		private static Dictionary<int, JalvovexToprankawardinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// On Android and iOS the success callback runs only after the asynchronous load finishes,
		/// so queries made before then do not see the loaded table.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
		
			loadProtobufBytes (
				delegate(JalvovexToprankawardinfo4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {
					BLDebug.LogError("JalvovexToprankawardinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		public static void syncServerConfig(JalvovexToprankawardinfo4ProtoArray arr){
			// A null argument is ignored, and the previously cached array and index stay in place.
			if(arr != null){
				localArray = arr;
				//构造dic加速通过index取值
				if(localDic == null) {
					localDic = new Dictionary<int, JalvovexToprankawardinfo4Proto>();
				}else{
					localDic.Clear ();
				}

				// A later item with the same id overwrites an earlier one in the dictionary, while
				// the linear search in getJalvovexToprankawardinfo4Proto returns the first match, so
				// the two lookups can disagree on duplicates.
				for (int i = 0; i < arr.jalvovexToprankawardinfoItems.Count; i++){
					JalvovexToprankawardinfo4Proto item = arr.jalvovexToprankawardinfoItems[i];
					localDic [item.id] = item;
				}
			}
		}

		/// <summary>
		/// When localArray is set, this returns the cached array's own list, so changing it changes
		/// the data every later query sees.
		/// </summary>
		public static List<JalvovexToprankawardinfo4Proto> GetList(){
			JalvovexToprankawardinfo4ProtoArray tcpa = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile();
			return tcpa.jalvovexToprankawardinfoItems;
		}

		/// <summary>
		/// A miss in the dictionary does not end the search; it continues into the linear search
		/// below. Example: if id 7 is absent and a row with id -1000 exists, that row is returned.
		/// </summary>
		public static JalvovexToprankawardinfo4Proto GetById(int idTmp){
			//加速先从集合中取，不行再取本地
			if(localArray != null && localDic != null && localDic.Count > 0){
				JalvovexToprankawardinfo4Proto item = null;
				if (localDic.TryGetValue (idTmp, out item)) {
					return item;
				}
			}

			JalvovexToprankawardinfo4ProtoArray tcpa = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile ();
			return getJalvovexToprankawardinfo4ProtobyId(tcpa,idTmp);
		}

		/**参数compareFunc为匿名函数，返回true的退出。*/
		public static JalvovexToprankawardinfo4Proto GetBy(Func<JalvovexToprankawardinfo4Proto,bool> compareFunc){
			JalvovexToprankawardinfo4ProtoArray tcpa = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile();
			JalvovexToprankawardinfo4Proto tcp = getJalvovexToprankawardinfo4Proto(tcpa,compareFunc);
			return tcp;
		}

		public static bool ExistsById(int idTmp){
			JalvovexToprankawardinfo4ProtoArray tcpa = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile();
			return ExistsJalvovexToprankawardinfo4ProtoById(tcpa,idTmp);
		}

		/**参数compareFunc为匿名函数，返回true的退出。*/
		public static bool ExistsBy(Func<JalvovexToprankawardinfo4Proto,bool> compareFunc){
			JalvovexToprankawardinfo4ProtoArray tcpa = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile();
			JalvovexToprankawardinfo4Proto tcp = getJalvovexToprankawardinfo4Proto(tcpa,compareFunc);
			return tcp != null;
		}


		/// <summary>
		/// Unlike the 2Memory variant, this does not store its result, so with no cache each call
		/// builds a separate array.
		/// </summary>
		public static JalvovexToprankawardinfo4ProtoArray loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile(){

			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Toprankawardinfo(最高排名奖).csv";
			return loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		/**loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile方法new了一个TarenaToprankawardinfo4ProtoArray对象，
		 * 为了节约内存加载csv对象到本地再转到protobuf后，
		 * 在内存保存一份protobuf对象，避免重复加载csv*/
		public static JalvovexToprankawardinfo4ProtoArray loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile2Memory(){

			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Toprankawardinfo(最高排名奖).csv";
			// Storing the result here makes later calls and all query methods reuse this array.
			localArray = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Builds a new array object and returns it without reading csvFilePath.
		/// </summary>
		public static JalvovexToprankawardinfo4ProtoArray loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile(string csvFilePath){
			JalvovexToprankawardinfo4ProtoArray protoArray = new JalvovexToprankawardinfo4ProtoArray();
			return protoArray;
		}

		/// <summary>
		/// Tries an exact id match first, then the -1000 row; returns null only when neither is
		/// present.
		/// </summary>
		public static JalvovexToprankawardinfo4Proto getJalvovexToprankawardinfo4ProtobyId(JalvovexToprankawardinfo4ProtoArray tcpa, int idTmp){
			JalvovexToprankawardinfo4Proto tcp = getJalvovexToprankawardinfo4Proto(tcpa,delegate(JalvovexToprankawardinfo4Proto tcp_item) {
				return (tcp_item != null && tcp_item.id == idTmp);
			});
			if (tcp == null) {
				tcp = getJalvovexToprankawardinfo4Proto(tcpa,delegate(JalvovexToprankawardinfo4Proto tcp_item) {
					return (tcp_item != null && tcp_item.id == -1000);
				});
			}
			return tcp;
		}

		/// <summary>
		/// Returns true whenever a -1000 row exists, even for an id the table lacks. Example: with
		/// rows 3 and -1000, ExistsJalvovexToprankawardinfo4ProtoById(tcpa, 99) returns true.
		/// </summary>
		public static bool ExistsJalvovexToprankawardinfo4ProtoById(JalvovexToprankawardinfo4ProtoArray tcpa, int idTmp){
			JalvovexToprankawardinfo4Proto tcp = getJalvovexToprankawardinfo4Proto(tcpa,delegate(JalvovexToprankawardinfo4Proto tcp_item) {
				return (tcp_item != null && tcp_item.id == idTmp);
			});
			if (tcp == null) {
				tcp = getJalvovexToprankawardinfo4Proto(tcpa,delegate(JalvovexToprankawardinfo4Proto tcp_item) {
					return (tcp_item != null && tcp_item.id == -1000);
				});
			}
			return tcp != null;
		}

		/**参数compareFunc为匿名函数，返回true的退出。*/
		public static JalvovexToprankawardinfo4Proto getJalvovexToprankawardinfo4Proto(JalvovexToprankawardinfo4ProtoArray tcpa, Func<JalvovexToprankawardinfo4Proto,bool> compareFunc){
			// A null array, list or predicate yields null, the same result as finding no match.
			if (tcpa == null || tcpa.jalvovexToprankawardinfoItems == null || compareFunc == null) {
				return null;
			}

			// Items are passed to compareFunc as they are, including null entries, which is why
			// the id predicates check for null. The first match in list order wins.
			for(int i=0;i<tcpa.jalvovexToprankawardinfoItems.Count;i++){
				JalvovexToprankawardinfo4Proto tcp = tcpa.jalvovexToprankawardinfoItems[i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/**参数compareFunc为匿名函数，返回true的添加。*/
		public static List<JalvovexToprankawardinfo4Proto> getJalvovexToprankawardinfo4ProtoList(JalvovexToprankawardinfo4ProtoArray tcpa, Func<JalvovexToprankawardinfo4Proto,bool> compareFunc){
			// Returns null for bad input but an empty list when nothing matches, so callers can
			// tell the two cases apart.
			if (tcpa == null || tcpa.jalvovexToprankawardinfoItems == null || compareFunc == null) {
				return null;
			}
			List<JalvovexToprankawardinfo4Proto> tmplist = new List<JalvovexToprankawardinfo4Proto> ();
			for(int i=0;i<tcpa.jalvovexToprankawardinfoItems.Count;i++){
				JalvovexToprankawardinfo4Proto tcp = tcpa.jalvovexToprankawardinfoItems[i];
				if (compareFunc (tcp)) {
					tmplist.Add (tcp);
				}
			}
			return tmplist;
		}

		/// <summary>
		/// Copies the six fields one by one; any field added to the proto must also be copied
		/// here.
		/// </summary>
		public static JalvovexToprankawardinfo4Proto CloneJalvovexToprankawardinfo4Proto(JalvovexToprankawardinfo4Proto src){
			if (src == null) {
				return null;
			}
			JalvovexToprankawardinfo4Proto dest = new JalvovexToprankawardinfo4Proto ();
			dest.added_time_long = src.added_time_long; 
			dest.id = src.id; 
			dest.ranktop = src.ranktop; 
			dest.rewardid = src.rewardid; 
			dest.del_flag = src.del_flag; 
			dest.lastupdated_time_long = src.lastupdated_time_long; 

			return dest;
		}
		
		/// <summary>
		/// Does nothing on Android and iOS builds; there the file is only read. It also mutates the
		/// caller's array by zeroing lastUpdateTime before it is serialized.
		/// </summary>
		public static void saveProtobufBytes(JalvovexToprankawardinfo4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			//proto数据管理该属性统一设置为0
			tcpa.lastUpdateTime = 0;
			
			// This is the same path that loadProtobufBytes reads on mobile, so the two must stay
			// in step.
			string destfilepath = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexToprankawardinfo4ProtoArray.bytes";
			FileInfo t = new System.IO.FileInfo(destfilepath);
			string destfilepath_abs = t.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+t.Name+"|元素个数："+tcpa.jalvovexToprankawardinfoItems.Count+destfilepath+"|"+destfilepath_abs);
			byte[] protobufbytes = ProtoBufUtil.ProtoBufToBytes<JalvovexToprankawardinfo4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(destfilepath, protobufbytes);
		}
		
		/// <summary>
		/// The failure callback fires for a WWW load error on mobile, or on other platforms when
		/// the loader returns null.
		/// </summary>
		public static void loadProtobufBytes(Action<JalvovexToprankawardinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				string destfilepath = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexToprankawardinfo4ProtoArray.bytes";
				if(!destfilepath.Contains("://")) {
					destfilepath = "file://" + destfilepath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexToprankawardinfo4ProtoArray>(destfilepath,loadSuccCallBack,failCallBack);
			}else{
				// On other platforms the callbacks run synchronously, before this method returns.
				JalvovexToprankawardinfo4ProtoArray tcpa = loadJalvovexToprankawardinfo4ProtoArrayFromCsvFile();
				if(tcpa != null){
					if(loadSuccCallBack != null) {
						loadSuccCallBack(tcpa);
					}
				}else{
					if(failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
