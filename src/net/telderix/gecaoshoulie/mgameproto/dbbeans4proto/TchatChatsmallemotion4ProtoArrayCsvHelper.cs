/*
 * Serves rows of the tchat_chatsmallemotion table, keyed by emotionId, from a static in-memory
 * TchatChatsmallemotion4ProtoArray. Data enters through syncServerConfig, which also indexes rows
 * by emotionId, or through loadBytesOnAndroidOrIOS, which replaces the array and discards the
 * index. Every public lookup reads the array through
 * loadTchatChatsmallemotion4ProtoArrayFromCsvFile and scans it in order. Before anything is
 * loaded, that method hands back a fresh empty array instead of cached data. GetById alone
 * consults the index first. saveProtobufBytes produces, on desktop, the bytes file that
 * loadProtobufBytes fetches from streaming assets on Android and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using net.telderix.common.localdebug;
    using net.telderix.common.proto;
    using net.telderix.common.util;
    using net.telderix.commonlib.dbbeans4proto;
    using net.telderix.gecaoshoulie.item4proto;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using System.IO;
    using UnityEngine;


    // 表名:tchat_chatsmallemotion(聊天小表情),描述:聊天小表情
    public class TchatChatsmallemotion4ProtoArrayCsvHelper {

        /// <summary>
        /// Null until a sync, a successful byte load or the 2Memory loader sets it; all lookups
        /// read from it.
        /// </summary>
        private static TchatChatsmallemotion4ProtoArray localArray = null;
        /// <summary>
        /// emotionId index, filled only by syncServerConfig and set back to null after a byte load.
        /// </summary>
        private static Dictionary<int, TchatChatsmallemotion4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS() {
            // Despite its name this also runs on desktop, where it stores the cached array or a
            // new empty one.
            loadProtobufBytes(
                    (obj) => {
                        localArray = obj;
                        // The old index would describe the previous array, so it is dropped;
                        // GetById then scans linearly until the next syncServerConfig.
                        localDic = null;
                    },
                    (msg) => {
                        // A failure is only logged, and localArray and localDic keep their
                        // previous values.
                        BLDebug.LogError("TchatChatsmallemotion4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                    });
        }

        /// <summary>
        /// A null arr leaves both fields untouched. Each row must be non-null because its emotionId
        /// is read. Later duplicates overwrite earlier ones in the index: rows with emotionId 3 at
        /// positions 1 and 4 make GetById return position 4, whereas GetBy and the scan return
        /// position 1.
        /// </summary>
        public static void syncServerConfig(TchatChatsmallemotion4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;
                if (localDic == null) {
                    localDic = new Dictionary<int, TchatChatsmallemotion4Proto>();
                }
                else {
                    // Clearing the reused index makes emotionIds that were only in the previous
                    // array stop resolving through it.
                    localDic.Clear();
                }
                for (int idx = 0; idx < arr.tchatChatsmallemotionItems.Count; idx++) {
                    TchatChatsmallemotion4Proto item = arr.tchatChatsmallemotionItems[idx];
                    localDic[item.emotionId] = item;
                }
            }
        }

        /// <summary>
        /// When nothing is loaded this is the list of a throwaway empty array, so changes made to
        /// it are lost on the next call.
        /// </summary>
        public static List<TchatChatsmallemotion4Proto> GetList() {
            return loadTchatChatsmallemotion4ProtoArrayFromCsvFile().tchatChatsmallemotionItems;
        }

        /// <summary>
        /// An index miss, or no index, falls through to the scan, which also accepts the -1000 row.
        /// Example: with no row 12 but a row -1000 present, GetById(12) returns the -1000 row; with
        /// neither present it returns null.
        /// </summary>
        public static TchatChatsmallemotion4Proto GetById(int emotionIdTmp) {
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TchatChatsmallemotion4Proto tmp = null;
                if (localDic.TryGetValue(emotionIdTmp, out tmp)) {
                    return tmp;
                }
            }
            return getTchatChatsmallemotion4ProtobyId(loadTchatChatsmallemotion4ProtoArrayFromCsvFile(), emotionIdTmp);
        }

        public static TchatChatsmallemotion4Proto GetBy(Func<TchatChatsmallemotion4Proto, bool> compareFunc) {
            return getTchatChatsmallemotion4Proto(loadTchatChatsmallemotion4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// True whenever a -1000 row exists, whatever emotionIdTmp is.
        /// </summary>
        public static bool ExistsById(int emotionIdTmp) {
            return ExistsTchatChatsmallemotion4ProtoById(loadTchatChatsmallemotion4ProtoArrayFromCsvFile(), emotionIdTmp);
        }

        public static bool ExistsBy(Func<TchatChatsmallemotion4Proto, bool> compareFunc) {
            return getTchatChatsmallemotion4Proto(loadTchatChatsmallemotion4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）获取 TchatChatsmallemotion4ProtoArray，已加载时返回内存中的数据
        /// </summary>
        public static TchatChatsmallemotion4ProtoArray loadTchatChatsmallemotion4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TChat(聊天)_Chatsmallemotion(聊天小表情).csv";
            // The result is not stored, so before loading every call builds another empty array.
            return loadTchatChatsmallemotion4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）获取 TchatChatsmallemotion4ProtoArray
        ///加载,会自动保存本地一份数据在内存中
        /// </summary>
        public static TchatChatsmallemotion4ProtoArray loadTchatChatsmallemotion4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TChat(聊天)_Chatsmallemotion(聊天小表情).csv";
            // Storing the result makes it the instance returned to every later lookup.
            localArray = loadTchatChatsmallemotion4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）返回一个空的 TchatChatsmallemotion4ProtoArray
        /// </summary>
        /// <param name="csvFilePath"> csv 文件路径</param>
        public static TchatChatsmallemotion4ProtoArray loadTchatChatsmallemotion4ProtoArrayFromCsvFile(string csvFilePath) {

            // The csvFilePath argument does not affect the result, and each call returns a
            // separate empty array.
            TchatChatsmallemotion4ProtoArray tcpa = new TchatChatsmallemotion4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）通过emotionId从TchatChatsmallemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="emotionIdTmp"> 属性描述:emotion</param>
        public static TchatChatsmallemotion4Proto getTchatChatsmallemotion4ProtobyId(TchatChatsmallemotion4ProtoArray tcpa, int emotionIdTmp) {
            TchatChatsmallemotion4Proto rst = getTchatChatsmallemotion4Proto(tcpa, (tcp) => {
                return (tcp != null) && tcp.emotionId == emotionIdTmp;
            });
            // A second scan for emotionId -1000 acts as a default row when the requested emotionId
            // is absent.
            if (rst == null) {
                rst = getTchatChatsmallemotion4Proto(tcpa, (tcp) => {
                    return (tcp != null) && tcp.emotionId == -1000;
                });
            }
            return rst;
        }

        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）通过emotionId从TchatChatsmallemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="emotionIdTmp"> 属性描述:emotion</param>
        public static bool ExistsTchatChatsmallemotion4ProtoById(TchatChatsmallemotion4ProtoArray tcpa, int emotionIdTmp) {
            TchatChatsmallemotion4Proto rst = getTchatChatsmallemotion4Proto(tcpa, (tcp) => {
                return (tcp != null) && tcp.emotionId == emotionIdTmp;
            });
            // Same -1000 default as getTchatChatsmallemotion4ProtobyId, so a present default row
            // makes this true.
            if (rst == null) {
                rst = getTchatChatsmallemotion4Proto(tcpa, (tcp) => {
                    return (tcp != null) && tcp.emotionId == -1000;
                });
            }
            return (rst != null);
        }


        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）通过条件搜索从 TchatChatsmallemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="compareFunc"> 根据内容查找表</param>
        public static TchatChatsmallemotion4Proto getTchatChatsmallemotion4Proto(TchatChatsmallemotion4ProtoArray tcpa, Func<TchatChatsmallemotion4Proto, bool> compareFunc) {
            // Any null input returns null, which cannot be told apart from a search with no match.
            if (tcpa == null || tcpa.tchatChatsmallemotionItems == null || compareFunc == null) {
                return null;
            }
            for (int idxTmp = 0; idxTmp < tcpa.tchatChatsmallemotionItems.Count; idxTmp++) {
                TchatChatsmallemotion4Proto itemTmp = tcpa.tchatChatsmallemotionItems[idxTmp];
                // The first match in list order wins, which among duplicates is the lowest index.
                if (compareFunc(itemTmp)) {
                    return itemTmp;
                }
            }
            return null;
        }

        /// <summary>
        /// （表名:tchat_chatsmallemotion，描述:聊天小表情）通过条件搜索从 TchatChatsmallemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="compareFunc"> 根据内容查找表</param>
        public static List<TchatChatsmallemotion4Proto> getTchatChatsmallemotion4ProtoList(TchatChatsmallemotion4ProtoArray tcpa, Func<TchatChatsmallemotion4Proto, bool> compareFunc) {
            // Null input yields null, while a search that matches nothing yields an empty list.
            if (tcpa == null || tcpa.tchatChatsmallemotionItems == null || compareFunc == null) {
                return null;
            }
            List<TchatChatsmallemotion4Proto> ls = new List<TchatChatsmallemotion4Proto>();
            for (int idxTmp = 0; idxTmp < tcpa.tchatChatsmallemotionItems.Count; idxTmp++) {
                TchatChatsmallemotion4Proto itemTmp = tcpa.tchatChatsmallemotionItems[idxTmp];
                if (compareFunc(itemTmp)) {
                    ls.Add(itemTmp);
                }
            }
            return ls;
        }

        /// <summary>
        /// Builds a new instance holding only added_time_long, emotionId and emotionIcon; other
        /// fields stay at their defaults.
        /// </summary>
        public static TchatChatsmallemotion4Proto CloneTchatChatsmallemotion4Proto(TchatChatsmallemotion4Proto src) {
            if (src == null) return null;
            return new TchatChatsmallemotion4Proto() {
                added_time_long = src.added_time_long
                , emotionId = src.emotionId
                , emotionIcon = src.emotionIcon
            };
        }

        // 保存 TchatChatsmallemotion4ProtoArray时会将lastUpdateTime设置为0
        public static void saveProtobufBytes(TchatChatsmallemotion4ProtoArray tcpa) {
            // No file is written on Android or iOS; the mobile loader reads this file from
            // streaming assets as a URL instead.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }
            // This changes the caller's object itself. tcpa and its item list must be non-null, as
            // both are read before writing.
            tcpa.lastUpdateTime = 0;
            string savedPath = Application.streamingAssetsPath + "/ProtoBufBytes/TchatChatsmallemotion4ProtoArray.bytes";
            FileInfo t = new FileInfo(savedPath);
            string fullPath = t.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tchatChatsmallemotionItems.Count + savedPath + "|" + fullPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(savedPath, bytes);
        }

        /// <summary>
        /// On mobile the callbacks are passed to WWWResLoadUtil with the file URL; elsewhere one of
        /// them is called before this method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TchatChatsmallemotion4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                String url = Application.streamingAssetsPath + "/ProtoBufBytes/TchatChatsmallemotion4ProtoArray.bytes";
                if (!url.Contains("://")) {
                    url = "file://" + url;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TchatChatsmallemotion4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else {
                // Desktop takes the cached array or a new empty one rather than reading the bytes
                // file.
                TchatChatsmallemotion4ProtoArray obj = loadTchatChatsmallemotion4ProtoArrayFromCsvFile();
                if (obj != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(obj);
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
