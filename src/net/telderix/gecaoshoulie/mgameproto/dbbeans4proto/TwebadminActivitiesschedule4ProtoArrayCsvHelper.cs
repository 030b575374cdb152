/*
 * Serves rows of an activity schedule table from one static cached array, which the other lookups
 * read whenever it has been set. The cache is filled in one of three ways: a protobuf bytes file
 * loaded asynchronously on Android or iOS, a server-supplied array passed to syncServerConfig, or
 * the file-path loaders on other platforms. Only syncServerConfig also builds the activitySeq
 * dictionary, so only after that call can GetById skip its linear scan. Id lookups that find no
 * match fall back to a row whose activitySeq is -1000. saveProtobufBytes writes the bytes file
 * that the mobile loader reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using net.telderix.common;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TwebadminActivitiesschedule4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache that every loader checks first; once set, the file path is never consulted
        /// again until it is replaced.
        /// </summary>
        private static TwebadminActivitiesschedule4ProtoArray localArray = null;
        /// <summary>
        /// Keyed by activitySeq and rebuilt only in syncServerConfig, so it stays null or stale
        /// after the other loaders run.
        /// </summary>
        private static Dictionary<int, TwebadminActivitiesschedule4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On mobile the callback can run later than this call returns, so lookups made in
            // between still see the old cache.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TwebadminActivitiesschedule4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument is ignored and leaves both caches unchanged. When two items share an
        /// activitySeq, the later one overwrites the earlier in the dictionary, but both stay in
        /// localArray.
        /// </summary>
        public static void syncServerConfig(TwebadminActivitiesschedule4ProtoArray arr){
            if (arr != null)
            {
                localArray = arr;
                // The same dictionary instance is reused and cleared, so entries from a previous
                // sync never survive a new one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TwebadminActivitiesschedule4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.twebadminActivitiesscheduleItems.Count; i++)
                {
                    TwebadminActivitiesschedule4Proto obj = arr.twebadminActivitiesscheduleItems[i];
                    localDic[obj.activitySeq] = obj;
                }
            }
        }
        
        public static List<TwebadminActivitiesschedule4Proto> GetList(){
            TwebadminActivitiesschedule4ProtoArray arr = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile();
            // Hands back the cached list itself rather than a copy, so adding or removing items
            // here changes what every later lookup sees.
            return arr.twebadminActivitiesscheduleItems;
        }

        public static TwebadminActivitiesschedule4Proto GetById(int activitySeqTmp)
        {
            // The fast path applies only when a sync has filled the dictionary. A dictionary miss
            // does not return null; it drops to the scan below, which can still return the -1000
            // row.
            if (localArray != null && localDic != null && localDic.Count>0)
            {
                TwebadminActivitiesschedule4Proto retO = null;
                if (localDic.TryGetValue(activitySeqTmp,out retO))
                {
                    return retO;
                }
            }
            // Example: with no sync done and rows 3 and -1000 present, GetById(7) scans, finds no
            // 7, and returns the -1000 row.
            TwebadminActivitiesschedule4ProtoArray arr = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile();
            return getTwebadminActivitiesschedule4ProtobyId(arr, activitySeqTmp);
        }

        public static TwebadminActivitiesschedule4Proto GetBy(Func<TwebadminActivitiesschedule4Proto, bool> compareFunc){
            TwebadminActivitiesschedule4ProtoArray arr = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile();
            return getTwebadminActivitiesschedule4Proto(arr, compareFunc);
        }

        /// <summary>
        /// Returns true for any id whenever a -1000 row exists, because it shares the fallback used
        /// by GetById.
        /// </summary>
        public static bool ExistsById(int activitySeqTmp)
        {
            TwebadminActivitiesschedule4ProtoArray arr = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile();
            return ExistsTwebadminActivitiesschedule4ProtoById(arr, activitySeqTmp);
        }

        /// <summary>
        /// Unlike ExistsById, this has no -1000 fallback, so it is true only when some row
        /// satisfies the predicate.
        /// </summary>
        public static bool ExistsBy(Func<TwebadminActivitiesschedule4Proto, bool> compareFunc){
            TwebadminActivitiesschedule4ProtoArray arr = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile();
            return getTwebadminActivitiesschedule4Proto(arr, compareFunc) != null;
        }



        public static TwebadminActivitiesschedule4ProtoArray loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile()
        {
            // Does not store what it loads, so each call before the cache is set yields a separate
            // array instance.
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Activitiesschedule(活动排期表).csv";
            return loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the loader above, except the result is kept in localArray so later calls reuse
        /// it.
        /// </summary>
        public static TwebadminActivitiesschedule4ProtoArray loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Activitiesschedule(活动排期表).csv";
            localArray = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Builds and returns a new, freshly constructed array object on every call.
        /// </summary>
        public static TwebadminActivitiesschedule4ProtoArray loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwebadminActivitiesschedule4ProtoArray retObj = new TwebadminActivitiesschedule4ProtoArray();
            return retObj;
        }

        public static TwebadminActivitiesschedule4Proto getTwebadminActivitiesschedule4ProtobyId(TwebadminActivitiesschedule4ProtoArray tcpa, int activitySeqTmp)
        {
            // Takes the first matching row in list order; the second pass runs only when no exact
            // activitySeq match exists.
            TwebadminActivitiesschedule4Proto retObj = getTwebadminActivitiesschedule4Proto(tcpa, (TwebadminActivitiesschedule4Proto tcp) =>
            {
                return tcp != null && tcp.activitySeq == activitySeqTmp;
            });
            if (retObj == null)
            {
                retObj = getTwebadminActivitiesschedule4Proto(tcpa, (TwebadminActivitiesschedule4Proto tcp) =>
                {
                    return tcp != null && tcp.activitySeq == -1000;
                });
            }
            return retObj;
        }

        public static bool ExistsTwebadminActivitiesschedule4ProtoById(TwebadminActivitiesschedule4ProtoArray tcpa, int activitySeqTmp)
        {
            TwebadminActivitiesschedule4Proto retObj = getTwebadminActivitiesschedule4Proto(tcpa, (TwebadminActivitiesschedule4Proto tcp) =>
            {
                return tcp != null && tcp.activitySeq == activitySeqTmp;
            });
            if (retObj == null)
            {
                retObj = getTwebadminActivitiesschedule4Proto(tcpa, (TwebadminActivitiesschedule4Proto tcp) =>
                {
                    return tcp != null && tcp.activitySeq == -1000;
                });
            }
            return retObj != null;
        }

        public static TwebadminActivitiesschedule4Proto getTwebadminActivitiesschedule4Proto(TwebadminActivitiesschedule4ProtoArray tcpa, Func<TwebadminActivitiesschedule4Proto, bool> compareFunc)
        {
            // Null input, a null list or a null predicate gives null instead of throwing. The
            // predicate is handed every item, including null ones, so it must tolerate null.
            if (tcpa == null || tcpa.twebadminActivitiesscheduleItems == null || compareFunc == null) return null;

            for (int i = 0; i < tcpa.twebadminActivitiesscheduleItems.Count; i++)
            {
                TwebadminActivitiesschedule4Proto tp = tcpa.twebadminActivitiesscheduleItems[i];
                if (compareFunc.Invoke(tp))
                {
                    return tp;
                }
            }
            return null;
        }

        public static List<TwebadminActivitiesschedule4Proto> getTwebadminActivitiesschedule4ProtoList(TwebadminActivitiesschedule4ProtoArray tcpa, Func<TwebadminActivitiesschedule4Proto, bool> compareFunc)
        {
            // Returns null for the same null inputs as the single-item search, but an empty list
            // when nothing matches, so callers must handle both.
            if (tcpa == null || tcpa.twebadminActivitiesscheduleItems == null || compareFunc == null) return null;
            List<TwebadminActivitiesschedule4Proto> retL = new List<TwebadminActivitiesschedule4Proto>();
            for (int i = 0; i < tcpa.twebadminActivitiesscheduleItems.Count; i++)
            {
                TwebadminActivitiesschedule4Proto tp = tcpa.twebadminActivitiesscheduleItems[i];
                if (compareFunc.Invoke(tp))
                {
                    retL.Add(tp);
                }
            }
            return retL;
        }

        /// <summary>
        /// Assigns each listed field from src to a new object; fields not listed keep the new
        /// object's defaults.
        /// </summary>
        public static TwebadminActivitiesschedule4Proto CloneTwebadminActivitiesschedule4Proto(TwebadminActivitiesschedule4Proto src)
        {
            if (src == null) return null;
            TwebadminActivitiesschedule4Proto obj = new TwebadminActivitiesschedule4Proto()
            {
                added_time_long = src.added_time_long,
            activitySeq = src.activitySeq,
            zoneId = src.zoneId,
            activityTypeId = src.activityTypeId,
            activityIcon = src.activityIcon,
            activityTitle = src.activityTitle,
            activityDesc = src.activityDesc,
            startTime = src.startTime,
            endTime = src.endTime,
            hot = src.hot,
            activityConfig = src.activityConfig,
            isDisabled = src.isDisabled,
            sortingOrder = src.sortingOrder,
            openLevel = src.openLevel,
            };
            return obj;
        }

        public static void saveProtobufBytes(TwebadminActivitiesschedule4ProtoArray tcpa)
        {
            // Skipped on Android and iOS, so the bytes file can only be written by a build running
            // on another platform.
            if (Application.platform == RuntimePlatform.Android ||
                        Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Stored as 0, and because this writes to the caller's object, the caller's
            // lastUpdateTime is changed too.
            tcpa.lastUpdateTime = 0;
            string streamingAssetsFolderPath = Application.streamingAssetsPath + "/ProtoBufBytes";
            string protoBufFilePath = streamingAssetsFolderPath + "/TwebadminActivitiesschedule4ProtoArray.bytes";
            FileInfo filed = new FileInfo(protoBufFilePath);
            string fullPath = filed.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + filed.Name + "|元素个数：" + tcpa.twebadminActivitiesscheduleItems.Count + protoBufFilePath + "|" + fullPath);
            byte[] bts = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // Writes to the same StreamingAssets path that loadProtobufBytes reads on mobile, so
            // both file names must stay in step.
            FileUtil.WriteAllBytes(protoBufFilePath, bts);
        }

        public static void loadProtobufBytes(Action<TwebadminActivitiesschedule4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android ||
                        Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string streamingAssetsFolderPath = Application.streamingAssetsPath + "/ProtoBufBytes";
                string url = streamingAssetsFolderPath + "/TwebadminActivitiesschedule4ProtoArray.bytes";
                if (url.Contains("://") == false)
                {
                    url = "file://" + url;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminActivitiesschedule4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile the result is delivered synchronously through the same callbacks, so
                // callers don't need to tell the two platform paths apart.
                TwebadminActivitiesschedule4ProtoArray objTmp = loadTwebadminActivitiesschedule4ProtoArrayFromCsvFile();
                if (objTmp != null)
                {
                    if (loadSuccCallBack != null) loadSuccCallBack(objTmp);
                }
                else
                {
                    if (failCallBack != null) failCallBack("obj is null");
                }
            }
        }



    }
}
