/*
 * Keeps the chip-mix config rows (TtransformerChipmixinfo4Proto) in two static caches: localArray
 * holds the whole set, and localDic indexes it by id. Only syncServerConfig builds localDic. Rows
 * arrive either from the server through syncServerConfig or locally through
 * loadBytesOnAndroidOrIOS, which goes through loadProtobufBytes. Every lookup first asks the
 * parameterless loader for the set, which returns localArray when it is set and otherwise builds
 * one from the CSV path without caching it. Lookups by id fall back to the row with id -1000 when
 * no row matches. saveProtobufBytes writes a set to the bytes file that the mobile load path reads
 * back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{

    /// <summary>
    /// 机甲芯片合成表
    /// </summary>

    public class TtransformerChipmixinfo4ProtoArrayCsvHelper {
        
        /// <summary>
        /// Whole row set behind every lookup. It is null until a load or sync stores one, and each
        /// later load or sync replaces it wholesale.
        /// </summary>
        private static TtransformerChipmixinfo4ProtoArray localArray = null;
        
        /// <summary>
        /// Index from id to row, filled only by syncServerConfig. While it is null or empty,
        /// GetById skips it and scans localArray instead.
        /// </summary>
        private static Dictionary<int, TtransformerChipmixinfo4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 加载本地配置
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            // On success the new set replaces localArray and the index is dropped, so GetById
            // scans the new rows rather than answering from an index built for an older set. The
            // index stays null until the next syncServerConfig.
            loadProtobufBytes(delegate (TtransformerChipmixinfo4ProtoArray obj) {
                localArray = obj;
                localDic = null;
            }, delegate (string msg) {
                // Failure only logs, so localArray and localDic keep whatever they held before.
                BLDebug.LogError("TtransformerChipmixinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置
        /// </summary>
        public static void syncServerConfig(TtransformerChipmixinfo4ProtoArray arr) {
            // A null arr is ignored and both caches stay as they were.
            if (arr != null) {
                localArray = arr;
                // The dictionary is reused across syncs and cleared first, so ids missing from the
                // new set do not linger in it.
                if (localDic == null) {
                    localDic = new Dictionary<int, TtransformerChipmixinfo4Proto>();
                }
                else {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.ttransformerChipmixinfoItems.Count; i++) {
                    var item = arr.ttransformerChipmixinfoItems[i];
                    // Assigning through the indexer lets a later duplicate id overwrite an earlier
                    // one. For ids [5, 7, 5] the index maps 5 to the third row, while the linear
                    // scan would return the first.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<TtransformerChipmixinfo4Proto> GetList() {
            // Returns the list object held by the set rather than a new list, so changes the
            // caller makes to it are seen by later lookups when that set is localArray.
            return loadTtransformerChipmixinfo4ProtoArrayFromCsvFile().ttransformerChipmixinfoItems;
        }

        /// <summary>
        /// 获取元素
        /// </summary>
        /// <param name="idTmp"></param>
        public static TtransformerChipmixinfo4Proto GetById(int idTmp) {
            // A hit in the index returns at once. A miss, or a missing or empty index, falls
            // through to the linear scan, so an id absent from the index can still come back as
            // the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TtransformerChipmixinfo4Proto tmpItem = null;
                if (localDic.TryGetValue(idTmp, out tmpItem)) {
                    return tmpItem;
                }
            }
            return getTtransformerChipmixinfo4ProtobyId(loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 获取符合条件的元素
        /// </summary>
        public static TtransformerChipmixinfo4Proto GetBy(Func<TtransformerChipmixinfo4Proto, bool> compareFunc) {
            // Yields the first row in list order for which compareFunc is true, or null when none
            // matches or compareFunc is null.
            return getTtransformerChipmixinfo4Proto(loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool ExistsById(int idTmp) {
            // Uses the same -1000 fallback as getTtransformerChipmixinfo4ProtobyId and never reads
            // localDic. When a row with id -1000 exists, this is therefore true for every id; for
            // example, ExistsById(42) is true even with no row 42.
            return ExistsTtransformerChipmixinfo4ProtoById(loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 是否存在符合条件的元素
        /// </summary>
        public static bool ExistsBy(Func<TtransformerChipmixinfo4Proto, bool> compareFunc) {
            // Unlike ExistsById there is no -1000 fallback here: the result is true only if some
            // row satisfies compareFunc.
            return getTtransformerChipmixinfo4Proto(loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Returns the cached set when present. Otherwise the path overload's result is returned
        /// but not stored, so every call repeats that work until a load or sync fills localArray.
        /// </summary>
        public static TtransformerChipmixinfo4ProtoArray loadTtransformerChipmixinfo4ProtoArrayFromCsvFile() {

            if (localArray != null) {
                return localArray;
            }

            string path = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Chipmixinfo(芯片合成表).csv";
            return loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(path);
        }


        /// <summary>
        /// Differs from the parameterless loader only in storing the built set in localArray, so
        /// later lookups, including GetById's scan, reuse it.
        /// </summary>
        public static TtransformerChipmixinfo4ProtoArray loadTtransformerChipmixinfo4ProtoArrayFromCsvFile2Memory() {

            if (localArray != null) {
                return localArray;
            }

            string path = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Chipmixinfo(芯片合成表).csv";
			localArray = loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(path);
            return localArray;
        }


        public static TtransformerChipmixinfo4ProtoArray loadTtransformerChipmixinfo4ProtoArrayFromCsvFile(string csvFilePath) {
            TtransformerChipmixinfo4ProtoArray ttransformerChipmixinfoArray = new TtransformerChipmixinfo4ProtoArray();

            return ttransformerChipmixinfoArray;
        }

        /// <summary>
        /// Makes two passes over the rows: first for idTmp, then, only if nothing matched, for id
        /// -1000. With rows of ids [3, -1000], asking for 3 returns the first row and asking for 9
        /// returns the second; with no -1000 row, asking for 9 yields null.
        /// </summary>
        public static TtransformerChipmixinfo4Proto getTtransformerChipmixinfo4ProtobyId(TtransformerChipmixinfo4ProtoArray tcpa, int idTmp) {

            TtransformerChipmixinfo4Proto resultObj = getTtransformerChipmixinfo4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });

            if (resultObj == null) {
                resultObj = getTtransformerChipmixinfo4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return resultObj;

        }
        public static bool ExistsTtransformerChipmixinfo4ProtoById(TtransformerChipmixinfo4ProtoArray tcpa, int idTmp) {

            TtransformerChipmixinfo4Proto resultObj = getTtransformerChipmixinfo4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });

            if (resultObj == null) {
                resultObj = getTtransformerChipmixinfo4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return resultObj != null;
        }

        /// <summary>
        /// Linear scan shared by every single-row lookup. A null set, null row list or null
        /// predicate gives null instead of throwing. Null rows are handed to compareFunc as they
        /// are, which is why the id predicates check tcp != null.
        /// </summary>
        public static TtransformerChipmixinfo4Proto getTtransformerChipmixinfo4Proto(TtransformerChipmixinfo4ProtoArray tcpa, Func<TtransformerChipmixinfo4Proto, bool> compareFunc) {

            if (tcpa == null || tcpa.ttransformerChipmixinfoItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.ttransformerChipmixinfoItems.Count; i++) {
                TtransformerChipmixinfo4Proto tcp = tcpa.ttransformerChipmixinfoItems[i];
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }


        /// <summary>
        /// Collects every match in list order. Null input gives null, but valid input with no match
        /// gives an empty list, so callers must tell the two apart.
        /// </summary>
        public static List<TtransformerChipmixinfo4Proto> getTtransformerChipmixinfo4ProtoList(TtransformerChipmixinfo4ProtoArray tcpa, Func<TtransformerChipmixinfo4Proto, bool> compareFunc) {

            if (tcpa == null || tcpa.ttransformerChipmixinfoItems == null || compareFunc == null) {
                return null;
            }

            List<TtransformerChipmixinfo4Proto> list = new List<TtransformerChipmixinfo4Proto>();

            for (int i = 0; i < tcpa.ttransformerChipmixinfoItems.Count; i++) {
                TtransformerChipmixinfo4Proto tcp = tcpa.ttransformerChipmixinfoItems[i];
                if (compareFunc(tcp)) {
                    list.Add(tcp);
                }
            }
            return list;
        }

        // 克隆赋值
        public static TtransformerChipmixinfo4Proto CloneTtransformerChipmixinfo4Proto(TtransformerChipmixinfo4Proto src) {
            // Copies each named field into a new instance. chipName and effectTips are assigned by
            // reference, and any field not listed keeps the new instance's default.
            if (src == null) {
                return null;
            }
            return new TtransformerChipmixinfo4Proto() {
                added_time_long = src.added_time_long,
                id = src.id,
                mechaId = src.mechaId,
                skillSeq = src.skillSeq,
                chipId = src.chipId,
                chipName = src.chipName,
                effectTips = src.effectTips,
                starLevel = src.starLevel,
                objectId = src.objectId,
                expendNum = src.expendNum,
                skillId = src.skillId,
            };
        }

        
        // 将配置数据保存至protobuf bytes 文件
        public static void saveProtobufBytes(TtransformerChipmixinfo4ProtoArray tcpa) {
            // Writing is skipped on Android and iPhone players, which read this file from
            // StreamingAssets in loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            // This changes the caller's tcpa, not only the written bytes, because the field is set
            // on the object passed in before serialization.
            tcpa.lastUpdateTime = 0;

            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerChipmixinfo4ProtoArray.bytes";
            FileInfo tmpFileInfo = new FileInfo(path);
            // The full path is resolved only for the warning log, which reports the file name, row
            // count, given path and full path.
            string tmpFileFullPath = tmpFileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + tmpFileInfo.Name + "|元素个数：" + tcpa.ttransformerChipmixinfoItems.Count + path + "|" + tmpFileFullPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(path, bytes);
        }

        //加载protobuf 数据，按平台自动分配方式
        public static void loadProtobufBytes(Action<TtransformerChipmixinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            // On Android and iPhone the bytes are fetched through WWWResLoadUtil, and the result
            // reaches the caller only through the two callbacks.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string webUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerChipmixinfo4ProtoArray.bytes";

                if (!webUrl.Contains("://")) {
                    webUrl = "file://" + webUrl;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerChipmixinfo4ProtoArray>(webUrl, loadSuccCallBack, failCallBack);
                return;
            }
            else {
                // On other platforms the set comes synchronously from the CSV-path loader, so a
                // callback runs before this method returns. failCallBack fires only when that
                // loader returns null.
                TtransformerChipmixinfo4ProtoArray tcpa = loadTtransformerChipmixinfo4ProtoArrayFromCsvFile();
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
