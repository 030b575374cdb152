/*
 * Holds an in-memory table of TcrossserverwarSpecialresource4Proto rows keyed by their
 * specialResource field and serves lookups against it. The cached table in localArray is set by
 * syncServerConfig, by the success callback of loadBytesOnAndroidOrIOS, or by the 2Memory loader.
 * While it is null, each query builds its own new array. syncServerConfig is the only method that
 * fills localDic, so GetById takes the dictionary path only after a server sync and otherwise
 * scans the list in order. Key lookups return the row whose specialResource is -1000 when the
 * requested key is absent. saveProtobufBytes writes the table to a .bytes file under
 * StreamingAssets on non-mobile platforms, and loadProtobufBytes reads it on iPhone and Android.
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
	//跨服争夺战_特殊资源
	///
	/// Proto(Protocol Buffers) 是 Google 公司开发的一种数据描述语言，类似于 XML 能够将结构化数据序列化，可用于数据存储、通信协议等方面
	/// 
	public class TcrossserverwarSpecialresource4ProtoArrayCsvHelper
	{

		private static Action<TcrossserverwarSpecialresource4ProtoArray> loadSuccCallBack;
		private static Action<string> failCallBack;
		private static Func<TcrossserverwarSpecialresource4Proto,bool> compareFunc ;
		private static Func<TcrossserverwarSpecialresource4Proto,bool> compareFunc2 ;
		/// <summary>
		/// The cache that all queries read. When it is set, the parameterless loaders hand back
		/// this instance rather than a new one.
		/// </summary>
		private static TcrossserverwarSpecialresource4ProtoArray localArray=null;
		/// <summary>
		/// Maps specialResource to row, not id. Only syncServerConfig creates or refills it, so it
		/// is null before the first sync.
		/// </summary>
		private static Dictionary<int,TcrossserverwarSpecialresource4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// A successful load replaces localArray. A failed one only logs, so any earlier cache
		/// survives. The key index is left as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes (delegate(TcrossserverwarSpecialresource4ProtoArray obj){
				localArray = obj;
			}, delegate(string msg){
				BLDebug.LogError("TcrossserverwarSpecialresource4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 根据服务器的同步配置，重新起效
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static  void syncServerConfig(TcrossserverwarSpecialresource4ProtoArray arr){

			// A null argument changes nothing, and lookups keep using the previous table and
			// index.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TcrossserverwarSpecialresource4Proto> ();
				} else {
					// The existing dictionary is emptied rather than replaced, so keys missing
					// from the new table stop resolving.
					localDic.Clear();
				}
			
				for(int i=0;i<arr.tcrossserverwarSpecialresourceItems.Count;i++){
					TcrossserverwarSpecialresource4Proto proto = arr.tcrossserverwarSpecialresourceItems[i];
					// Rows are keyed by specialResource. If two rows share a key, the one later in
					// the list wins, e.g. keys 3, 3 keep the second row.
					localDic[proto.specialResource] = proto;
				}
			}
		}
		/// <summary>
		/// Gives the item list itself, not a copy, of whichever array the parameterless loader
		/// returns.
		/// </summary>
		public static List<TcrossserverwarSpecialresource4Proto> GetList(){
			return loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile ().tcrossserverwarSpecialresourceItems;
		}
		public static TcrossserverwarSpecialresource4Proto GetById(int specialResourceTmp){

			// The fast path requires a cached table and a non-empty index. On a dictionary miss,
			// the method falls through to the scan, where the -1000 default can still match.
			if (localArray != null && localDic != null && localDic.Count>0) {
				TcrossserverwarSpecialresource4Proto val = null;
				if (localDic.TryGetValue (specialResourceTmp, out val)) {
					return val;
				}
			}

			return getTcrossserverwarSpecialresource4ProtobyId(loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile(),specialResourceTmp);
		}
		public static TcrossserverwarSpecialresource4Proto GetBy(Func<TcrossserverwarSpecialresource4Proto,bool> compareFunc ){
			return  getTcrossserverwarSpecialresource4Proto(loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile(),compareFunc);
		}
		public static bool ExistsById(int specialResourceTmp){

			return ExistsTcrossserverwarSpecialresource4ProtoById(loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile(),specialResourceTmp);
		}
		public static bool ExistsBy(Func<TcrossserverwarSpecialresource4Proto,bool> compareFunc ){
			return getTcrossserverwarSpecialresource4Proto (loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile (), compareFunc) != null;
		}
		public static TcrossserverwarSpecialresource4ProtoArray loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile()
		{

			// The result of the path overload is not kept here, so this check is what lets
			// repeated calls share one table.
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Specialresource(特殊资源).csv";
			return loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile (csvFilePath);
		}
		public static TcrossserverwarSpecialresource4ProtoArray loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile2Memory()
		{

			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Specialresource(特殊资源).csv";
			// Unlike the method above, this caches the built array, so every later query sees the
			// same object.
			localArray =  loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static TcrossserverwarSpecialresource4ProtoArray loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Returns a new array instance each time it is called.
			TcrossserverwarSpecialresource4ProtoArray tcrossserverwarSpecialresource4ProtoArray =  new TcrossserverwarSpecialresource4ProtoArray();
			return tcrossserverwarSpecialresource4ProtoArray;
		}
		
		public static TcrossserverwarSpecialresource4Proto getTcrossserverwarSpecialresource4ProtobyId(TcrossserverwarSpecialresource4ProtoArray tcpa,int specialResourceTmp){

			// Exact-key match first, taking the earliest row in list order.
			TcrossserverwarSpecialresource4Proto o = getTcrossserverwarSpecialresource4Proto (tcpa, tcp => {
				return tcp!=null && (tcp.specialResource == specialResourceTmp);
			});

			if (o == null) {
				// Fallback row: asking for key 9 when only a -1000 row exists returns that -1000
				// row. If that row is also missing, the result is null.
				o = getTcrossserverwarSpecialresource4Proto (tcpa, tcp => {
					return tcp!=null && (tcp.specialResource == -1000);
				});
			}

			return o;
		}

		public static bool ExistsTcrossserverwarSpecialresource4ProtoById(TcrossserverwarSpecialresource4ProtoArray tcpa,int specialResourceTmp){

			TcrossserverwarSpecialresource4Proto o = getTcrossserverwarSpecialresource4Proto (tcpa, tcp => {
				return tcp!=null && (tcp.specialResource == specialResourceTmp);
			});

			if (o == null) {
				o = getTcrossserverwarSpecialresource4Proto (tcpa, tcp => {
					return tcp!=null && (tcp.specialResource == -1000);
				});
			}

			// The answer follows the same fallback, so a -1000 row makes every key report as
			// existing.
			return o != null;
		}

		public static TcrossserverwarSpecialresource4Proto getTcrossserverwarSpecialresource4Proto(TcrossserverwarSpecialresource4ProtoArray tcpa,Func<TcrossserverwarSpecialresource4Proto,bool> compareFunc ){
			// Invalid input (null array, null item list, null predicate) returns null.
			if (tcpa == null || tcpa.tcrossserverwarSpecialresourceItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tcrossserverwarSpecialresourceItems.Count; i++) {
				TcrossserverwarSpecialresource4Proto pto = tcpa.tcrossserverwarSpecialresourceItems [i];
				if (compareFunc (pto)) {
					return pto;
				}
			}
			return null;
		}
		public static List<TcrossserverwarSpecialresource4Proto> getTcrossserverwarSpecialresource4ProtoList(TcrossserverwarSpecialresource4ProtoArray tcpa,Func<TcrossserverwarSpecialresource4Proto,bool> compareFunc ){
			if (tcpa == null || tcpa.tcrossserverwarSpecialresourceItems == null || compareFunc == null) {
				return null;
			}
			// A fresh list is returned, empty when nothing matches. Rows stay in their original
			// order.
			List<TcrossserverwarSpecialresource4Proto> list = new List<TcrossserverwarSpecialresource4Proto> ();
			for (int i = 0; i < tcpa.tcrossserverwarSpecialresourceItems.Count; i++) {
				TcrossserverwarSpecialresource4Proto pto = tcpa.tcrossserverwarSpecialresourceItems [i];
				if (compareFunc (pto)) {
					list.Add (pto);
				}
			}
			return list;
		}
		public static TcrossserverwarSpecialresource4Proto CloneTcrossserverwarSpecialresource4Proto(TcrossserverwarSpecialresource4Proto src){ 
			if (src == null) {
				return null;
			}

			// Returns a new object whose listed fields are assigned from src. A null src gives
			// null.
			TcrossserverwarSpecialresource4Proto target = new TcrossserverwarSpecialresource4Proto ();
			target.added_time_long = src.added_time_long;
			target.specialResource = src.specialResource;
			target.actResource = src.actResource;
			target.actResource1 = src.actResource1;
			target.refreshArea = src.refreshArea;
			target.refreshNum = src.refreshNum;

			return target;
		}
		public static  void saveProtobufBytes(TcrossserverwarSpecialresource4ProtoArray tcpa){

			// Mobile players never write this file, and the method returns immediately there.
			if (Application.platform == RuntimePlatform.IPhonePlayer || (Application.platform == RuntimePlatform.Android)) {
				return;
			}

			// Zeroing lastUpdateTime changes the passed-in array, not a copy, before it is
			// serialised.
			tcpa.lastUpdateTime = 0;

			string fileFullPath = Application.streamingAssetsPath+"/ProtoBufBytes/TcrossserverwarSpecialresource4ProtoArray.bytes";
			FileInfo fi = new FileInfo (fileFullPath);
			string filePath = fi.FullName;
			// fi.FullName appears only in this log line, next to the item count.
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tcrossserverwarSpecialresourceItems.Count+fileFullPath+"|"+filePath);
			byte[] bytes =net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcrossserverwarSpecialresource4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(fileFullPath,bytes);
		}
		public static void loadProtobufBytes(Action<TcrossserverwarSpecialresource4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.IPhonePlayer || (Application.platform == RuntimePlatform.Android)) {
				string fileFullPath = Application.streamingAssetsPath+"/ProtoBufBytes/TcrossserverwarSpecialresource4ProtoArray.bytes";
				
				if (!fileFullPath.Contains("://")) {
					fileFullPath = "file://"+fileFullPath;//只有在安卓上需要这样使用
				}
				// Success or failure is reported only through the supplied callbacks.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarSpecialresource4ProtoArray> (fileFullPath, loadSuccCallBack, failCallBack);
			} else {
				// Off mobile, the cached or newly built table is passed to the success callback
				// before this method returns.
				TcrossserverwarSpecialresource4ProtoArray obj =  loadTcrossserverwarSpecialresource4ProtoArrayFromCsvFile();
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
