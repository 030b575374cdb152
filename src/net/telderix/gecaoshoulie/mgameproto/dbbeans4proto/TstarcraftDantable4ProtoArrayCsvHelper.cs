/*
 * Serves rows of the Tstarcraft Dantable config table from a static cache shared by every lookup
 * method. The cache is filled in one of three ways: syncServerConfig stores a server array and
 * builds an id dictionary, the mobile loader reads a protobuf bytes file from streaming assets
 * through a callback, or the CSV loaders hand back an array. GetById tries the dictionary first
 * and otherwise scans the list. Id lookups that miss fall back to the row whose id is -1000.
 * saveProtobufBytes writes the array to that same bytes file on non-mobile platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ProtoBuf;

using net.telderix.common.util;

using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    public class TstarcraftDantable4ProtoArrayCsvHelper {
        /// <summary>
        /// Shared cache read by every loader; once it is set, each load method returns it
        /// unchanged, whatever path is given.
        /// </summary>
        static TstarcraftDantable4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig, so after loadBytesOnAndroidOrIOS alone it stays null
        /// and GetById takes the linear scan.
        /// </summary>
        static Dictionary<int, TstarcraftDantable4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS() {
            // The callback runs whenever the load finishes, so localArray may still be null right
            // after this call returns.
            loadProtobufBytes(delegate (TstarcraftDantable4ProtoArray obj) {
                localArray = obj;
            }, delegate (string msg) {
                BLDebug.LogError("TstarcraftDantable4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TstarcraftDantable4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;

                // The dictionary is reused and cleared, so ids from an earlier sync never survive
                // into a new one.
                if (localDic == null) {
                    localDic = new Dictionary<int, TstarcraftDantable4Proto>();
                }
                else {
                    localDic.Clear();
                }
                // A later row overwrites an earlier one with the same id: for ids 3, 5, 3 the
                // dictionary holds the second row 3, while the linear scan in
                // getTstarcraftDantable4ProtobyId would return the first.
                for (int ti = 0; ti < arr.tstarcraftDantableItems.Count; ti++) {
                    TstarcraftDantable4Proto tsimp = arr.tstarcraftDantableItems[ti];
                    localDic[tsimp.id] = tsimp;
                }
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so changes to it are seen by every later
        /// lookup.
        /// </summary>
        public static List<TstarcraftDantable4Proto> GetList() {
            return loadTstarcraftDantable4ProtoArrayFromCsvFile().tstarcraftDantableItems;
        }

        public static TstarcraftDantable4Proto GetById(int idTmp) {
            // Counts as a hit only when the dictionary is non-empty and holds the id; any miss
            // drops to the scan below, which can then return the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TstarcraftDantable4Proto tsimp = null;
                if (localDic.TryGetValue(idTmp, out tsimp)) {
                    return tsimp;
                }
            }
            return getTstarcraftDantable4ProtobyId(loadTstarcraftDantable4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TstarcraftDantable4Proto GetBy(Func<TstarcraftDantable4Proto, bool> compareFunc) {
            return getTstarcraftDantable4Proto(loadTstarcraftDantable4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this returns true for any id, even one not in the table,
        /// as long as a row with id -1000 exists.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsTstarcraftDantable4ProtoById(loadTstarcraftDantable4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TstarcraftDantable4Proto, bool> compareFunc) {
            return getTstarcraftDantable4Proto(loadTstarcraftDantable4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TstarcraftDantable4ProtoArray loadTstarcraftDantable4ProtoArrayFromCsvFile() {
            if(localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Dantable(段位表).csv";
            return loadTstarcraftDantable4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Unlike the method above, this one stores the loaded array in localArray, so later calls
        /// reuse the same instance.
        /// </summary>
        public static TstarcraftDantable4ProtoArray loadTstarcraftDantable4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/Tstarcraft(星球争霸)_Dantable(段位表).csv";
            localArray = loadTstarcraftDantable4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TstarcraftDantable4ProtoArray loadTstarcraftDantable4ProtoArrayFromCsvFile(string csvFilePath)
        {            
            // Builds a new array on every call, so this method never returns null.
            TstarcraftDantable4ProtoArray tstarcraftDantable4ProtoArray = new TstarcraftDantable4ProtoArray();
			return tstarcraftDantable4ProtoArray;
        }
		
        /*  这是一个根据唯一的ID到相属性数据结构中查找对应ID的类的数据结构的方法
            func        :这是一个根据唯一的ID到相属性数据结构中查找对应ID的类的数据结构的方法,返回该数据结构
            param       :TstarcraftDantable4ProtoArray tstarcraftDantable4ProtoArray 数据结构TstarcraftDantable4ProtoArray
                         int idTmp 指定的ID
            return      :TstarcraftDantable4Proto 返回数据结构
         */
        public static TstarcraftDantable4Proto getTstarcraftDantable4ProtobyId(TstarcraftDantable4ProtoArray tcpa, int idTmp) {
            // Scans in list order and returns the first row that matches.
            TstarcraftDantable4Proto tstarcraftDantable4Class =
            getTstarcraftDantable4Proto(tcpa, delegate(TstarcraftDantable4Proto tcp) {
                return tcp != null && tcp.id == idTmp;
            });
			// Runs a second scan only after a miss; for idTmp 7 with rows 1, 2 and -1000 it
			// returns the -1000 row, and with no -1000 row it returns null.
			if (tstarcraftDantable4Class == null) {
				tstarcraftDantable4Class = getTstarcraftDantable4Proto(tcpa, delegate (TstarcraftDantable4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tstarcraftDantable4Class;
        }

        /// <summary>
        /// Uses the same two-step match as getTstarcraftDantable4ProtobyId, so its result agrees
        /// with whether that method returns non-null.
        /// </summary>
        public static bool ExistsTstarcraftDantable4ProtoById(TstarcraftDantable4ProtoArray tcpa, int idTmp) {
            TstarcraftDantable4Proto tstarcraftDantable4Class =
            getTstarcraftDantable4Proto(tcpa, delegate(TstarcraftDantable4Proto tdp) {
                return tdp != null && tdp.id == idTmp;
            });
            if (tstarcraftDantable4Class == null) {
                tstarcraftDantable4Class = getTstarcraftDantable4Proto(tcpa, delegate (TstarcraftDantable4Proto tcp) {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return tstarcraftDantable4Class != null;
        }

        public static TstarcraftDantable4Proto getTstarcraftDantable4Proto(TstarcraftDantable4ProtoArray tcpa, Func<TstarcraftDantable4Proto, bool> compareFunc) {
            // A null array, list or predicate gives null instead of throwing; the predicate may
            // receive null rows, which the id lambdas above check for.
            if (tcpa == null || tcpa.tstarcraftDantableItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.tstarcraftDantableItems.Count; i++) {
                TstarcraftDantable4Proto tcp = tcpa.tstarcraftDantableItems[i];
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TstarcraftDantable4Proto> getTstarcraftDantable4ProtoList(TstarcraftDantable4ProtoArray tcpa, Func<TstarcraftDantable4Proto, bool> compareFunc) {
            // Returns null for bad input but an empty list when nothing matches, so callers must
            // tell these two apart.
            if (tcpa == null || tcpa.tstarcraftDantableItems == null || compareFunc == null) {
                return null;
            }
            List<TstarcraftDantable4Proto> retList = new List<TstarcraftDantable4Proto>();
            for (int i = 0; i < tcpa.tstarcraftDantableItems.Count; i++) {
                TstarcraftDantable4Proto tcp = tcpa.tstarcraftDantableItems[i];
                if (compareFunc(tcp)) {
                    retList.Add(tcp);
                }
            }
            return retList;
        }
        /*  克隆
            func        :克隆
            param       :TstarcraftDantable4Proto src 数据
         */
        public static TstarcraftDantable4Proto CloneTstarcraftDantable4Proto(TstarcraftDantable4Proto src) {
            if (src == null) {
                return null;
            }
            // Copies the seven fields one by one; reference fields such as danName are shared with
            // the source, not copied.
            return  new TstarcraftDantable4Proto() {
				    added_time_long = src.added_time_long,
                    id = src.id, 
                    danName = src.danName, 
                    medalLowerLimit = src.medalLowerLimit, 
                    medalUpperLimit = src.medalUpperLimit, 
                    danPlus = src.danPlus, 
                    danColor = src.danColor
			};
        }
		
        /*  保存相关的数据结构的数据为protobuf格式
            func        :保存相关的数据结构的数据为protobuf格式
            param       :TstarcraftDantable4ProtoArray tstarcraftDantable4ProtoArray 数据结构TstarcraftDantable4ProtoArray
            return      :void
         */
        public static void saveProtobufBytes(TstarcraftDantable4ProtoArray tcpa) {
            // Writing is skipped on iOS and Android, the platforms that read this file back
            // through loadProtobufBytes.
            if (UnityEngine.Application.platform ==
                UnityEngine.RuntimePlatform.IPhonePlayer
                || UnityEngine.Application.platform ==
                UnityEngine.RuntimePlatform.Android) {
                return;
            }
            // Changes the caller's object before serializing, so lastUpdateTime is also 0 in
            // memory after the call.
            tcpa.lastUpdateTime = 0;
            String protoBufFilePath =
                UnityEngine.Application.streamingAssetsPath
                + "/ProtoBufBytes/TstarcraftDantable4ProtoArray.bytes";
            FileInfo fi = new FileInfo(protoBufFilePath);
            string fullFN = fi.FullName;
            // Reads tcpa.tstarcraftDantableItems.Count for the log, so a null array or list throws
            // here before anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tstarcraftDantableItems.Count + protoBufFilePath + "|" + fullFN);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(protoBufFilePath, bytes);
        }
        /*  异步加载文件
            func        :异步加载文件
            param       :Action<TstarcraftDantable4ProtoArray> loadSuccCallBack 回调函数 
                        :Action<string> failCallBack 失败回调函数
            return      :void
         */
        public static void loadProtobufBytes(Action<TstarcraftDantable4ProtoArray> loadSuccCallBack,
            Action<string> failCallBack) {
            if (UnityEngine.Application.platform ==
                UnityEngine.RuntimePlatform.IPhonePlayer
                || UnityEngine.Application.platform ==
                UnityEngine.RuntimePlatform.Android) {
                String prtobibBufFilePath =
                UnityEngine.Application.streamingAssetsPath
                + "/ProtoBufBytes/TstarcraftDantable4ProtoArray.bytes";
                if (!prtobibBufFilePath.Contains("://")) {
                    prtobibBufFilePath = "file://" + prtobibBufFilePath;// 这个很重要
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TstarcraftDantable4ProtoArray>(
                    prtobibBufFilePath
                    , loadSuccCallBack,
                    failCallBack
                    );
            }
            else {
                // Off mobile, the result comes back through the callback before this method
                // returns, unlike the mobile branch.
                TstarcraftDantable4ProtoArray tstarcraftDantable4ProtoArray = loadTstarcraftDantable4ProtoArrayFromCsvFile();
                if (tstarcraftDantable4ProtoArray != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(tstarcraftDantable4ProtoArray);
                    }
                }
                else {
                    if (failCallBack != null) {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
