/*
 * Holds one shared copy of the common zone-server configuration entries in static fields and
 * answers lookups against it. The copy comes from syncServerConfig, which also builds an id
 * dictionary, or from loadBytesOnAndroidOrIOS, which deserializes a protobuf bytes file from
 * StreamingAssets on iOS and Android players. Every query goes through
 * loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile. That method returns the cached array when
 * one is set, and otherwise a newly built array that is not kept. On other platforms
 * saveProtobufBytes writes an array to the same bytes file the mobile path reads.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    public class Tcomm4ZoneserverCommconf4ProtoArrayCsvHelper {

        /// <summary>
        /// Shared cache read by every lookup. It is set by syncServerConfig, by the mobile load
        /// callback or by the ...2Memory loader. Once it is non-null it is returned as it is and
        /// nothing here reloads it.
        /// </summary>
        private static Tcomm4ZoneserverCommconf4ProtoArray localArray = null;
        /// <summary>
        /// Built only by syncServerConfig. After a mobile bytes load it stays null, so GetById
        /// falls back to the linear scan.
        /// </summary>
        private static Dictionary<int, Tcomm4ZoneserverCommconf4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On mobile the load is asynchronous, so localArray stays null until the success callback
        /// runs. On failure the cache is left unchanged and only an error is logged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            loadProtobufBytes(obj => {
                localArray = obj;
            },
                msg => {
                    BLDebug.LogError("Tcomm4ZoneserverCommconf4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                });
        }

        /// <summary>
        /// A null argument is ignored, so the previous cache and index are kept.
        /// </summary>
        public static void syncServerConfig(Tcomm4ZoneserverCommconf4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;

                // Clearing the reused dictionary drops ids that are absent from the new array, so
                // the index cannot return entries from an earlier sync.
                if (localDic == null) {
                    localDic = new Dictionary<int, Tcomm4ZoneserverCommconf4Proto>();
                } else {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcomm4ZoneserverCommconfItems.Count; i++) {
                    Tcomm4ZoneserverCommconf4Proto item = arr.tcomm4ZoneserverCommconfItems[i];
                    // This uses indexer assignment rather than Add, so a repeated id does not
                    // throw and the last item wins. For example, two items with id 5 leave the
                    // second one in the index.
                    localDic[item.id] = item;
                }

            }
        }

        public static List<Tcomm4ZoneserverCommconf4Proto> GetList() {
            return loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile().tcomm4ZoneserverCommconfItems;
        }
        /// <summary>
        /// The fast path runs only when syncServerConfig has filled the index. An id missing from a
        /// non-empty index still falls through to the scan, which can then return the entry with id
        /// -1000.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4Proto GetById(int idTmp) {
            if (localArray != null && localDic != null) {
                if (localDic.Count > 0) {
                    Tcomm4ZoneserverCommconf4Proto tcomm4ZoneserverCommconf4ProtoTmp = null;
                    if (localDic.TryGetValue(idTmp, out tcomm4ZoneserverCommconf4ProtoTmp)) {
                        return tcomm4ZoneserverCommconf4ProtoTmp;
                    }
                }
            }

            return getTcomm4ZoneserverCommconf4ProtobyId(loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// Returns the first matching item in list order, or null if nothing matches.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4Proto GetBy(Func<Tcomm4ZoneserverCommconf4Proto, bool> compareFunc) {
            return getTcomm4ZoneserverCommconf4Proto(loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Also returns true when idTmp is missing but an item with id -1000 exists. The result
        /// therefore matches whether GetById would return non-null.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsTcomm4ZoneserverCommconf4ProtoById(loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<Tcomm4ZoneserverCommconf4Proto, bool> compareFunc) {
            return getTcomm4ZoneserverCommconf4Proto(loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// Does not store its result, so until localArray is set each call builds a fresh array.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4ProtoArray loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            String csvFilePath;

            csvFilePath = "/csvfiles/Public/ZoneServer/TComm4ZoneServer(基础配置)_Commconf(各服公共配置).csv";
            return loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Unlike the method above, this keeps the result in localArray, so later lookups reuse the
        /// same array.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4ProtoArray loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            String csvFilePath;

            csvFilePath = "/csvfiles/Public/ZoneServer/TComm4ZoneServer(基础配置)_Commconf(各服公共配置).csv";

            localArray = loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }
        public static Tcomm4ZoneserverCommconf4ProtoArray loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile(String csvFilePath) {
            Tcomm4ZoneserverCommconf4ProtoArray retArray = new Tcomm4ZoneserverCommconf4ProtoArray();
            return retArray;
        }

        /// <summary>
        /// Makes two passes over the list: the exact id first, then the entry with id -1000. Null
        /// items fail both predicates. The result is null only when neither entry exists.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4Proto getTcomm4ZoneserverCommconf4ProtobyId(Tcomm4ZoneserverCommconf4ProtoArray tcpa, int idTmp) {
            Tcomm4ZoneserverCommconf4Proto temp = getTcomm4ZoneserverCommconf4Proto(tcpa, (tcp) => {
                return tcp != null ? tcp.id == idTmp : false;
            });
            if (temp == null) {
                //如果本地数据不齐，没有取到，那默认情况下取默认项
                temp = getTcomm4ZoneserverCommconf4Proto(tcpa, (tcp) => {
                    return tcp != null ? tcp.id == -1000 : false;
                });
            }
            return temp;
        }
        public static bool ExistsTcomm4ZoneserverCommconf4ProtoById(Tcomm4ZoneserverCommconf4ProtoArray tcpa, int idTmp) {
            Tcomm4ZoneserverCommconf4Proto temp = getTcomm4ZoneserverCommconf4Proto(tcpa, (tcp) => {
                return tcp != null ? tcp.id == idTmp : false;
            });
            if (temp == null) {
                //如果本地数据不齐，没有取到，那默认情况下取默认项
                temp = getTcomm4ZoneserverCommconf4Proto(tcpa, (tcp) => {
                    return tcp != null ? tcp.id == -1000 : false;
                });
            }
            return temp != null;
        }

        /// <summary>
        /// Linear scan. A null array, null item list or null predicate gives null instead of
        /// throwing. The predicate receives the items as stored, null ones included.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4Proto getTcomm4ZoneserverCommconf4Proto(Tcomm4ZoneserverCommconf4ProtoArray tcpa, Func<Tcomm4ZoneserverCommconf4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tcomm4ZoneserverCommconfItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.tcomm4ZoneserverCommconfItems.Count; i++) {
                Tcomm4ZoneserverCommconf4Proto temp = tcpa.tcomm4ZoneserverCommconfItems[i];
                if (compareFunc(temp)) {
                    return temp;
                }
            }
            return null;
        }

        /// <summary>
        /// Follows the same null rules as the single-item search. When nothing matches it returns
        /// an empty list, not null, and matches keep their list order.
        /// </summary>
        public static List<Tcomm4ZoneserverCommconf4Proto> getTcomm4ZoneserverCommconf4ProtoList(Tcomm4ZoneserverCommconf4ProtoArray tcpa, Func<Tcomm4ZoneserverCommconf4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tcomm4ZoneserverCommconfItems == null || compareFunc == null) {
                return null;
            }
            List<Tcomm4ZoneserverCommconf4Proto> arrTmp = new List<Tcomm4ZoneserverCommconf4Proto>();
            for (int i = 0; i < tcpa.tcomm4ZoneserverCommconfItems.Count; i++) {
                Tcomm4ZoneserverCommconf4Proto temp = tcpa.tcomm4ZoneserverCommconfItems[i];
                if (compareFunc(temp)) {
                    arrTmp.Add(temp);
                }
            }
            return arrTmp;
        }

        /// <summary>
        /// Copies only the fields listed here into a new instance. Any other field keeps its
        /// default value in the copy.
        /// </summary>
        public static Tcomm4ZoneserverCommconf4Proto CloneTcomm4ZoneserverCommconf4Proto(Tcomm4ZoneserverCommconf4Proto src) {
            if (src == null) {
                return null;
            }
            Tcomm4ZoneserverCommconf4Proto target = new Tcomm4ZoneserverCommconf4Proto() {
                added_time_long = src.added_time_long,
                id = src.id,
                confDesc = src.confDesc,
                keyType = src.keyType,
                valueType = src.valueType,
                keyName = src.keyName,
                valueStr = src.valueStr,
                zoneid = src.zoneid,
                opBeginTime = src.opBeginTime,
                opEndTime = src.opEndTime,
                opUser = src.opUser
            };
            return target;
        }

        /// <summary>
        /// Does nothing on iOS and Android players. Elsewhere it writes the file that
        /// loadProtobufBytes reads on those players.
        /// </summary>
        public static void saveProtobufBytes(Tcomm4ZoneserverCommconf4ProtoArray tcpa) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
                return;
            }
            // This changes the caller's array: lastUpdateTime is set to zero before serialization,
            // so the saved bytes carry 0.
            tcpa.lastUpdateTime = 0L;
            var file = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/Tcomm4ZoneserverCommconf4ProtoArray.bytes";
            var info = new FileInfo(file);
            var fileFullName = info.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + info.Name + "|元素个数：" + tcpa.tcomm4ZoneserverCommconfItems.Count + file + "|" + fileFullName);
            var bytes = ProtoBufUtil.ProtoBufToBytes<Tcomm4ZoneserverCommconf4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(file, bytes);
        }

        /// <summary>
        /// On mobile the callbacks fire later through WWWResLoadUtil. On other platforms they run
        /// synchronously before this method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<Tcomm4ZoneserverCommconf4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
                var file = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/Tcomm4ZoneserverCommconf4ProtoArray.bytes";

                var url = file;
                if (!url.Contains("://")) {
                    url = "file://" + url;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<Tcomm4ZoneserverCommconf4ProtoArray>(url, loadSuccCallBack, failCallBack);

            } else {

                // Returns localArray if it is set, otherwise a newly built array. failCallBack
                // therefore runs here only if that loader returns null.
                Tcomm4ZoneserverCommconf4ProtoArray obj = loadTcomm4ZoneserverCommconf4ProtoArrayFromCsvFile();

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
