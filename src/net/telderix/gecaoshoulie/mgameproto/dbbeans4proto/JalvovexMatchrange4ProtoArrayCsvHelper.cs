/*
 * Holds and queries the rows of one arena match-range table as protobuf objects, cached in static
 * fields. A single array instance in localArray is the shared source for every lookup; it comes
 * from a server sync, a bytes load on Android or iOS, or the CSV loader. An id-keyed dictionary is
 * built only by syncServerConfig, so GetById is fast after a sync and otherwise scans the list. Id
 * lookups fall back to a row with id -1000 when the requested id is absent.
 */
using System.Collections.Generic;
using System;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{ 

	/// <summary>
	/// JalvovexMatchrange4ProtoArray's ProtoBufObject in csv file
	/// 	Sheet name "竞技场"
	/// 	Table type "1"
	/// 	Table type remark "表类型（1对象表2常量表3错误码表4纯csv表）"
	/// </summary>
	public class JalvovexMatchrange4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Shared cache; while it is null, each public query calls the CSV loader again, since only
		/// the 2Memory variant and the two load paths store into it.
		/// </summary>
		private static JalvovexMatchrange4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig; loadBytesOnAndroidOrIOS sets localArray but leaves this
		/// null, so GetById then uses the linear scan.
		/// </summary>
		private static System.Collections.Generic.Dictionary<int, JalvovexMatchrange4Proto> localDic = null;
		private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// On Android and iOS the success callback may run later, so lookups made before it
			// fires go through the CSV loader.
			loadProtobufBytes(delegate(JalvovexMatchrange4ProtoArray obj) {
				localArray = obj;
			}
			,delegate(string msg) {
				BLDebug.LogError("JalvovexMatchrange4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// 同步服务端数据
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(JalvovexMatchrange4ProtoArray arr) 
		{
			// A null argument keeps the previous array and dictionary unchanged.
			if(arr == null) return;
			localArray = arr;

			// The dictionary is reused and cleared so that rows from an earlier sync cannot
			// survive.
			if(localDic == null) 
			{
				localDic = new Dictionary<int, JalvovexMatchrange4Proto>(); 
			}
			else 
			{
				localDic.Clear(); 
			}

			for(int i = 0;i < arr.jalvovexMatchrangeItems.Count;i++)
			{
				JalvovexMatchrange4Proto tcpTmp = arr.jalvovexMatchrangeItems[i];
				// With duplicate ids the last row wins here, while the list scan used elsewhere
				// returns the first one.
				localDic[tcpTmp.id] = tcpTmp;
			}
		}
		/// <summary>
		/// JalvovexMatchrange4Proto List
		/// </summary>
		public static List<JalvovexMatchrange4Proto> GetList() {
			return loadJalvovexMatchrange4ProtoArrayFromCsvFile().jalvovexMatchrangeItems;
		}

		/// <summary>
		/// 通过 竞技场匹配范围表ID查询 来查找获取对应的[JalvovexMatchrange4Proto]
		/// </summary>
		/// <param name="idTmp"></param>
		public static JalvovexMatchrange4Proto GetById(int idTmp) {
			// The dictionary is used only when it has entries; an id missing from it still reaches
			// the scan below.
			if(localArray != null && localDic != null && localDic.Count > 0) 
			{
				JalvovexMatchrange4Proto tcpTmp = null;
				if(localDic.TryGetValue(idTmp,out tcpTmp)) return tcpTmp;
			}
			// Scans for the id and, failing that, returns the -1000 row; null only if neither
			// exists.
			return getJalvovexMatchrange4ProtobyId(loadJalvovexMatchrange4ProtoArrayFromCsvFile(),idTmp);
		}

		/// <summary>
		/// 通过其他字段，查找TarenaMatchrange4Proto对象
		/// </summary>
		public static JalvovexMatchrange4Proto GetBy(Func<JalvovexMatchrange4Proto,bool> compareFunc) {
			return getJalvovexMatchrange4Proto(loadJalvovexMatchrange4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// 检查ID对应的对象是否存在
		/// </summary>
		public static bool ExistsById (int idTmp) 
		{
			return ExistsJalvovexMatchrange4ProtoById(loadJalvovexMatchrange4ProtoArrayFromCsvFile(),idTmp);
		}

		/// <summary>
		/// 检查 某些属性（字段）组合后的对象 是否存在
		/// </summary>
		public static bool ExistsBy (Func<JalvovexMatchrange4Proto,bool> compareFunc) {
			
			return getJalvovexMatchrange4Proto(loadJalvovexMatchrange4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		public static JalvovexMatchrange4ProtoArray loadJalvovexMatchrange4ProtoArrayFromCsvFile ()
		{

			// Returns the cache without storing the loaded result, unlike
			// loadJalvovexMatchrange4ProtoArrayFromCsvFile2Memory.
			if(localArray != null) 
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Matchrange(筛选范围表).csv";

			return loadJalvovexMatchrange4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static JalvovexMatchrange4ProtoArray loadJalvovexMatchrange4ProtoArrayFromCsvFile2Memory ()
		{

			if(localArray != null) 
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Matchrange(筛选范围表).csv";

			// Storing here makes later queries reuse this instance instead of loading again.
			localArray = loadJalvovexMatchrange4ProtoArrayFromCsvFile(csvFilePath);

			return localArray;
		}

		public static JalvovexMatchrange4ProtoArray loadJalvovexMatchrange4ProtoArrayFromCsvFile (string csvFilePath)
		{
			JalvovexMatchrange4ProtoArray arr = new JalvovexMatchrange4ProtoArray();

			return arr;
		}

		public static JalvovexMatchrange4Proto getJalvovexMatchrange4ProtobyId (JalvovexMatchrange4ProtoArray tcpa,int idTmp)
		{
			// The null check lets the predicate skip null entries in the list.
			JalvovexMatchrange4Proto tcpTmp = getJalvovexMatchrange4Proto(tcpa, delegate (JalvovexMatchrange4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if(tcpTmp == null)
			{
				// Example: id 7 absent but a row with id -1000 present returns that row instead of
				// null.
				tcpTmp = getJalvovexMatchrange4Proto(tcpa, delegate (JalvovexMatchrange4Proto tcp) {
				return tcp != null && tcp.id == -1000;});
			}
			return tcpTmp;
		}

		public static bool ExistsJalvovexMatchrange4ProtoById (JalvovexMatchrange4ProtoArray tcpa ,int idTmp)
		{
			JalvovexMatchrange4Proto tcpTmp = getJalvovexMatchrange4Proto(tcpa, delegate (JalvovexMatchrange4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if(tcpTmp == null)
			{
				tcpTmp = getJalvovexMatchrange4Proto(tcpa, delegate (JalvovexMatchrange4Proto tcp) {
				return tcp != null && tcp.id == -1000;});
			}
			// Because of the -1000 fallback this is true for any id whenever a -1000 row exists,
			// e.g. ExistsById(7) with no row 7.
			return tcpTmp != null;
		}

		public static JalvovexMatchrange4Proto getJalvovexMatchrange4Proto (JalvovexMatchrange4ProtoArray tcpa ,Func<JalvovexMatchrange4Proto,bool> compareFunc)
		{

			// Any missing input gives null, the same result as no match.
			if(tcpa == null || tcpa.jalvovexMatchrangeItems == null || compareFunc == null){
				return null;
			}
			int len = tcpa.jalvovexMatchrangeItems.Count;

			for ( int i = 0; i < len; i++) {

				JalvovexMatchrange4Proto tcp = tcpa.jalvovexMatchrangeItems [i];

				// Returns the first match in list order; the predicate may be handed null entries.
				if(compareFunc(tcp)){
					return tcp;
				}
			}

			return null;
		}

		public static List<JalvovexMatchrange4Proto> getJalvovexMatchrange4ProtoList (JalvovexMatchrange4ProtoArray tcpa , Func<JalvovexMatchrange4Proto,bool> compareFunc)
		{

			// Null here means invalid input; no matches gives an empty list instead.
			if(tcpa == null || tcpa.jalvovexMatchrangeItems == null || compareFunc == null){
				return null;
			}
			int len = tcpa.jalvovexMatchrangeItems.Count;
			List<JalvovexMatchrange4Proto> list = new List<JalvovexMatchrange4Proto>();

			for ( int i = 0; i < len; i++) {

				JalvovexMatchrange4Proto tcp = tcpa.jalvovexMatchrangeItems [i];

				if(compareFunc(tcp)){
					list.Add(tcp);
				}
			}

			return list;
		}

		/// <summary>
		/// 深度复制
		/// </summary>
		public static JalvovexMatchrange4Proto CloneJalvovexMatchrange4Proto(JalvovexMatchrange4Proto src){

			if(src == null) {
				return null;
			}

			// Builds a new instance and copies each listed field from src, so changing the copy's
			// fields leaves the source row as it was.
			var tcp = new JalvovexMatchrange4Proto ();
			tcp.added_time_long = src.added_time_long;
			tcp.id = src.id;
			tcp.ranktop = src.ranktop;
			tcp.ranklow = src.ranklow;
			tcp.screenrange = src.screenrange;
			tcp.lefttop = src.lefttop;
			tcp.leftlow = src.leftlow;
			tcp.middletop = src.middletop;
			tcp.middlelow = src.middlelow;
			tcp.righttop = src.righttop;
			tcp.rightlow = src.rightlow;
			return tcp;
		}

		public static void saveProtobufBytes (JalvovexMatchrange4ProtoArray tcpa)
		{

			// Returns before writing anything on Android and iOS.
			if(Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			// Clears lastUpdateTime on the caller's object itself before it is serialized.
			tcpa.lastUpdateTime = 0L;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexMatchrange4ProtoArray.bytes";

			FileInfo fi = new FileInfo(filePath);
			string showPath = fi.FullName;

			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|" + "元素个数：" + tcpa.jalvovexMatchrangeItems.Count + filePath + "|" + showPath);

			// Serializes the whole array, then writes the bytes to the same path that
			// loadProtobufBytes reads on mobile.
			var bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<JalvovexMatchrange4ProtoArray>(tcpa);

			net.telderix.common.util.FileUtil.WriteAllBytes(filePath , bytes);
		}

		public static void loadProtobufBytes(Action<JalvovexMatchrange4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {

				string url = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexMatchrange4ProtoArray.bytes";
				// Adds a file scheme only when the streaming-assets path lacks one, so a path that
				// already contains a scheme is passed on as it is.
				if(!url.Contains("://")) url = "file://" + url;

				// Loading is delegated to the utility, which receives both callbacks.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexMatchrange4ProtoArray>(url , loadSuccCallBack ,failCallBack);

			} else {

				// On other platforms the CSV loader runs inline and the callback fires before this
				// method returns.
				var arr = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexMatchrange4ProtoArrayCsvHelper.loadJalvovexMatchrange4ProtoArrayFromCsvFile();

				if(arr != null)
				{
					// Both callbacks are optional; a null one is skipped.
					if(loadSuccCallBack != null) loadSuccCallBack(arr);
				}else{
					if(failCallBack != null) failCallBack("obj is null");
				}
			}
		}

	}
}
