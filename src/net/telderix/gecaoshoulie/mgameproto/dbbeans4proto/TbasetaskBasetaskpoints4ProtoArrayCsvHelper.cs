/*
 * Caches one protobuf table of id-keyed records in static fields and answers lookups from it. The
 * table reaches the cache in three ways: syncServerConfig replaces it and rebuilds an id
 * dictionary, loadBytesOnAndroidOrIOS stores whatever loadProtobufBytes delivers, and the 2Memory
 * loader stores what the path overload builds. Each public getter goes through the parameterless
 * loader, and GetById tries the dictionary first. Id lookups fall back to the record with id -1000
 * when the requested id is absent. saveProtobufBytes writes the table as a bytes file on desktop
 * platforms, and loadProtobufBytes reads that same file on Android and iOS.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TbasetaskBasetaskpoints4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every getter; while it is null, each call gets a new array instead
		/// of reusing one.
		/// </summary>
		static TbasetaskBasetaskpoints4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig; the other loaders set localArray and leave this index
		/// untouched.
		/// </summary>
		static Dictionary<int, TbasetaskBasetaskpoints4Proto> localDic = null;

		static HashSet<int> notExistIdList = new HashSet<int>();
	
		public static void loadBytesOnAndroidOrIOS ()
		{
			// On mobile this callback runs whenever WWWResLoadUtil delivers the bytes; until then
			// localArray stays null and getters use a freshly built array.
			loadProtobufBytes ((TbasetaskBasetaskpoints4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError ("TbasetaskBasetaskpoints4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TbasetaskBasetaskpoints4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TbasetaskBasetaskpoints4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tbasetaskBasetaskpointsItems.Count; i++) {
					TbasetaskBasetaskpoints4Proto proto = arr.tbasetaskBasetaskpointsItems [i];
					// Indexer assignment means a duplicate id keeps the last record, while the
					// linear search in getTbasetaskBasetaskpoints4Proto returns the first one.
					localDic [proto.id] = proto;
				}
			}
		}

		public static List<TbasetaskBasetaskpoints4Proto> GetList ()
		{
			return loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile ().tbasetaskBasetaskpointsItems;
		}
		public static TbasetaskBasetaskpoints4Proto GetById (int idTmp)
		{	
			// The fast path applies only once syncServerConfig has filled the index, and a miss
			// still drops to the linear search. For example, with ids 3, 7 and -1000, GetById(7)
			// returns record 7 and GetById(9) returns the -1000 record.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TbasetaskBasetaskpoints4Proto proto = null;
				if (localDic.TryGetValue (idTmp, out proto)) {
					return proto;
				}
			}
			return getTbasetaskBasetaskpoints4ProtobyId (loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (), idTmp);
		}
		public static TbasetaskBasetaskpoints4Proto GetBy (Func<TbasetaskBasetaskpoints4Proto, bool> compareFunc)
		{
			return getTbasetaskBasetaskpoints4Proto (loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (), compareFunc);
		}
		public static bool ExistsById (int idTmp)
		{	
			// This is true whenever a -1000 record exists, even for an id that is not in the
			// table.
			return ExistsTbasetaskBasetaskpoints4ProtoById (loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (), idTmp);
		}
		public static bool ExistsBy (Func<TbasetaskBasetaskpoints4Proto, bool> compareFunc)
		{
			return null != getTbasetaskBasetaskpoints4Proto (loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (), compareFunc);
		}

		public static  TbasetaskBasetaskpoints4ProtoArray loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetaskpoints(基地任务随机点表).csv";
			return loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TbasetaskBasetaskpoints4ProtoArray loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetaskpoints(基地任务随机点表).csv";
			localArray = loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TbasetaskBasetaskpoints4ProtoArray loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile (string csvFilePath)
		{
			TbasetaskBasetaskpoints4ProtoArray arrTmp = new TbasetaskBasetaskpoints4ProtoArray ();
			return arrTmp;
		}


		public static TbasetaskBasetaskpoints4Proto getTbasetaskBasetaskpoints4ProtobyId (TbasetaskBasetaskpoints4ProtoArray tcpa, int idTmp)
		{	
			TbasetaskBasetaskpoints4Proto result = getTbasetaskBasetaskpoints4Proto (tcpa, (TbasetaskBasetaskpoints4Proto tcp) => {
				return tcp != null && tcp.id == idTmp; 
			});
			if (result == null) {
				result = getTbasetaskBasetaskpoints4Proto (tcpa, (TbasetaskBasetaskpoints4Proto tcp) => {
					return tcp != null && tcp.id == -1000; 
				});
			}
			return result;

		}
		
		public static bool ExistsTbasetaskBasetaskpoints4ProtoById (TbasetaskBasetaskpoints4ProtoArray tcpa, int idTmp)
		{	
			TbasetaskBasetaskpoints4Proto spp = getTbasetaskBasetaskpoints4Proto (tcpa, (TbasetaskBasetaskpoints4Proto tcp) => {
				return tcp != null && tcp.id == idTmp; 
			});
			if (spp == null) {
				spp = getTbasetaskBasetaskpoints4Proto (tcpa, (TbasetaskBasetaskpoints4Proto tcp) => {
					return tcp != null && tcp.id == -1000; 
				});
			}

			return null != spp;
			
		}
		
		public static TbasetaskBasetaskpoints4Proto getTbasetaskBasetaskpoints4Proto (TbasetaskBasetaskpoints4ProtoArray tcpa, Func<TbasetaskBasetaskpoints4Proto, bool> compareFunc)
		{
			// Any null input gives null instead of throwing. A null element is passed to
			// compareFunc as is, which is why the id predicates test for null.
			if (tcpa == null || tcpa.tbasetaskBasetaskpointsItems == null || compareFunc == null)
				return null;
			for (int i = 0; i < tcpa.tbasetaskBasetaskpointsItems.Count; i++) {
				TbasetaskBasetaskpoints4Proto irin4Proto = tcpa.tbasetaskBasetaskpointsItems [i];
				if (compareFunc (irin4Proto)) {
					return irin4Proto;
				}
			}
			return null;
		}

		public static List<TbasetaskBasetaskpoints4Proto> getTbasetaskBasetaskpoints4ProtoList (TbasetaskBasetaskpoints4ProtoArray tcpa, Func<TbasetaskBasetaskpoints4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tbasetaskBasetaskpointsItems == null || compareFunc == null)
				return null;
				
			List<TbasetaskBasetaskpoints4Proto> list = new List<TbasetaskBasetaskpoints4Proto>();
			for (int i = 0; i < tcpa.tbasetaskBasetaskpointsItems.Count; i++) {
				TbasetaskBasetaskpoints4Proto irin4Proto = tcpa.tbasetaskBasetaskpointsItems [i];
				if (compareFunc (irin4Proto)) {
					list.Add(irin4Proto);
				}
			}
			return list;
		}

		public static TbasetaskBasetaskpoints4Proto CloneTbasetaskBasetaskpoints4Proto(TbasetaskBasetaskpoints4Proto src){
			if (src == null) {
				return null;
			}
			TbasetaskBasetaskpoints4Proto ret = new TbasetaskBasetaskpoints4Proto ();
			ret.added_time_long = src.added_time_long;
			ret.id = src.id;
			ret.description = src.description;
			ret.points = src.points;
			return ret;
		}

		public static void saveProtobufBytes (TbasetaskBasetaskpoints4ProtoArray tcpa){
						
			// Nothing is written on Android or iOS, where the bytes are only read.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || 
				UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				return;
			}
				
			// Zeroes lastUpdateTime on the caller's own object, so the written bytes always carry
			// 0 in that field.
			tcpa.lastUpdateTime = 0;
			
			string filePath=UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetaskpoints4ProtoArray.bytes";
			FileInfo bytesFileInfo = new FileInfo(filePath);
			string bytesFullName = bytesFileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + bytesFileInfo.Name + "|元素个数：" + tcpa.tbasetaskBasetaskpointsItems.Count + filePath + "|" + bytesFullName);
			byte[] bss = ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (filePath, bss);
		}
		public static void loadProtobufBytes (Action<TbasetaskBasetaskpoints4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
				UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				string filePath=UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetaskpoints4ProtoArray.bytes";
				// Adds a file scheme only to bare paths. A path that already has a scheme, as
				// Unity's Android streaming assets path does, is passed on unchanged.
				if (!filePath.Contains("://")) {
					filePath = "file://" + filePath;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TbasetaskBasetaskpoints4ProtoArray> (filePath, loadSuccCallBack, failCallBack);
			} else {
				TbasetaskBasetaskpoints4ProtoArray obj = loadTbasetaskBasetaskpoints4ProtoArrayFromCsvFile ();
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
