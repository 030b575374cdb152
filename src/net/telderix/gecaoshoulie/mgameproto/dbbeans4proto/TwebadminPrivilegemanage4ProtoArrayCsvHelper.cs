/*
 * Caches the privilege-management protobuf table in static fields and looks up entries keyed by
 * the user string. syncServerConfig sets localArray and rebuilds a dictionary keyed on user. The
 * byte loaders set only the array. Every public query reads through the parameterless
 * loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile, which prefers the cached array. A user that
 * is not found falls back to the row whose user is the literal text "null". On desktop platforms
 * saveProtobufBytes serializes the table into StreamingAssets, where the mobile branch of
 * loadProtobufBytes reads it.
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
	public class TwebadminPrivilegemanage4ProtoArrayCsvHelper{
	    /// <summary>
	    /// Null until syncServerConfig, the loadBytesOnAndroidOrIOS success callback or the
	    /// ...2Memory loader assigns it. Every query reads through it.
	    /// </summary>
	    private static TwebadminPrivilegemanage4ProtoArray localArray=null;
        /// <summary>
        /// Keyed by user with ordinal string equality. Only syncServerConfig fills it.
        /// </summary>
        private static Dictionary<string ,TwebadminPrivilegemanage4Proto> localDic = null ;
        private static HashSet<string> notExistIdList = new HashSet<string>();

	    /// <summary>
	    /// The success path sets only localArray, so GetById keeps using the linear scan until
	    /// syncServerConfig builds the dictionary.
	    /// </summary>
	    public static void loadBytesOnAndroidOrIOS() {
	        loadProtobufBytes(obj =>{
	                localArray = obj;
	            }
	            , (msg) => {
	                BLDebug.LogError("TwebadminPrivilegemanage4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
	            }
	            );
	    }
		
		/// <summary>
		/// A null arr is ignored. Each call clears and refills the dictionary. An item whose user
		/// is null makes the indexer throw ArgumentNullException partway through, after localArray
		/// has already been replaced. With duplicate users, the last item is indexed.
		/// </summary>
		public static void syncServerConfig(TwebadminPrivilegemanage4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<string, TwebadminPrivilegemanage4Proto>();
				} else {
					localDic.Clear();
				}
				for (int i = 0; i < arr.twebadminPrivilegemanageItems.Count; i++) {
					TwebadminPrivilegemanage4Proto info = arr.twebadminPrivilegemanageItems [i];
					localDic [info.user] = info;
				}
			}
		}

		/// <summary>
		/// Hands out the cached list itself, so mutations reach the cache.
		/// </summary>
		public static List<TwebadminPrivilegemanage4Proto> GetList() {
	        return loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile().twebadminPrivilegemanageItems;
	    }

	    /// <summary>
	    /// When the dictionary is populated, a null userTmp makes TryGetValue throw
	    /// ArgumentNullException. Otherwise a miss, for example "bob" absent, falls to the scan and
	    /// its "null"-row fallback.
	    /// </summary>
	    public static TwebadminPrivilegemanage4Proto GetById(string userTmp) {
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminPrivilegemanage4Proto info = null;
				if(localDic.TryGetValue(userTmp,out info)){
					return info;
				}
			}

	        return getTwebadminPrivilegemanage4ProtobyId(loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(), userTmp);
	    }

	    public static TwebadminPrivilegemanage4Proto GetBy(Func<TwebadminPrivilegemanage4Proto,bool> compareFunc) {
	        return getTwebadminPrivilegemanage4Proto(loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(), compareFunc);
	    }

	    /// <summary>
	    /// Also true when userTmp is absent but a row with user "null" exists.
	    /// </summary>
	    public static bool ExistsById(string userTmp) {
	        return ExistsTwebadminPrivilegemanage4ProtoById(loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(), userTmp);
	    }

	    public static bool ExistsBy(Func<TwebadminPrivilegemanage4Proto,bool> compareFunc) {
	        return getTwebadminPrivilegemanage4Proto(loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(), compareFunc) != null;
	    }
	    
	    /// <summary>
	    /// Without a cached array, each call returns a new object that is not stored.
	    /// </summary>
	    public static TwebadminPrivilegemanage4ProtoArray loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile () {
			if (localArray != null) {
				return localArray;
			}

	    	string csvFilePath="/csvfiles/Public/Operate/TWebAdmin(运营管理平台)_Privilegemanage(权限管理).csv";
		    return loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(csvFilePath);
	    }

		/// <summary>
		/// Unlike the plain loader, this caches its result, so later calls reuse the same object.
		/// </summary>
		public static TwebadminPrivilegemanage4ProtoArray loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile2Memory () {
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/Operate/TWebAdmin(运营管理平台)_Privilegemanage(权限管理).csv";
			localArray = loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

	    /// <summary>
	    /// Returns a new array object; csvFilePath is not used in the body.
	    /// </summary>
	    public static TwebadminPrivilegemanage4ProtoArray loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile(string csvFilePath) {
	    	TwebadminPrivilegemanage4ProtoArray lsa = new TwebadminPrivilegemanage4ProtoArray();
	        return lsa;
	    }

	    /// <summary>
	    /// The fallback compares against the four-character string "null", not a null reference. A
	    /// row whose user field is actually null never matches either pass.
	    /// </summary>
	    public static TwebadminPrivilegemanage4Proto getTwebadminPrivilegemanage4ProtobyId(TwebadminPrivilegemanage4ProtoArray tcpa, string userTmp) {
	        TwebadminPrivilegemanage4Proto mipInfo = getTwebadminPrivilegemanage4Proto(tcpa, tcp => {
	            return tcp != null && tcp.user == userTmp;
	        });
	        if (mipInfo == null) {
	            mipInfo = getTwebadminPrivilegemanage4Proto(tcpa, tcp => {
	                return tcp != null && tcp.user == "null";
	            });
	        }

	        return mipInfo;
	    }

	    public static bool ExistsTwebadminPrivilegemanage4ProtoById(TwebadminPrivilegemanage4ProtoArray tcpa, string userTmp) {
	        TwebadminPrivilegemanage4Proto mipInfo = getTwebadminPrivilegemanage4Proto(tcpa, tcp => {
	            return tcp != null && tcp.user == userTmp;
	        });
	        if (mipInfo == null) {
	            mipInfo = getTwebadminPrivilegemanage4Proto(tcpa, tcp => {
	                return tcp != null && tcp.user == "null";
	            });
	        }

	        return mipInfo != null;
	    }

	    /// <summary>
	    /// Linear first-match search. It returns null if tcpa, its item list or compareFunc is
	    /// null, or if nothing matches.
	    /// </summary>
	    public static TwebadminPrivilegemanage4Proto getTwebadminPrivilegemanage4Proto(TwebadminPrivilegemanage4ProtoArray tcpa, Func<TwebadminPrivilegemanage4Proto,bool> compareFunc) {
	        if (tcpa == null || tcpa.twebadminPrivilegemanageItems == null || compareFunc == null) {
	            return null;
	        }

	        for (int i = 0; i < tcpa.twebadminPrivilegemanageItems.Count; i++) {
	            TwebadminPrivilegemanage4Proto mipInfoTmp = tcpa.twebadminPrivilegemanageItems [i];
	            if (compareFunc(mipInfoTmp)) {
	                return mipInfoTmp;
	            }
	        }
	        return null;
	    }

	    /// <summary>
	    /// Null inputs give null, but no matches give an empty list. Matches keep their list order.
	    /// </summary>
	    public static List<TwebadminPrivilegemanage4Proto> getTwebadminPrivilegemanage4ProtoList(TwebadminPrivilegemanage4ProtoArray tcpa, Func<TwebadminPrivilegemanage4Proto,bool> compareFunc) {
	        if (tcpa == null || tcpa.twebadminPrivilegemanageItems == null || compareFunc == null) {
	            return null;
	        }
	        List<TwebadminPrivilegemanage4Proto> retList = new List<TwebadminPrivilegemanage4Proto>();
	        for (int i = 0; i < tcpa.twebadminPrivilegemanageItems.Count; i++) {
	            TwebadminPrivilegemanage4Proto mipInfoTmp = tcpa.twebadminPrivilegemanageItems [i];
	            if (compareFunc(mipInfoTmp)) {
	                retList.Add(mipInfoTmp);
	            }
	        }
	        return retList;
	    }

		/// <summary>
		/// moduleid is appended into the new object's own list rather than assigned, so adding to
		/// or removing from the clone's list leaves src's list unchanged.
		/// </summary>
		public static TwebadminPrivilegemanage4Proto CloneTwebadminPrivilegemanage4Proto(TwebadminPrivilegemanage4Proto src) {
			if (src == null) {
				return null;
			}
			TwebadminPrivilegemanage4Proto desc = new TwebadminPrivilegemanage4Proto();
			
			desc.added_time_long = src.added_time_long;
			desc.user = src.user;
			desc.moduleid.AddRange(src.moduleid);
			return desc;
		}
	    
		/// <summary>
		/// Skipped on Android and iOS players. Elsewhere it sets lastUpdateTime to 0 on the
		/// caller's object before writing, so two saves of the same items should produce the same
		/// bytes.
		/// </summary>
		public static void saveProtobufBytes(TwebadminPrivilegemanage4ProtoArray tcpa) {
			if (Application.platform == RuntimePlatform.Android  || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
	        tcpa.lastUpdateTime = 0;
	        string fileFullName = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminPrivilegemanage4ProtoArray.bytes";
			// Built only to log the resolved full path and file name.
			FileInfo file = new FileInfo(fileFullName);
			string filepath =file.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数："+tcpa.twebadminPrivilegemanageItems.Count + fileFullName + "|" + filepath);
			byte[] datas = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminPrivilegemanage4ProtoArray>(tcpa);
	        FileUtil.WriteAllBytes(fileFullName , datas);
		}

		/// <summary>
		/// On non-mobile platforms the result comes synchronously from the parameterless loader.
		/// failCallBack receives "obj is null" only if that loader returns null.
		/// </summary>
		public static void loadProtobufBytes(Action<TwebadminPrivilegemanage4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android  || Application.platform == RuntimePlatform.IPhonePlayer) {
	            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminPrivilegemanage4ProtoArray.bytes";
	            if (!filePath.Contains ("://")) {
	                filePath = "file://" + filePath;
	            }
	            WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminPrivilegemanage4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				TwebadminPrivilegemanage4ProtoArray lsa = loadTwebadminPrivilegemanage4ProtoArrayFromCsvFile();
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
