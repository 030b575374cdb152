/*
 * Serves rank entries, keyed by rankId, from a table held in static fields. A server sync replaces
 * the table and rebuilds a rankId dictionary, while loadBytesOnAndroidOrIOS stores a loaded table
 * without indexing it, and the no-argument loader falls back to the csv path when nothing is
 * cached. GetById uses the dictionary when it has entries and otherwise does a linear scan, and
 * the id lookups return an entry with rankId -1000 when the asked id is missing. The predicate
 * queries always scan the list in order. saveProtobufBytes writes the table as protobuf bytes into
 * StreamingAssets except on iOS and Android, where loadProtobufBytes reads that file back through
 * a URL loader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankRank4ProtoArrayCsvHelper
    {
        public TrankRank4ProtoArrayCsvHelper()
        {
        }


        /// <summary>
        /// Shared cache for all queries; non-null makes both no-argument loaders return it without
        /// rebuilding anything.
        /// </summary>
        private static TrankRank4ProtoArray localArray = null;
        /// <summary>
        /// rankId index, created on the first non-null syncServerConfig and cleared and refilled on
        /// each later one.
        /// </summary>
        private static Dictionary<int, TrankRank4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Sets only localArray, so after this call GetById still uses any dictionary left by an
        /// earlier sync for ids it contains.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TrankRank4ProtoArrayCsvHelper.loadProtobufBytes(
            delegate(TrankRank4ProtoArray obj)
            {
                localArray = obj;
            },
            delegate(string msg)
            {
                // On failure the previous localArray stays in place; the message is only logged.
                BLDebug.LogError("TrankRank4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
            );
        }
        /// <summary>
        /// 同步服务器端的配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrankRank4ProtoArray arr)
        {
            // Null input changes nothing; otherwise trankRankItems must be non-null, since the
            // loop reads its Count.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrankRank4Proto>();
                }
                else
                {
                    // Reusing and clearing the dictionary drops every rankId of the previous sync
                    // before the new items are added.
                    localDic.Clear();
                }
 
                for (int i = 0; i < arr.trankRankItems.Count; i++)
                {
                    TrankRank4Proto tmp = arr.trankRankItems[i];
                    // Duplicate rankIds overwrite silently: the last item with a given id is
                    // indexed, whereas getTrankRank4Proto returns the first.
                    localDic[tmp.rankId] = tmp;
                }
            }
        }
        public static List<TrankRank4Proto> GetList()
        {
            // The cached table's own list is returned, so adding or removing items here alters
            // later lookups.
            return TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile().trankRankItems;
        }
        /// <summary>
        /// 根据给定的rankId取得对应的军衔军衔表：Rank信息
        /// </summary>
        /// <param name="rankIdTmp"></param>
        /// <returns></returns>
        public static TrankRank4Proto GetById(int rankIdTmp)
        {
            // Dictionary hits return at once; a miss, an empty dictionary or no sync yet leads to
            // the scan below, which also tries the -1000 entry.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {

                TrankRank4Proto tmp = null;
                bool foundItem = localDic.TryGetValue(rankIdTmp, out tmp);
                if (foundItem)
                {
                    return tmp;
                }

            }

            TrankRank4ProtoArray obj = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile();
            return TrankRank4ProtoArrayCsvHelper.getTrankRank4ProtobyId(obj, rankIdTmp);
        }
        public static TrankRank4Proto GetBy(Func<TrankRank4Proto, bool> compareFunc)
        {
            TrankRank4ProtoArray obj = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile();
            return TrankRank4ProtoArrayCsvHelper.getTrankRank4Proto(obj, compareFunc);
        }
        /// <summary>
        /// Answers true for a missing rankId whenever a -1000 entry exists, e.g. ExistsById(12)
        /// with entries 1 and -1000.
        /// </summary>
        public static bool ExistsById(int rankIdTmp)
        {
            TrankRank4ProtoArray obj = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile();
            return TrankRank4ProtoArrayCsvHelper.ExistsTrankRank4ProtoById(obj, rankIdTmp);
        }

        /// <summary>
        /// True when any item passes compareFunc; a null compareFunc gives false.
        /// </summary>
        public static bool ExistsBy(Func<TrankRank4Proto, bool> compareFunc)
        {
            TrankRank4ProtoArray obj = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile();
            TrankRank4Proto entity = TrankRank4ProtoArrayCsvHelper.getTrankRank4Proto(obj, compareFunc);
            return (entity != null);
        }


        /// <summary>
        /// Without a cache, the path overload's array is returned but not kept, so repeated calls
        /// each get a new array until localArray is set.
        /// </summary>
        public static TrankRank4ProtoArray loadTrankRank4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRank(军衔)_Rank(军衔).csv";
 
            TrankRank4ProtoArray tcpa = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile(csvFilePath);
            return tcpa; 
        }
        /// <summary>
        /// Unlike the loader above, stores its result in localArray, so later calls return that
        /// same instance.
        /// </summary>
        public static TrankRank4ProtoArray loadTrankRank4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRank(军衔)_Rank(军衔).csv";
 
            localArray = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TrankRank4ProtoArray loadTrankRank4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrankRank4ProtoArray tmp = new TrankRank4ProtoArray();
            return tmp;
        }

        /// <summary>
        /// Looks for the exact rankId first and only then for rankId -1000; e.g. entries 4 and
        /// -1000 with rankIdTmp 4 give entry 4, and with rankIdTmp 8 give the -1000 entry.
        /// </summary>
        public static TrankRank4Proto getTrankRank4ProtobyId(TrankRank4ProtoArray tcpa, int rankIdTmp)
        {
            TrankRank4Proto tmp = TrankRank4ProtoArrayCsvHelper.getTrankRank4Proto(tcpa, delegate(TrankRank4Proto tcp)
                    {
                        return (tcp != null && tcp.rankId == rankIdTmp);
                    }
            );

            if (tmp == null)
            {
                tmp = TrankRank4ProtoArrayCsvHelper.getTrankRank4Proto(tcpa, delegate(TrankRank4Proto tcp)
                {
                    return (tcp != null && tcp.rankId == -1000);
                }
                );
            }

            return tmp;
        }

        /// <summary>
        /// Same two searches as getTrankRank4ProtobyId, reduced to whether either found an item.
        /// </summary>
        public static bool ExistsTrankRank4ProtoById(TrankRank4ProtoArray tcpa, int rankIdTmp)
        {
            TrankRank4Proto tmp = TrankRank4ProtoArrayCsvHelper.getTrankRank4Proto(tcpa, delegate(TrankRank4Proto tcp)
            {
                return (tcp != null && tcp.rankId == rankIdTmp);
            }
            );

            if (tmp == null)
            {
                tmp = TrankRank4ProtoArrayCsvHelper.getTrankRank4Proto(tcpa, delegate(TrankRank4Proto tcp)
                {
                    return (tcp != null && tcp.rankId == -1000);
                }
                );
            }

            return (tmp != null);
        }

        /// <summary>
        /// 根据给定的compareFunc，取得对应的TrankRank4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TrankRank4Proto getTrankRank4Proto(TrankRank4ProtoArray tcpa, Func<TrankRank4Proto, bool> compareFunc)
        {
            // Guard returns null for a null array, list or predicate; items themselves may be null
            // and are still passed to compareFunc.
            if (tcpa == null || tcpa.trankRankItems == null || compareFunc == null)
            {
                return null;
            }

            // Stops at the first item the predicate accepts, so list order decides among several
            // matches.
            for (int i = 0; i < tcpa.trankRankItems.Count; i++)
            {
                TrankRank4Proto tmp = tcpa.trankRankItems[i];
                if (compareFunc(tmp))
                {
                    return tmp;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据给定的compareFunc，取得对应的TrankRank4Proto列表
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TrankRank4Proto> getTrankRank4ProtoList(TrankRank4ProtoArray tcpa, Func<TrankRank4Proto, bool> compareFunc)
        {
            // Null signals bad input; an empty list signals that nothing matched.
            if (tcpa == null || tcpa.trankRankItems == null || compareFunc == null)
            {
                return null;
            }

            List<TrankRank4Proto> returnList = new List<TrankRank4Proto>();

            for (int i = 0; i < tcpa.trankRankItems.Count; i++)
            {
                TrankRank4Proto tmp = tcpa.trankRankItems[i];
                if (compareFunc(tmp))
                {
                    returnList.Add(tmp);
                }
            }

            return returnList;
        }

        /// <summary>
        /// New instance with each listed field copied one by one; a null source returns null, and a
        /// field left out of this initializer keeps the new instance's default.
        /// </summary>
        public static TrankRank4Proto CloneTrankRank4Proto(TrankRank4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            TrankRank4Proto dest = new TrankRank4Proto()
            {
                added_time_long = src.added_time_long,
rankId = src.rankId,
rankName = src.rankName,
rankShortName = src.rankShortName,
battleNum = src.battleNum,
expendId = src.expendId,
expendNum = src.expendNum,
rankResource = src.rankResource,
propType1 = src.propType1,
propNum1 = src.propNum1,
propType2 = src.propType2,
propNum2 = src.propNum2,
propType3 = src.propType3,
propNum3 = src.propNum3,
propType4 = src.propType4,
propNum4 = src.propNum4,
propType5 = src.propType5,
propNum5 = src.propNum5,
propType6 = src.propType6,
propNum6 = src.propNum6,
propType7 = src.propType7,
propNum7 = src.propNum7,
            };
            return dest;
        }

        public static void saveProtobufBytes(TrankRank4ProtoArray tcpa)
        {
            #region  If the build target is iphone or android
            // Device builds return without changing tcpa or writing anything.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            #endregion

            // Mutates the caller's array: lastUpdateTime is 0 both in the written bytes and in
            // tcpa afterwards.
            tcpa.lastUpdateTime = 0;

            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrankRank4ProtoArray.bytes";
            FileInfo fi = new FileInfo(path);
            string fp = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trankRankItems.Count + path + "|" + fp);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrankRank4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
        }

        public static void loadProtobufBytes(Action<TrankRank4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // The protobuf file is read only on iOS and Android; other platforms take the
            // in-memory branch.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrankRank4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TrankRank4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {

                // Returns the cached array or the csv-path result and calls back synchronously,
                // before this method returns.
                TrankRank4ProtoArray tc = TrankRank4ProtoArrayCsvHelper.loadTrankRank4ProtoArrayFromCsvFile();
                if (tc != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tc);
                    }
                }
                else
                {
                    // Failure is reported only for a null array, and only if a failure callback
                    // was supplied.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }

            }
        }

    }

}
