/*
 * Keeps a process-wide cache of level-up configuration rows and answers lookups against it. Rows
 * reach the cache in two ways. syncServerConfig sets both the cached array and a level-keyed
 * dictionary, while loadBytesOnAndroidOrIOS and loadTrobotLevelup4ProtoArrayFromCsvFile2Memory set
 * only the cached array. Every lookup goes through the parameterless
 * loadTrobotLevelup4ProtoArrayFromCsvFile, which returns the cached array when there is one and
 * otherwise a newly built array that it does not store. A level lookup that misses falls back to
 * the row whose level is -1000. saveProtobufBytes serializes an array into StreamingAssets, but
 * only on platforms other than Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// All members are static, so the cached array and dictionary are shared by every caller in the
    /// process.
    /// </summary>
    public class TrobotLevelup4ProtoArrayCsvHelper
    {
        private static Action<TrobotLevelup4ProtoArray> notifyServerConfigReadCallBack;
        private static Action<string> notifyServerConfigReadFailCallBack;
        private static Func<TrobotLevelup4Proto, bool> compareFuncById;
        private static Func<TrobotLevelup4Proto, bool> compareFunc;

        /// <summary>
        /// Returned by every parameterless loader once set. It stays null until syncServerConfig,
        /// the 2Memory loader or the success callback of loadBytesOnAndroidOrIOS assigns it.
        /// </summary>
        private static TrobotLevelup4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig builds this index by level. GetById uses it only while it holds at
        /// least one entry.
        /// </summary>
        private static Dictionary<int, TrobotLevelup4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The success callback replaces only localArray and leaves localDic alone, so GetById
        /// keeps using the linear scan after this load. Off mobile, the callback receives the
        /// parameterless loader's result, so localArray is non-null afterwards.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TrobotLevelup4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the cache and rebuilds the index from empty, so rows from an earlier sync do
        /// not linger. A null arr leaves both untouched. The item list and each item must be
        /// non-null because bean.level is read directly.
        /// </summary>
        public static void syncServerConfig(TrobotLevelup4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrobotLevelup4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.trobotLevelupItems.Count; i++)
                {
                    TrobotLevelup4Proto bean = arr.trobotLevelupItems[i];
                    // The indexer assignment lets a repeated level keep the last row in the
                    // dictionary, while the linear search in getTrobotLevelup4Proto returns the
                    // first one.
                    localDic[bean.level] = bean;
                }
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so a caller that edits it changes the cache.
        /// Without a cache it returns the list of a freshly built array.
        /// </summary>
        public static List<TrobotLevelup4Proto> GetList()
        {
            TrobotLevelup4ProtoArray arr = loadTrobotLevelup4ProtoArrayFromCsvFile();
            return arr.trobotLevelupItems;
        }

        /// <summary>
        /// Example: after a sync with levels 1 to 10, GetById(3) hits the dictionary. GetById(11)
        /// misses and scans the cached array, which returns the level -1000 row if there is one and
        /// null otherwise. Before any sync the dictionary is skipped and the same scan runs on
        /// whatever the parameterless loader returns.
        /// </summary>
        public static TrobotLevelup4Proto GetById(int levelTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrobotLevelup4Proto bean = null;
                if (localDic.TryGetValue(levelTmp, out bean))
                {
                    return bean;
                }
                else
                {
                    //不存在id
                    return getTrobotLevelup4ProtobyId(loadTrobotLevelup4ProtoArrayFromCsvFile(), levelTmp);//如果不存在，则从配置文件重新读进来
                }
            }
            else
            {
                TrobotLevelup4ProtoArray arrLocal = loadTrobotLevelup4ProtoArrayFromCsvFile();
                return getTrobotLevelup4ProtobyId(arrLocal, levelTmp);//如果不存在，则从配置文件重新读进来
            }
        }
        public static TrobotLevelup4Proto GetBy(Func<TrobotLevelup4Proto, bool> compareFunc)
        {
            return getTrobotLevelup4Proto(loadTrobotLevelup4ProtoArrayFromCsvFile(), compareFunc);//如果不存在，则从配置文件重新读进来
        }

        public static bool ExistsById(int levelTmp)
        {
            return ExistsTrobotLevelup4ProtoById(loadTrobotLevelup4ProtoArrayFromCsvFile(), levelTmp);//如果不存在，则从配置文件重新读进来
        }

        public static bool ExistsBy(Func<TrobotLevelup4Proto, bool> compareFunc)
        {
            return getTrobotLevelup4Proto(loadTrobotLevelup4ProtoArrayFromCsvFile(), compareFunc) != null
                ;//如果不存在，则从配置文件重新读进来
        }

        /// <summary>
        /// A newly built array is not stored, so without a cache each call yields a separate
        /// instance. The 2Memory variant keeps it.
        /// </summary>
        public static TrobotLevelup4ProtoArray loadTrobotLevelup4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Levelup(部件升级).csv";
            return loadTrobotLevelup4ProtoArrayFromCsvFile(csvFilePath);
        }

        /**
        * 读取数据到内存一级
        * 
        * @return
        */
        public static TrobotLevelup4ProtoArray loadTrobotLevelup4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Levelup(部件升级).csv";
            // Storing the result here makes later parameterless loads, GetList and the lookups
            // return this same instance.
            localArray = loadTrobotLevelup4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Each call constructs a new array instance, and the caller decides whether to keep it.
        /// </summary>
        public static TrobotLevelup4ProtoArray loadTrobotLevelup4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrobotLevelup4ProtoArray localArray = new TrobotLevelup4ProtoArray();

            return localArray;
        }

        /// <summary>
        /// Makes two linear passes, first for the exact level and then for level -1000. It returns
        /// null only when neither row is present.
        /// </summary>
        public static TrobotLevelup4Proto getTrobotLevelup4ProtobyId(TrobotLevelup4ProtoArray tcpa, int levelTmp)
        {
            TrobotLevelup4Proto drpb = getTrobotLevelup4Proto(tcpa, delegate(TrobotLevelup4Proto tcp) { return tcp != null && tcp.level == levelTmp; });
            //如果未找到，则返回默认的值
            if (drpb == null)
            {
                drpb = getTrobotLevelup4Proto(tcpa, delegate (TrobotLevelup4Proto tcp) { return tcp != null && tcp.level == -1000; });
            }
            return drpb;
        }

        /// <summary>
        /// Uses the same two passes, so it returns true for a missing level whenever a level -1000
        /// row exists. For example, rows with levels 1 and -1000 make ExistsById(7) true.
        /// </summary>
        public static bool ExistsTrobotLevelup4ProtoById(TrobotLevelup4ProtoArray tcpa, int levelTmp)
        {
            TrobotLevelup4Proto drpb = getTrobotLevelup4Proto(tcpa, delegate(TrobotLevelup4Proto tcp) { return tcp != null && tcp.level == levelTmp; });
            //如果未找到，则返回默认的值
            if (drpb == null)
            {
                drpb = getTrobotLevelup4Proto(tcpa, delegate (TrobotLevelup4Proto tcp) { return tcp != null && tcp.level == -1000; });
            }
            return drpb != null;
        }

        /// <summary>
        /// Returns the first match in list order. A null array, null list or null predicate yields
        /// null, which the caller cannot tell apart from no match.
        /// </summary>
        public static TrobotLevelup4Proto getTrobotLevelup4Proto(TrobotLevelup4ProtoArray tcpa, Func<TrobotLevelup4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trobotLevelupItems == null || compareFunc == null)
                return null;
            for (int i = 0; i < tcpa.trobotLevelupItems.Count; i++)
            {
                TrobotLevelup4Proto drpb = tcpa.trobotLevelupItems[i];
                if (compareFunc(drpb))
                {
                    return drpb;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null array, list or predicate, but an empty list when nothing
        /// matches.
        /// </summary>
        public static List<TrobotLevelup4Proto> getTrobotLevelup4ProtoList(TrobotLevelup4ProtoArray tcpa, Func<TrobotLevelup4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trobotLevelupItems == null || compareFunc == null)
                return null;
            List<TrobotLevelup4Proto> list = new List<TrobotLevelup4Proto>();
            for (int i = 0; i < tcpa.trobotLevelupItems.Count; i++)
            {
                TrobotLevelup4Proto drpb = tcpa.trobotLevelupItems[i];
                if (compareFunc(drpb))
                {
                    list.Add(drpb);
                }
            }
            return list;
        }

        /// <summary>
        /// Assigns the listed members one by one into a new instance. Any member not listed keeps
        /// the value a new instance starts with.
        /// </summary>
        public static TrobotLevelup4Proto CloneTrobotLevelup4Proto(TrobotLevelup4Proto src)
        {
            if (src == null)
                return null;
            return new TrobotLevelup4Proto()
            {
                added_time_long = src.added_time_long,
                level = src.level,
                exp = src.exp,
                eatenExpLv = src.eatenExpLv,
                saleMoneyLv = src.saleMoneyLv
            };
        }

        /// <summary>
        /// Returns at once on Android or iOS. Elsewhere it sets lastUpdateTime to 0 on the caller's
        /// own object before serializing, so the written bytes always carry 0 there. tcpa and its
        /// item list must be non-null because the log line reads Count.
        /// </summary>
        public static void saveProtobufBytes(TrobotLevelup4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            tcpa.lastUpdateTime = 0;//最后更新时间

            string file = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotLevelup4ProtoArray.bytes";
            FileInfo fi = new FileInfo(file);
            string fullFilename = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trobotLevelupItems.Count + file + "|" + fullFilename);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(file, bytes);
        }

        public static void loadProtobufBytes(System.Action<TrobotLevelup4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string file = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotLevelup4ProtoArray.bytes";//StreamingAssets 目录是只读的。可以这样来理解：在 Android 系统中，文件被压入一个 Java 归档 jar 包中并且不能被直接访问。所以你可以将文件放置在 StreamingAssets 目录中，然后用 WWW 类来获取它们，然后再写入到另外一个目录中，然后再做数据的加载，而不是直接去加载它。
                if (!file.Contains("://"))
                {
                    file = "file://" + file;
                }
                // The result is reported only through the two callbacks, which are passed on
                // unchanged.
                WWWResLoadUtil.loadProtoBufObjectByWWW(file, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile the parameterless loader runs synchronously, so the chosen callback
                // fires before this method returns.
                TrobotLevelup4ProtoArray obj = loadTrobotLevelup4ProtoArrayFromCsvFile();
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
