/*
 * Serves the activity-reward config rows (TcommActivereward4Proto) from a static cache,
 * localArray, plus an optional id index, localDic, which only syncServerConfig builds. Every
 * lookup goes through loadTcommActivereward4ProtoArrayFromCsvFile, which returns localArray when
 * it is set and otherwise a fresh array that is not cached. GetById tries localDic first, then
 * scans the list, and falls back to the row whose id is -1000. On Android and iPhone the array
 * comes from a protobuf .bytes file under StreamingAssets through loadBytesOnAndroidOrIOS, and
 * saveProtobufBytes writes that file on other platforms.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//表备注：TComm(基础配置)_Activereward(活跃度奖励表)
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class TcommActivereward4ProtoArrayCsvHelper  {
		
		/// <summary>
		/// Shared by every lookup; once set, the load methods return it instead of building a new
		/// array.
		/// </summary>
		static TcommActivereward4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig and keyed by id; loadBytesOnAndroidOrIOS sets localArray
		/// but leaves this null, so GetById then falls back to linear scans.
		/// </summary>
		static Dictionary<int, TcommActivereward4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();
		
		
		/// <summary>
		/// 此方法仅适用于Android和IOS平台
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			// On success the loaded array replaces the cache; on failure the message is logged and
			// localArray keeps its old value. Off mobile this stores the result of
			// loadTcommActivereward4ProtoArrayFromCsvFile.
			loadProtobufBytes(obj => {
				localArray = obj;
			}, msg => {
				BLDebug.LogError("TcommActivereward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		//方便外部调用时候同步数据
		public static void syncServerConfig(TcommActivereward4ProtoArray arr) {
			// A null argument leaves both localArray and localDic unchanged.
			if(arr != null) {
				localArray = arr;
				if(localDic == null) {
					localDic = new Dictionary<int, TcommActivereward4Proto>();
				} else {
					// Cleared rather than kept, so the index holds only rows of the newly synced
					// array.
					localDic.Clear();
				}
				for(int i=0; i<arr.tcommActiverewardItems.Count; i++) {
					TcommActivereward4Proto ite = arr.tcommActiverewardItems[i];
					// With duplicate ids the later row wins here, whereas the linear scan in
					// getTcommActivereward4ProtobyId returns the first one.
					localDic[ite.id] = ite;
				}
			}
		}
		
		//下面是对列表里每个对象里属性的一个Api
		public static System.Collections.Generic.List<TcommActivereward4Proto> GetList() {
			return loadTcommActivereward4ProtoArrayFromCsvFile().tcommActiverewardItems;
		}
		
		public static TcommActivereward4Proto GetById(int idTmp) {
			// The index is used only when it has entries, and a miss in it still goes on to the
			// full scan below, so an id absent from localDic can resolve to the -1000 row.
			if(localArray != null && localDic != null && localDic.Count > 0) {
				TcommActivereward4Proto targetObj = null;
				if(localDic.TryGetValue(idTmp, out targetObj)) {
					return targetObj;
				}
			}
			return getTcommActivereward4ProtobyId(loadTcommActivereward4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TcommActivereward4Proto GetBy(System.Func<TcommActivereward4Proto, bool> compareFunc) {
			return getTcommActivereward4Proto(loadTcommActivereward4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(int idTmp) {
			return ExistsTcommActivereward4ProtoById(loadTcommActivereward4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(System.Func<TcommActivereward4Proto, bool> compareFunc) {
			return getTcommActivereward4Proto(loadTcommActivereward4ProtoArrayFromCsvFile(), compareFunc) != null;
		}
		
		//加载csv数据文件，从硬盘上加载
		public static TcommActivereward4ProtoArray loadTcommActivereward4ProtoArrayFromCsvFile() {
			// Without a cache this path builds an array that is not stored, so repeated calls
			// before any load return different objects.
			if(localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Activereward(活跃度奖励表).csv";
			return loadTcommActivereward4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		//强制加载csv文件
		public static TcommActivereward4ProtoArray loadTcommActivereward4ProtoArrayFromCsvFile2Memory() {
			if(localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Activereward(活跃度奖励表).csv";
			// Unlike the method above, this stores the built array, so every later lookup returns
			// this same instance.
			localArray = loadTcommActivereward4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// Builds a new TcommActivereward4ProtoArray and returns it as it is.
		/// </summary>
		public static TcommActivereward4ProtoArray loadTcommActivereward4ProtoArrayFromCsvFile(string csvFilePath) {
			TcommActivereward4ProtoArray tcpa = new TcommActivereward4ProtoArray();
			return tcpa;
		}
		
		//获取主键id==idTmp的元素
		public static TcommActivereward4Proto getTcommActivereward4ProtobyId(TcommActivereward4ProtoArray tcpa, int idTmp) {
			TcommActivereward4Proto tcp = getTcommActivereward4Proto(tcpa, delegate(TcommActivereward4Proto tcpT) {
				return (tcpT != null && tcpT.id == idTmp);
			});
			// Example: with rows of id 3 and -1000, asking for 7 returns the -1000 row; with no
			// -1000 row the result is null.
			if(tcp == null) {
				 tcp = getTcommActivereward4Proto(tcpa, delegate(TcommActivereward4Proto tcpT) {
					return (tcpT != null && tcpT.id == -1000);
				});
			}
			return tcp;
		}
		
		public static bool ExistsTcommActivereward4ProtoById(TcommActivereward4ProtoArray tcpa, int idTmp) {
			TcommActivereward4Proto tcp = getTcommActivereward4Proto(tcpa, delegate(TcommActivereward4Proto tcpT) {
				return (tcpT != null && tcpT.id == idTmp);
			});
			// Because of this fallback, ExistsById(7) is true whenever a row with id -1000 exists,
			// even if no row has id 7.
			if(tcp == null) {
				 tcp = getTcommActivereward4Proto(tcpa, delegate(TcommActivereward4Proto tcpT) {
					return (tcpT != null && tcpT.id == -1000);
				});
			}
			return tcp != null;
		}
		
		
		/// <summary>
		/// 传入一个比较函数，返回符合要求的第一个元素
		/// </summary>
		public static  TcommActivereward4Proto getTcommActivereward4Proto(TcommActivereward4ProtoArray tcpa, System.Func<TcommActivereward4Proto, bool> compareFunc) {
		    // A null array, a null list or a null predicate all yield null, the same result as no
		    // match.
		    if(tcpa == null || tcpa.tcommActiverewardItems == null || compareFunc == null) {
				return null;
			}
			for(int i=0; i<tcpa.tcommActiverewardItems.Count; i++) {
				TcommActivereward4Proto ite = tcpa.tcommActiverewardItems[i];
				// Items are tested in list order and may be null, so the predicate must handle a
				// null argument.
				if(compareFunc(ite)) {
					return ite;
				}
			}
			return null;
		}
		
		//通过比较函数返回所有符合要求的列表
		public static System.Collections.Generic.List<TcommActivereward4Proto> getTcommActivereward4ProtoList(TcommActivereward4ProtoArray tcpa, System.Func<TcommActivereward4Proto, bool> compareFunc) {
			// Returns null for missing inputs but an empty list when nothing matches, so callers
			// can tell the two cases apart.
			if(tcpa == null || tcpa.tcommActiverewardItems == null || compareFunc == null) {
				return null;
			}
			System.Collections.Generic.List<TcommActivereward4Proto> retList = new System.Collections.Generic.List<TcommActivereward4Proto>();
			for(int i=0; i<tcpa.tcommActiverewardItems.Count; i++) {
				TcommActivereward4Proto ite = tcpa.tcommActiverewardItems[i];
				if(compareFunc(ite)) {
				    retList.Add(ite);
				}
			}
			return retList;
		}
		
		//Protobuf深克隆
		public static TcommActivereward4Proto CloneTcommActivereward4Proto(TcommActivereward4Proto src) {
			if(src == null) {
				return null;
			}
			// Copies exactly the four fields assigned below into a new object; any other field
			// keeps its default.
			TcommActivereward4Proto retObj = new TcommActivereward4Proto();
			retObj.added_time_long = src.added_time_long;
			retObj.id = src.id;
			retObj.needActiveValue = src.needActiveValue;
			retObj.boxRewardId = src.boxRewardId;
					return retObj;
		}
		
		public static void saveProtobufBytes(TcommActivereward4ProtoArray tcpa) {
			// Returns before touching tcpa on Android and iPhone, so there neither the object nor
			// the file changes.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's object, so the zero stays on tcpa after the save as well
			// as in the written bytes.
			tcpa.lastUpdateTime = 0;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommActivereward4ProtoArray.bytes";
			System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
			string str11 = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcommActiverewardItems.Count + filePath + "|" + str11);
			byte[] buffs = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcommActivereward4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(filePath, buffs);
		}
		
		public static void loadProtobufBytes(System.Action<TcommActivereward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack) {
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommActivereward4ProtoArray.bytes";
				if(filePath.Contains("://") == false) {
					filePath = "file://" + filePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcommActivereward4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				// Other platforms skip the .bytes file and pass on the cached or newly built array
				// from loadTcommActivereward4ProtoArrayFromCsvFile.
				TcommActivereward4ProtoArray tmpTcpa = loadTcommActivereward4ProtoArrayFromCsvFile();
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
