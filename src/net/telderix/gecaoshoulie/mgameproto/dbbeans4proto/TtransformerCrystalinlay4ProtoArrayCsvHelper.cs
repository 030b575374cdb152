/*
 * Caches the crystal-inlay config rows (TtransformerCrystalinlay4Proto) keyed by crystalClass:
 * localArray holds the whole set, and localDic is an index that only syncServerConfig fills. Data
 * enters from the server via syncServerConfig or locally via loadBytesOnAndroidOrIOS and
 * loadProtobufBytes. All queries obtain the set through the parameterless loader, which prefers
 * localArray and otherwise builds a set from the CSV path without keeping it. Key lookups fall
 * back to the row whose crystalClass is -1000. saveProtobufBytes serializes a set into the bytes
 * file read on mobile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using net.telderix.common.extension;
using net.telderix.common.util;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    /// <summary>
    /// 机甲晶体镶嵌表
    /// </summary>

    public class TtransformerCrystalinlay4ProtoArrayCsvHelper {
        
        /// <summary>
        /// Row set consulted by every query. It is null until a load or sync assigns it, and each
        /// later assignment replaces it whole.
        /// </summary>
        private static TtransformerCrystalinlay4ProtoArray localArray = null;
        
        /// <summary>
        /// crystalClass-to-row index built solely by syncServerConfig. When it is null or empty,
        /// GetById goes straight to the scan.
        /// </summary>
        private static Dictionary<int, TtransformerCrystalinlay4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 加载本地配置
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            // Only localArray is replaced on success. localDic keeps whatever syncServerConfig
            // last built, and GetById still consults it first.
            loadProtobufBytes(delegate (TtransformerCrystalinlay4ProtoArray obj) {
                localArray = obj;
            }, delegate (string msg) {
                // On failure the message is logged and neither cache changes.
                BLDebug.LogError("TtransformerCrystalinlay4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置
        /// </summary>
        public static void syncServerConfig(TtransformerCrystalinlay4ProtoArray arr) {
            // Null input leaves both caches untouched.
            if (arr != null) {
                localArray = arr;
                // The dictionary is created once, then cleared on each later sync so keys from an
                // earlier set are removed.
                if (localDic == null) {
                    localDic = new Dictionary<int, TtransformerCrystalinlay4Proto>();
                }
                else {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.ttransformerCrystalinlayItems.Count; i++) {
                    var item = arr.ttransformerCrystalinlayItems[i];
                    // The key is crystalClass, and a repeated class keeps the last row. For
                    // classes [2, 4, 2] the index holds the third row under 2, whereas the linear
                    // scan would find the first.
                    localDic[item.crystalClass] = item;
                }
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<TtransformerCrystalinlay4Proto> GetList() {
            // Hands out the set's own list object, so edits by the caller affect later queries
            // when that set is localArray.
            return loadTtransformerCrystalinlay4ProtoArrayFromCsvFile().ttransformerCrystalinlayItems;
        }

        /// <summary>
        /// 获取元素
        /// </summary>
        /// <param name="crystalClassTmp"></param>
        public static TtransformerCrystalinlay4Proto GetById(int crystalClassTmp) {
            // A dictionary hit returns immediately. Otherwise, including when the index is absent
            // or empty, the scan below runs and may return the -1000 row for a class the index
            // lacks.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TtransformerCrystalinlay4Proto tmpItem = null;
                if (localDic.TryGetValue(crystalClassTmp, out tmpItem)) {
                    return tmpItem;
                }
            }
            return getTtransformerCrystalinlay4ProtobyId(loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(), crystalClassTmp);
        }

        /// <summary>
        /// 获取符合条件的元素
        /// </summary>
        public static TtransformerCrystalinlay4Proto GetBy(Func<TtransformerCrystalinlay4Proto, bool> compareFunc) {
            // First row in list order that satisfies compareFunc; null if none does or the
            // predicate is null.
            return getTtransformerCrystalinlay4Proto(loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool ExistsById(int crystalClassTmp) {
            // Never reads localDic and shares the -1000 fallback. If a row with crystalClass -1000
            // exists, the answer is true for any key, such as 77 with no row 77.
            return ExistsTtransformerCrystalinlay4ProtoById(loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(), crystalClassTmp);
        }

        /// <summary>
        /// 是否存在符合条件的元素
        /// </summary>
        public static bool ExistsBy(Func<TtransformerCrystalinlay4Proto, bool> compareFunc) {
            // No fallback applies: true only when a row actually satisfies compareFunc.
            return getTtransformerCrystalinlay4Proto(loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// With localArray unset, the built set is returned without being stored, so the build is
        /// repeated on each call until something fills the cache.
        /// </summary>
        public static TtransformerCrystalinlay4ProtoArray loadTtransformerCrystalinlay4ProtoArrayFromCsvFile() {

            if (localArray != null) {
                return localArray;
            }

            string path = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Crystalinlay(晶体镶嵌表).csv";
            return loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(path);
        }


        /// <summary>
        /// Same as the parameterless loader, but the built set is kept in localArray, so later
        /// queries reuse it.
        /// </summary>
        public static TtransformerCrystalinlay4ProtoArray loadTtransformerCrystalinlay4ProtoArrayFromCsvFile2Memory() {

            if (localArray != null) {
                return localArray;
            }

            string path = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Crystalinlay(晶体镶嵌表).csv";
			localArray = loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(path);
            return localArray;
        }


        public static TtransformerCrystalinlay4ProtoArray loadTtransformerCrystalinlay4ProtoArrayFromCsvFile(string csvFilePath) {
            TtransformerCrystalinlay4ProtoArray ttransformerCrystalinlayArray = new TtransformerCrystalinlay4ProtoArray();

            return ttransformerCrystalinlayArray;
        }

        /// <summary>
        /// First searches for crystalClassTmp, and only if that finds nothing searches for -1000.
        /// Rows [1, -1000]: key 1 gives the first row, key 8 gives the second; without a -1000 row,
        /// key 8 gives null.
        /// </summary>
        public static TtransformerCrystalinlay4Proto getTtransformerCrystalinlay4ProtobyId(TtransformerCrystalinlay4ProtoArray tcpa, int crystalClassTmp) {

            TtransformerCrystalinlay4Proto resultObj = getTtransformerCrystalinlay4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.crystalClass == crystalClassTmp;
            });

            if (resultObj == null) {
                resultObj = getTtransformerCrystalinlay4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.crystalClass == -1000;
                });
            }

            return resultObj;

        }
        public static bool ExistsTtransformerCrystalinlay4ProtoById(TtransformerCrystalinlay4ProtoArray tcpa, int crystalClassTmp) {

            TtransformerCrystalinlay4Proto resultObj = getTtransformerCrystalinlay4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.crystalClass == crystalClassTmp;
            });

            if (resultObj == null) {
                resultObj = getTtransformerCrystalinlay4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.crystalClass == -1000;
                });
            }
            return resultObj != null;
        }

        /// <summary>
        /// Common first-match scan behind the single-row queries. A null set, list or predicate
        /// returns null rather than throwing, and null rows reach compareFunc, hence the tcp !=
        /// null tests in the key predicates.
        /// </summary>
        public static TtransformerCrystalinlay4Proto getTtransformerCrystalinlay4Proto(TtransformerCrystalinlay4ProtoArray tcpa, Func<TtransformerCrystalinlay4Proto, bool> compareFunc) {

            if (tcpa == null || tcpa.ttransformerCrystalinlayItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.ttransformerCrystalinlayItems.Count; i++) {
                TtransformerCrystalinlay4Proto tcp = tcpa.ttransformerCrystalinlayItems[i];
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }


        /// <summary>
        /// Gathers all matches in order. It returns null for null input but an empty list when
        /// valid input has no match.
        /// </summary>
        public static List<TtransformerCrystalinlay4Proto> getTtransformerCrystalinlay4ProtoList(TtransformerCrystalinlay4ProtoArray tcpa, Func<TtransformerCrystalinlay4Proto, bool> compareFunc) {

            if (tcpa == null || tcpa.ttransformerCrystalinlayItems == null || compareFunc == null) {
                return null;
            }

            List<TtransformerCrystalinlay4Proto> list = new List<TtransformerCrystalinlay4Proto>();

            for (int i = 0; i < tcpa.ttransformerCrystalinlayItems.Count; i++) {
                TtransformerCrystalinlay4Proto tcp = tcpa.ttransformerCrystalinlayItems[i];
                if (compareFunc(tcp)) {
                    list.Add(tcp);
                }
            }
            return list;
        }

        // 克隆赋值
        public static TtransformerCrystalinlay4Proto CloneTtransformerCrystalinlay4Proto(TtransformerCrystalinlay4Proto src) {
            if (src == null) {
                return null;
            }
            // Scalar fields are assigned one at a time; fields not listed keep the new instance's
            // defaults.
            var ret = new TtransformerCrystalinlay4Proto();
            ret.added_time_long = src.added_time_long;
            ret.crystalClass = src.crystalClass;
            ret.crystalShanghai = src.crystalShanghai;
            ret.expendNum1 = src.expendNum1;
            ret.crystalProp = src.crystalProp;
            ret.expendNum2 = src.expendNum2;
            ret.crystalId3 = src.crystalId3;
            ret.expendNum3 = src.expendNum3;
            ret.crystalId4 = src.crystalId4;
            ret.expendNum4 = src.expendNum4;
            ret.crystalId5 = src.crystalId5;
            ret.expendNum5 = src.expendNum5;
            ret.crystalId6 = src.crystalId6;
            ret.expendNum6 = src.expendNum6;
            // The two array fields are not assigned. Instead src's elements are appended onto the
            // lists the new instance already holds, so the result never shares src's list objects.
            ret.propTypeArr.AddRange(src.propTypeArr);
            ret.propNumArr.AddRange(src.propNumArr);
            return ret;
        }

        
        // 将配置数据保存至protobuf bytes 文件
        public static void saveProtobufBytes(TtransformerCrystalinlay4ProtoArray tcpa) {
            // Nothing is written on Android or iPhone players; those platforms read this file back
            // in loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            // The object passed in is modified here, so the caller's tcpa keeps lastUpdateTime 0
            // after the save.
            tcpa.lastUpdateTime = 0;

            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerCrystalinlay4ProtoArray.bytes";
            FileInfo tmpFileInfo = new FileInfo(path);
            // Resolved only to appear in the warning log together with the file name, row count
            // and given path.
            string tmpFileFullPath = tmpFileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + tmpFileInfo.Name + "|元素个数：" + tcpa.ttransformerCrystalinlayItems.Count + path + "|" + tmpFileFullPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(path, bytes);
        }

        //加载protobuf 数据，按平台自动分配方式
        public static void loadProtobufBytes(Action<TtransformerCrystalinlay4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            // On Android and iPhone the result reaches the caller only through loadSuccCallBack or
            // failCallBack, as handed to WWWResLoadUtil.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string webUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerCrystalinlay4ProtoArray.bytes";

                if (!webUrl.Contains("://")) {
                    webUrl = "file://" + webUrl;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerCrystalinlay4ProtoArray>(webUrl, loadSuccCallBack, failCallBack);
                return;
            }
            else {
                // Off mobile, the CSV-path loader runs synchronously, so the callback fires before
                // this method returns, and failure is reported only when that loader gives null.
                TtransformerCrystalinlay4ProtoArray tcpa = loadTtransformerCrystalinlay4ProtoArrayFromCsvFile();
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
