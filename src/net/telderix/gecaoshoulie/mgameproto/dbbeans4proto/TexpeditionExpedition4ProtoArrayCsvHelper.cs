/*
 * Keeps one expedition configuration table in a static cache and answers lookups against it. The
 * table is filled in one of three ways: syncServerConfig stores a server array and builds an id
 * index, loadBytesOnAndroidOrIOS stores protobuf bytes read from streaming assets on mobile, and
 * the loader methods fill it from a fallback path. GetById uses the id index when there is one;
 * otherwise it scans the list, and the entry with id -1000 acts as the default. saveProtobufBytes
 * writes the bytes file on non-mobile platforms at the same path that loadProtobufBytes reads on
 * Android and iOS.
 */
#pragma warning disable 414,649
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    public class TexpeditionExpedition4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared cache for every lookup. Once it is set, the loader methods return it without
		/// building a new array.
		/// </summary>
		private static TexpeditionExpedition4ProtoArray localArray = null;
		/// <summary>
		/// Id index that only syncServerConfig fills. The mobile bytes load sets localArray but
		/// leaves this null, so GetById then falls back to a linear scan.
		/// </summary>
		private static Dictionary<int, TexpeditionExpedition4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/**
		* Android、iOS平台加载 protobuf字节集文件
		*/
		public static void loadBytesOnAndroidOrIOS() {
			// The success callback replaces the cache. A failure only logs, so whatever cache was
			// there before stays in place.
			loadProtobufBytes(delegate (TexpeditionExpedition4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TexpeditionExpedition4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/**
		* 同步服务端配置
		*/
		public static void syncServerConfig(TexpeditionExpedition4ProtoArray arr) {
			// A null array is ignored and the previous cache is kept.
			if(arr != null) {
				localArray = arr;
				if(localDic == null) {
					localDic = new Dictionary<int, TexpeditionExpedition4Proto>();
				} else {
					// The dictionary is cleared so that ids from an earlier sync do not survive
					// into this one.
					localDic.Clear();
				}
				for(int i=0; i<arr.texpeditionExpeditionItems.Count; i++) {
					TexpeditionExpedition4Proto item = arr.texpeditionExpeditionItems[i];
					// If two items share an id, the last one wins here, while the linear scan
					// returns the first one.
					localDic[item.id] = item;
				}
			}
		}

        /**
		* 获取CSV文件里的配置结果集
		*/
        public static List<TexpeditionExpedition4Proto> GetList() {
            return loadTexpeditionExpedition4ProtoArrayFromCsvFile().texpeditionExpeditionItems;
        }

        /// <summary>
        /// A dictionary hit returns at once. A miss, or an empty index, falls through to the scan.
        /// For example, with id 7 absent, the scan finds nothing and returns the id -1000 entry, or
        /// null if there is none.
        /// </summary>
        public static TexpeditionExpedition4Proto GetById(int idTmp) {
			if(localArray != null && localDic != null && localDic.Count > 0) {
				TexpeditionExpedition4Proto model = null;
				if(localDic.TryGetValue(idTmp, out model)) {
					return model;
				}
            }
			return getTexpeditionExpedition4ProtobyId(loadTexpeditionExpedition4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first item in list order for which compareFunc returns true.
        /// </summary>
        public static TexpeditionExpedition4Proto GetBy(Func<TexpeditionExpedition4Proto, bool> compareFunc) {
            return getTexpeditionExpedition4Proto(loadTexpeditionExpedition4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp) {
            return ExistsTexpeditionExpedition4ProtoById(loadTexpeditionExpedition4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TexpeditionExpedition4Proto, bool> compareFunc) {
            return getTexpeditionExpedition4Proto(loadTexpeditionExpedition4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

		/// <summary>
		/// The array built by the path-based loader is returned but not stored, so every call
		/// rebuilds it until localArray is set.
		/// </summary>
		public static TexpeditionExpedition4ProtoArray loadTexpeditionExpedition4ProtoArrayFromCsvFile() {

			if(localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TExpedition(星际远征配置)_Expedition(远征表).csv";

	        return loadTexpeditionExpedition4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the method above, except that the result is stored in localArray, so later
		/// lookups reuse it.
		/// </summary>
		public static TexpeditionExpedition4ProtoArray loadTexpeditionExpedition4ProtoArrayFromCsvFile2Memory() {
			
			if(localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TExpedition(星际远征配置)_Expedition(远征表).csv";

			localArray = loadTexpeditionExpedition4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

        public static TexpeditionExpedition4ProtoArray loadTexpeditionExpedition4ProtoArrayFromCsvFile(string csvFilePath) {
			TexpeditionExpedition4ProtoArray tcpa = new TexpeditionExpedition4ProtoArray();

	        return tcpa;
	    }

		public static TexpeditionExpedition4Proto getTexpeditionExpedition4ProtobyId(TexpeditionExpedition4ProtoArray tcpa, int idTmp) {
			// Two passes over the list: first for the exact id, then for the -1000 default entry.
			TexpeditionExpedition4Proto tcp_ = getTexpeditionExpedition4Proto(tcpa, delegate(TexpeditionExpedition4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if(tcp_ == null) {
				tcp_ = getTexpeditionExpedition4Proto(tcpa, delegate(TexpeditionExpedition4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tcp_;
		}

		public static bool ExistsTexpeditionExpedition4ProtoById(TexpeditionExpedition4ProtoArray tcpa, int idTmp) {
			TexpeditionExpedition4Proto tcp_ = getTexpeditionExpedition4Proto(tcpa, delegate(TexpeditionExpedition4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			if(tcp_ == null) {
				tcp_ = getTexpeditionExpedition4Proto(tcpa, delegate(TexpeditionExpedition4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			// Returns true only when an entry with idTmp itself exists; the -1000 default does
			// not count.
			return tcp_ != null && tcp_.id == idTmp;
		}

		/// <summary>
		/// Returns null when the array, its list or the predicate is null. Items can themselves be
		/// null, which is why every predicate here checks tcp != null.
		/// </summary>
		public static TexpeditionExpedition4Proto getTexpeditionExpedition4Proto(TexpeditionExpedition4ProtoArray tcpa, Func<TexpeditionExpedition4Proto, bool> compareFunc) {
			if(tcpa == null || tcpa.texpeditionExpeditionItems == null || compareFunc == null) {
				return null;
			}
			for(int i=0; i<tcpa.texpeditionExpeditionItems.Count; i++) {
				TexpeditionExpedition4Proto tcp = tcpa.texpeditionExpeditionItems[i];
				if(compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns an empty list when nothing matches, and null only when an input is null.
		/// </summary>
		public static List<TexpeditionExpedition4Proto> getTexpeditionExpedition4ProtoList(TexpeditionExpedition4ProtoArray tcpa, Func<TexpeditionExpedition4Proto, bool> compareFunc) {
			if(tcpa == null || tcpa.texpeditionExpeditionItems == null || compareFunc == null) {
				return null;
			}
			List<TexpeditionExpedition4Proto> resList = new List<TexpeditionExpedition4Proto>();
			for(int i=0; i<tcpa.texpeditionExpeditionItems.Count; i++) {
				TexpeditionExpedition4Proto tcp = tcpa.texpeditionExpeditionItems[i];
				if(compareFunc(tcp)) {
					resList.Add(tcp);
				}
			}
			return resList;
		}

        /// <summary>
        /// Copies only the fields listed here. A field added to TexpeditionExpedition4Proto is not
        /// copied unless it is added to this list.
        /// </summary>
        public static TexpeditionExpedition4Proto CloneTexpeditionExpedition4Proto(TexpeditionExpedition4Proto src) {
            if(src == null) {
                return null;
            }
            return new TexpeditionExpedition4Proto {
				added_time_long = src.added_time_long,
                id = src.id,
				playlevel = src.playlevel,
				checkpointId = src.checkpointId,
				mapId = src.mapId,
				limitTime = src.limitTime,
				guardinterval1 = src.guardinterval1,
				guardinterval2 = src.guardinterval2,
                levelrewardId = src.levelrewardId,
            };
        }

		public static void saveProtobufBytes(TexpeditionExpedition4ProtoArray tcpa) {
			// Does nothing on Android and iOS, which read this file rather than writing it.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's object as well as the bytes being written.
			tcpa.lastUpdateTime = 0L;
			string bytesFilePathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TexpeditionExpedition4ProtoArray.bytes";
			FileInfo fi = new FileInfo (bytesFilePathTmp);
			String filename = fi.FullName;

			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："+tcpa.texpeditionExpeditionItems.Count + bytesFilePathTmp + "|" + filename);
			
			byte[] protoBufAsBytes = ProtoBufUtil.ProtoBufToBytes<TexpeditionExpedition4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(bytesFilePathTmp, protoBufAsBytes);
		}

		public static void loadProtobufBytes(Action<TexpeditionExpedition4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string load_netURL = Application.streamingAssetsPath + "/ProtoBufBytes/TexpeditionExpedition4ProtoArray.bytes";
				if (load_netURL.Contains ("://") == false)
					load_netURL = "file://" + load_netURL;
				WWWResLoadUtil.loadProtoBufObjectByWWW<TexpeditionExpedition4ProtoArray>(load_netURL, loadSuccCallBack, failCallBack);
			} else {
				// On other platforms the data comes from the cache or the fallback loader and the
				// callback runs at once. failCallBack fires only when that returns null.
				TexpeditionExpedition4ProtoArray tcpaObj = loadTexpeditionExpedition4ProtoArrayFromCsvFile();
				if(tcpaObj != null) {
					if(loadSuccCallBack != null) {
						loadSuccCallBack(tcpaObj);
					}
				} else {
					if(failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}
		}
    } //~ end TexpeditionExpedition4ProtoArrayCsvHelper class
}
