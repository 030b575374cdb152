/*
 * Serves read-only lookups over one table of mecha star-level rows, each with an id, mecha id,
 * star level, two item costs and a money cost. The shared state is localArray, which holds the
 * loaded array, and localDic, an id index that only syncServerConfig builds. Rows reach localArray
 * through syncServerConfig, the Android/iOS byte loader, or the ...2Memory loader. Every query
 * method first asks loadTtransformerStarinfo4ProtoArrayFromCsvFile for the array and then scans it
 * in order. saveProtobufBytes and loadProtobufBytes move the array to and from a protobuf file
 * under StreamingAssets.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using System.IO;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/**
	 * Ttransformer(机甲养成配置)_Starinfo(机甲星级表)  操作类
	 * 生成时间： 2022/7/15 1:13:12
	 * 生成工具： excel转proto工具
	 */
	public class TtransformerStarinfo4ProtoArrayCsvHelper {
		/// <summary>
		/// Once set, this array is returned by every load method, so the path-based loader is never
		/// reached again.
		/// </summary>
		private static TtransformerStarinfo4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig. After loadBytesOnAndroidOrIOS it stays null, and
		/// GetById then falls back to a linear scan.
		/// </summary>
		private static Dictionary<int, TtransformerStarinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		//--------------------------------------------------
		//加载&&同步==================================
		//自动加本地stream or  persistentData数据至 proto对象。
		public static void loadBytesOnAndroidOrIOS() {
			// The callback sets localArray but leaves localDic untouched, so id lookups after this
			// load do not use the dictionary.
			loadProtobufBytes(delegate(TtransformerStarinfo4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TtransformerStarinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		//同步服务器数据 至本地
		public static void syncServerConfig(TtransformerStarinfo4ProtoArray arr){
			// A null argument leaves both caches as they were.
			if (arr == null) {
				return;
			}
			localArray = arr;
			if (localDic == null) {
				localDic = new Dictionary<int, TtransformerStarinfo4Proto>();
			} else {
				// The dictionary is cleared rather than replaced, so ids from an earlier sync do
				// not remain. With duplicate ids the later row wins here, while the linear scans
				// return the first one.
				localDic.Clear();
			}
			for (int i = 0; i < arr.ttransformerStarinfoItems.Count; i++) {
			    var tmp = arr.ttransformerStarinfoItems[i];
				localDic[tmp.id] = tmp;
			}//for
		}		
		//加载&&同步==================================
		public static List<TtransformerStarinfo4Proto> GetList() { 
			var arr = loadTtransformerStarinfo4ProtoArrayFromCsvFile();
			if (arr == null) return null;
            // The array's own list is handed back, so changes the caller makes to it alter the
            // cached rows.
            return arr.ttransformerStarinfoItems;
        }
		//根据ID 获取元素。
		public static TtransformerStarinfo4Proto GetById(int idTmp) {
			//查缓存
			if (localArray != null && localDic != null && localDic.Count>0) {
				TtransformerStarinfo4Proto obj = null;
				// If the dictionary misses, the code still rescans the array so the -1000 default
				// row can be returned.
				if (localDic.TryGetValue(idTmp,out obj)) {
					return obj;
				}
			}//本地内存直接返回数据
			// For example, with id 5 absent and a row with id -1000 present, this returns the
			// -1000 row instead of null.
			var tcpaLocal = loadTtransformerStarinfo4ProtoArrayFromCsvFile();
			var tmp = getTtransformerStarinfo4ProtobyId(tcpaLocal, idTmp);//查本地数据
			return tmp;
		}
		
		/// <summary>
		/// Returns the first row in list order that matches compareFunc. A null compareFunc gives
		/// null.
		/// </summary>
		public static TtransformerStarinfo4Proto GetBy(Func<TtransformerStarinfo4Proto, bool> compareFunc) {
			var arr = loadTtransformerStarinfo4ProtoArrayFromCsvFile();
			TtransformerStarinfo4Proto tmp = null;
			if (arr != null) {
				tmp = getTtransformerStarinfo4Proto(arr, compareFunc);				
			}
			return tmp;
		}
		public static bool ExistsById(int idTmp) {
			// This is true whenever a -1000 default row exists, even if idTmp itself is absent.
			return ExistsTtransformerStarinfo4ProtoById(loadTtransformerStarinfo4ProtoArrayFromCsvFile(),idTmp);
		}
		public static bool ExistsBy(Func<TtransformerStarinfo4Proto, bool> compareFunc) {
			var arr = loadTtransformerStarinfo4ProtoArrayFromCsvFile();
			TtransformerStarinfo4Proto tmp = null;
			if (arr != null) {
				tmp = getTtransformerStarinfo4Proto(arr, compareFunc);				
			}
			if (tmp == null) {
				return false;
			}
			return true;
		}

		/*
		 * 加载机甲装备养成配置元素数组 L Load From csv file
		 * csvfiles/Public/Common/Ttransformer(机甲养成配置)_Starinfo(机甲星级表).csv
		  */
		 public static TtransformerStarinfo4ProtoArray loadTtransformerStarinfo4ProtoArrayFromCsvFile() {
			// Unlike the ...2Memory variant, the result of the path load is not stored, so each
			// call without a cache builds a new array object.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Starinfo(机甲星级表).csv";
			return loadTtransformerStarinfo4ProtoArrayFromCsvFile(csvFilePath);
		}
		/*
		 * 加载机甲装备养成配置元素数组 L Load From csv file
		 * 数组数据存在：localArray 
		  */
		 public static TtransformerStarinfo4ProtoArray loadTtransformerStarinfo4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Starinfo(机甲星级表).csv";
			// Storing the result here makes later calls and queries reuse this same object.
			localArray=loadTtransformerStarinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		/*
		 * 加载机甲装备养成配置元素数组: 返回空的数组对象
		  */
		 public static TtransformerStarinfo4ProtoArray loadTtransformerStarinfo4ProtoArrayFromCsvFile(string csvFilePath) {
			// The path argument is not read. The result is always a newly constructed array with
			// whatever contents the constructor gives it.
			TtransformerStarinfo4ProtoArray tcpa = new TtransformerStarinfo4ProtoArray();
			return tcpa;
		}
		/************************id操作*********************/
		
		 /*根据idTmp, 获取元素
		  */
		 public static TtransformerStarinfo4Proto getTtransformerStarinfo4ProtobyId(TtransformerStarinfo4ProtoArray tcpa, int idTmp) {
			 TtransformerStarinfo4Proto res= getTtransformerStarinfo4Proto(tcpa, delegate(TtransformerStarinfo4Proto tcp) {
				return tcp!=null && tcp.id == idTmp;
			});
			// -1000 marks the table's default row, so a missing id resolves to it when it is
			// present.
			if (res == null) {//找不到的话，找默认的
				res = getTtransformerStarinfo4Proto(tcpa, delegate(TtransformerStarinfo4Proto tcp) {
					return tcp!=null && tcp.id == -1000;//默认-1000
				});
			}
			return res;
		}
		
		 /*根据idTmp, 判断元素是否存在.
		  */
		public static bool ExistsTtransformerStarinfo4ProtoById(TtransformerStarinfo4ProtoArray tcpa, int idTmp) {
			TtransformerStarinfo4Proto res= getTtransformerStarinfo4Proto(tcpa, delegate(TtransformerStarinfo4Proto tcp) {
				return tcp!=null && tcp.id == idTmp;
			});
			if (res == null) {//找不到的话，找默认的
				res = getTtransformerStarinfo4Proto(tcpa, delegate(TtransformerStarinfo4Proto tcp) {
					return tcp!=null && tcp.id == -1000;//默认-1000
				});
			}
			if (res == null) {
				return false;
			}
			return true;
		}

		/************************便利数组 查找结果.*********************/
		
		/*根据比较函数, 遍历结果：查找第1个满足的结果
		  */			
		public static TtransformerStarinfo4Proto getTtransformerStarinfo4Proto(TtransformerStarinfo4ProtoArray tcpa, Func<TtransformerStarinfo4Proto,bool> compareFunc){
			// A null array, null item list or null predicate all give null rather than throwing.
			if (tcpa == null || tcpa.ttransformerStarinfoItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.ttransformerStarinfoItems.Count; i++)
			{
				TtransformerStarinfo4Proto tcp = tcpa.ttransformerStarinfoItems[i];
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}
		/*获取满足条件的结果列表
		  */	
		public static List<TtransformerStarinfo4Proto> getTtransformerStarinfo4ProtoList(TtransformerStarinfo4ProtoArray tcpa, Func<TtransformerStarinfo4Proto,bool> compareFunc){
			// A null input gives null, but an input with no matching rows gives an empty list, so
			// callers must handle both cases.
			if (tcpa == null || tcpa.ttransformerStarinfoItems == null || compareFunc == null) {
				return null;
			}
			List<TtransformerStarinfo4Proto> resList = new List<TtransformerStarinfo4Proto>();
			for (int i = 0; i < tcpa.ttransformerStarinfoItems.Count; i++)
			{
				TtransformerStarinfo4Proto tcp = tcpa.ttransformerStarinfoItems[i];
				if (compareFunc(tcp)) {
					resList.Add(tcp);
				}
			}
			return resList;
		}
		/***************************for clone bean*************************/
		public static TtransformerStarinfo4Proto CloneTtransformerStarinfo4Proto(TtransformerStarinfo4Proto src) {
			if (src == null) {
				return null;
			}
			// The copy is made field by field, so any field added to the row type must be added
			// here or the clone will leave it at its default.
			TtransformerStarinfo4Proto des = new TtransformerStarinfo4Proto();
			des.added_time_long = src.added_time_long;
            des.id = src.id;
            des.mechaId = src.mechaId;
            des.starLevel = src.starLevel;
            des.objectId1 = src.objectId1;
            des.expendNum1 = src.expendNum1;
            des.objectId2 = src.objectId2;
            des.expendNum2 = src.expendNum2;
            des.expendMoney = src.expendMoney;
			return des;
		}	
		//-----------------------------------------------------		
		//保存报文至文件======================
		public static void saveProtobufBytes(TtransformerStarinfo4ProtoArray tcpa){
			// On Android and iOS the StreamingAssets folder is not written to, so saving is
			// skipped there.
			if (Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's own object before it is serialized, so the saved bytes
			// always carry zero for lastUpdateTime.
			tcpa.lastUpdateTime = 0;
			var path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerStarinfo4ProtoArray.bytes";
			FileInfo dicFile=new FileInfo(path);
			var fnameStr = dicFile.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+dicFile.Name+"|元素个数："+tcpa.ttransformerStarinfoItems.Count+path+"|"+fnameStr);
			var bytes = ProtoBufUtil.ProtoBufToBytes<TtransformerStarinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
		}
		public static void loadProtobufBytes(Action<TtransformerStarinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {
				var srcPath = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerStarinfo4ProtoArray.bytes";
				//file:// + /xxx
				if (!srcPath.Contains("://")) {
					srcPath = "file://" + srcPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerStarinfo4ProtoArray>(srcPath, loadSuccCallBack, failCallBack);
			} else {
				// On other platforms the bytes file is not read. The callback gets the cached or
				// newly built array through the same synchronous loader the queries use.
				TtransformerStarinfo4ProtoArray obj = loadTtransformerStarinfo4ProtoArrayFromCsvFile();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(obj);
					}				
				} else {
					if (failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
