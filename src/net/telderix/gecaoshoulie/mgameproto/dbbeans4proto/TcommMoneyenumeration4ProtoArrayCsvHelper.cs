/*
 * Answers lookups over money enumeration rows kept in a static cache, localArray, and in an
 * id-keyed dictionary, localDic, which only syncServerConfig builds. Rows arrive in one of two
 * ways. syncServerConfig replaces the array and rebuilds the dictionary. loadBytesOnAndroidOrIOS
 * sets only the array, from protobuf bytes in streaming assets. Every public query reads through
 * loadTcommMoneyenumeration4ProtoArrayFromCsvFile, which returns the cache once it is set, so the
 * rows seen depend on which of these calls ran last. An id lookup that misses falls back to the
 * row whose moneyId is -1000.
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
    public class TcommMoneyenumeration4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared cache that every query returns once set. It is assigned by
        /// loadBytesOnAndroidOrIOS, syncServerConfig and the 2Memory loader.
        /// </summary>
        private static TcommMoneyenumeration4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig. If loadBytesOnAndroidOrIOS runs afterwards, this still
        /// holds the synced rows, and GetById keeps answering from them for any id they contain.
        /// </summary>
        private static Dictionary<int, TcommMoneyenumeration4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On Android and iOS the bytes come through a URL loader, so localArray may stay null
        /// until the success callback runs. Queries made before then go through the uncached
        /// loader. On failure the error is only logged and the cache is left as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TcommMoneyenumeration4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TcommMoneyenumeration4ProtoArray arr)
        {
            // A null arr is ignored and both caches stay untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommMoneyenumeration4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // When two rows share a moneyId, the later one wins here, while the linear scan
                // returns the first. For rows [A(5), B(5)] the dictionary gives B but a scan gives
                // A.
                for (int i = 0; i < arr.tcommMoneyenumerationItems.Count; i++)
                {
                    var obj = arr.tcommMoneyenumerationItems[i];
                    localDic[obj.moneyId] = obj;
                }
            }
        }

        public static List<TcommMoneyenumeration4Proto> GetList()
        {
            // Returns the cached array's own list, so changes to it alter what later queries see.
            // With no cache, each call gets the list of a newly built array.
            return loadTcommMoneyenumeration4ProtoArrayFromCsvFile().tcommMoneyenumerationItems;
        }

        public static TcommMoneyenumeration4Proto GetById(int moneyIdTmp)
        {
            // The dictionary is used only when it is non-empty and the array is set. An id missing
            // from it still falls through to the scan below, which then yields the -1000 row if
            // one exists.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcommMoneyenumeration4Proto tcp = null;
                if (localDic.TryGetValue(moneyIdTmp, out tcp))
                {
                    return tcp;
                }
            }
            return getTcommMoneyenumeration4ProtobyId(loadTcommMoneyenumeration4ProtoArrayFromCsvFile(), moneyIdTmp);
        }
        public static TcommMoneyenumeration4Proto GetBy(Func<TcommMoneyenumeration4Proto, bool> compareFunc)
        {
            return getTcommMoneyenumeration4Proto(loadTcommMoneyenumeration4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Also true when moneyIdTmp is absent but a -1000 row exists. With ids {1, -1000},
        /// ExistsById(7) is true, so an equality predicate passed to ExistsBy is needed to test the
        /// exact id.
        /// </summary>
        public static bool ExistsById(int moneyIdTmp)
        {
            return ExistsTcommMoneyenumeration4ProtoById(loadTcommMoneyenumeration4ProtoArrayFromCsvFile(), moneyIdTmp);
        }
        public static bool ExistsBy(Func<TcommMoneyenumeration4Proto, bool> compareFunc)
        {
            return getTcommMoneyenumeration4Proto(loadTcommMoneyenumeration4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Unlike the 2Memory variant, this does not store its result, so with no cache every call
        /// builds a new array.
        /// </summary>
        public static TcommMoneyenumeration4ProtoArray loadTcommMoneyenumeration4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Moneyenumeration(货币枚举).csv";
            return loadTcommMoneyenumeration4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Stores the loaded array in localArray, so later queries reuse it even if neither
        /// loadBytesOnAndroidOrIOS nor syncServerConfig has run.
        /// </summary>
        public static TcommMoneyenumeration4ProtoArray loadTcommMoneyenumeration4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Moneyenumeration(货币枚举).csv";
            localArray = loadTcommMoneyenumeration4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TcommMoneyenumeration4ProtoArray loadTcommMoneyenumeration4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TcommMoneyenumeration4ProtoArray tcpa = new TcommMoneyenumeration4ProtoArray();

            return tcpa;
        }
        /// <summary>
        /// Runs two passes: an exact moneyId match first, then the row with moneyId -1000 as a
        /// default. Returns null only when neither exists or when tcpa or its list is null.
        /// </summary>
        public static TcommMoneyenumeration4Proto getTcommMoneyenumeration4ProtobyId(TcommMoneyenumeration4ProtoArray tcpa, int moneyIdTmp)
        {
            TcommMoneyenumeration4Proto resultData = getTcommMoneyenumeration4Proto(tcpa, (tcp) => tcp != null && tcp.moneyId == moneyIdTmp);
            if (resultData == null)
            {
                resultData = getTcommMoneyenumeration4Proto(tcpa, (tcp) => tcp != null && tcp.moneyId == -1000);
            }
            return resultData;
        }
        public static bool ExistsTcommMoneyenumeration4ProtoById(TcommMoneyenumeration4ProtoArray tcpa, int moneyIdTmp)
        {
            TcommMoneyenumeration4Proto finding = getTcommMoneyenumeration4Proto(tcpa, (tcp) => tcp != null && tcp.moneyId == moneyIdTmp);
            if (finding == null)
            {
                finding = getTcommMoneyenumeration4Proto(tcpa, (tcp) => tcp != null && tcp.moneyId == -1000);
            }
            return finding != null;
        }
        /// <summary>
        /// Scans in list order and returns the first item the predicate accepts. A null tcpa, list
        /// or predicate returns null instead of throwing. The predicates built in this class also
        /// reject null items.
        /// </summary>
        public static TcommMoneyenumeration4Proto getTcommMoneyenumeration4Proto(TcommMoneyenumeration4ProtoArray tcpa, Func<TcommMoneyenumeration4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcommMoneyenumerationItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tcommMoneyenumerationItems.Count; i++)
            {
                var tempObj = tcpa.tcommMoneyenumerationItems[i];
                if (compareFunc(tempObj))
                {
                    return tempObj;
                }
            }

            return null;
        }
        /// <summary>
        /// Returns null for null inputs but an empty list when nothing matches, so callers must
        /// handle both cases. Matches keep their list order.
        /// </summary>
        public static List<TcommMoneyenumeration4Proto> getTcommMoneyenumeration4ProtoList(TcommMoneyenumeration4ProtoArray tcpa, Func<TcommMoneyenumeration4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcommMoneyenumerationItems == null || compareFunc == null)
            {
                return null;
            }
            List<TcommMoneyenumeration4Proto> tempObjList = new List<TcommMoneyenumeration4Proto>();
            for (int i = 0; i < tcpa.tcommMoneyenumerationItems.Count; i++)
            {
                var tempObj = tcpa.tcommMoneyenumerationItems[i];
                if (compareFunc(tempObj))
                {
                    tempObjList.Add(tempObj);
                }
            }

            return tempObjList;
        }

        /// <summary>
        /// Scalars and strings are assigned directly. The repeated fields are copied with AddRange
        /// into the new object's own lists, so adding or removing entries on the clone leaves src's
        /// lists unchanged.
        /// </summary>
        public static TcommMoneyenumeration4Proto CloneTcommMoneyenumeration4Proto(TcommMoneyenumeration4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TcommMoneyenumeration4Proto tcp = new TcommMoneyenumeration4Proto();
            tcp.added_time_long = src.added_time_long;
            tcp.moneyId = src.moneyId;
            tcp.moneyName = src.moneyName;
            tcp.moneyEnum = src.moneyEnum;
            tcp.moneyIcon = src.moneyIcon;
            tcp.moneyTopIcon = src.moneyTopIcon;
            tcp.superIcon = src.superIcon;
            tcp.moneyDesc = src.moneyDesc;
            tcp.moneyEffect = src.moneyEffect;
            tcp.initNum = src.initNum;
            tcp.resumeIntervalTime = src.resumeIntervalTime;
            tcp.resumeNum = src.resumeNum;
            tcp.buyNum = src.buyNum;
            tcp.buyGet.AddRange(src.buyGet);
            tcp.expendMoneyType.AddRange(src.expendMoneyType);
            tcp.expendMoneyNum.AddRange(src.expendMoneyNum);
            tcp.buyNumReward.AddRange(src.buyNumReward);
            tcp.rewardId.AddRange(src.rewardId);
            tcp.rtx = src.rtx;
            tcp.quality = src.quality;
            tcp.moneyQuality = src.moneyQuality;
            tcp.moneyDescribe = src.moneyDescribe;
            tcp.jumpDestination = src.jumpDestination;
            return tcp;
        }
        #region --------------- ProtobufBytes ---------------
        /// <summary>
        /// Returns at once on Android and iOS, so only other platforms write the file. It sets
        /// lastUpdateTime to 0 on the passed array itself before serializing, so the caller's
        /// object changes and the written bytes always carry 0.
        /// </summary>
        public static void saveProtobufBytes(TcommMoneyenumeration4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0L;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TcommMoneyenumeration4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(path);
            // path2 is used only in the log line below.
            string path2 = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tcommMoneyenumerationItems.Count + path + "|" + path2);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcommMoneyenumeration4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// On Android and iOS the file is fetched through a URL loader, so the callbacks may fire
        /// later. Elsewhere the array comes from loadTcommMoneyenumeration4ProtoArrayFromCsvFile
        /// and a callback runs at once. On that branch either callback may be null.
        /// </summary>
        public static void loadProtobufBytes(Action<TcommMoneyenumeration4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TcommMoneyenumeration4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommMoneyenumeration4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                TcommMoneyenumeration4ProtoArray obj = loadTcommMoneyenumeration4ProtoArrayFromCsvFile();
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
