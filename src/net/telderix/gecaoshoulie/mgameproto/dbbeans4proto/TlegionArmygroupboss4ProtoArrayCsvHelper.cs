/*
 * Serves a table of TlegionArmygroupboss4Proto records to callers, keyed by an int id. The table
 * is cached in static fields. It can be replaced wholesale by syncServerConfig, or filled on
 * Android and iOS by loading a serialized protobuf file through a callback. The public lookups
 * (GetList, GetById, GetBy, ExistsById, ExistsBy) all resolve the table through
 * loadTlegionArmygroupboss4ProtoArrayFromCsvFile, which returns the cached array when one is set.
 * They then scan it with getTlegionArmygroupboss4Proto, taking the first record the predicate
 * accepts. saveProtobufBytes and loadProtobufBytes write and read the binary form under
 * streamingAssetsPath.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TlegionArmygroupboss4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Cached table returned by every loader once set; written by the load callback,
        /// syncServerConfig and loadTlegionArmygroupboss4ProtoArrayFromCsvFile2Memory.
        /// </summary>
        private static TlegionArmygroupboss4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig, so after a load through
        /// loadBytesOnAndroidOrIOS it stays null and GetById falls back to a linear scan.
        /// </summary>
        private static Dictionary<int, TlegionArmygroupboss4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On Android and iOS the load is asynchronous, so localArray stays null until the success
        /// callback runs; on other platforms the callback runs before this method returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate(TlegionArmygroupboss4ProtoArray obj)
            {
                localArray = obj;
            },
            delegate(string msg)
            {
                BLDebug.LogError("TlegionArmygroupboss4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }

        public static void syncServerConfig(TlegionArmygroupboss4ProtoArray arr)
        {
            // A null argument leaves both the cached array and the index untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlegionArmygroupboss4Proto>();
                }
                else
                {
                    // The index is rebuilt from scratch, so ids missing from the new array no
                    // longer resolve through it.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tlegionArmygroupbossItems.Count; i++)
                {
                    TlegionArmygroupboss4Proto aTlegionArmygroupboss4Proto = arr.tlegionArmygroupbossItems[i];
                    // On a duplicate id the later item overwrites the earlier one, while linear
                    // scans return the first; e.g. items with ids 5, 5 give the second from the
                    // index but the first from a scan.
                    localDic[aTlegionArmygroupboss4Proto.id] = aTlegionArmygroupboss4Proto;
                }
            }
        }

        public static List<TlegionArmygroupboss4Proto> GetList()
        {
            // Returns the live list of the cached array, so changes made by the caller affect
            // later lookups.
            return loadTlegionArmygroupboss4ProtoArrayFromCsvFile().tlegionArmygroupbossItems;
        }

        public static TlegionArmygroupboss4Proto GetById(int idTmp)
        {
            // The index is used only when it holds entries; a miss in it still goes on to the
            // linear scan below, which can return the id -1000 entry.
            if (localArray != null && localDic!=null && localDic.Count>0)
            {
                TlegionArmygroupboss4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            return getTlegionArmygroupboss4ProtobyId(loadTlegionArmygroupboss4ProtoArrayFromCsvFile(), idTmp);
        }
    
        public static TlegionArmygroupboss4Proto GetBy(System.Func<TlegionArmygroupboss4Proto, bool> compareFunc)
        {
            return getTlegionArmygroupboss4Proto(loadTlegionArmygroupboss4ProtoArrayFromCsvFile(), compareFunc);
        }
    
        public static bool ExistsById(int idTmp)
        {
            return ExistsTlegionArmygroupboss4ProtoById(loadTlegionArmygroupboss4ProtoArrayFromCsvFile(), idTmp);
        }
    
        public static bool ExistsBy(System.Func<TlegionArmygroupboss4Proto, bool> compareFunc)
        {
            return getTlegionArmygroupboss4Proto(loadTlegionArmygroupboss4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
    

        /// <summary>
        /// Does not store its result, unlike the 2Memory variant, so with no cache each call builds
        /// a fresh array.
        /// </summary>
        public static TlegionArmygroupboss4ProtoArray loadTlegionArmygroupboss4ProtoArrayFromCsvFile()
        {
            if (localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Armygroupboss(军团boss).csv";
            return loadTlegionArmygroupboss4ProtoArrayFromCsvFile(csvFilePath);
        }
    
        /// <summary>
        /// Same as the loader above but stores the result in localArray, so later lookups reuse it.
        /// </summary>
        public static TlegionArmygroupboss4ProtoArray loadTlegionArmygroupboss4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Armygroupboss(军团boss).csv";
            localArray = loadTlegionArmygroupboss4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
    
        public static TlegionArmygroupboss4ProtoArray loadTlegionArmygroupboss4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TlegionArmygroupboss4ProtoArray tcpa = new TlegionArmygroupboss4ProtoArray();
            return tcpa;
        }

        public static TlegionArmygroupboss4Proto getTlegionArmygroupboss4ProtobyId(TlegionArmygroupboss4ProtoArray tcpa, int idTmp)
        {
            // First pass looks for an exact id match; the first matching item wins.
            TlegionArmygroupboss4Proto result = getTlegionArmygroupboss4Proto(tcpa, (TlegionArmygroupboss4Proto tcp) =>
            {
                return tcp != null && tcp.id==idTmp;
            });
            // With no exact match the entry whose id is -1000 is returned instead, if present;
            // with neither, null.
            if (result == null)
            {
                result = getTlegionArmygroupboss4Proto(tcpa, (TlegionArmygroupboss4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return result;
        }

        /// <summary>
        /// Because of the -1000 fallback this returns true for any id whenever a -1000 entry
        /// exists. For example, with ids 1 and -1000, asking for 7 gives true.
        /// </summary>
        public static bool ExistsTlegionArmygroupboss4ProtoById(TlegionArmygroupboss4ProtoArray tcpa, int idTmp)
        {
            TlegionArmygroupboss4Proto result = getTlegionArmygroupboss4Proto(tcpa, (TlegionArmygroupboss4Proto tcp) =>
            {
                return tcp != null && tcp.id==idTmp;
            });
            if (result == null)
            {
                result = getTlegionArmygroupboss4Proto(tcpa, (TlegionArmygroupboss4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return result != null;
        }

        public static TlegionArmygroupboss4Proto getTlegionArmygroupboss4Proto(TlegionArmygroupboss4ProtoArray tcpa, System.Func<TlegionArmygroupboss4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null rather than throwing.
            if (tcpa == null || tcpa.tlegionArmygroupbossItems == null || compareFunc == null)
            {
                return null;
            }
            // Linear scan in list order; null items are passed to the predicate, so predicates
            // must handle null.
            for (int i = 0; i < tcpa.tlegionArmygroupbossItems.Count; i++)
            {
                TlegionArmygroupboss4Proto tlegionArmygroupboss4Proto = tcpa.tlegionArmygroupbossItems[i];
                if (compareFunc(tlegionArmygroupboss4Proto))
                {
                    return tlegionArmygroupboss4Proto;
                }
            }
            return null;
        }

        public static List<TlegionArmygroupboss4Proto> getTlegionArmygroupboss4ProtoList(TlegionArmygroupboss4ProtoArray tcpa, System.Func<TlegionArmygroupboss4Proto, bool> compareFunc)
        {
            // Null inputs give null, while valid inputs with no matches give an empty list, so
            // callers must check both.
            if (tcpa == null || tcpa.tlegionArmygroupbossItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlegionArmygroupboss4Proto> resultList = new List<TlegionArmygroupboss4Proto>();
            for (int i = 0; i < tcpa.tlegionArmygroupbossItems.Count; i++)
            {
                TlegionArmygroupboss4Proto tlegionArmygroupboss4Proto = tcpa.tlegionArmygroupbossItems[i];
                if (compareFunc(tlegionArmygroupboss4Proto))
                {
                    resultList.Add(tlegionArmygroupboss4Proto);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Returns a new object with each field assigned from src; the two list fields are filled
        /// with AddRange, so the clone's lists are separate from the source's.
        /// </summary>
        public static TlegionArmygroupboss4Proto CloneTlegionArmygroupboss4Proto(TlegionArmygroupboss4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TlegionArmygroupboss4Proto dest = new TlegionArmygroupboss4Proto();
            dest.added_time_long = src.added_time_long;
            dest.id = src.id;
            dest.beginTime = src.beginTime;
            dest.overTime = src.overTime;
            dest.informTime = src.informTime;
            dest.emailTime = src.emailTime;
            dest.integralMultiple1 = src.integralMultiple1;
            dest.bloodIntervalUp1 = src.bloodIntervalUp1;
            dest.bloodIntervalLow1 = src.bloodIntervalLow1;
            dest.integralMultiple2 = src.integralMultiple2;
            dest.bloodIntervalUp2 = src.bloodIntervalUp2;
            dest.bloodIntervalLow2 = src.bloodIntervalLow2;
            dest.integralMultiple3 = src.integralMultiple3;
            dest.bloodIntervalUp3 = src.bloodIntervalUp3;
            dest.bloodIntervalLow3 = src.bloodIntervalLow3;
            dest.survivalTime = src.survivalTime;
            dest.propType.AddRange(src.propType);
            dest.hurtAddition = src.hurtAddition;
            dest.snatchLowRank = src.snatchLowRank;
            dest.snatchHighRank = src.snatchHighRank;
            dest.convertValue = src.convertValue;
            dest.cdTime = src.cdTime;
            dest.cdTime1 = src.cdTime1;
            dest.protectTime = src.protectTime;
            dest.protectIntegral = src.protectIntegral;
            dest.mapId = src.mapId;
            dest.battleTime = src.battleTime;
            dest.snatchMapId.AddRange(src.snatchMapId);
            return dest;
        }

        public static void saveProtobufBytes(TlegionArmygroupboss4ProtoArray tcpa)
        {
            // Writing is skipped entirely on Android and iOS.
            if ((UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
                UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)){
                return;
            }
            // Mutates the caller's array before serializing, so the saved bytes always carry
            // lastUpdateTime 0.
            tcpa.lastUpdateTime = 0L;
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygroupboss4ProtoArray.bytes";
            System.IO.FileInfo aFileInfo = new System.IO.FileInfo(path);
            string fullPath = aFileInfo.FullName;
            // Dereferences tcpa, so a null argument throws here.
            BLDebug.LogWarning("saveProtobufBytes==" + aFileInfo.Name +"|元素个数：" + tcpa.tlegionArmygroupbossItems.Count + path+"|"+ fullPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
        }

        public static void loadProtobufBytes(System.Action<TlegionArmygroupboss4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
        {
            if ((UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
                UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)){
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygroupboss4ProtoArray.bytes";
                if (path.Contains("://") == false)
                {
                    path = "file://" + path;
                }
                // The result arrives through the callbacks after the request completes, not on
                // return.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionArmygroupboss4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off-device the returned array comes from the cache or the loader, not from the
                // .bytes file.
                TlegionArmygroupboss4ProtoArray tcpa = loadTlegionArmygroupboss4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else
                {
                    // The failure callback receives the fixed message "obj is null" and runs only
                    // when the loader returns null; both callbacks may be null.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
