/*
 * Holds one loading-popup-window config table in a static cache and answers lookups against it.
 * The cache is filled by syncServerConfig with a server array, by loadBytesOnAndroidOrIOS from
 * protobuf bytes, or by the 2Memory loader. Only syncServerConfig also builds the id index. Every
 * lookup reads the cached array when one is present. Otherwise it reads a newly created array.
 * Lookups scan the items in list order. If an id is not found, the id lookups fall back to the
 * entry whose id is -1000. saveProtobufBytes and loadProtobufBytes write and read the serialized
 * table under StreamingAssets, and they behave differently on mobile and non-mobile platforms.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TloadingpopupwindowLoadingpopupwindow4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache of the whole table. Once it is non-null, both parameterless loaders return
        /// it, so every Get and Exists call reads this same object.
        /// </summary>
        private static TloadingpopupwindowLoadingpopupwindow4ProtoArray localArray = null;
        /// <summary>
        /// Id index that only syncServerConfig builds. The other code paths that assign localArray
        /// leave this index unchanged, so it can still hold entries of an earlier array.
        /// </summary>
        private static Dictionary<int, TloadingpopupwindowLoadingpopupwindow4Proto> localDic = null;
        #region Sync Server
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Stores the loaded array in localArray only through the success callback, so the cache is
        /// filled whenever loadProtobufBytes calls it back. On failure the cache is left untouched
        /// and the message is only logged. The id index is not rebuilt here.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TloadingpopupwindowLoadingpopupwindow4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TloadingpopupwindowLoadingpopupwindow4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// A null argument is ignored and the previous cache and index stay in place. Otherwise
        /// both are replaced together, and the existing dictionary is cleared and reused rather
        /// than allocated again.
        /// </summary>
        public static void syncServerConfig(TloadingpopupwindowLoadingpopupwindow4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TloadingpopupwindowLoadingpopupwindow4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                TloadingpopupwindowLoadingpopupwindow4Proto tmp;
                for (int i = 0; i < arr.tloadingpopupwindowLoadingpopupwindowItems.Count; i++)
                {
                    tmp = arr.tloadingpopupwindowLoadingpopupwindowItems[i];
                    // Assigning through the indexer means duplicate ids do not throw and the later
                    // item wins. For ids 5, 7, 5, the index ends with 2 keys, and key 5 maps to
                    // the third item.
                    localDic[tmp.id] = tmp;
                }
            }
        }

        #endregion
        /// <summary>
        /// Returns the item list object held by the loaded array itself. When localArray is cached,
        /// a caller that edits this list edits the cache.
        /// </summary>
        public static List<TloadingpopupwindowLoadingpopupwindow4Proto> GetList()
        {
            return loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile().tloadingpopupwindowLoadingpopupwindowItems;
        }

        public static TloadingpopupwindowLoadingpopupwindow4Proto GetById(int idTmp)
        {
            // The index is used only when it holds at least one entry and a cached array exists. A
            // miss here does not return null yet; it drops to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TloadingpopupwindowLoadingpopupwindow4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // Slow path. It scans the loaded array in order and may return the -1000 entry in
            // place of the requested id.
            return getTloadingpopupwindowLoadingpopupwindow4ProtobyId(loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// Returns the first item, in list order, for which the predicate is true. It returns null
        /// if there is no match or if the predicate is null.
        /// </summary>
        public static TloadingpopupwindowLoadingpopupwindow4Proto GetBy(Func<TloadingpopupwindowLoadingpopupwindow4Proto, bool> compareFunc)
        {
            return getTloadingpopupwindowLoadingpopupwindow4Proto(loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Always scans and never uses the index. It also returns true for an id that is absent
        /// whenever an entry with id -1000 exists.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTloadingpopupwindowLoadingpopupwindow4ProtoById(loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// Uses the same first-match scan as GetBy, so it is true exactly when GetBy would return
        /// non-null.
        /// </summary>
        public static bool ExistsBy(Func<TloadingpopupwindowLoadingpopupwindow4Proto, bool> compareFunc)
        {
            return getTloadingpopupwindowLoadingpopupwindow4Proto(loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Does not store its result. Until something sets localArray, each call yields a separate
        /// new array.
        /// </summary>
        public static TloadingpopupwindowLoadingpopupwindow4ProtoArray loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile()
        {
            if(localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLoadingPopupWindow(登陆弹窗)_Loadingpopupwindow(登陆弹窗).csv";
            return loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Unlike the loader above, this one assigns the result to localArray, so later calls and
        /// every lookup share it. localDic is not touched.
        /// </summary>
        public static TloadingpopupwindowLoadingpopupwindow4ProtoArray loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLoadingPopupWindow(登陆弹窗)_Loadingpopupwindow(登陆弹窗).csv";
            localArray = loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TloadingpopupwindowLoadingpopupwindow4ProtoArray loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TloadingpopupwindowLoadingpopupwindow4ProtoArray tloadingpopupwindowLoadingpopupwindow4ProtoArray = new TloadingpopupwindowLoadingpopupwindow4ProtoArray();
            return tloadingpopupwindowLoadingpopupwindow4ProtoArray;
        }

        /// <summary>
        /// Makes up to two passes over the list. For example, with ids {1, -1000, 3}, a request for
        /// 3 returns the third item, a request for 2 returns the -1000 entry, and without a -1000
        /// entry the result is null.
        /// </summary>
        public static TloadingpopupwindowLoadingpopupwindow4Proto getTloadingpopupwindowLoadingpopupwindow4ProtobyId(TloadingpopupwindowLoadingpopupwindow4ProtoArray tcpa, int idTmp)
        {
            TloadingpopupwindowLoadingpopupwindow4Proto tmp = getTloadingpopupwindowLoadingpopupwindow4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (tmp == null)
            {
                tmp = getTloadingpopupwindowLoadingpopupwindow4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return tmp;
        }
        public static bool ExistsTloadingpopupwindowLoadingpopupwindow4ProtoById(TloadingpopupwindowLoadingpopupwindow4ProtoArray tcpa, int idTmp)
        {
            TloadingpopupwindowLoadingpopupwindow4Proto tmp = getTloadingpopupwindowLoadingpopupwindow4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (tmp == null)
            {
                tmp = getTloadingpopupwindowLoadingpopupwindow4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return tmp != null;
        }

        /// <summary>
        /// Linear search that returns on the first predicate hit, so earlier duplicates shadow
        /// later ones. Null items are passed to the predicate as they are, which is why the id
        /// predicates test for null first.
        /// </summary>
        public static TloadingpopupwindowLoadingpopupwindow4Proto getTloadingpopupwindowLoadingpopupwindow4Proto(TloadingpopupwindowLoadingpopupwindow4ProtoArray tcpa, Func<TloadingpopupwindowLoadingpopupwindow4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.tloadingpopupwindowLoadingpopupwindowItems == null || compareFunc == null)
            {
                return null;
            }
            for(int j = 0; j < tcpa.tloadingpopupwindowLoadingpopupwindowItems.Count; j++)
            {
                TloadingpopupwindowLoadingpopupwindow4Proto tcp = tcpa.tloadingpopupwindowLoadingpopupwindowItems[j];
                if(compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        /// <summary>
        /// Keeps the list order of the matches. It returns null only for null inputs; when nothing
        /// matches it returns an empty list, so callers can tell these two cases apart.
        /// </summary>
        public static List<TloadingpopupwindowLoadingpopupwindow4Proto> getTloadingpopupwindowLoadingpopupwindow4ProtoList(TloadingpopupwindowLoadingpopupwindow4ProtoArray tcpa, Func<TloadingpopupwindowLoadingpopupwindow4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tloadingpopupwindowLoadingpopupwindowItems == null || compareFunc == null)
            {
                return null;
            }
            List<TloadingpopupwindowLoadingpopupwindow4Proto> list = new List<TloadingpopupwindowLoadingpopupwindow4Proto>();
            for (int j = 0; j < tcpa.tloadingpopupwindowLoadingpopupwindowItems.Count; j++)
            {
                TloadingpopupwindowLoadingpopupwindow4Proto tcp = tcpa.tloadingpopupwindowLoadingpopupwindowItems[j];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }
        /// <summary>
        /// Field-by-field copy into a new object via an initializer. Null input gives null, and any
        /// field not listed keeps its default in the copy.
        /// </summary>
        public static TloadingpopupwindowLoadingpopupwindow4Proto CloneTloadingpopupwindowLoadingpopupwindow4Proto(TloadingpopupwindowLoadingpopupwindow4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            return new TloadingpopupwindowLoadingpopupwindow4Proto
            {
                  added_time_long = src.added_time_long
                , id = src.id
                , activity = src.activity
                , priority = src.priority
                , excludeRule = src.excludeRule
                , window = src.window
                , resource = src.resource
                , conditions = src.conditions
                , guideId =  src.guideId
                , del_flag = src.del_flag
                , lastupdated_time_long = src.lastupdated_time_long

            };
        }
        public static void saveProtobufBytes(TloadingpopupwindowLoadingpopupwindow4ProtoArray tcpa)
        {
            // On Android and iPhone this method writes nothing and returns.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Mutates the caller's array before serializing, so both the written bytes and the
            // passed object carry lastUpdateTime 0.
            tcpa.lastUpdateTime = 0;
            string protobufPath = Application.streamingAssetsPath + "/ProtoBufBytes/TloadingpopupwindowLoadingpopupwindow4ProtoArray.bytes";
            FileInfo fl = new FileInfo(protobufPath);
            // The resolved full path is used only in the log message below.
            string path = fl.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fl.Name + "|元素个数：" +  tcpa.tloadingpopupwindowLoadingpopupwindowItems.Count + protobufPath + "|" + path);
            byte[] bytesArr = ProtoBufUtil.ProtoBufToBytes<TloadingpopupwindowLoadingpopupwindow4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protobufPath, bytesArr);
        }
        /// <summary>
        /// Results arrive only through the callbacks. Either callback may be null.
        /// </summary>
        public static void loadProtobufBytes(Action<TloadingpopupwindowLoadingpopupwindow4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string protobufPath = Application.streamingAssetsPath + "/ProtoBufBytes/TloadingpopupwindowLoadingpopupwindow4ProtoArray.bytes";
                if(!protobufPath.Contains("://"))
                {
                    protobufPath = "file://" + protobufPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TloadingpopupwindowLoadingpopupwindow4ProtoArray>(protobufPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the result comes synchronously from the cached array, or from
                // a new one, rather than from the bytes file.
                TloadingpopupwindowLoadingpopupwindow4ProtoArray arr = loadTloadingpopupwindowLoadingpopupwindow4ProtoArrayFromCsvFile();
                if(arr != null)
                {
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack(arr);
                    }
                }
                else
                {
                    if(failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
