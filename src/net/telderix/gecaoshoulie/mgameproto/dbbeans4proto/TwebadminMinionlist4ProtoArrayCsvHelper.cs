/*
 * Caches one minion-list protobuf table in static fields and answers lookups against it.
 * syncServerConfig fills both localArray and the recordId dictionary. loadBytesOnAndroidOrIOS and
 * loadProtobufBytes fill only localArray. Every public query reads through the parameterless
 * loadTwebadminMinionlist4ProtoArrayFromCsvFile, which returns the cached array when one is set.
 * Id lookups try the dictionary first, then scan the list, substituting the recordId -1000 row on
 * a miss. saveProtobufBytes writes the bytes file that the mobile branch of loadProtobufBytes
 * reads back.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ngOnline;
using UnityEngine.Networking;
using ngonline.egret.protos;
using ProtoBuf;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TwebadminMinionlist4ProtoArrayCsvHelper{
	    /// <summary>
	    /// Shared by every query. It stays null until syncServerConfig, the loadBytesOnAndroidOrIOS
	    /// success callback or the ...2Memory loader assigns it.
	    /// </summary>
	    private static TwebadminMinionlist4ProtoArray localArray=null;
        /// <summary>
        /// Built only by syncServerConfig. GetById consults it only while localArray is set and the
        /// dictionary holds at least one entry.
        /// </summary>
        private static Dictionary<int ,TwebadminMinionlist4Proto> localDic = null ;
        private static HashSet<int> notExistIdList = new HashSet<int>();

	    /// <summary>
	    /// Stores whatever loadProtobufBytes delivers but leaves localDic untouched, so GetById
	    /// keeps scanning the list afterwards. A failure is only logged and keeps the old cache.
	    /// </summary>
	    public static void loadBytesOnAndroidOrIOS() {
	        loadProtobufBytes(obj =>{
	                localArray = obj;
	            }
	            , (msg) => {
	                BLDebug.LogError("TwebadminMinionlist4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
	            }
	            );
	    }
		
		/// <summary>
		/// A null arr keeps the previous cache. Otherwise the dictionary is rebuilt from scratch.
		/// If two items share a recordId, the later one wins here, while the scan fallback would
		/// return the first.
		/// </summary>
		public static void syncServerConfig(TwebadminMinionlist4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TwebadminMinionlist4Proto>();
				} else {
					localDic.Clear();
				}
				for (int i = 0; i < arr.twebadminMinionlistItems.Count; i++) {
					TwebadminMinionlist4Proto info = arr.twebadminMinionlistItems [i];
					localDic [info.recordId] = info;
				}
			}
		}

		/// <summary>
		/// Returns the cached array's own list rather than a copy, so edits to it change the cache.
		/// </summary>
		public static List<TwebadminMinionlist4Proto> GetList() {
	        return loadTwebadminMinionlist4ProtoArrayFromCsvFile().twebadminMinionlistItems;
	    }

	    /// <summary>
	    /// Example: with ids 5 and 7 indexed, GetById(9) misses the dictionary and falls to the
	    /// scan, which returns the recordId -1000 row if one exists, else null.
	    /// </summary>
	    public static TwebadminMinionlist4Proto GetById(int recordIdTmp) {
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminMinionlist4Proto info = null;
				if(localDic.TryGetValue(recordIdTmp,out info)){
					return info;
				}
			}

	        return getTwebadminMinionlist4ProtobyId(loadTwebadminMinionlist4ProtoArrayFromCsvFile(), recordIdTmp);
	    }

	    public static TwebadminMinionlist4Proto GetBy(Func<TwebadminMinionlist4Proto,bool> compareFunc) {
	        return getTwebadminMinionlist4Proto(loadTwebadminMinionlist4ProtoArrayFromCsvFile(), compareFunc);
	    }

	    /// <summary>
	    /// Also true when only the recordId -1000 row exists, because of the same fallback.
	    /// </summary>
	    public static bool ExistsById(int recordIdTmp) {
	        return ExistsTwebadminMinionlist4ProtoById(loadTwebadminMinionlist4ProtoArrayFromCsvFile(), recordIdTmp);
	    }

	    public static bool ExistsBy(Func<TwebadminMinionlist4Proto,bool> compareFunc) {
	        return getTwebadminMinionlist4Proto(loadTwebadminMinionlist4ProtoArrayFromCsvFile(), compareFunc) != null;
	    }
	    
	    /// <summary>
	    /// Until something is cached, each call builds a fresh array object and does not keep it,
	    /// unlike the ...2Memory variant.
	    /// </summary>
	    public static TwebadminMinionlist4ProtoArray loadTwebadminMinionlist4ProtoArrayFromCsvFile () {
			if (localArray != null) {
				return localArray;
			}

	    	string csvFilePath="/csvfiles/Public/World/TWebAdmin(运营管理平台)_Minionlist(外团名单列表).csv";
		    return loadTwebadminMinionlist4ProtoArrayFromCsvFile(csvFilePath);
	    }

		public static TwebadminMinionlist4ProtoArray loadTwebadminMinionlist4ProtoArrayFromCsvFile2Memory () {
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/World/TWebAdmin(运营管理平台)_Minionlist(外团名单列表).csv";
			localArray = loadTwebadminMinionlist4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

	    /// <summary>
	    /// Creates a new array object; csvFilePath is not used in the body.
	    /// </summary>
	    public static TwebadminMinionlist4ProtoArray loadTwebadminMinionlist4ProtoArrayFromCsvFile(string csvFilePath) {
	    	TwebadminMinionlist4ProtoArray lsa = new TwebadminMinionlist4ProtoArray();
	        return lsa;
	    }

	    /// <summary>
	    /// Makes two passes: an exact recordId match first, and only if none is found, the item
	    /// whose recordId is -1000.
	    /// </summary>
	    public static TwebadminMinionlist4Proto getTwebadminMinionlist4ProtobyId(TwebadminMinionlist4ProtoArray tcpa, int recordIdTmp) {
	        TwebadminMinionlist4Proto mipInfo = getTwebadminMinionlist4Proto(tcpa, tcp => {
	            return tcp != null && tcp.recordId == recordIdTmp;
	        });
	        if (mipInfo == null) {
	            mipInfo = getTwebadminMinionlist4Proto(tcpa, tcp => {
	                return tcp != null && tcp.recordId == -1000;
	            });
	        }

	        return mipInfo;
	    }

	    public static bool ExistsTwebadminMinionlist4ProtoById(TwebadminMinionlist4ProtoArray tcpa, int recordIdTmp) {
	        TwebadminMinionlist4Proto mipInfo = getTwebadminMinionlist4Proto(tcpa, tcp => {
	            return tcp != null && tcp.recordId == recordIdTmp;
	        });
	        if (mipInfo == null) {
	            mipInfo = getTwebadminMinionlist4Proto(tcpa, tcp => {
	                return tcp != null && tcp.recordId == -1000;
	            });
	        }

	        return mipInfo != null;
	    }

	    /// <summary>
	    /// Returns the first accepted item. Null list entries are passed to compareFunc, so the
	    /// predicate must handle them.
	    /// </summary>
	    public static TwebadminMinionlist4Proto getTwebadminMinionlist4Proto(TwebadminMinionlist4ProtoArray tcpa, Func<TwebadminMinionlist4Proto,bool> compareFunc) {
	        if (tcpa == null || tcpa.twebadminMinionlistItems == null || compareFunc == null) {
	            return null;
	        }

	        for (int i = 0; i < tcpa.twebadminMinionlistItems.Count; i++) {
	            TwebadminMinionlist4Proto mipInfoTmp = tcpa.twebadminMinionlistItems [i];
	            if (compareFunc(mipInfoTmp)) {
	                return mipInfoTmp;
	            }
	        }
	        return null;
	    }

	    /// <summary>
	    /// Returns null for null inputs but an empty list when nothing matches.
	    /// </summary>
	    public static List<TwebadminMinionlist4Proto> getTwebadminMinionlist4ProtoList(TwebadminMinionlist4ProtoArray tcpa, Func<TwebadminMinionlist4Proto,bool> compareFunc) {
	        if (tcpa == null || tcpa.twebadminMinionlistItems == null || compareFunc == null) {
	            return null;
	        }
	        List<TwebadminMinionlist4Proto> retList = new List<TwebadminMinionlist4Proto>();
	        for (int i = 0; i < tcpa.twebadminMinionlistItems.Count; i++) {
	            TwebadminMinionlist4Proto mipInfoTmp = tcpa.twebadminMinionlistItems [i];
	            if (compareFunc(mipInfoTmp)) {
	                retList.Add(mipInfoTmp);
	            }
	        }
	        return retList;
	    }

		/// <summary>
		/// Fields not copied here keep their defaults in the clone.
		/// </summary>
		public static TwebadminMinionlist4Proto CloneTwebadminMinionlist4Proto(TwebadminMinionlist4Proto src) {
			if (src == null) {
				return null;
			}
			TwebadminMinionlist4Proto desc = new TwebadminMinionlist4Proto();
			
			desc.added_time_long = src.added_time_long;
			desc.recordId = src.recordId;
			desc.minionUserId = src.minionUserId;
			desc.zoneId = src.zoneId;
			desc.privilege = src.privilege;
			return desc;
		}
	    
		/// <summary>
		/// Returns at once on Android and iOS players. Elsewhere it zeroes lastUpdateTime on the
		/// caller's own array before serializing, so the passed object is changed as well.
		/// </summary>
		public static void saveProtobufBytes(TwebadminMinionlist4ProtoArray tcpa) {
			if (Application.platform == RuntimePlatform.Android  || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
	        tcpa.lastUpdateTime = 0;
	        string fileFullName = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminMinionlist4ProtoArray.bytes";
			// The FileInfo is used only to log the resolved full path.
			FileInfo file = new FileInfo(fileFullName);
			string filepath =file.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数："+tcpa.twebadminMinionlistItems.Count + fileFullName + "|" + filepath);
			byte[] datas = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminMinionlist4ProtoArray>(tcpa);
	        FileUtil.WriteAllBytes(fileFullName , datas);
		}

		/// <summary>
		/// On mobile the load is handed to WWWResLoadUtil with both callbacks. Elsewhere the
		/// parameterless loader runs directly and the matching callback fires at once; null
		/// callbacks are skipped.
		/// </summary>
		public static void loadProtobufBytes(Action<TwebadminMinionlist4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android  || Application.platform == RuntimePlatform.IPhonePlayer) {
	            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminMinionlist4ProtoArray.bytes";
	            if (!filePath.Contains ("://")) {
	                filePath = "file://" + filePath;
	            }
	            WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminMinionlist4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				TwebadminMinionlist4ProtoArray lsa = loadTwebadminMinionlist4ProtoArrayFromCsvFile();
				if (lsa != null) {
					if(loadSuccCallBack != null){
						loadSuccCallBack(lsa);
					}
				} else {
					if(failCallBack != null){
						failCallBack("obj is null");
					}
				}
			}
	    }
	}
}
