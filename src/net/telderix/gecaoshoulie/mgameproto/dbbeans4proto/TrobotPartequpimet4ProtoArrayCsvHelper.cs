/*
 * Keeps a process-wide cache of part configuration rows keyed by partId and answers lookups
 * against it. syncServerConfig fills both the cached array and a partId dictionary, while
 * loadBytesOnAndroidOrIOS and loadTrobotPartequpimet4ProtoArrayFromCsvFile2Memory fill only the
 * array. Each query calls the parameterless loadTrobotPartequpimet4ProtoArrayFromCsvFile, which
 * hands back the cached array or, when there is none, a newly built array it does not keep. A
 * partId lookup that misses falls back to the row whose partId is -1000. saveProtobufBytes writes
 * a serialized array to StreamingAssets, but not on Android or iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Every member is static, so the cache below is one copy shared by all callers in the process.
    /// </summary>
    public class TrobotPartequpimet4ProtoArrayCsvHelper
    {
        private static Action<TrobotPartequpimet4ProtoArray> notifyServerConfigReadCallBack;
        private static Action<string> notifyServerConfigReadFailCallBack;
        private static Func<TrobotPartequpimet4Proto, bool> compareFuncById;
        private static Func<TrobotPartequpimet4Proto, bool> compareFunc;

        /// <summary>
        /// Null until syncServerConfig, the 2Memory loader or the success callback of
        /// loadBytesOnAndroidOrIOS sets it. After that, every parameterless load returns this
        /// instance.
        /// </summary>
        private static TrobotPartequpimet4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig. GetById consults it only when it is non-null and
        /// non-empty.
        /// </summary>
        private static Dictionary<int, TrobotPartequpimet4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Sets localArray but not localDic, so until a sync GetById answers by linear scan. On
        /// desktop platforms the callback stores the parameterless loader's result, so localArray
        /// is non-null afterwards.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TrobotPartequpimet4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Swaps in the new array and clears and refills the index, so stale partIds from an
        /// earlier sync are dropped. Passing null changes nothing. The item list and every item
        /// must be non-null since bean.partId is read without a check.
        /// </summary>
        public static void syncServerConfig(TrobotPartequpimet4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrobotPartequpimet4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.trobotPartequpimetItems.Count; i++)
                {
                    TrobotPartequpimet4Proto bean = arr.trobotPartequpimetItems[i];
                    // The indexer overwrites on a repeated partId, so the dictionary keeps the
                    // last such row while the list scan in getTrobotPartequpimet4Proto finds the
                    // first.
                    localDic[bean.partId] = bean;
                }
            }
        }

        /// <summary>
        /// Hands out the cached list itself rather than a copy, so edits by the caller change the
        /// cache. Without a cache it returns the list of a fresh array.
        /// </summary>
        public static List<TrobotPartequpimet4Proto> GetList()
        {
            TrobotPartequpimet4ProtoArray arr = loadTrobotPartequpimet4ProtoArrayFromCsvFile();
            return arr.trobotPartequpimetItems;
        }

        /// <summary>
        /// Example: after a sync with partIds 101 and 102, GetById(102) is a dictionary hit.
        /// GetById(999) misses and falls through to a scan of the cached array, returning the
        /// partId -1000 row or null. When no sync has happened, the dictionary branch is skipped
        /// and the same scan runs on the parameterless loader's result.
        /// </summary>
        public static TrobotPartequpimet4Proto GetById(int partIdTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrobotPartequpimet4Proto bean = null;
                if (localDic.TryGetValue(partIdTmp, out bean))
                {
                    return bean;
                }
                else
                {
                    //不存在id
                    return getTrobotPartequpimet4ProtobyId(loadTrobotPartequpimet4ProtoArrayFromCsvFile(), partIdTmp);//如果不存在，则从配置文件重新读进来
                }
            }
            else
            {
                TrobotPartequpimet4ProtoArray arrLocal = loadTrobotPartequpimet4ProtoArrayFromCsvFile();
                return getTrobotPartequpimet4ProtobyId(arrLocal, partIdTmp);//如果不存在，则从配置文件重新读进来
            }
        }
        public static TrobotPartequpimet4Proto GetBy(Func<TrobotPartequpimet4Proto, bool> compareFunc)
        {
            return getTrobotPartequpimet4Proto(loadTrobotPartequpimet4ProtoArrayFromCsvFile(), compareFunc);//如果不存在，则从配置文件重新读进来
        }

        public static bool ExistsById(int partIdTmp)
        {
            return ExistsTrobotPartequpimet4ProtoById(loadTrobotPartequpimet4ProtoArrayFromCsvFile(), partIdTmp);//如果不存在，则从配置文件重新读进来
        }

        public static bool ExistsBy(Func<TrobotPartequpimet4Proto, bool> compareFunc)
        {
            return getTrobotPartequpimet4Proto(loadTrobotPartequpimet4ProtoArrayFromCsvFile(), compareFunc) != null
                ;//如果不存在，则从配置文件重新读进来
        }

        /// <summary>
        /// When nothing is cached, the new array is returned without being stored, so repeated
        /// calls yield different instances. Use the 2Memory variant to keep it.
        /// </summary>
        public static TrobotPartequpimet4ProtoArray loadTrobotPartequpimet4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Partequpimet(部件属性).csv";
            return loadTrobotPartequpimet4ProtoArrayFromCsvFile(csvFilePath);
        }

        /**
        * 读取数据到内存一级
        * 
        * @return
        */
        public static TrobotPartequpimet4ProtoArray loadTrobotPartequpimet4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Partequpimet(部件属性).csv";
            // Once stored, this instance is what GetList, GetById, GetBy and the Exists methods
            // see.
            localArray = loadTrobotPartequpimet4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Builds and returns a new array instance on each call, leaving caching to the caller.
        /// </summary>
        public static TrobotPartequpimet4ProtoArray loadTrobotPartequpimet4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrobotPartequpimet4ProtoArray localArray = new TrobotPartequpimet4ProtoArray();

            return localArray;
        }

        /// <summary>
        /// The first pass looks for the exact partId and the second for partId -1000. The method
        /// yields null only if both passes fail.
        /// </summary>
        public static TrobotPartequpimet4Proto getTrobotPartequpimet4ProtobyId(TrobotPartequpimet4ProtoArray tcpa, int partIdTmp)
        {
            TrobotPartequpimet4Proto drpb = getTrobotPartequpimet4Proto(tcpa, delegate(TrobotPartequpimet4Proto tcp) { return tcp != null && tcp.partId == partIdTmp; });
            //如果未找到，则返回默认的值
            if (drpb == null)
            {
                drpb = getTrobotPartequpimet4Proto(tcpa, delegate (TrobotPartequpimet4Proto tcp) { return tcp != null && tcp.partId == -1000; });
            }
            return drpb;
        }

        /// <summary>
        /// Shares the fallback pass, so any partId counts as existing once a -1000 row is present.
        /// With rows 101 and -1000, ExistsById(555) returns true. With only row 101, it returns
        /// false.
        /// </summary>
        public static bool ExistsTrobotPartequpimet4ProtoById(TrobotPartequpimet4ProtoArray tcpa, int partIdTmp)
        {
            TrobotPartequpimet4Proto drpb = getTrobotPartequpimet4Proto(tcpa, delegate(TrobotPartequpimet4Proto tcp) { return tcp != null && tcp.partId == partIdTmp; });
            //如果未找到，则返回默认的值
            if (drpb == null)
            {
                drpb = getTrobotPartequpimet4Proto(tcpa, delegate (TrobotPartequpimet4Proto tcp) { return tcp != null && tcp.partId == -1000; });
            }
            return drpb != null;
        }

        /// <summary>
        /// Linear scan that returns the first row the predicate accepts. A null array, null item
        /// list or null predicate returns null, the same as no match.
        /// </summary>
        public static TrobotPartequpimet4Proto getTrobotPartequpimet4Proto(TrobotPartequpimet4ProtoArray tcpa, Func<TrobotPartequpimet4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trobotPartequpimetItems == null || compareFunc == null)
                return null;
            for (int i = 0; i < tcpa.trobotPartequpimetItems.Count; i++)
            {
                TrobotPartequpimet4Proto drpb = tcpa.trobotPartequpimetItems[i];
                if (compareFunc(drpb))
                {
                    return drpb;
                }
            }
            return null;
        }

        /// <summary>
        /// Separates a bad input, which returns null, from no matches, which returns an empty list.
        /// Matching rows keep their list order.
        /// </summary>
        public static List<TrobotPartequpimet4Proto> getTrobotPartequpimet4ProtoList(TrobotPartequpimet4ProtoArray tcpa, Func<TrobotPartequpimet4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trobotPartequpimetItems == null || compareFunc == null)
                return null;
            List<TrobotPartequpimet4Proto> list = new List<TrobotPartequpimet4Proto>();
            for (int i = 0; i < tcpa.trobotPartequpimetItems.Count; i++)
            {
                TrobotPartequpimet4Proto drpb = tcpa.trobotPartequpimetItems[i];
                if (compareFunc(drpb))
                {
                    list.Add(drpb);
                }
            }
            return list;
        }

        /// <summary>
        /// Creates a new instance and assigns the listed members one at a time. A reference-typed
        /// member among them refers to the same object in both rows, and an unlisted member keeps
        /// the value of a new instance.
        /// </summary>
        public static TrobotPartequpimet4Proto CloneTrobotPartequpimet4Proto(TrobotPartequpimet4Proto src)
        {
            if (src == null)
                return null;
            return new TrobotPartequpimet4Proto()
            {
                added_time_long = src.added_time_long,
                partId = src.partId,
                partName = src.partName,
                partType = src.partType,
                partDes = src.partDes,
                partQuality = src.partQuality,
                partWeight = src.partWeight,
                attr1Id = src.attr1Id,
                levelAttr1 = src.levelAttr1,
                starAttr1 = src.starAttr1,
                attr2Id = src.attr2Id,
                levelAttr2 = src.levelAttr2,
                starAttr2 = src.starAttr2,
                partSkill1 = src.partSkill1,
                partSkill2 = src.partSkill2,
                eatenExp = src.eatenExp,
                saleMoneyId = src.saleMoneyId,
                saleMoney = src.saleMoney,
                partPhoto = src.partPhoto,
                partModel = src.partModel,
                partSizeUi = src.partSizeUi
            };
        }

        /// <summary>
        /// Android and iOS return before anything is touched. On other platforms lastUpdateTime on
        /// the passed object is set to 0 before serialization, so the caller sees that change and
        /// the file always stores 0. tcpa and trobotPartequpimetItems must be non-null because the
        /// warning log reads Count.
        /// </summary>
        public static void saveProtobufBytes(TrobotPartequpimet4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            tcpa.lastUpdateTime = 0;//最后更新时间

            string file = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotPartequpimet4ProtoArray.bytes";
            // Used only to get the file name and absolute path for the log line; the write itself
            // uses the original string.
            FileInfo fi = new FileInfo(file);
            string fullFilename = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trobotPartequpimetItems.Count + file + "|" + fullFilename);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(file, bytes);
        }

        public static void loadProtobufBytes(System.Action<TrobotPartequpimet4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string file = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotPartequpimet4ProtoArray.bytes";//StreamingAssets 目录是只读的。可以这样来理解：在 Android 系统中，文件被压入一个 Java 归档 jar 包中并且不能被直接访问。所以你可以将文件放置在 StreamingAssets 目录中，然后用 WWW 类来获取它们，然后再写入到另外一个目录中，然后再做数据的加载，而不是直接去加载它。
                if (!file.Contains("://"))
                {
                    file = "file://" + file;
                }
                // The loaded array or an error message comes back only through the callbacks
                // passed in here.
                WWWResLoadUtil.loadProtoBufObjectByWWW(file, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On desktop platforms this is a direct, synchronous call, so one of the callbacks
                // runs before loadProtobufBytes returns. The success callback receives the cached
                // array or a newly built one.
                TrobotPartequpimet4ProtoArray obj = loadTrobotPartequpimet4ProtoArrayFromCsvFile();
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
    }
}
