/*
 * Answers lookups over player activity rows kept in a static cache, localArray, and in a
 * dictionary keyed by activityId, localDic, which only syncServerConfig builds. syncServerConfig
 * installs server rows and rebuilds the dictionary. loadBytesOnAndroidOrIOS loads protobuf bytes
 * from streaming assets and sets only the array. All public queries read through
 * loadTcommPlayeractivity4ProtoArrayFromCsvFile, which returns the cache once it is set. A lookup
 * by activityId that misses returns the row with activityId -1000 when one exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using System.IO;
using DG.Tweening.Core;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TcommPlayeractivity4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Once non-null, this is what every query reads. It is replaced by syncServerConfig, by
        /// the byte load's success callback, or by the 2Memory loader.
        /// </summary>
        private static TcommPlayeractivity4ProtoArray localArray = null;
        /// <summary>
        /// Rebuilt only in syncServerConfig. A later loadBytesOnAndroidOrIOS leaves it holding the
        /// synced rows, and GetById prefers those rows for ids they contain.
        /// </summary>
        private static Dictionary<int, TcommPlayeractivity4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On Android and iOS completion may be asynchronous, so localArray can still be null for a
        /// while after this returns. A load failure is only logged and leaves the cache unchanged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TcommPlayeractivity4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TcommPlayeractivity4ProtoArray arr)
        {
            // Nothing happens for a null arr.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommPlayeractivity4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // Duplicate activityIds keep the last row here, whereas the scan in
                // getTcommPlayeractivity4Proto keeps the first. With rows [A(3), B(3)], GetById(3)
                // gives B but GetBy with id 3 gives A.
                for (int i = 0; i < arr.tcommPlayeractivityItems.Count; i++)
                {
                    var obj = arr.tcommPlayeractivityItems[i];
                    localDic[obj.activityId] = obj;
                }
            }
        }

        public static List<TcommPlayeractivity4Proto> GetList()
        {
            // The returned list is the cached one, not a copy, so edits to it show in later
            // queries.
            return loadTcommPlayeractivity4ProtoArrayFromCsvFile().tcommPlayeractivityItems;
        }

        public static TcommPlayeractivity4Proto GetById(int activityIdTmp)
        {
            // A dictionary hit returns at once. A miss, or an empty or absent dictionary, falls to
            // the linear scan with its -1000 default.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcommPlayeractivity4Proto tcp = null;
                if (localDic.TryGetValue(activityIdTmp, out tcp))
                {
                    return tcp;
                }
            }
            return getTcommPlayeractivity4ProtobyId(loadTcommPlayeractivity4ProtoArrayFromCsvFile(), activityIdTmp);
        }
        public static TcommPlayeractivity4Proto GetBy(Func<TcommPlayeractivity4Proto, bool> compareFunc)
        {
            return getTcommPlayeractivity4Proto(loadTcommPlayeractivity4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int activityIdTmp)
        {
            // The -1000 default also counts here. With ids {2, -1000}, ExistsById(9) is true,
            // while ExistsBy(p => p.activityId == 9) is false.
            return ExistsTcommPlayeractivity4ProtoById(loadTcommPlayeractivity4ProtoArrayFromCsvFile(), activityIdTmp);
        }
        public static bool ExistsBy(Func<TcommPlayeractivity4Proto, bool> compareFunc)
        {
            return getTcommPlayeractivity4Proto(loadTcommPlayeractivity4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// The result is not cached, so until localArray is set each call returns a separate array.
        /// </summary>
        public static TcommPlayeractivity4ProtoArray loadTcommPlayeractivity4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Playeractivity(玩家活跃度).csv";
            return loadTcommPlayeractivity4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Caches the loaded array in localArray, after which every query returns it.
        /// </summary>
        public static TcommPlayeractivity4ProtoArray loadTcommPlayeractivity4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Playeractivity(玩家活跃度).csv";
            localArray = loadTcommPlayeractivity4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TcommPlayeractivity4ProtoArray loadTcommPlayeractivity4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TcommPlayeractivity4ProtoArray tcpa = new TcommPlayeractivity4ProtoArray();

            return tcpa;
        }
        /// <summary>
        /// Exact activityId match first, else the -1000 row. The result is null only when both are
        /// missing or when tcpa or its list is null.
        /// </summary>
        public static TcommPlayeractivity4Proto getTcommPlayeractivity4ProtobyId(TcommPlayeractivity4ProtoArray tcpa, int activityIdTmp)
        {
            TcommPlayeractivity4Proto resultData = getTcommPlayeractivity4Proto(tcpa, (tcp) => tcp != null && tcp.activityId == activityIdTmp);
            if (resultData == null)
            {
                resultData = getTcommPlayeractivity4Proto(tcpa, (tcp) => tcp != null && tcp.activityId == -1000);
            }
            return resultData;
        }
        public static bool ExistsTcommPlayeractivity4ProtoById(TcommPlayeractivity4ProtoArray tcpa, int activityIdTmp)
        {
            TcommPlayeractivity4Proto finding = getTcommPlayeractivity4Proto(tcpa, (tcp) => tcp != null && tcp.activityId == activityIdTmp);
            if (finding == null)
            {
                finding = getTcommPlayeractivity4Proto(tcpa, (tcp) => tcp != null && tcp.activityId == -1000);
            }
            return finding != null;
        }
        /// <summary>
        /// Returns the first item in list order that the predicate accepts. It returns null when
        /// tcpa, its list or compareFunc is null, or when nothing matches.
        /// </summary>
        public static TcommPlayeractivity4Proto getTcommPlayeractivity4Proto(TcommPlayeractivity4ProtoArray tcpa, Func<TcommPlayeractivity4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcommPlayeractivityItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tcommPlayeractivityItems.Count; i++)
            {
                var tempObj = tcpa.tcommPlayeractivityItems[i];
                if (compareFunc(tempObj))
                {
                    return tempObj;
                }
            }

            return null;
        }
        /// <summary>
        /// Null inputs give null, but no matches give an empty list. The order of the source list
        /// is kept.
        /// </summary>
        public static List<TcommPlayeractivity4Proto> getTcommPlayeractivity4ProtoList(TcommPlayeractivity4ProtoArray tcpa, Func<TcommPlayeractivity4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcommPlayeractivityItems == null || compareFunc == null)
            {
                return null;
            }
            List<TcommPlayeractivity4Proto> tempObjList = new List<TcommPlayeractivity4Proto>();
            for (int i = 0; i < tcpa.tcommPlayeractivityItems.Count; i++)
            {
                var tempObj = tcpa.tcommPlayeractivityItems[i];
                if (compareFunc(tempObj))
                {
                    tempObjList.Add(tempObj);
                }
            }

            return tempObjList;
        }

        /// <summary>
        /// Every field is assigned directly with no list copying, so the clone shares any
        /// reference-typed field value with src.
        /// </summary>
        public static TcommPlayeractivity4Proto CloneTcommPlayeractivity4Proto(TcommPlayeractivity4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TcommPlayeractivity4Proto
            {
                added_time_long = src.added_time_long,
                activityId = src.activityId,
                activityName = src.activityName,
                activityOrder = src.activityOrder,
                isOpen = src.isOpen,
                activityEnum = src.activityEnum,
                activityDesc = src.activityDesc,
                activityMinCount = src.activityMinCount,
                activeReward = src.activeReward,
                activeRewardExp = src.activeRewardExp,
                activityGiftPackId = src.activityGiftPackId,
                rtx = src.rtx,
                guideId = src.guideId,
                jumpDestination = src.jumpDestination
            };
        }
        #region --------------- ProtobufBytes ---------------
        /// <summary>
        /// Skipped on Android and iOS. It writes lastUpdateTime = 0 into the caller's array before
        /// serializing, so the saved bytes always hold 0 and the passed object is changed too.
        /// </summary>
        public static void saveProtobufBytes(TcommPlayeractivity4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0L;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TcommPlayeractivity4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(path);
            string path2 = fileInfo.FullName;
            // The log shows the file name, the row count and both the raw and the full path.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tcommPlayeractivityItems.Count + path + "|" + path2);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcommPlayeractivity4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// The mobile branch reads the bytes through a URL loader, so the callbacks may run later.
        /// The other branch returns the cached or loaded array immediately and calls back only when
        /// that callback is non-null.
        /// </summary>
        public static void loadProtobufBytes(Action<TcommPlayeractivity4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TcommPlayeractivity4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommPlayeractivity4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                TcommPlayeractivity4ProtoArray obj = loadTcommPlayeractivity4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
        #endregion
    }
}
