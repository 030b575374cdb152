/*
 * Serves rows of the cross-server war rank reward table from a static cache, and when no cache is
 * set it falls back to the array returned by the path-taking loader. On Android and iOS,
 * loadBytesOnAndroidOrIOS reads a protobuf bytes file from streaming assets and stores the result
 * when the load completes. syncServerConfig replaces the cache with an array sent by the server
 * and rebuilds an id index. GetById checks that index first, while the other lookups scan the
 * cached array's list in order. saveProtobufBytes writes an array to the same bytes file on other
 * platforms, so it can be read on mobile.
 */
using System.Collections.Generic;
using System;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{		
	public class TcrossserverwarRankreward4ProtoArrayCsvHelper {


		//#region Andorid,IOS平台下优先从StreammingAssets/ProtoBufBytes目录下载的bytes文件加载并同步到本地
		//1.服务器配置表与本地加载的配置表是同时存在的
		//2.并且服务器配置表的优先级最高，可以同步
		private static TcrossserverwarRankreward4ProtoArray localArray=null;
		/// <summary>
		/// Only syncServerConfig fills this index. loadBytesOnAndroidOrIOS sets localArray but
		/// leaves the index null, so GetById then falls back to a linear scan of localArray.
		/// </summary>
		private static Dictionary<int,TcrossserverwarRankreward4Proto> localDic=null;
		private static HashSet<int> notExistIdList = new HashSet<int> ();
		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback runs only when the load finishes, so localArray can still be
			// null right after this returns. Lookups made before then go to the path-taking
			// loader.
			loadProtobufBytes (delegate(TcrossserverwarRankreward4ProtoArray obj) {
				localArray=obj;
			}, delegate(string msg) {
				BLDebug.LogError("TcrossserverwarRankreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});//end of loadProtobufBytes

		}//end of loadBytesOnAndroidOrIOS()


		/// <summary>
		/// Syncs the server config.使用服务器上面的配置
		/// </summary>
		public static void syncServerConfig(TcrossserverwarRankreward4ProtoArray arr)
		{
			// A null array leaves the previous cache and index unchanged.
			if (arr == null) {
				return;
			}
			localArray=arr;
			//初始化会根据对象的id来取数据，所以列表取出的数组先缓存一下
			if(localDic==null)
			{
				localDic=new Dictionary<int, TcrossserverwarRankreward4Proto> ();
			}else{
				localDic.Clear ();
			}
			for(int i=0;i<arr.tcrossserverwarRankrewardItems.Count;i++)
			{
				TcrossserverwarRankreward4Proto item = arr.tcrossserverwarRankrewardItems [i];
				
				// The indexer overwrites rather than throws, so with duplicate ids the later item
				// wins. For example, if items with ids 5 and then 5 arrive, the second one is
				// stored.
				localDic [item.id] = item;
			}
		}//end of syncServerConfig()


		//#endregion Andorid,IOS平台下优先从StreammingAssets/ProtoBufBytes目录下载的bytes文件加载并同步到本地


		//#region 其他平台，总是从csv文件中加载
		public static List<TcrossserverwarRankreward4Proto> GetList()
		{
			return loadTcrossserverwarRankreward4ProtoArrayFromCsvFile().tcrossserverwarRankrewardItems;
		}
		public static TcrossserverwarRankreward4Proto GetById(int idTmp)
		{
			// If the index is empty or the id is missing, the code does not return. It falls
			// through to getTcrossserverwarRankreward4ProtobyId on localArray, which adds the
			// -1000 fallback. For example, id 7 missing from the index leads to a scan that finds
			// no 7 and returns the row with id -1000 if one exists, otherwise null.
			if (localArray != null && localDic != null && localDic.Count > 0) {//说明开启了从bytes文件中加载的模式
				TcrossserverwarRankreward4Proto tcp=null;
				if(localDic.TryGetValue(idTmp,out tcp))
				{
					return tcp;
				}
			}//end if (localArray != null  && localDic!=null && localDic.Count>0)

			return getTcrossserverwarRankreward4ProtobyId(loadTcrossserverwarRankreward4ProtoArrayFromCsvFile(), idTmp);
		}
		public static TcrossserverwarRankreward4Proto GetBy(Func<TcrossserverwarRankreward4Proto, bool> compareFunc)
		{
			return getTcrossserverwarRankreward4Proto(loadTcrossserverwarRankreward4ProtoArrayFromCsvFile(),compareFunc);
		}



		public static bool ExistsById(int idTmp)
		{
			return ExistsTcrossserverwarRankreward4ProtoById(loadTcrossserverwarRankreward4ProtoArrayFromCsvFile(),idTmp);
		}
		public static bool ExistsBy(Func<TcrossserverwarRankreward4Proto, bool> compareFunc)
		{
			return getTcrossserverwarRankreward4Proto (loadTcrossserverwarRankreward4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		//#endregion 其他平台，总是从csv文件中加载

		//#region 需要使用参数才能获取
		public static TcrossserverwarRankreward4ProtoArray loadTcrossserverwarRankreward4ProtoArrayFromCsvFile()
		{
			string fileName = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Rankreward(排名奖励).csv";

			string tmpPath = fileName;
			//如果本地bytes文件中存在对象，优先直接返回它
			if (localArray != null) {
				return localArray;
			}
			// The result is not stored, so each call without a cache builds a fresh array.
			return loadTcrossserverwarRankreward4ProtoArrayFromCsvFile (tmpPath);
		}
		/// <summary>
		/// Loads the TCrossServerWar(跨服争夺战)_Rankreward(排名奖励)ProtoArray from csv file 2 memory.
		/// </summary>
		/// <returns>The TCrossServerWar(跨服争夺战)_Rankreward(排名奖励)ProtoArray from csv file 2 memory.</returns>
		public static TcrossserverwarRankreward4ProtoArray loadTcrossserverwarRankreward4ProtoArrayFromCsvFile2Memory()
		{
			//如果本地bytes文件中存在对象，优先直接返回它
			if (localArray != null) {
				return localArray;
			}
			string fileName = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Rankreward(排名奖励).csv";

			string tmpPath = fileName;
			// Unlike the parameterless overload, this one caches the result, so later calls and
			// lookups reuse it.
			localArray= loadTcrossserverwarRankreward4ProtoArrayFromCsvFile (tmpPath);
			return localArray;
		}
		public static TcrossserverwarRankreward4ProtoArray loadTcrossserverwarRankreward4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TcrossserverwarRankreward4ProtoArray tag = new TcrossserverwarRankreward4ProtoArray();

			return tag ;
		}
		public static TcrossserverwarRankreward4Proto getTcrossserverwarRankreward4ProtobyId(TcrossserverwarRankreward4ProtoArray tcpa, int idTmp)
		{
			// When no row matches idTmp, a second scan returns the row whose id is -1000, if there
			// is one.
			TcrossserverwarRankreward4Proto tcp = getTcrossserverwarRankreward4Proto(tcpa,tcp1=>(tcp1 !=null && tcp1.id==idTmp));
			if (tcp == null) {
				tcp=getTcrossserverwarRankreward4Proto(tcpa,tcp1=>(tcp1 !=null && tcp1.id==-1000));
			}
			return tcp;
		}
		public static bool ExistsTcrossserverwarRankreward4ProtoById(TcrossserverwarRankreward4ProtoArray tcpa, int idTmp)
		{
			TcrossserverwarRankreward4Proto tcp = getTcrossserverwarRankreward4Proto(tcpa,tcp1=>(tcp1 !=null && tcp1.id==idTmp));
			if (tcp == null) {
				// Because of this fallback, ExistsById returns true for every id whenever a row
				// with id -1000 is present.
				tcp=getTcrossserverwarRankreward4Proto(tcpa,tcp1=>(tcp1 !=null && tcp1.id==-1000));
			}
			return tcp!=null;
		}
		//#endregion 需要使用参数才能获取

		//#region 辅助方法，筛选数据有用
		public static TcrossserverwarRankreward4Proto getTcrossserverwarRankreward4Proto(TcrossserverwarRankreward4ProtoArray tcpa, Func<TcrossserverwarRankreward4Proto,bool> compareFunc)
		{
			// A null array, a null list or a null predicate all yield null instead of throwing.
			if (tcpa == null || tcpa.tcrossserverwarRankrewardItems == null || compareFunc == null) {
				return null;
			}
			for(int i=0;i<tcpa.tcrossserverwarRankrewardItems.Count;i++)
			{
				TcrossserverwarRankreward4Proto item = tcpa.tcrossserverwarRankrewardItems [i];
				// Returns the first match in list order, so later rows that also match are never
				// seen.
				if (compareFunc.Invoke (item)) {
					return item;
				}
			}
			return null;
		}

		public static List<TcrossserverwarRankreward4Proto> getTcrossserverwarRankreward4ProtoList(TcrossserverwarRankreward4ProtoArray tcpa, Func<TcrossserverwarRankreward4Proto,bool> compareFunc)
		{
			// Returns null rather than an empty list on these inputs, so callers must check for
			// null before iterating.
			if (tcpa == null || tcpa.tcrossserverwarRankrewardItems == null || compareFunc == null) {
				return null;
			}
			List<TcrossserverwarRankreward4Proto> tcpList = new List<TcrossserverwarRankreward4Proto> ();
			for(int i=0;i<tcpa.tcrossserverwarRankrewardItems.Count;i++)
			{
				TcrossserverwarRankreward4Proto item = tcpa.tcrossserverwarRankrewardItems [i];
				if (compareFunc.Invoke (item)) {
					tcpList.Add (item);
				}
			}
			return tcpList;
		}

		//#endregion 辅助方法，筛选数据有用

		public static TcrossserverwarRankreward4Proto CloneTcrossserverwarRankreward4Proto(TcrossserverwarRankreward4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Copies the five listed fields into a new object. Changing the copy's id or ranks
			// does not touch the source row.
			return new TcrossserverwarRankreward4Proto () {
				added_time_long = src.added_time_long,
				id = src.id,
				rankUp = src.rankUp,
				rankDown = src.rankDown,
				itemReward = src.itemReward
			};
		}
		/// <summary>
		/// Saves the protobuf bytes指定数据置为指定路径的bytes文件中
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TcrossserverwarRankreward4ProtoArray tcpa)
		{
			// Returns on Android and iOS without writing anything. Those platforms only read this
			// file.
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			// This zeroes lastUpdateTime on the caller's own object before serialization, not on a
			// copy.
			tcpa.lastUpdateTime = 0;

			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarRankreward4ProtoArray.bytes";
			FileInfo fi = new FileInfo (path);
			string fullPath = fi.FullName;
			// tcpa and its item list must be non-null, because this log line reads the list's
			// count before serializing.
			BLDebug.LogWarning ("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tcrossserverwarRankrewardItems.Count+ path+"|"+fullPath);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcrossserverwarRankreward4ProtoArray> (tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes (path, bytes);

		}

		/// <summary>
		/// Loads the protobuf bytes加载StreammingAssets/ProtoBufBytes目录下面的TcrossserverwarRankreward4ProtoArray.bytes文件
		/// </summary>
		public static void loadProtobufBytes(Action<TcrossserverwarRankreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {

				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarRankreward4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
			} else {
				//加载csv文件
				TcrossserverwarRankreward4ProtoArray tag= loadTcrossserverwarRankreward4ProtoArrayFromCsvFile ();
				// On other platforms the callbacks run synchronously, before this method returns,
				// and each callback is checked for null before it is invoked.
				if (tag != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(tag);
					}
				} else {
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}


	}//end of class TcrossserverwarRankreward4ProtoArrayCsvHelper 
}//end of namespace
