/*
 * Serves rows of the tchat_chatemotion table from a static in-memory TchatChatemotion4ProtoArray.
 * The array arrives either from syncServerConfig, which also builds an id-keyed dictionary, or
 * from loadBytesOnAndroidOrIOS, which on mobile reads a protobuf bytes file from streaming assets
 * through loadProtobufBytes. The public Get and Exists methods go through
 * loadTchatChatemotion4ProtoArrayFromCsvFile and scan the result in order. That method returns the
 * cached array, or a new empty one before anything is loaded. Only GetById tries the dictionary
 * first. saveProtobufBytes writes, on non-mobile platforms, the bytes file that the mobile loader
 * reads.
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


    // 表名:tchat_chatemotion(聊天表情),描述:聊天表情
    public class TchatChatemotion4ProtoArrayCsvHelper {

        /// <summary>
        /// Shared by every lookup once set; it stays null until syncServerConfig, the success
        /// callback of loadBytesOnAndroidOrIOS or the 2Memory loader assigns it.
        /// </summary>
        private static TchatChatemotion4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig; GetById uses it only when it and localArray are
        /// non-null and it holds at least one entry.
        /// </summary>
        private static Dictionary<int, TchatChatemotion4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Runs the same loader on every platform, so on desktop the callback receives the cached
        /// array or a new empty one. A failed load is only logged, leaving localArray as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            loadProtobufBytes(
                    (obj) => {
                        localArray = obj;
                    },
                    (msg) => {
                        BLDebug.LogError("TchatChatemotion4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                    });
        }

        /// <summary>
        /// A null arr is ignored and the previous data stays. Each item must be non-null because
        /// its id is read. With duplicate ids the dictionary keeps the last one: items with id 7 at
        /// index 0 and 3 make GetById return index 3, while GetBy and the scan fallback return
        /// index 0.
        /// </summary>
        public static void syncServerConfig(TchatChatemotion4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;
                if (localDic == null) {
                    localDic = new Dictionary<int, TchatChatemotion4Proto>();
                }
                else {
                    // Clearing the reused dictionary drops entries from the previous sync, so ids
                    // absent from arr no longer resolve through it.
                    localDic.Clear();
                }
                for (int idx = 0; idx < arr.tchatChatemotionItems.Count; idx++) {
                    TchatChatemotion4Proto item = arr.tchatChatemotionItems[idx];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Before any load this is the list of a fresh empty array, so items added to it are not
        /// kept.
        /// </summary>
        public static List<TchatChatemotion4Proto> GetList() {
            return loadTchatChatemotion4ProtoArrayFromCsvFile().tchatChatemotionItems;
        }

        /// <summary>
        /// A dictionary hit returns at once. A miss, or no index, falls back to the linear scan,
        /// which can return the -1000 row. Example: with no item 9 but a -1000 item present,
        /// GetById(9) returns the -1000 item.
        /// </summary>
        public static TchatChatemotion4Proto GetById(int idTmp) {
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TchatChatemotion4Proto tmp = null;
                if (localDic.TryGetValue(idTmp, out tmp)) {
                    return tmp;
                }
            }
            return getTchatChatemotion4ProtobyId(loadTchatChatemotion4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TchatChatemotion4Proto GetBy(Func<TchatChatemotion4Proto, bool> compareFunc) {
            return getTchatChatemotion4Proto(loadTchatChatemotion4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// The -1000 row counts as a match, so while that row exists this returns true for every
        /// id.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsTchatChatemotion4ProtoById(loadTchatChatemotion4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TchatChatemotion4Proto, bool> compareFunc) {
            return getTchatChatemotion4Proto(loadTchatChatemotion4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）获取 TchatChatemotion4ProtoArray，已加载时返回内存中的数据
        /// </summary>
        public static TchatChatemotion4ProtoArray loadTchatChatemotion4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TChat(聊天)_Chatemotion(聊天表情).csv";
            // The result is not stored in localArray, so each call made before a load builds
            // another empty array.
            return loadTchatChatemotion4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）获取 TchatChatemotion4ProtoArray
        ///加载,会自动保存本地一份数据在内存中
        /// </summary>
        public static TchatChatemotion4ProtoArray loadTchatChatemotion4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TChat(聊天)_Chatemotion(聊天表情).csv";
            // Storing the result here makes later calls, and every Get and Exists method, reuse
            // this same instance.
            localArray = loadTchatChatemotion4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）返回一个空的 TchatChatemotion4ProtoArray
        /// </summary>
        /// <param name="csvFilePath"> csv 文件路径</param>
        public static TchatChatemotion4ProtoArray loadTchatChatemotion4ProtoArrayFromCsvFile(string csvFilePath) {

            // Each call returns a separate new array, and csvFilePath does not change the result.
            TchatChatemotion4ProtoArray tcpa = new TchatChatemotion4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）通过Id从TchatChatemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="idTmp"> 属性描述:ID</param>
        public static TchatChatemotion4Proto getTchatChatemotion4ProtobyId(TchatChatemotion4ProtoArray tcpa, int idTmp) {
            TchatChatemotion4Proto rst = getTchatChatemotion4Proto(tcpa, (tcp) => {
                return (tcp != null) && tcp.id == idTmp;
            });
            // Fallback row: when no item has idTmp, the item with id -1000 is returned if there is
            // one, otherwise null.
            if (rst == null) {
                rst = getTchatChatemotion4Proto(tcpa, (tcp) => {
                    return (tcp != null) && tcp.id == -1000;
                });
            }
            return rst;
        }

        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）通过Id从TchatChatemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="idTmp"> 属性描述:ID</param>
        public static bool ExistsTchatChatemotion4ProtoById(TchatChatemotion4ProtoArray tcpa, int idTmp) {
            TchatChatemotion4Proto rst = getTchatChatemotion4Proto(tcpa, (tcp) => {
                return (tcp != null) && tcp.id == idTmp;
            });
            // Same -1000 fallback as getTchatChatemotion4ProtobyId, so the result reports whether
            // either row exists.
            if (rst == null) {
                rst = getTchatChatemotion4Proto(tcpa, (tcp) => {
                    return (tcp != null) && tcp.id == -1000;
                });
            }
            return (rst != null);
        }


        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）通过条件搜索从 TchatChatemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="compareFunc"> 根据内容查找表</param>
        public static TchatChatemotion4Proto getTchatChatemotion4Proto(TchatChatemotion4ProtoArray tcpa, Func<TchatChatemotion4Proto, bool> compareFunc) {
            // A null array, null item list or null predicate gives null, the same as no match.
            if (tcpa == null || tcpa.tchatChatemotionItems == null || compareFunc == null) {
                return null;
            }
            for (int idxTmp = 0; idxTmp < tcpa.tchatChatemotionItems.Count; idxTmp++) {
                TchatChatemotion4Proto itemTmp = tcpa.tchatChatemotionItems[idxTmp];
                // Stops at the first match in list order, so among duplicates the lowest index
                // wins.
                if (compareFunc(itemTmp)) {
                    return itemTmp;
                }
            }
            return null;
        }

        /// <summary>
        /// （表名:tchat_chatemotion，描述:聊天表情）通过条件搜索从 TchatChatemotion4ProtoArray查找结果
        /// </summary>
        /// <param name="compareFunc"> 根据内容查找表</param>
        public static List<TchatChatemotion4Proto> getTchatChatemotion4ProtoList(TchatChatemotion4ProtoArray tcpa, Func<TchatChatemotion4Proto, bool> compareFunc) {
            // Invalid input gives null, but no match gives an empty list, so callers can tell the
            // two apart.
            if (tcpa == null || tcpa.tchatChatemotionItems == null || compareFunc == null) {
                return null;
            }
            List<TchatChatemotion4Proto> ls = new List<TchatChatemotion4Proto>();
            for (int idxTmp = 0; idxTmp < tcpa.tchatChatemotionItems.Count; idxTmp++) {
                TchatChatemotion4Proto itemTmp = tcpa.tchatChatemotionItems[idxTmp];
                if (compareFunc(itemTmp)) {
                    ls.Add(itemTmp);
                }
            }
            return ls;
        }

        /// <summary>
        /// Copies only added_time_long, id and emotionIcon into a new instance; any other field of
        /// the proto keeps its default.
        /// </summary>
        public static TchatChatemotion4Proto CloneTchatChatemotion4Proto(TchatChatemotion4Proto src) {
            if (src == null) return null;
            return new TchatChatemotion4Proto() {
                added_time_long = src.added_time_long
                , id = src.id
                , emotionIcon = src.emotionIcon
            };
        }

        // 保存 TchatChatemotion4ProtoArray时会将lastUpdateTime设置为0
        public static void saveProtobufBytes(TchatChatemotion4ProtoArray tcpa) {
            // Mobile builds return without writing; there the bytes are read back as a URL by
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }
            // The caller's object itself is changed, not a copy. tcpa and its item list must be
            // non-null, since both are read here and in the log line.
            tcpa.lastUpdateTime = 0;
            string savedPath = Application.streamingAssetsPath + "/ProtoBufBytes/TchatChatemotion4ProtoArray.bytes";
            FileInfo t = new FileInfo(savedPath);
            string fullPath = t.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tchatChatemotionItems.Count + savedPath + "|" + fullPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(savedPath, bytes);
        }

        /// <summary>
        /// On mobile the callbacks are handed to WWWResLoadUtil together with the file URL; on
        /// other platforms one of them is called before this method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TchatChatemotion4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                String url = Application.streamingAssetsPath + "/ProtoBufBytes/TchatChatemotion4ProtoArray.bytes";
                if (!url.Contains("://")) {
                    url = "file://" + url;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TchatChatemotion4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else {
                // Desktop takes the cached array or a new empty one here and does not read the
                // bytes file.
                TchatChatemotion4ProtoArray obj = loadTchatChatemotion4ProtoArrayFromCsvFile();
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
