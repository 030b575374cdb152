/*
 * Serves TuiComponentdesc4Proto records from a static cache, localArray, and an id dictionary,
 * localDic, which only syncServerConfig fills. Lookups read the array from
 * loadTuiComponentdesc4ProtoArrayFromCsvFile. That method returns localArray when it is set, and
 * otherwise a new array that it does not keep. GetById tries localDic first, then scans that array
 * and falls back to the row whose id is -1000. On Android and iOS, loadBytesOnAndroidOrIOS fills
 * localArray from a protobuf file in StreamingAssets. On other platforms, saveProtobufBytes writes
 * that file.
 */
using net.telderix.common.util;
using net.telderix.csvs;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;



namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    public class TuiComponentdesc4ProtoArrayCsvHelper {

        private static Action<TuiComponentdesc4ProtoArray> loadSuccGlobalPropCallback = null;
        private static Action<string> loadFailGlobalPropCallback = null;
        private static Func<TuiComponentdesc4Proto, bool> comparefunc01 = null;
        private static Func<TuiComponentdesc4Proto, bool> comparefunc02 = null;

        public TuiComponentdesc4ProtoArrayCsvHelper() {

        }

        static TuiComponentdesc4ProtoArray localArray = null;
        static Dictionary<int, TuiComponentdesc4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Puts the loaded array in localArray but leaves localDic alone, so GetById keeps scanning
        /// until syncServerConfig runs. On mobile, localArray is set only when WWWResLoadUtil
        /// invokes the callback, so lookups made before then see no cache.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {

            loadProtobufBytes((obj) => {
                                  localArray = obj;
                              },
                              (msg) => {
                                  BLDebug.LogError("TuiComponentdesc4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                              });
        }


        /// <summary>
        /// A null arr leaves the cache as it was. If two items share an id, the indexer keeps the
        /// last one: with two rows of id 5, localDic holds the second, while the linear scan
        /// returns the first.
        /// </summary>
        public static void syncServerConfig(TuiComponentdesc4ProtoArray arr){
            if (arr != null){
                localArray = arr;
                if (localDic == null){
                    localDic = new Dictionary<int, TuiComponentdesc4Proto>();
                }else{
                    localDic.Clear();    
                }
				
                for (int i = 0; i < arr.tuiComponentdescItems.Count; i++){
                    TuiComponentdesc4Proto pp = arr.tuiComponentdescItems[i];
                    localDic[pp.id] = pp;
                }
            }
        }

        /// <summary>
        /// Returns the cache's own list, not a copy, so edits to it show up in later scans but not
        /// in localDic.
        /// </summary>
        public static List<TuiComponentdesc4Proto> GetList() {
            TuiComponentdesc4ProtoArray tcpa = loadTuiComponentdesc4ProtoArrayFromCsvFile();
            return tcpa.tuiComponentdescItems;
        }

        /// <summary>
        /// The dictionary is used only when localArray is set and localDic is not empty. A miss
        /// falls through to the scan. For example, if 42 is absent in both, the -1000 row is
        /// returned, or null if there is no such row.
        /// </summary>
        public static TuiComponentdesc4Proto GetById(int idTmp) {
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TuiComponentdesc4Proto tcp = null;
                if (localDic.TryGetValue(idTmp, out tcp)) {
                    return tcp;
                }

            }
            return getTuiComponentdesc4ProtobyId(loadTuiComponentdesc4ProtoArrayFromCsvFile(), idTmp);

        }

        public static TuiComponentdesc4Proto GetBy(Func<TuiComponentdesc4Proto, bool> compareFunc) {
            return getTuiComponentdesc4Proto(loadTuiComponentdesc4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Returns true for any unknown id whenever a row with id -1000 exists, because it uses the
        /// same fallback as GetById.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsTuiComponentdesc4ProtoById(loadTuiComponentdesc4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TuiComponentdesc4Proto, bool> compareFunc) {
            return getTuiComponentdesc4Proto(loadTuiComponentdesc4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Without a cache, each call gets a new object from the overload, and that object is not
        /// stored.
        /// </summary>
        public static TuiComponentdesc4ProtoArray loadTuiComponentdesc4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Componentdesc(组件描述定义).csv";

            return loadTuiComponentdesc4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the loader above, except the result is written to localArray so later calls
        /// reuse it.
        /// </summary>
        public static TuiComponentdesc4ProtoArray loadTuiComponentdesc4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Componentdesc(组件描述定义).csv";
            localArray = loadTuiComponentdesc4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TuiComponentdesc4ProtoArray loadTuiComponentdesc4ProtoArrayFromCsvFile(string csvFilePath) {

            TuiComponentdesc4ProtoArray tuiComponentdesc4ProtoArray = new TuiComponentdesc4ProtoArray();
            return tuiComponentdesc4ProtoArray;

        }

        /// <summary>
        /// Makes at most two linear passes: first an exact id match, then the id -1000 row. Returns
        /// null if neither exists or if tcpa is null.
        /// </summary>
        public static TuiComponentdesc4Proto getTuiComponentdesc4ProtobyId(TuiComponentdesc4ProtoArray tcpa, int idTmp) {
            TuiComponentdesc4Proto tcp = getTuiComponentdesc4Proto(tcpa, (TuiComponentdesc4Proto tcp0) => { return tcp0 != null && tcp0.id == idTmp; });
            if (tcp == null) {
                return getTuiComponentdesc4Proto(tcpa, (TuiComponentdesc4Proto tcp1) => { return tcp1 != null && tcp1.id == -1000; });
            }
            return tcp;
        }

        public static bool ExistsTuiComponentdesc4ProtoById(TuiComponentdesc4ProtoArray tcpa, int idTmp) {
            TuiComponentdesc4Proto tcp = getTuiComponentdesc4Proto(tcpa, (TuiComponentdesc4Proto tcp0) => { return tcp0 != null && tcp0.id == idTmp; });
            if (tcp == null) {
                return getTuiComponentdesc4Proto(tcpa, (TuiComponentdesc4Proto tcp1) => { return tcp1 != null && tcp1.id == -1000; }) != null;
            }
            return true;
        }

        /// <summary>
        /// Returns the first match in list order. Returns null if tcpa, its list or the predicate
        /// is null, or if nothing matches. Elements are passed as stored, so the predicate must
        /// handle null entries itself.
        /// </summary>
        public static TuiComponentdesc4Proto getTuiComponentdesc4Proto(TuiComponentdesc4ProtoArray tcpa, Func<TuiComponentdesc4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tuiComponentdescItems == null || compareFunc == null) {
                return null;
            }
            for (var i = 0; i < tcpa.tuiComponentdescItems.Count; i++) {
                TuiComponentdesc4Proto tcpTmp = tcpa.tuiComponentdescItems[i];

                if (compareFunc(tcpTmp)) {
                    return tcpTmp;
                }
            }
            return null;
        }


        /// <summary>
        /// Returns an empty list when nothing matches, but null when an input is null.
        /// </summary>
        public static List<TuiComponentdesc4Proto> getTuiComponentdesc4ProtoList(TuiComponentdesc4ProtoArray tcpa, Func<TuiComponentdesc4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tuiComponentdescItems == null || compareFunc == null) {
                return null;
            }
            List<TuiComponentdesc4Proto> retList = new List<TuiComponentdesc4Proto>();
            for (var i = 0; i < tcpa.tuiComponentdescItems.Count; i++) {
                TuiComponentdesc4Proto tcpTmp = tcpa.tuiComponentdescItems[i];
                if (compareFunc(tcpTmp)) {
                    retList.Add(tcpTmp);
                }
            }
            return retList;
        }


        /// <summary>
        /// Only the six fields assigned here are copied. A field later added to
        /// TuiComponentdesc4Proto stays at its default in clones until it is added below.
        /// </summary>
        public static TuiComponentdesc4Proto CloneTuiComponentdesc4Proto(TuiComponentdesc4Proto src) {
            if (src == null) {
                return null;
            }
            return new TuiComponentdesc4Proto {
                added_time_long = src.added_time_long,
                id = src.id,
                compName = src.compName,
                compUnityClassName = src.compUnityClassName,
                compTitle = src.compTitle,
                compDesc = src.compDesc
            };
        }

        /// <summary>
        /// Does nothing on Android and iOS. Elsewhere it sets lastUpdateTime to 0 on the caller's
        /// own object before serializing. It then writes to the same path that loadProtobufBytes
        /// reads on mobile.
        /// </summary>
        public static void saveProtobufBytes(TuiComponentdesc4ProtoArray tcpa) {

            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            tcpa.lastUpdateTime = 0;
            string pathprotobufBytes = Application.streamingAssetsPath + "/ProtoBufBytes/TuiComponentdesc4ProtoArray.bytes";

            FileInfo fileInfo = new FileInfo(pathprotobufBytes);
            string fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuiComponentdescItems.Count + pathprotobufBytes + "|" + fullName);
            byte[] fileData = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TuiComponentdesc4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(pathprotobufBytes, fileData);
        }


        public static void loadProtobufBytes(Action<TuiComponentdesc4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string pathprotobufBytes = Application.streamingAssetsPath + "/ProtoBufBytes/TuiComponentdesc4ProtoArray.bytes";
                if (!pathprotobufBytes.Contains("://")) {
                    pathprotobufBytes = "file://" + pathprotobufBytes;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TuiComponentdesc4ProtoArray>(pathprotobufBytes, loadSuccCallBack, failCallBack);
                return;
            }
            else {
                // Off mobile, the callback runs synchronously before this method returns.
                TuiComponentdesc4ProtoArray tcpa = loadTuiComponentdesc4ProtoArrayFromCsvFile();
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
