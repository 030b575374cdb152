/*
 * Provides a static, cached lookup over the ranked-game trap group rows; each row names a group,
 * lists its traps with per-trap delays and durations, and carries group timing values. localArray
 * holds the array returned by every loader once set. It is filled by loadBytesOnAndroidOrIOS from
 * bundled protobuf bytes, by syncServerConfig from a server copy, or by the 2Memory loader.
 * GetById tries the id dictionary built only by syncServerConfig, then a linear scan that falls
 * back to the row with id -1000. saveProtobufBytes writes the .bytes file that loadProtobufBytes
 * reads back on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankedgameTrapgroup4ProtoArrayCsvHelper {
        /// <summary>
        /// Cached table shared by every lookup here. While it is non-null, both loaders return it
        /// directly.
        /// </summary>
        private static TrankedgameTrapgroup4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray. Only syncServerConfig fills it, and GetById uses it only when
        /// it is non-empty.
        /// </summary>
        private static Dictionary<int, TrankedgameTrapgroup4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Besides storing the array, the callback drops the id index. This stops GetById from
        /// answering from a dictionary built for an earlier array, and sends it to the linear scan
        /// until the next sync.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            TrankedgameTrapgroup4ProtoArrayCsvHelper.loadProtobufBytes((TrankedgameTrapgroup4ProtoArray obj) => {
                localArray = obj;
                localDic = null;
            }, (string msg) => {
                BLDebug.LogError("TrankedgameTrapgroup4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// A null arr is ignored. Each item must be non-null, since its id is read directly.
        /// </summary>
        public static void syncServerConfig(TrankedgameTrapgroup4ProtoArray arr) {
            if(arr != null) {
                localArray = arr;
                if(localDic == null) {
                    localDic = new Dictionary<int, TrankedgameTrapgroup4Proto>();
                } else {
                    // Clearing the old index removes ids from a previous sync that arr no longer
                    // has.
                    localDic.Clear();
                }
                for(int i = 0; i < arr.trankedgameTrapgroupItems.Count; i++) {
                    TrankedgameTrapgroup4Proto itemTmp = arr.trankedgameTrapgroupItems[i];
                    // For duplicate ids the later item overwrites the earlier one, while the
                    // linear scan returns the earlier one. For ids 4, 4, GetById and GetBy can
                    // therefore return different rows.
                    localDic[itemTmp.id] = itemTmp;
                }
            }
        }
        public static List<TrankedgameTrapgroup4Proto> GetList() {
            // This is the cached list itself, so changes to it are seen by all later lookups.
            TrankedgameTrapgroup4ProtoArray arr = TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile();
            return arr.trankedgameTrapgroupItems;
        }
        public static TrankedgameTrapgroup4Proto GetById(int idTmp) {
            // Dictionary path, used only after syncServerConfig has indexed at least one row.
            if(localArray != null && localDic != null && localDic.Count > 0) {
                TrankedgameTrapgroup4Proto retObj = null;
                if(localDic.TryGetValue(idTmp, out retObj)) {
                    return retObj;
                }
            }
            // A dictionary miss falls through to the scan, which returns the id -1000 row when the
            // id is absent, or null if no such row exists.
            TrankedgameTrapgroup4ProtoArray arr = TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile();
            return getTrankedgameTrapgroup4ProtobyId(arr, idTmp);
        }
        public static TrankedgameTrapgroup4Proto GetBy(Func<TrankedgameTrapgroup4Proto, bool> compareFunc) {
            TrankedgameTrapgroup4ProtoArray arr = TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile();
            return getTrankedgameTrapgroup4Proto(arr, compareFunc);
        }
        public static bool ExistsById(int idTmp) {
            // Applies the -1000 fallback. With rows 2 and -1000, ExistsById(9) is true.
            TrankedgameTrapgroup4ProtoArray arr = TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile();
            return ExistsTrankedgameTrapgroup4ProtoById(arr, idTmp);
        }
        public static bool ExistsBy(Func<TrankedgameTrapgroup4Proto, bool> compareFunc) {
            TrankedgameTrapgroup4ProtoArray arr = TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile();
            // No fallback row here, so this is true only when a row satisfies compareFunc.
            TrankedgameTrapgroup4Proto retObj = getTrankedgameTrapgroup4Proto(arr, compareFunc);
            return retObj != null;
        }
        public static TrankedgameTrapgroup4ProtoArray loadTrankedgameTrapgroup4ProtoArrayFromCsvFile() {
            // The freshly loaded array is not stored, so every call made while localArray is null
            // produces a separate instance.
            if(localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapgroup(组合陷阱表).csv";
            return TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TrankedgameTrapgroup4ProtoArray loadTrankedgameTrapgroup4ProtoArrayFromCsvFile2Memory() {
            if(localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapgroup(组合陷阱表).csv";
            // Stores the result, so later calls to either loader return this instance.
            localArray = TrankedgameTrapgroup4ProtoArrayCsvHelper.loadTrankedgameTrapgroup4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TrankedgameTrapgroup4ProtoArray loadTrankedgameTrapgroup4ProtoArrayFromCsvFile(string csvFilePath) {
            TrankedgameTrapgroup4ProtoArray trankedgametrapconfigArr = new TrankedgameTrapgroup4ProtoArray();
            return trankedgametrapconfigArr;
        }
        //通过Id获取组合陷阱的某行记录
        public static TrankedgameTrapgroup4Proto getTrankedgameTrapgroup4ProtobyId(TrankedgameTrapgroup4ProtoArray tcpa, int idTmp) {
            // Null rows are skipped by the lambda instead of being dereferenced.
            TrankedgameTrapgroup4Proto itemObj = getTrankedgameTrapgroup4Proto(tcpa, (TrankedgameTrapgroup4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // Fallback to the row with id -1000. For example, with rows 10, 20 and -1000, id 20
            // returns row 20 and id 15 returns row -1000.
            if(itemObj == null) {
                itemObj = getTrankedgameTrapgroup4Proto(tcpa, (TrankedgameTrapgroup4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return itemObj;
        }
        public static bool ExistsTrankedgameTrapgroup4ProtoById(TrankedgameTrapgroup4ProtoArray tcpa, int idTmp) {
            TrankedgameTrapgroup4Proto itemObj = getTrankedgameTrapgroup4Proto(tcpa, (TrankedgameTrapgroup4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // With this fallback, the result is true for every id while a -1000 row exists.
            if(itemObj == null) {
                itemObj = getTrankedgameTrapgroup4Proto(tcpa, (TrankedgameTrapgroup4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return itemObj != null;
        }
        //通过任意条件获取组合陷阱的某行记录
        public static TrankedgameTrapgroup4Proto getTrankedgameTrapgroup4Proto(TrankedgameTrapgroup4ProtoArray tcpa, Func<TrankedgameTrapgroup4Proto, bool> compareFunc) {
            // A null array, a null list or a null predicate give null, which is the same result as
            // no match.
            if(tcpa == null || tcpa.trankedgameTrapgroupItems == null || compareFunc == null) {
                return null;
            }
            // Stops at the first match in list order.
            for(int i = 0; i < tcpa.trankedgameTrapgroupItems.Count; i++) {
                TrankedgameTrapgroup4Proto tcp = tcpa.trankedgameTrapgroupItems[i];
                bool isMatch = compareFunc(tcp);
                if(isMatch) {
                   return tcp;
                }
            }
            return null;
        }
        //通过任意条件获取集合
        public static List<TrankedgameTrapgroup4Proto> getTrankedgameTrapgroup4ProtoList(TrankedgameTrapgroup4ProtoArray tcpa, Func<TrankedgameTrapgroup4Proto, bool> compareFunc) {
            // A null result means invalid input. An empty list means the input was valid but
            // nothing matched.
            if(tcpa == null || tcpa.trankedgameTrapgroupItems == null || compareFunc == null) {
                return null;
            }
            List<TrankedgameTrapgroup4Proto> retList = new List<TrankedgameTrapgroup4Proto>();
            for(int i = 0; i < tcpa.trankedgameTrapgroupItems.Count; i++) {
                TrankedgameTrapgroup4Proto tcp = tcpa.trankedgameTrapgroupItems[i];
                bool isMatch = compareFunc(tcp);
                if(isMatch) {
                    retList.Add(tcp);
                }
            }
            return retList;
        }
        /// <summary>
        /// Returns null for a null src.
        /// </summary>
        public static TrankedgameTrapgroup4Proto CloneTrankedgameTrapgroup4Proto(TrankedgameTrapgroup4Proto src) {
            if(src == null) {
                return null;
            }
            TrankedgameTrapgroup4Proto retObj = new TrankedgameTrapgroup4Proto();
            retObj.added_time_long = src.added_time_long;
            retObj.lastupdated_time_long = src.lastupdated_time_long;
            retObj.del_flag = src.del_flag;
            retObj.id = src.id;
            retObj.groupname = src.groupname;
            // traps, trapdelays and trapdurations are appended into the clone's own lists.
            // Reordering or resizing them on the clone does not touch src.
            retObj.traps.AddRange(src.traps);
            retObj.trapdelays.AddRange(src.trapdelays);
            retObj.trapdurations.AddRange(src.trapdurations);
            retObj.groupduation = src.groupduation;
            retObj.yujingshijian = src.yujingshijian;
            return retObj;
        }
        public static void saveProtobufBytes(TrankedgameTrapgroup4ProtoArray tcpa) {
            // Skipped on Android and iOS, where this folder is only read, through
            // loadProtobufBytes.
            if(UnityEngine.Application.platform == RuntimePlatform.Android
                || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }
            // This resets lastUpdateTime on the caller's object itself, so the change remains
            // after the save.
            tcpa.lastUpdateTime = 0; 
            // Same path that loadProtobufBytes reads on Android and iOS.
            string protobufFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapgroup4ProtoArray.bytes";
            System.IO.FileInfo nv = new System.IO.FileInfo(protobufFilePath);
            string nvFullName = nv.FullName;
            // The FileInfo serves only to report the file name and full path in this log.
            BLDebug.LogWarning("saveProtobufBytes==" + nv.Name + "|元素个数：" + tcpa.trankedgameTrapgroupItems.Count + protobufFilePath + "|" + nvFullName);
		    byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrankedgameTrapgroup4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protobufFilePath, bytes);
        }
        public static void loadProtobufBytes(Action<TrankedgameTrapgroup4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if(UnityEngine.Application.platform == RuntimePlatform.Android
                || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) {
                string protobufFilePathDirect = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapgroup4ProtoArray.bytes";
                if(!protobufFilePathDirect.Contains("://")) {
                    protobufFilePathDirect = "file://" + protobufFilePathDirect;
                }
                // Asynchronous. The callbacks may run after this method has returned.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameTrapgroup4ProtoArray>(protobufFilePathDirect, loadSuccCallBack, failCallBack);
            } else {
                // On other platforms the load completes before returning. The cached array is used
                // if present, and "obj is null" is reported on a null result.
                TrankedgameTrapgroup4ProtoArray reload = loadTrankedgameTrapgroup4ProtoArrayFromCsvFile();
                if(reload != null) {
                    if(loadSuccCallBack != null) {
                        loadSuccCallBack(reload);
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
