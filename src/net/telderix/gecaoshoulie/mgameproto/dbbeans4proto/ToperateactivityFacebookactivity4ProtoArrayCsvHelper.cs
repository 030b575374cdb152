/*
 * Holds the Facebook activity configuration table in static memory and answers lookups against it.
 * Data enters through syncServerConfig, which also builds an id index, or through
 * loadBytesOnAndroidOrIOS, which stores the loaded array without building that index. On Android
 * and iOS that load deserializes a protobuf bytes file from streaming assets asynchronously. Every
 * lookup goes through loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile, which returns
 * the stored array when present and otherwise a newly built one. saveProtobufBytes writes the
 * bytes file that the mobile path reads, and does nothing on Android or iOS.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// ToperateactivityFacebookactivity4ProtoArray 工具帮助类
	/// </summary>
	public class ToperateactivityFacebookactivity4ProtoArrayCsvHelper{
		/// <summary>
		/// Stored table shared by all lookups; stays null until a load callback, syncServerConfig
		/// or the 2Memory loader assigns it.
		/// </summary>
		static ToperateactivityFacebookactivity4ProtoArray localArray = null;
		/// <summary>
		/// Id index filled only by syncServerConfig, so GetById uses it only after a server sync.
		/// </summary>
		static Dictionary<int, ToperateactivityFacebookactivity4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();


		/// <summary>
		/// On mobile the callback runs later, so localArray is still null right after this returns.
		/// On other platforms the callback runs before this returns.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes((ToperateactivityFacebookactivity4ProtoArray obj)=>{
				localArray = obj;
			}, (string msg)=>{
				BLDebug.LogError("ToperateactivityFacebookactivity4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}


		/// <summary>
		/// A null argument leaves both caches untouched; an existing dictionary is cleared and
		/// reused.
		/// </summary>
		public static void syncServerConfig(ToperateactivityFacebookactivity4ProtoArray arr) {
			if(arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, ToperateactivityFacebookactivity4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.toperateactivityFacebookactivityItems.Count; i++) {
					ToperateactivityFacebookactivity4Proto tcp = arr.toperateactivityFacebookactivityItems [i];
					// Indexer assignment lets a duplicate id keep the later item: for ids 5, 7, 5
					// the index maps 5 to the third item, while the linear scans return the first.
					localDic [tcp.id] = tcp;
				}
			}
		}

		/// <summary>
		/// Returns the array's own list, so changes made by the caller show up in later lookups.
		/// </summary>
		public static List<ToperateactivityFacebookactivity4Proto> GetList() {
			return loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile().toperateactivityFacebookactivityItems;
		}
		public static ToperateactivityFacebookactivity4Proto GetById(int idTmp) {
			// The index is used only when it holds at least one entry; a miss falls through to the
			// linear scan, which may return the -1000 entry.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				ToperateactivityFacebookactivity4Proto value = null;
				if (localDic.TryGetValue (idTmp, out value)) {
					return value;
				}
			}
			return getToperateactivityFacebookactivity4ProtobyId(loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(), idTmp);
		}

		public static ToperateactivityFacebookactivity4Proto GetBy(Func<ToperateactivityFacebookactivity4Proto, bool> compareFunc) {
			return getToperateactivityFacebookactivity4Proto(loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(), compareFunc);
		}


		public static bool ExistsById(int idTmp) {
			return ExistsToperateactivityFacebookactivity4ProtoById(loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(Func<ToperateactivityFacebookactivity4Proto, bool> compareFunc) {
			return getToperateactivityFacebookactivity4Proto(loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(), compareFunc) != null;
		}


		/// <returns>The toperateactivityFacebookactivity4 proto array from csv file.</returns>
		public static  ToperateactivityFacebookactivity4ProtoArray loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile() {
			// With nothing stored, each call builds a separate array that is not kept, so results
			// are not shared between calls.
			if (localArray != null) {
				return localArray;
			}
			string resCsvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Facebookactivity(facebook活动).csv";
			return loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(resCsvFilePath);
		}

		/// <returns>The toperateactivityFacebookactivity4 proto array from csv file2 memory.</returns>
		public static  ToperateactivityFacebookactivity4ProtoArray loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) {
				return localArray;
			}
			string resCsvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Facebookactivity(facebook活动).csv";
			// Unlike the method above, keeps the built array in localArray so later calls reuse
			// it.
			localArray=loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(resCsvFilePath);
			return localArray;
		}

		public static  ToperateactivityFacebookactivity4ProtoArray loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile(String csvFilePath) {
			// Returns a newly constructed array with the contents its constructor gives.
			ToperateactivityFacebookactivity4ProtoArray tcpa = new ToperateactivityFacebookactivity4ProtoArray ();
			return tcpa;
		}

		public static ToperateactivityFacebookactivity4Proto getToperateactivityFacebookactivity4ProtobyId(ToperateactivityFacebookactivity4ProtoArray tcpa, int idTmp) {
			ToperateactivityFacebookactivity4Proto tcpReturn = getToperateactivityFacebookactivity4Proto(tcpa, 
				                                                       tcp => {
					                                                       return tcp != null && tcp.id == idTmp;
				                                                       });
			// An id with no match yields the entry whose id is -1000 if the table has one, else
			// null.
			if (tcpReturn == null) {
				tcpReturn = getToperateactivityFacebookactivity4Proto(tcpa, 
					tcp => {
						return tcp != null && tcp.id == -1000;
					});
			}
			return tcpReturn;	
		}

		public static  bool ExistsToperateactivityFacebookactivity4ProtoById(ToperateactivityFacebookactivity4ProtoArray tcpa, int idTmp) {
			ToperateactivityFacebookactivity4Proto tcpReturn = getToperateactivityFacebookactivity4Proto(tcpa, 
				tcp => {
					return tcp != null && tcp.id == idTmp;
				});
			if (tcpReturn == null) {
				tcpReturn = getToperateactivityFacebookactivity4Proto(tcpa, 
					tcp => {
						return tcp != null && tcp.id == -1000;
					});
			}
			// Because of the -1000 fallback, this reports true for any id whenever a -1000 entry
			// exists.
			return tcpReturn != null;
		}


		public static ToperateactivityFacebookactivity4Proto getToperateactivityFacebookactivity4Proto(ToperateactivityFacebookactivity4ProtoArray tcpa, Func<ToperateactivityFacebookactivity4Proto, bool> compareFunc) {
			// Null inputs yield null rather than throwing; the predicate must cope with null items
			// itself, as the id lambdas do.
			if (tcpa == null || tcpa.toperateactivityFacebookactivityItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.toperateactivityFacebookactivityItems.Count; i++) {
				ToperateactivityFacebookactivity4Proto tcp = tcpa.toperateactivityFacebookactivityItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		public static List<ToperateactivityFacebookactivity4Proto> getToperateactivityFacebookactivity4ProtoList(ToperateactivityFacebookactivity4ProtoArray tcpa, Func<ToperateactivityFacebookactivity4Proto, bool> compareFunc) {
			// Null inputs give null, while valid inputs with no match give an empty list, so
			// callers must check both.
			if (tcpa == null || tcpa.toperateactivityFacebookactivityItems == null || compareFunc == null) {
				return null;
			}
			List<ToperateactivityFacebookactivity4Proto> tcpReturnList = new List<ToperateactivityFacebookactivity4Proto>();
			for (int i = 0; i < tcpa.toperateactivityFacebookactivityItems.Count; i++) {
				ToperateactivityFacebookactivity4Proto tcp = tcpa.toperateactivityFacebookactivityItems [i];
				if (compareFunc (tcp)) {
					tcpReturnList.Add (tcp);
				}
			}
			return tcpReturnList;
		}

		public static  ToperateactivityFacebookactivity4Proto CloneToperateactivityFacebookactivity4Proto(ToperateactivityFacebookactivity4Proto src) {
			if (src == null) {
				return null;
			}
			else {
				// Copies only these four fields into a new instance.
				ToperateactivityFacebookactivity4Proto tcp = new ToperateactivityFacebookactivity4Proto ();
				tcp.added_time_long	 = src.added_time_long	;
				tcp.id	 = src.id	;
				tcp.followGift	 = src.followGift	;
				tcp.commentGift	 = src.commentGift	;
				return tcp;
			}
		}

		// 文件路径：UnityEngine.Application.streamingAssetsPath+”/ProtoBufBytes/ToperateactivityFacebookactivity4ProtoArray.bytes”

		public static  void saveProtobufBytes(ToperateactivityFacebookactivity4ProtoArray tcpa) {
			// Mobile builds only read this file, so saving stops here on Android and iOS.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			// Resets lastUpdateTime on the caller's object before serializing, so the written
			// bytes carry zero in that field.
			tcpa.lastUpdateTime = 0;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityFacebookactivity4ProtoArray.bytes";

			FileInfo fi = new FileInfo (filePath);
			string fullName = fi.FullName;

			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.toperateactivityFacebookactivityItems.Count	+filePath+"|"+fullName);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityFacebookactivity4ProtoArray> (tcpa);

			net.telderix.common.util.FileUtil.WriteAllBytes (filePath, bytes);
		}

		public static void loadProtobufBytes(Action<ToperateactivityFacebookactivity4ProtoArray> loadSuccCallBack, Action<String> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityFacebookactivity4ProtoArray.bytes";
				if(!filePath.Contains("://")) {
					filePath = "file://"+filePath;
				}

				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityFacebookactivity4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				// Off mobile, no file is read: the result is the stored array or a fresh one, and
				// success is reported whenever it is not null.
				ToperateactivityFacebookactivity4ProtoArray tcpa = loadToperateactivityFacebookactivity4ProtoArrayFromCsvFile();
				if (tcpa != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tcpa);
					}
				}
				else {
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}

	}
}
