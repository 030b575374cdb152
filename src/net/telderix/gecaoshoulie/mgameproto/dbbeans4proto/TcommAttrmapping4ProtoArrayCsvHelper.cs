/*
 * Serves the attribute-mapping config rows (TcommAttrmapping4Proto) from a static cache,
 * localArray, and an index keyed by attrId, localDic, which only syncServerConfig fills. Lookups
 * all start from loadTcommAttrmapping4ProtoArrayFromCsvFile, which returns localArray when it is
 * set and otherwise builds an array without caching it. GetById checks localDic, then scans the
 * list in order, and falls back to the row whose attrId is -1000. On Android and iPhone the array
 * is read from a protobuf .bytes file in StreamingAssets by loadBytesOnAndroidOrIOS; on other
 * platforms saveProtobufBytes writes that file.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//表备注：TComm(基础配置)_Attrmapping(属性映射)
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TcommAttrmapping4ProtoArrayCsvHelper  {
		
		/// <summary>
		/// Once non-null it is what every load and lookup method returns or searches.
		/// </summary>
		static TcommAttrmapping4ProtoArray localArray = null;
		/// <summary>
		/// Built only by syncServerConfig; after loadBytesOnAndroidOrIOS it stays null, so GetById
		/// uses the linear scan.
		/// </summary>
		static Dictionary<int, TcommAttrmapping4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();
		
		
		/// <summary>
		/// 此方法仅适用于Android和IOS平台
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			// A successful load overwrites the cache; a failure is only logged, leaving localArray
			// as it was. On desktop platforms the stored value is whatever
			// loadTcommAttrmapping4ProtoArrayFromCsvFile returns.
			loadProtobufBytes(obj => {
				localArray = obj;
			}, msg => {
				BLDebug.LogError("TcommAttrmapping4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		//方便外部调用时候同步数据
		public static void syncServerConfig(TcommAttrmapping4ProtoArray arr) {
			// Passing null changes nothing, neither the cache nor the index.
			if(arr != null) {
				localArray = arr;
				if(localDic == null) {
					localDic = new Dictionary<int, TcommAttrmapping4Proto>();
				} else {
					// Clearing drops rows from any earlier sync, so the index matches the new
					// array alone.
					localDic.Clear();
				}
				for(int i=0; i<arr.tcommAttrmappingItems.Count; i++) {
					TcommAttrmapping4Proto ite = arr.tcommAttrmappingItems[i];
					// If two rows share an attrId, the last one is indexed, while the scan in
					// getTcommAttrmapping4ProtobyId would return the first.
					localDic[ite.attrId] = ite;
				}
			}
		}
		
		//下面是对列表里每个对象里属性的一个Api
		public static System.Collections.Generic.List<TcommAttrmapping4Proto> GetList() {
			return loadTcommAttrmapping4ProtoArrayFromCsvFile().tcommAttrmappingItems;
		}
		
		public static TcommAttrmapping4Proto GetById(int attrIdTmp) {
			// An empty or missing index is skipped; a miss in a filled index still reaches the
			// scan below, which may return the -1000 row.
			if(localArray != null && localDic != null && localDic.Count > 0) {
				TcommAttrmapping4Proto targetObj = null;
				if(localDic.TryGetValue(attrIdTmp, out targetObj)) {
					return targetObj;
				}
			}
			return getTcommAttrmapping4ProtobyId(loadTcommAttrmapping4ProtoArrayFromCsvFile(), attrIdTmp);
		}
		
		public static TcommAttrmapping4Proto GetBy(System.Func<TcommAttrmapping4Proto, bool> compareFunc) {
			return getTcommAttrmapping4Proto(loadTcommAttrmapping4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(int attrIdTmp) {
			return ExistsTcommAttrmapping4ProtoById(loadTcommAttrmapping4ProtoArrayFromCsvFile(), attrIdTmp);
		}
		
		public static bool ExistsBy(System.Func<TcommAttrmapping4Proto, bool> compareFunc) {
			return getTcommAttrmapping4Proto(loadTcommAttrmapping4ProtoArrayFromCsvFile(), compareFunc) != null;
		}
		
		//加载csv数据文件，从硬盘上加载
		public static TcommAttrmapping4ProtoArray loadTcommAttrmapping4ProtoArrayFromCsvFile() {
			// When nothing is cached, the built array is returned but not stored, so each such
			// call yields a new object.
			if(localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Attrmapping(属性映射).csv";
			return loadTcommAttrmapping4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		//强制加载csv文件
		public static TcommAttrmapping4ProtoArray loadTcommAttrmapping4ProtoArrayFromCsvFile2Memory() {
			if(localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Attrmapping(属性映射).csv";
			// Storing the result here makes later lookups reuse this one instance instead of
			// building new arrays.
			localArray = loadTcommAttrmapping4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// Constructs a new TcommAttrmapping4ProtoArray and returns it directly.
		/// </summary>
		public static TcommAttrmapping4ProtoArray loadTcommAttrmapping4ProtoArrayFromCsvFile(string csvFilePath) {
			TcommAttrmapping4ProtoArray tcpa = new TcommAttrmapping4ProtoArray();
			return tcpa;
		}
		
		//获取主键attrId==attrIdTmp的元素
		public static TcommAttrmapping4Proto getTcommAttrmapping4ProtobyId(TcommAttrmapping4ProtoArray tcpa, int attrIdTmp) {
			TcommAttrmapping4Proto tcp = getTcommAttrmapping4Proto(tcpa, delegate(TcommAttrmapping4Proto tcpT) {
				return (tcpT != null && tcpT.attrId == attrIdTmp);
			});
			// Example: with rows of attrId 5 and -1000, asking for 9 yields the -1000 row; without
			// a -1000 row it yields null.
			if(tcp == null) {
				 tcp = getTcommAttrmapping4Proto(tcpa, delegate(TcommAttrmapping4Proto tcpT) {
					return (tcpT != null && tcpT.attrId == -1000);
				});
			}
			return tcp;
		}
		
		public static bool ExistsTcommAttrmapping4ProtoById(TcommAttrmapping4ProtoArray tcpa, int attrIdTmp) {
			TcommAttrmapping4Proto tcp = getTcommAttrmapping4Proto(tcpa, delegate(TcommAttrmapping4Proto tcpT) {
				return (tcpT != null && tcpT.attrId == attrIdTmp);
			});
			// The same fallback makes ExistsById report true for any attrId as soon as a -1000 row
			// is present.
			if(tcp == null) {
				 tcp = getTcommAttrmapping4Proto(tcpa, delegate(TcommAttrmapping4Proto tcpT) {
					return (tcpT != null && tcpT.attrId == -1000);
				});
			}
			return tcp != null;
		}
		
		
		/// <summary>
		/// 传入一个比较函数，返回符合要求的第一个元素
		/// </summary>
		public static  TcommAttrmapping4Proto getTcommAttrmapping4Proto(TcommAttrmapping4ProtoArray tcpa, System.Func<TcommAttrmapping4Proto, bool> compareFunc) {
		    // Any null input makes the search return null, indistinguishable from finding no
		    // match.
		    if(tcpa == null || tcpa.tcommAttrmappingItems == null || compareFunc == null) {
				return null;
			}
			for(int i=0; i<tcpa.tcommAttrmappingItems.Count; i++) {
				TcommAttrmapping4Proto ite = tcpa.tcommAttrmappingItems[i];
				// The first matching item in list order wins; items passed to the predicate can be
				// null.
				if(compareFunc(ite)) {
					return ite;
				}
			}
			return null;
		}
		
		//通过比较函数返回所有符合要求的列表
		public static System.Collections.Generic.List<TcommAttrmapping4Proto> getTcommAttrmapping4ProtoList(TcommAttrmapping4ProtoArray tcpa, System.Func<TcommAttrmapping4Proto, bool> compareFunc) {
			// Null inputs give null, but no matches give an empty list.
			if(tcpa == null || tcpa.tcommAttrmappingItems == null || compareFunc == null) {
				return null;
			}
			System.Collections.Generic.List<TcommAttrmapping4Proto> retList = new System.Collections.Generic.List<TcommAttrmapping4Proto>();
			for(int i=0; i<tcpa.tcommAttrmappingItems.Count; i++) {
				TcommAttrmapping4Proto ite = tcpa.tcommAttrmappingItems[i];
				if(compareFunc(ite)) {
				    retList.Add(ite);
				}
			}
			return retList;
		}
		
		//Protobuf深克隆
		public static TcommAttrmapping4Proto CloneTcommAttrmapping4Proto(TcommAttrmapping4Proto src) {
			if(src == null) {
				return null;
			}
			// A new object receives the four fields copied below; fields not assigned here stay at
			// their defaults.
			TcommAttrmapping4Proto retObj = new TcommAttrmapping4Proto();
			retObj.added_time_long = src.added_time_long;
			retObj.attrId = src.attrId;
			retObj.wuliyingshe = src.wuliyingshe;
			retObj.nengliangyingshe = src.nengliangyingshe;
					return retObj;
		}
		
		public static void saveProtobufBytes(TcommAttrmapping4ProtoArray tcpa) {
			// Android and iPhone return at once, leaving tcpa unmodified and no file written.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// The caller's tcpa keeps this zero after the call, and the written bytes contain it
			// too.
			tcpa.lastUpdateTime = 0;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommAttrmapping4ProtoArray.bytes";
			System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
			string str11 = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcommAttrmappingItems.Count + filePath + "|" + str11);
			byte[] buffs = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcommAttrmapping4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(filePath, buffs);
		}
		
		public static void loadProtobufBytes(System.Action<TcommAttrmapping4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack) {
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommAttrmapping4ProtoArray.bytes";
				if(filePath.Contains("://") == false) {
					filePath = "file://" + filePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcommAttrmapping4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				// Outside Android and iPhone the .bytes file is not read; the cached or newly
				// built array is handed to the success callback.
				TcommAttrmapping4ProtoArray tmpTcpa = loadTcommAttrmapping4ProtoArrayFromCsvFile();
				if(tmpTcpa != null) {
					if(loadSuccCallBack != null) {
						loadSuccCallBack(tmpTcpa);
					}
				} else {
					if(failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
