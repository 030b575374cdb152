/*
 * Provides a static, cached lookup over the ranked-game trap configuration rows.
 * loadTrankedgameTrapconfig4ProtoArrayFromCsvFile hands back the cached array in localArray
 * whenever one is set. That array is filled by loadBytesOnAndroidOrIOS from the bundled protobuf
 * bytes, by syncServerConfig from a server copy, or by the 2Memory loader. GetById first tries the
 * id dictionary that only syncServerConfig builds, then falls back to a linear scan. The scan
 * returns the row with id -1000 when the requested id is absent. saveProtobufBytes writes the same
 * .bytes file that loadProtobufBytes reads on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankedgameTrapconfig4ProtoArrayCsvHelper {
        /// <summary>
        /// Cached table shared by every lookup here. Once it is non-null, the loaders return it as
        /// is and stop building a new array.
        /// </summary>
        private static TrankedgameTrapconfig4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray, built only by syncServerConfig. GetById consults it only while
        /// localArray is set and the index holds at least one entry.
        /// </summary>
        private static Dictionary<int, TrankedgameTrapconfig4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// On Android and iOS the success callback may run later, after an asynchronous load. Until
        /// it runs, lookups fall through to the uncached loader. On other platforms the callback
        /// runs before this method returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            TrankedgameTrapconfig4ProtoArrayCsvHelper.loadProtobufBytes((TrankedgameTrapconfig4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TrankedgameTrapconfig4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// A null arr is ignored and leaves both caches untouched. Every item in arr must be
        /// non-null, because its id is read directly.
        /// </summary>
        public static void syncServerConfig(TrankedgameTrapconfig4ProtoArray arr) {
            if(arr != null) {
                localArray = arr;
                // Clearing the existing dictionary drops ids from an earlier sync that are no
                // longer in arr.
                if(localDic == null) {
                    localDic = new Dictionary<int, TrankedgameTrapconfig4Proto>();
                } else {
                    localDic.Clear();
                }
                for(int i = 0; i < arr.trankedgameTrapconfigItems.Count; i++) {
                    TrankedgameTrapconfig4Proto itemTmp = arr.trankedgameTrapconfigItems[i];
                    // With duplicate ids the last item wins here. The linear scan in
                    // getTrankedgameTrapconfig4Proto returns the first one, so for ids 5, 5
                    // GetById uses the second row while GetBy matches the first.
                    localDic[itemTmp.id] = itemTmp;
                }
            }
        }
        public static List<TrankedgameTrapconfig4Proto> GetList() {
            // Returns the cached list itself, not a copy, so adding or removing entries changes
            // what every later lookup sees.
            TrankedgameTrapconfig4ProtoArray arr = TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile();
            return arr.trankedgameTrapconfigItems;
        }
        public static TrankedgameTrapconfig4Proto GetById(int idTmp) {
            // Fast path, used only after syncServerConfig has filled the index with at least one
            // row.
            if(localArray != null && localDic != null && localDic.Count > 0) {
                TrankedgameTrapconfig4Proto retObj = null;
                if(localDic.TryGetValue(idTmp, out retObj)) {
                    return retObj;
                }
            }
            // A miss in the dictionary still reaches the scan. For an id absent from the synced
            // array, that scan yields the id -1000 row if there is one, else null.
            TrankedgameTrapconfig4ProtoArray arr = TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile();
            return getTrankedgameTrapconfig4ProtobyId(arr, idTmp);
        }
        public static TrankedgameTrapconfig4Proto GetBy(Func<TrankedgameTrapconfig4Proto, bool> compareFunc) {
            TrankedgameTrapconfig4ProtoArray arr = TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile();
            return getTrankedgameTrapconfig4Proto(arr, compareFunc);
        }
        public static bool ExistsById(int idTmp) {
            // Uses the same -1000 fallback as GetById. For example, with rows 1 and -1000,
            // ExistsById(7) returns true.
            TrankedgameTrapconfig4ProtoArray arr = TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile();
            return ExistsTrankedgameTrapconfig4ProtoById(arr, idTmp);
        }
        public static bool ExistsBy(Func<TrankedgameTrapconfig4Proto, bool> compareFunc) {
            TrankedgameTrapconfig4ProtoArray arr = TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile();
            // Unlike ExistsById, this applies no -1000 fallback. It is true only if some row
            // satisfies compareFunc.
            TrankedgameTrapconfig4Proto retObj = getTrankedgameTrapconfig4Proto(arr, compareFunc);
            return retObj != null;
        }
        public static TrankedgameTrapconfig4ProtoArray loadTrankedgameTrapconfig4ProtoArrayFromCsvFile() {
            // Unlike the 2Memory variant, this loader does not store its result, so each call made
            // while localArray is null builds a new array.
            if(localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapconfig(陷阱表).csv";
            return TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TrankedgameTrapconfig4ProtoArray loadTrankedgameTrapconfig4ProtoArrayFromCsvFile2Memory() {
            if(localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapconfig(陷阱表).csv";
            // Stores the result, so later calls to either loader return this same instance.
            localArray = TrankedgameTrapconfig4ProtoArrayCsvHelper.loadTrankedgameTrapconfig4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TrankedgameTrapconfig4ProtoArray loadTrankedgameTrapconfig4ProtoArrayFromCsvFile(string csvFilePath) {
            TrankedgameTrapconfig4ProtoArray trankedgametrapconfigArr = new TrankedgameTrapconfig4ProtoArray();
            return trankedgametrapconfigArr;
        }
        //通过Id获取陷阱的某行记录
        public static TrankedgameTrapconfig4Proto getTrankedgameTrapconfig4ProtobyId(TrankedgameTrapconfig4ProtoArray tcpa, int idTmp) {
            // The lambda skips null rows, so a list that contains nulls does not throw here.
            TrankedgameTrapconfig4Proto itemObj = getTrankedgameTrapconfig4Proto(tcpa, (TrankedgameTrapconfig4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // Fallback row. For example, with rows 3, 8 and -1000, id 8 returns row 8 and id 5
            // returns row -1000. Without a -1000 row, id 5 returns null.
            if(itemObj == null) {
                itemObj = getTrankedgameTrapconfig4Proto(tcpa, (TrankedgameTrapconfig4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return itemObj;
        }
        public static bool ExistsTrankedgameTrapconfig4ProtoById(TrankedgameTrapconfig4ProtoArray tcpa, int idTmp) {
            TrankedgameTrapconfig4Proto itemObj = getTrankedgameTrapconfig4Proto(tcpa, (TrankedgameTrapconfig4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // Because of this fallback, the result is true for any id as long as a -1000 row
            // exists.
            if(itemObj == null) {
                itemObj = getTrankedgameTrapconfig4Proto(tcpa, (TrankedgameTrapconfig4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return itemObj != null;
        }
        //通过任意条件获取陷阱的某行记录
        public static TrankedgameTrapconfig4Proto getTrankedgameTrapconfig4Proto(TrankedgameTrapconfig4ProtoArray tcpa, Func<TrankedgameTrapconfig4Proto, bool> compareFunc) {
            // A null array, a null list or a null predicate all yield null, as a miss does.
            if(tcpa == null || tcpa.trankedgameTrapconfigItems == null || compareFunc == null) {
                return null;
            }
            // Scans in list order and stops at the first match, so earlier rows win over later
            // duplicates.
            for(int i = 0; i < tcpa.trankedgameTrapconfigItems.Count; i++) {
                TrankedgameTrapconfig4Proto tcp = tcpa.trankedgameTrapconfigItems[i];
                bool isMatch = compareFunc(tcp);
                if(isMatch) {
                   return tcp;
                }
            }
            return null;
        }
        //通过任意条件获取集合
        public static List<TrankedgameTrapconfig4Proto> getTrankedgameTrapconfig4ProtoList(TrankedgameTrapconfig4ProtoArray tcpa, Func<TrankedgameTrapconfig4Proto, bool> compareFunc) {
            // Returns null for invalid input but an empty list when nothing matches, so callers
            // can tell the two apart.
            if(tcpa == null || tcpa.trankedgameTrapconfigItems == null || compareFunc == null) {
                return null;
            }
            List<TrankedgameTrapconfig4Proto> retList = new List<TrankedgameTrapconfig4Proto>();
            for(int i = 0; i < tcpa.trankedgameTrapconfigItems.Count; i++) {
                TrankedgameTrapconfig4Proto tcp = tcpa.trankedgameTrapconfigItems[i];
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
        public static TrankedgameTrapconfig4Proto CloneTrankedgameTrapconfig4Proto(TrankedgameTrapconfig4Proto src) {
            if(src == null) {
                return null;
            }
            TrankedgameTrapconfig4Proto retObj = new TrankedgameTrapconfig4Proto();
            retObj.added_time_long = src.added_time_long;
            retObj.id = src.id;
            retObj.traptype = src.traptype;
            retObj.trapname = src.trapname;
            retObj.trapeffect = src.trapeffect;
            retObj.trapeffectscale = src.trapeffectscale;
            // Repeated fields are appended into the new object's own lists, so adding or removing
            // entries on the clone leaves src's lists unchanged.
            retObj.areaPosition.AddRange(src.areaPosition);
            retObj.areaForward.AddRange(src.areaForward);
            retObj.areaRadius = src.areaRadius;
            retObj.yujingshijian = src.yujingshijian;
            retObj.damageinterval = src.damageinterval;
            retObj.damagepercentage = src.damagepercentage;
            retObj.param01.AddRange(src.param01);
            retObj.param02.AddRange(src.param02);
            retObj.param03.AddRange(src.param03);
            retObj.param04.AddRange(src.param04);
            retObj.param05.AddRange(src.param05);
            return retObj;
        }
        public static void saveProtobufBytes(TrankedgameTrapconfig4ProtoArray tcpa) {
            // Skipped on Android and iOS, where the streaming-assets folder is only read, through
            // loadProtobufBytes.
            if(UnityEngine.Application.platform == RuntimePlatform.Android
                || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }
            // This zeroes lastUpdateTime on the caller's object itself, before serializing.
            tcpa.lastUpdateTime = 0;
            // Same path that loadProtobufBytes reads on Android and iOS.
            string protobufFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapconfig4ProtoArray.bytes";
            System.IO.FileInfo nv = new System.IO.FileInfo(protobufFilePath);
            string nvFullName = nv.FullName;
            // The FileInfo is used only to put the file name and full path into this log line.
            BLDebug.LogWarning("saveProtobufBytes==" + nv.Name + "|元素个数：" + tcpa.trankedgameTrapconfigItems.Count + protobufFilePath + "|" + nvFullName);
		    byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrankedgameTrapconfig4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protobufFilePath, bytes);
        }
        public static void loadProtobufBytes(Action<TrankedgameTrapconfig4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if(UnityEngine.Application.platform == RuntimePlatform.Android
                || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) {
                string protobufFilePathDirect = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapconfig4ProtoArray.bytes";
                if(!protobufFilePathDirect.Contains("://")) {
                    protobufFilePathDirect = "file://" + protobufFilePathDirect;
                }
                // The result arrives through the callbacks, possibly after this method returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameTrapconfig4ProtoArray>(protobufFilePathDirect, loadSuccCallBack, failCallBack);
            } else {
                // Off mobile, the load is synchronous. It reuses the cached array if one is set,
                // and each callback is invoked only when non-null.
                TrankedgameTrapconfig4ProtoArray reload = loadTrankedgameTrapconfig4ProtoArrayFromCsvFile();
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
