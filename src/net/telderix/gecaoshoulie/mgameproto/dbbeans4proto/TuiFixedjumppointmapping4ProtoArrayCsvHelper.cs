/*
 * Serves TuiFixedjumppointmapping4Proto records, keyed by the string jumpPointKey, from a static
 * cache, localArray. A key dictionary, localDic, is filled only by syncServerConfig. GetById tries
 * localDic first. It then scans the array from loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile
 * and falls back to the row whose key is the literal text "null". That loader returns localArray
 * when it is set, and otherwise a new array it does not keep. On Android and iOS,
 * loadBytesOnAndroidOrIOS fills localArray from a StreamingAssets protobuf file through
 * WWWResLoadUtil. On other platforms, saveProtobufBytes writes that file.
 */
using net.telderix.common.util;
using net.telderix.csvs;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;



namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    public class TuiFixedjumppointmapping4ProtoArrayCsvHelper {

        private static Action<TuiFixedjumppointmapping4ProtoArray> loadSuccGlobalPropCallback = null;
        private static Action<string> loadFailGlobalPropCallback = null;
        private static Func<TuiFixedjumppointmapping4Proto, bool> comparefunc01 = null;
        private static Func<TuiFixedjumppointmapping4Proto, bool> comparefunc02 = null;

        public TuiFixedjumppointmapping4ProtoArrayCsvHelper() {

        }

        static TuiFixedjumppointmapping4ProtoArray localArray = null;
        static Dictionary<string, TuiFixedjumppointmapping4Proto> localDic = null;
        static HashSet<string> notExistIdList = new HashSet<string>();

        /// <summary>
        /// Sets localArray from the loaded array but does not build localDic, so key lookups stay
        /// linear until syncServerConfig runs. On mobile the assignment waits for WWWResLoadUtil to
        /// invoke the callback.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {

            loadProtobufBytes((obj) => {
                                  localArray = obj;
                              },
                              (msg) => {
                                  BLDebug.LogError("TuiFixedjumppointmapping4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                              });
        }


        /// <summary>
        /// A null arr changes nothing. An item whose jumpPointKey is null throws
        /// ArgumentNullException at the indexer. If two items share a key, the dictionary keeps the
        /// last one, while the scan returns the first.
        /// </summary>
        public static void syncServerConfig(TuiFixedjumppointmapping4ProtoArray arr){
            if (arr != null){
                localArray = arr;
                if (localDic == null){
                    localDic = new Dictionary<string, TuiFixedjumppointmapping4Proto>();
                }else{
                    localDic.Clear();    
                }
				
                for (int i = 0; i < arr.tuiFixedjumppointmappingItems.Count; i++){
                    TuiFixedjumppointmapping4Proto pp = arr.tuiFixedjumppointmappingItems[i];
                    localDic[pp.jumpPointKey] = pp;
                }
            }
        }

        /// <summary>
        /// Returns the cache's own list, so changes to it affect later scans but not localDic.
        /// </summary>
        public static List<TuiFixedjumppointmapping4Proto> GetList() {
            TuiFixedjumppointmapping4ProtoArray tcpa = loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile();
            return tcpa.tuiFixedjumppointmappingItems;
        }

        /// <summary>
        /// A null key throws in TryGetValue when the dictionary path is taken. Keys compare
        /// ordinally and with case, so "Shop" does not match "shop". If a key is absent, the scan
        /// returns the "null"-keyed row if there is one, and otherwise null.
        /// </summary>
        public static TuiFixedjumppointmapping4Proto GetById(string jumpPointKeyTmp) {
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TuiFixedjumppointmapping4Proto tcp = null;
                if (localDic.TryGetValue(jumpPointKeyTmp, out tcp)) {
                    return tcp;
                }

            }
            return getTuiFixedjumppointmapping4ProtobyId(loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(), jumpPointKeyTmp);

        }

        public static TuiFixedjumppointmapping4Proto GetBy(Func<TuiFixedjumppointmapping4Proto, bool> compareFunc) {
            return getTuiFixedjumppointmapping4Proto(loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Returns true for every key, even unknown ones, whenever a row keyed "null" exists.
        /// </summary>
        public static bool ExistsById(string jumpPointKeyTmp) {
            return ExistsTuiFixedjumppointmapping4ProtoById(loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(), jumpPointKeyTmp);
        }

        public static bool ExistsBy(Func<TuiFixedjumppointmapping4Proto, bool> compareFunc) {
            return getTuiFixedjumppointmapping4Proto(loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Without a cache, each call builds a new array that is not stored, so later calls do not
        /// reuse it.
        /// </summary>
        public static TuiFixedjumppointmapping4ProtoArray loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Fixedjumppointmapping(固定跳转埋点).csv";

            return loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Unlike the loader above, this stores its result in localArray so later lookups reuse it.
        /// localDic stays unchanged.
        /// </summary>
        public static TuiFixedjumppointmapping4ProtoArray loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Fixedjumppointmapping(固定跳转埋点).csv";
            localArray = loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TuiFixedjumppointmapping4ProtoArray loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile(string csvFilePath) {

            TuiFixedjumppointmapping4ProtoArray tuiFixedjumppointmapping4ProtoArray = new TuiFixedjumppointmapping4ProtoArray();
            return tuiFixedjumppointmapping4ProtoArray;

        }

        /// <summary>
        /// The fallback matches the four-letter string "null", not a null reference. A row whose
        /// jumpPointKey is really null matches only when jumpPointKeyTmp is null.
        /// </summary>
        public static TuiFixedjumppointmapping4Proto getTuiFixedjumppointmapping4ProtobyId(TuiFixedjumppointmapping4ProtoArray tcpa, string jumpPointKeyTmp) {
            TuiFixedjumppointmapping4Proto tcp = getTuiFixedjumppointmapping4Proto(tcpa, (TuiFixedjumppointmapping4Proto tcp0) => { return tcp0 != null && tcp0.jumpPointKey == jumpPointKeyTmp; });
            if (tcp == null) {
                return getTuiFixedjumppointmapping4Proto(tcpa, (TuiFixedjumppointmapping4Proto tcp1) => { return tcp1 != null && tcp1.jumpPointKey == "null"; });
            }
            return tcp;
        }

        /// <summary>
        /// Reuses the same two passes as lookup by key, so the fallback row counts as existing.
        /// </summary>
        public static bool ExistsTuiFixedjumppointmapping4ProtoById(TuiFixedjumppointmapping4ProtoArray tcpa, string jumpPointKeyTmp) {
            TuiFixedjumppointmapping4Proto tcp = getTuiFixedjumppointmapping4Proto(tcpa, (TuiFixedjumppointmapping4Proto tcp0) => { return tcp0 != null && tcp0.jumpPointKey == jumpPointKeyTmp; });
            if (tcp == null) {
                return getTuiFixedjumppointmapping4Proto(tcpa, (TuiFixedjumppointmapping4Proto tcp1) => { return tcp1 != null && tcp1.jumpPointKey == "null"; }) != null;
            }
            return true;
        }

        /// <summary>
        /// Returns the first match in list order. Returns null if tcpa, its list or the predicate
        /// is null, or if nothing matches. The predicate also receives null entries.
        /// </summary>
        public static TuiFixedjumppointmapping4Proto getTuiFixedjumppointmapping4Proto(TuiFixedjumppointmapping4ProtoArray tcpa, Func<TuiFixedjumppointmapping4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tuiFixedjumppointmappingItems == null || compareFunc == null) {
                return null;
            }
            for (var i = 0; i < tcpa.tuiFixedjumppointmappingItems.Count; i++) {
                TuiFixedjumppointmapping4Proto tcpTmp = tcpa.tuiFixedjumppointmappingItems[i];

                if (compareFunc(tcpTmp)) {
                    return tcpTmp;
                }
            }
            return null;
        }


        /// <summary>
        /// Returns a new list of every match, in order. The result is empty when nothing matches
        /// and null only for null inputs.
        /// </summary>
        public static List<TuiFixedjumppointmapping4Proto> getTuiFixedjumppointmapping4ProtoList(TuiFixedjumppointmapping4ProtoArray tcpa, Func<TuiFixedjumppointmapping4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tuiFixedjumppointmappingItems == null || compareFunc == null) {
                return null;
            }
            List<TuiFixedjumppointmapping4Proto> retList = new List<TuiFixedjumppointmapping4Proto>();
            for (var i = 0; i < tcpa.tuiFixedjumppointmappingItems.Count; i++) {
                TuiFixedjumppointmapping4Proto tcpTmp = tcpa.tuiFixedjumppointmappingItems[i];
                if (compareFunc(tcpTmp)) {
                    retList.Add(tcpTmp);
                }
            }
            return retList;
        }


        /// <summary>
        /// Only the four fields assigned here are copied. Any other field of
        /// TuiFixedjumppointmapping4Proto keeps its default in the clone.
        /// </summary>
        public static TuiFixedjumppointmapping4Proto CloneTuiFixedjumppointmapping4Proto(TuiFixedjumppointmapping4Proto src) {
            if (src == null) {
                return null;
            }
            return new TuiFixedjumppointmapping4Proto {
                added_time_long = src.added_time_long,
                jumpPointKey = src.jumpPointKey,
                jumpCode = src.jumpCode,
                remark = src.remark
            };
        }

        /// <summary>
        /// Does nothing on Android and iOS. Elsewhere it sets lastUpdateTime to 0 on the caller's
        /// own object before writing. A null tcpa or item list throws before any bytes are written.
        /// </summary>
        public static void saveProtobufBytes(TuiFixedjumppointmapping4ProtoArray tcpa) {

            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            tcpa.lastUpdateTime = 0;
            string pathprotobufBytes = Application.streamingAssetsPath + "/ProtoBufBytes/TuiFixedjumppointmapping4ProtoArray.bytes";

            FileInfo fileInfo = new FileInfo(pathprotobufBytes);
            string fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuiFixedjumppointmappingItems.Count + pathprotobufBytes + "|" + fullName);
            byte[] fileData = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TuiFixedjumppointmapping4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(pathprotobufBytes, fileData);
        }


        public static void loadProtobufBytes(Action<TuiFixedjumppointmapping4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string pathprotobufBytes = Application.streamingAssetsPath + "/ProtoBufBytes/TuiFixedjumppointmapping4ProtoArray.bytes";
                if (!pathprotobufBytes.Contains("://")) {
                    pathprotobufBytes = "file://" + pathprotobufBytes;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TuiFixedjumppointmapping4ProtoArray>(pathprotobufBytes, loadSuccCallBack, failCallBack);
                return;
            }
            else {
                // Off mobile, this array is either the cache or a new uncached one, and the
                // callback runs before the method returns.
                TuiFixedjumppointmapping4ProtoArray tcpa = loadTuiFixedjumppointmapping4ProtoArrayFromCsvFile();
                if (tcpa != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(tcpa);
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
