/*
 * Keeps a static copy of an id-keyed protobuf table and answers lookups against it. Only
 * syncServerConfig also builds the id dictionary used by GetById's fast path; the other loaders
 * set just the array. Lookups by id search the list in order and fall back to the record with id
 * -1000. Saving and loading share one bytes file under the streaming assets folder, which is
 * written on desktop and read on Android and iOS.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TbasetaskBasetaskreward4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Set by syncServerConfig, by the loadBytesOnAndroidOrIOS callback or by the 2Memory
		/// loader. Once it is set, every getter reads from it.
		/// </summary>
		static TbasetaskBasetaskreward4ProtoArray localArray = null;
		static Dictionary<int, TbasetaskBasetaskreward4Proto> localDic = null;

		static HashSet<int> notExistIdList = new HashSet<int>();
	
		public static void loadBytesOnAndroidOrIOS ()
		{
			loadProtobufBytes ((TbasetaskBasetaskreward4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError ("TbasetaskBasetaskreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TbasetaskBasetaskreward4ProtoArray arr){
			// Leaves both cache fields as they were when arr is null.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TbasetaskBasetaskreward4Proto> ();
				} else {
					// Clearing matters here because the index must describe only arr, and GetById
					// trusts a hit in it without consulting localArray.
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tbasetaskBasetaskrewardItems.Count; i++) {
					TbasetaskBasetaskreward4Proto proto = arr.tbasetaskBasetaskrewardItems [i];
					localDic [proto.id] = proto;
				}
			}
		}

		public static List<TbasetaskBasetaskreward4Proto> GetList ()
		{
			// Without a cache, this is the list of a fresh array, so nothing a caller adds to it
			// is kept.
			return loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile ().tbasetaskBasetaskrewardItems;
		}
		public static TbasetaskBasetaskreward4Proto GetById (int idTmp)
		{	
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TbasetaskBasetaskreward4Proto proto = null;
				if (localDic.TryGetValue (idTmp, out proto)) {
					return proto;
				}
			}
			// Also reached on a dictionary miss, so an id absent from the index still resolves to
			// the -1000 record when one exists.
			return getTbasetaskBasetaskreward4ProtobyId (loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (), idTmp);
		}
		public static TbasetaskBasetaskreward4Proto GetBy (Func<TbasetaskBasetaskreward4Proto, bool> compareFunc)
		{
			return getTbasetaskBasetaskreward4Proto (loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (), compareFunc);
		}
		public static bool ExistsById (int idTmp)
		{	
			return ExistsTbasetaskBasetaskreward4ProtoById (loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (), idTmp);
		}
		public static bool ExistsBy (Func<TbasetaskBasetaskreward4Proto, bool> compareFunc)
		{
			return null != getTbasetaskBasetaskreward4Proto (loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (), compareFunc);
		}

		public static  TbasetaskBasetaskreward4ProtoArray loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile ()
		{
			// Once localArray is set, the path overload is not called again until the cache is
			// replaced.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetaskreward(基地任务奖励).csv";
			return loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TbasetaskBasetaskreward4ProtoArray loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetaskreward(基地任务奖励).csv";
			// Unlike the parameterless loader, this stores what it builds, so later getters share
			// that instance.
			localArray = loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TbasetaskBasetaskreward4ProtoArray loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TbasetaskBasetaskreward4ProtoArray arrTmp = new TbasetaskBasetaskreward4ProtoArray ();
			return arrTmp;
		}


		public static TbasetaskBasetaskreward4Proto getTbasetaskBasetaskreward4ProtobyId (TbasetaskBasetaskreward4ProtoArray tcpa, int idTmp)
		{	
			TbasetaskBasetaskreward4Proto result = getTbasetaskBasetaskreward4Proto (tcpa, (TbasetaskBasetaskreward4Proto tcp) => {
				return tcp != null && tcp.id == idTmp; 
			});
			// For example, with ids 10, 20 and -1000, asking for 20 returns record 20 on the first
			// pass. Asking for 15 finds nothing, and this second pass returns the -1000 record.
			if (result == null) {
				result = getTbasetaskBasetaskreward4Proto (tcpa, (TbasetaskBasetaskreward4Proto tcp) => {
					return tcp != null && tcp.id == -1000; 
				});
			}
			return result;

		}
		
		public static bool ExistsTbasetaskBasetaskreward4ProtoById (TbasetaskBasetaskreward4ProtoArray tcpa, int idTmp)
		{	
			TbasetaskBasetaskreward4Proto spp = getTbasetaskBasetaskreward4Proto (tcpa, (TbasetaskBasetaskreward4Proto tcp) => {
				return tcp != null && tcp.id == idTmp; 
			});
			if (spp == null) {
				spp = getTbasetaskBasetaskreward4Proto (tcpa, (TbasetaskBasetaskreward4Proto tcp) => {
					return tcp != null && tcp.id == -1000; 
				});
			}

			// Mirrors the lookup above, so this reports true for any id once a -1000 record is
			// present.
			return null != spp;
			
		}
		
		public static TbasetaskBasetaskreward4Proto getTbasetaskBasetaskreward4Proto (TbasetaskBasetaskreward4ProtoArray tcpa, Func<TbasetaskBasetaskreward4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tbasetaskBasetaskrewardItems == null || compareFunc == null)
				return null;
			for (int i = 0; i < tcpa.tbasetaskBasetaskrewardItems.Count; i++) {
				TbasetaskBasetaskreward4Proto irin4Proto = tcpa.tbasetaskBasetaskrewardItems [i];
				if (compareFunc (irin4Proto)) {
					return irin4Proto;
				}
			}
			return null;
		}

		public static List<TbasetaskBasetaskreward4Proto> getTbasetaskBasetaskreward4ProtoList (TbasetaskBasetaskreward4ProtoArray tcpa, Func<TbasetaskBasetaskreward4Proto, bool> compareFunc)
		{
			// Returns null for a null table, list or predicate, but an empty list when nothing
			// matches.
			if (tcpa == null || tcpa.tbasetaskBasetaskrewardItems == null || compareFunc == null)
				return null;
				
			List<TbasetaskBasetaskreward4Proto> list = new List<TbasetaskBasetaskreward4Proto>();
			for (int i = 0; i < tcpa.tbasetaskBasetaskrewardItems.Count; i++) {
				TbasetaskBasetaskreward4Proto irin4Proto = tcpa.tbasetaskBasetaskrewardItems [i];
				if (compareFunc (irin4Proto)) {
					list.Add(irin4Proto);
				}
			}
			return list;
		}

		public static TbasetaskBasetaskreward4Proto CloneTbasetaskBasetaskreward4Proto(TbasetaskBasetaskreward4Proto src){
			if (src == null) {
				return null;
			}
			// Copies each listed field by plain assignment into a new record, including both pairs
			// of bounds, the task id, the reward and the weight.
			TbasetaskBasetaskreward4Proto ret = new TbasetaskBasetaskreward4Proto ();
			ret.added_time_long = src.added_time_long;
			ret.id = src.id;
			ret.levelLowerLimit = src.levelLowerLimit;
			ret.levelUpperLimit = src.levelUpperLimit;
			ret.appearLowerLimit = src.appearLowerLimit;
			ret.appearUpperLimit = src.appearUpperLimit;
			ret.taskReward = src.taskReward;
			ret.taskId = src.taskId;
			ret.appearWeight = src.appearWeight;
			return ret;
		}

		public static void saveProtobufBytes (TbasetaskBasetaskreward4ProtoArray tcpa){
						
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || 
				UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				return;
			}
				
			// Changes the caller's array in place: lastUpdateTime is set to 0 before serialization
			// and stays 0 afterwards.
			tcpa.lastUpdateTime = 0;
			
			string filePath=UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetaskreward4ProtoArray.bytes";
			FileInfo bytesFileInfo = new FileInfo(filePath);
			string bytesFullName = bytesFileInfo.FullName;
			// Logs the file name, item count and both path forms before writing; a null item list
			// throws here.
			BLDebug.LogWarning("saveProtobufBytes==" + bytesFileInfo.Name + "|元素个数：" + tcpa.tbasetaskBasetaskrewardItems.Count + filePath + "|" + bytesFullName);
			byte[] bss = ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (filePath, bss);
		}
		public static void loadProtobufBytes (Action<TbasetaskBasetaskreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
				UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				string filePath=UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetaskreward4ProtoArray.bytes";
				// Bare paths get a file scheme so the loader receives a URL, and paths that
				// already carry a scheme are left as they are.
				if (!filePath.Contains("://")) {
					filePath = "file://" + filePath;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TbasetaskBasetaskreward4ProtoArray> (filePath, loadSuccCallBack, failCallBack);
			} else {
				// On desktop the result comes from the cache or the path overload, and the success
				// callback runs before this method returns.
				TbasetaskBasetaskreward4ProtoArray obj = loadTbasetaskBasetaskreward4ProtoArrayFromCsvFile ();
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
