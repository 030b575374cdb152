/*
 * Serves rows of the ranking-game active-reward table from one static cache that is shared by
 * every lookup. The cache is `localArray`, filled by `loadBytesOnAndroidOrIOS`, `syncServerConfig`
 * or `loadTrankinggameActivereward4ProtoArrayFromCsvFile2Memory`. The public getters all go
 * through `loadTrankinggameActivereward4ProtoArrayFromCsvFile()`, which returns the cache when it
 * is set. Only `syncServerConfig` builds the id dictionary, so `GetById` uses the dictionary only
 * after a server sync and falls back to a linear scan otherwise. The protobuf helpers write the
 * table into StreamingAssets on editor and desktop, and read it back asynchronously on Android and
 * iOS.
 */
using System;
using ProtoBuf;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using Debug = UnityEngine.Debug;

using UnityEngine;


using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 数据结构配置生成工具(工具版本V5.8) 自动生成的类（CSharpHelperForProtoConfigV5_8）
	/// LastBuildTime 2020-06-03 17:05:58
	/// </summary>
	public class TrankinggameActivereward4ProtoArrayCsvHelper
	{
		
		/// <summary>
		/// Cached table that every public getter returns when it is non-null.
		/// </summary>
		static TrankinggameActivereward4ProtoArray localArray = null;
		/// <summary>
		/// Id index that is filled only by `syncServerConfig`. It stays null after a bytes or CSV
		/// load, so `GetById` then scans the list.
		/// </summary>
		static Dictionary<int, TrankinggameActivereward4Proto> localDic = null;
		
		static HashSet<int> notExistIdList = new HashSet<int> ();
		
		
		/// <summary>
		/// Starts an asynchronous load. The cache stays null until the success callback runs, and a
		/// failure only logs, leaving the cache as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes (loadSuccCallBack: (TrankinggameActivereward4ProtoArray obj) => {
				TrankinggameActivereward4ProtoArrayCsvHelper.localArray = obj;
			}, failCallBack: (string msg) => {
				BLDebug.LogError("TrankinggameActivereward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		
		public static void syncServerConfig(TrankinggameActivereward4ProtoArray arr){

			// A null array is ignored, keeping the previous cache and index.
			if (arr != null) {
				
				TrankinggameActivereward4ProtoArrayCsvHelper.localArray = arr;
				if(TrankinggameActivereward4ProtoArrayCsvHelper.localDic == null){
					TrankinggameActivereward4ProtoArrayCsvHelper.localDic = new Dictionary<int,TrankinggameActivereward4Proto>();
				}else{
					TrankinggameActivereward4ProtoArrayCsvHelper.localDic.Clear();
				}
				// Items that share an id leave the last one in the dictionary, while the linear
				// scans return the first one.
				for (int i = 0; i < arr.trankinggameActiverewardItems.Count; i++) {
					TrankinggameActivereward4Proto item = arr.trankinggameActiverewardItems [i];
					localDic [item.id] = item;
				}

			}
			
		}
		
		/// <summary>
		/// Returns the cached array's own item list rather than a copy, so adding or removing
		/// entries changes the cache.
		/// </summary>
		public static List<TrankinggameActivereward4Proto> GetList(){
			
			return
				
				TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile().trankinggameActiverewardItems;
		}
		
		public static TrankinggameActivereward4Proto GetById(int idTmp){

			// The dictionary path is taken only when the cache and a non-empty index both exist.
			if (TrankinggameActivereward4ProtoArrayCsvHelper.localArray != null
				&& TrankinggameActivereward4ProtoArrayCsvHelper.localDic != null
				&& TrankinggameActivereward4ProtoArrayCsvHelper.localDic.Count > 0
			) {
				TrankinggameActivereward4Proto result = null;
				if (TrankinggameActivereward4ProtoArrayCsvHelper.localDic.TryGetValue (idTmp, out result)) {
					return result;
				}
			}

			// Reached on a dictionary miss or when there is no index. Example: for id 7 with no
			// row 7, the scan returns the row whose id is -1000 if there is one, otherwise null.
			return
				
				TrankinggameActivereward4ProtoArrayCsvHelper.getTrankinggameActivereward4ProtobyId(TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile()
				                                                                                   , idTmp);
		}
		
		public static TrankinggameActivereward4Proto GetBy(Func<TrankinggameActivereward4Proto,bool> compareFunc){
			
			return
				
				TrankinggameActivereward4ProtoArrayCsvHelper.getTrankinggameActivereward4Proto (TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		
		public static bool ExistsById(int idTmp){
			
			return
				
				TrankinggameActivereward4ProtoArrayCsvHelper.ExistsTrankinggameActivereward4ProtoById(TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile()
				                                                                                      , idTmp);
			
		}
		
		/// <summary>
		/// Returns true when any row satisfies `compareFunc`, and false for a null predicate.
		/// </summary>
		public static bool ExistsBy(Func<TrankinggameActivereward4Proto,bool> compareFunc){
			
			return null !=
				
				TrankinggameActivereward4ProtoArrayCsvHelper.getTrankinggameActivereward4Proto(TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile()
				                                                                               , compareFunc);
		}
		
		
		
		public static TrankinggameActivereward4ProtoArray loadTrankinggameActivereward4ProtoArrayFromCsvFile()
		{
			
			// With a cache present, the path below is never used.
			if (TrankinggameActivereward4ProtoArrayCsvHelper.localArray != null) {
				
				return
					TrankinggameActivereward4ProtoArrayCsvHelper.localArray;
			}
			
			string csvFilePath =
				
			
				"/csvfiles/Public/World/TRankingGame(排位赛)_Activereward(活跃奖励).csv"
				
				
				;

			return TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile (csvFilePath);
			
		}
		
		
		/// <summary>
		/// Unlike the parameterless loader, this one stores its result in `localArray`, so later
		/// calls reuse the same object.
		/// </summary>
		public static TrankinggameActivereward4ProtoArray loadTrankinggameActivereward4ProtoArrayFromCsvFile2Memory()
		{
			
			if (TrankinggameActivereward4ProtoArrayCsvHelper.localArray != null) {
				
				return
					TrankinggameActivereward4ProtoArrayCsvHelper.localArray;
			}
			
			string csvFilePath =
				
			
				"/csvfiles/Public/World/TRankingGame(排位赛)_Activereward(活跃奖励).csv"
				
				
				;
			
			TrankinggameActivereward4ProtoArrayCsvHelper.localArray =
				TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile (csvFilePath);

			return
				TrankinggameActivereward4ProtoArrayCsvHelper.localArray;
		}
		
		/// <summary>
		/// Builds and returns a new array object on every call, and the given path is not read
		/// here. Callers that need the result kept must store it.
		/// </summary>
		public static TrankinggameActivereward4ProtoArray loadTrankinggameActivereward4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TrankinggameActivereward4ProtoArray tcpa = new TrankinggameActivereward4ProtoArray ();
			
			return tcpa;
		}
		
		
		/// <summary>
		/// Looks up the requested id first. If that finds nothing, it repeats the scan for id -1000
		/// and returns that row, or null when neither exists.
		/// </summary>
		public static TrankinggameActivereward4Proto getTrankinggameActivereward4ProtobyId(TrankinggameActivereward4ProtoArray tcpa, int idTmp){

			TrankinggameActivereward4Proto item = getTrankinggameActivereward4Proto(tcpa, (TrankinggameActivereward4Proto tcp) => {

				return tcp!= null && tcp.id == idTmp;
			});

			if (item == null) {

				item = getTrankinggameActivereward4Proto (tcpa, (TrankinggameActivereward4Proto tcp) => {

					return tcp!= null && tcp.id == -1000;
				});
			}

			return item;
		}
		/// <summary>
		/// Uses the same two-step match as `getTrankinggameActivereward4ProtobyId`, so this returns
		/// true for an absent id whenever a row with id -1000 is present.
		/// </summary>
		public static bool ExistsTrankinggameActivereward4ProtoById(TrankinggameActivereward4ProtoArray tcpa, int idTmp){
			
			TrankinggameActivereward4Proto item = getTrankinggameActivereward4Proto(tcpa, (TrankinggameActivereward4Proto tcp) => {
				
				return tcp!= null && tcp.id == idTmp;
			});
			
			if (item == null) {
				
				item = getTrankinggameActivereward4Proto (tcpa, (TrankinggameActivereward4Proto tcp) => {
					
					return tcp!= null && tcp.id == -1000;
				});
			}
			
			return item != null;
		}
		
		/// <summary>
		/// Returns the first item, in list order, for which `compareFunc` is true. A null array,
		/// list or predicate gives null.
		/// </summary>
		public static TrankinggameActivereward4Proto getTrankinggameActivereward4Proto(TrankinggameActivereward4ProtoArray tcpa, Func<TrankinggameActivereward4Proto,bool> compareFunc){
			
			
			if(tcpa == null || tcpa.trankinggameActiverewardItems == null || compareFunc == null)
			{ 
				return null;
			}
			
			
			for (int tcpInd = 0; tcpInd < tcpa.trankinggameActiverewardItems.Count; tcpInd++) {
				
				TrankinggameActivereward4Proto tcp = tcpa.trankinggameActiverewardItems [tcpInd];
				
				if (compareFunc (tcp)) {
					
					return tcp;
				}
				
			}
			
			return null;
		}
		
		/// <summary>
		/// Collects every matching item in list order. A null input gives null, while no matches
		/// gives an empty list.
		/// </summary>
		public static List<TrankinggameActivereward4Proto> getTrankinggameActivereward4ProtoList(TrankinggameActivereward4ProtoArray tcpa, Func<TrankinggameActivereward4Proto,bool> compareFunc){
			
			
			if(tcpa == null || tcpa.trankinggameActiverewardItems == null || compareFunc == null)
				{ 
				return null;
			}
			
			List<TrankinggameActivereward4Proto> list = new List<TrankinggameActivereward4Proto> ();
			
			for (int tcpInd = 0; tcpInd < tcpa.trankinggameActiverewardItems.Count; tcpInd++) {
				
				TrankinggameActivereward4Proto tcp = tcpa.trankinggameActiverewardItems [tcpInd];
				
				if (compareFunc (tcp)) {
					
					list.Add (tcp);
				}
				
			}
			
			return list;
		}
		
		
		/// 克隆TrankinggameActivereward4Proto
		
		///克隆结果
		
		///对象

		public static TrankinggameActivereward4Proto CloneTrankinggameActivereward4Proto( TrankinggameActivereward4Proto src )
		{
			
			// Copies the four fields by plain assignment, so `itemReward` is shared with the
			// source if its type is a reference type.
			if(src == null){

				return null;
			}
			
			TrankinggameActivereward4Proto cloneObj = new TrankinggameActivereward4Proto ()

				
				
				{added_time_long = src.added_time_long
				,id = src.id
				,activeNum = src.activeNum
				,itemReward = src.itemReward
				}

				
				;

			return cloneObj;
		}		
		
		
		
		
		public static void saveProtobufBytes(TrankinggameActivereward4ProtoArray tcpa)
		{

			// Writing is skipped on Android and iOS players.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			// Sets `lastUpdateTime` on the caller's object itself before serialising, so the
			// caller sees the zero afterwards.
			tcpa.lastUpdateTime = 0;

			string localPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankinggameActivereward4ProtoArray.bytes";

			FileInfo fileInfo = new FileInfo (localPath);
			string fullName = fileInfo.FullName;

			BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trankinggameActiverewardItems.Count
				+ localPath + "|" + fullName);			

			byte[] objBytes = ProtoBufUtil.ProtoBufToBytes<TrankinggameActivereward4ProtoArray> (tcpa);
			
			FileUtil.WriteAllBytes (localPath, objBytes);
			
		}		
		
		/// <summary>
		/// Neither callback is invoked synchronously on Android and iOS. On other platforms the
		/// matching callback runs before this method returns.
		/// </summary>
		public static void loadProtobufBytes(Action<TrankinggameActivereward4ProtoArray> loadSuccCallBack, Action<string> failCallBack){

			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{

				string localPath = "ProtoBufBytes/TrankinggameActivereward4ProtoArray.bytes";

				localPath = Application.streamingAssetsPath + "/" + localPath;
				if (!localPath.Contains ("://")) {
					localPath = "file://" + localPath;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TrankinggameActivereward4ProtoArray> (localPath,loadSuccCallBack,failCallBack);
			}
			else
			{

				// This is the parameterless overload, so it returns the cache when one is set and
				// a new array otherwise.
				TrankinggameActivereward4ProtoArray result = TrankinggameActivereward4ProtoArrayCsvHelper.loadTrankinggameActivereward4ProtoArrayFromCsvFile();
				if (result != null) {

					if (loadSuccCallBack != null) {

						loadSuccCallBack (result);
					}
					return;
				}
				
				if (failCallBack != null) {
					
					failCallBack ("obj is null");
				}
			}

		}

	}
}
