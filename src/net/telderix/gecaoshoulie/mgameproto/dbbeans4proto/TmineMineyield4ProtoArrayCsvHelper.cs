/*
 * Holds one table of TmineMineyield4Proto rows in static fields and answers id and predicate
 * lookups against it. The table arrives in one of three ways: syncServerConfig installs a pushed
 * array and indexes it by id, loadBytesOnAndroidOrIOS stores what loadProtobufBytes produces, or
 * the lookups fall back to the path-based loader when nothing is cached. GetById uses the id
 * dictionary first and otherwise scans the list in order; every id lookup falls back to the row
 * with id -1000 on a miss. saveProtobufBytes writes the table to the same streaming-assets .bytes
 * file that loadProtobufBytes reads on Android and iOS.
 */
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 
    /// 文件名称：TmineMineyield4ProtoArray
    /// 使用说明：
    /// 
    /// // 获取本地TmineMineyield4ProtoArray.bytes中所有的TmineMineyield4Proto对象列表
    /// List<TmineMineyield4Proto> list1 = TmineMineyield4ProtoArrayCsvHelper.GetList()
    /// 
    /// // 根据id 获取TmineMineyield4Proto对象
    /// TmineMineyield4Proto obj1 = TmineMineyield4ProtoArrayCsvHelper.GetById(int idTmp);
    /// 
    /// // 根据匿名函数条件 获取TmineMineyield4Proto对象
    /// TmineMineyield4Proto obj3 = TmineMineyield4ProtoArrayCsvHelper.GetBy((TmineMineyield4Proto t)=>{
    ///     return t.id == idTmp;
    /// });           
    /// 
    /// </summary>
    public class TmineMineyield4ProtoArrayCsvHelper
    {
        #region 自动覆盖手动编码添加成员 start 前缀的以“auto_”标记，user_不考虑自动处理

        /// <summary>
        /// On success the loaded array becomes the cached localArray; on failure only an error is
        /// logged and the cache is left as it was. localDic is not filled here, so later GetById
        /// calls go through the linear scan.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
                (TmineMineyield4ProtoArray obj) =>
                {
                    localArray = obj;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TmineMineyield4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }
        /// <summary>
        /// Shared cache read by every lookup; once it is non-null, the no-argument loaders return
        /// it without touching the CSV path.
        /// </summary>
        private static TmineMineyield4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig; while it is null or empty, GetById skips it.
        /// </summary>
        private static Dictionary<int, TmineMineyield4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// A null argument is ignored, so the previous cache stays in place; otherwise the array
        /// replaces localArray and the existing dictionary is cleared and rebuilt rather than
        /// swapped for a new one.
        /// </summary>
        public static void syncServerConfig(TmineMineyield4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TmineMineyield4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // Rows are indexed with the indexer, so when two rows share an id the later one
                // wins, while the list scan used elsewhere would return the earlier one.
                for (int i = 0; i < arr.tmineMineyieldItems.Count; i++)
                {
                    TmineMineyield4Proto item = arr.tmineMineyieldItems[i];
                    localDic[item.id] = item;
                }
            }
        }
        /// <summary>
        /// Returns the cached list object itself, so changes made by the caller change what later
        /// lookups see.
        /// </summary>
        public static List<TmineMineyield4Proto> GetList()
        {
            return loadTmineMineyield4ProtoArrayFromCsvFile().tmineMineyieldItems;
        }
        public static TmineMineyield4Proto GetById(int idTmp)
        {
            // The dictionary path needs both a cached array and a non-empty index, so an empty
            // pushed table always falls through to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TmineMineyield4Proto tcp = null;
                if (localDic.TryGetValue(idTmp, out tcp))
                {
                    return tcp;
                }
            }
            // A dictionary miss still reaches this scan, which also applies the -1000 fallback;
            // the dictionary path alone never does.
            return TmineMineyield4ProtoArrayCsvHelper.getTmineMineyield4ProtobyId(loadTmineMineyield4ProtoArrayFromCsvFile(), idTmp);
        }
        public static TmineMineyield4Proto GetBy(Func<TmineMineyield4Proto, bool> compareFunc)
        {
            return TmineMineyield4ProtoArrayCsvHelper.getTmineMineyield4Proto(loadTmineMineyield4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Because of the -1000 fallback, ExistsById(7) is true whenever a row with id -1000
        /// exists, even if no row has id 7.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return TmineMineyield4ProtoArrayCsvHelper.ExistsTmineMineyield4ProtoById(loadTmineMineyield4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<TmineMineyield4Proto, bool> compareFunc)
        {
            return TmineMineyield4ProtoArrayCsvHelper.getTmineMineyield4Proto(loadTmineMineyield4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion
        #region json和csv文件，序列化、反序列化 operate user-defined
        /// <summary>
        /// When nothing is cached, the result of the path overload is returned but not stored, so
        /// each such call loads again.
        /// </summary>
        public static TmineMineyield4ProtoArray loadTmineMineyield4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Mineyield(矿点产量).csv";
            return loadTmineMineyield4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the loader above, but the loaded array is stored in localArray, so later lookups
        /// reuse it.
        /// </summary>
        public static TmineMineyield4ProtoArray loadTmineMineyield4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Mineyield(矿点产量).csv";
            localArray = loadTmineMineyield4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TmineMineyield4ProtoArray loadTmineMineyield4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TmineMineyield4ProtoArray csvTmineMineyield = new TmineMineyield4ProtoArray();

            return csvTmineMineyield;
        }

        /// <summary>
        /// Two in-order scans: first for the exact id, then for id -1000. For example, with rows 3
        /// and -1000, asking for 5 returns the -1000 row, and asking for 3 returns row 3.
        /// </summary>
        public static TmineMineyield4Proto getTmineMineyield4ProtobyId(TmineMineyield4ProtoArray tcpa, int idTmp)
        {
            TmineMineyield4Proto found = getTmineMineyield4Proto(tcpa, (TmineMineyield4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (found == null)
            {
                found = getTmineMineyield4Proto(tcpa, (TmineMineyield4Proto tcp) =>
                {
                    return (tcp != null && tcp.id == -1000);
                });
            }
            return found;
        }
        /// <summary>
        /// Runs the same two scans as getTmineMineyield4ProtobyId and reports only whether either
        /// one found a row.
        /// </summary>
        public static bool ExistsTmineMineyield4ProtoById(TmineMineyield4ProtoArray tcpa, int idTmp)
        {
            TmineMineyield4Proto found = getTmineMineyield4Proto(tcpa, (TmineMineyield4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (found == null)
            {
                found = getTmineMineyield4Proto(tcpa, (TmineMineyield4Proto tcp) =>
                {
                    return (tcp != null && tcp.id == -1000);
                });
            }
            return found != null;
        }

        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true. A null array, null
        /// list or null predicate gives null, the same as no match.
        /// </summary>
        public static TmineMineyield4Proto getTmineMineyield4Proto(TmineMineyield4ProtoArray tcpa, Func<TmineMineyield4Proto, bool> compareFunc)
        {
            if (tcpa != null && tcpa.tmineMineyieldItems != null && compareFunc != null)
            {
                for (int i = 0; i < tcpa.tmineMineyieldItems.Count; i++)
                {
                    TmineMineyield4Proto tcp = tcpa.tmineMineyieldItems[i];
                    if (compareFunc(tcp))
                    {
                        return tcp;
                    }
                }
                return null;
            }
            return null;

        }

        /// <summary>
        /// Unlike the single-row search, no match gives an empty list, while a null array, list or
        /// predicate gives null, so callers can tell the two cases apart.
        /// </summary>
        public static List<TmineMineyield4Proto> getTmineMineyield4ProtoList(TmineMineyield4ProtoArray tcpa, Func<TmineMineyield4Proto, bool> compareFunc)
        {
            if (tcpa != null && tcpa.tmineMineyieldItems != null && compareFunc != null)
            {
                List<TmineMineyield4Proto> subTcpaList = new List<TmineMineyield4Proto>();
                for (int i = 0; i < tcpa.tmineMineyieldItems.Count; i++)
                {
                    TmineMineyield4Proto tcp = tcpa.tmineMineyieldItems[i];
                    if (compareFunc(tcp))
                    {
                        subTcpaList.Add(tcp);
                    }
                }
                return subTcpaList;
            }
            return null;
        }

        /// <summary>
        /// Copies each field one by one into a new object; a null source gives null.
        /// </summary>
        public static TmineMineyield4Proto CloneTmineMineyield4Proto(TmineMineyield4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            TmineMineyield4Proto dest = new TmineMineyield4Proto();
            dest.added_time_long = src.added_time_long;
            dest.id = src.id;

            dest.miningAreaId = src.miningAreaId;

            dest.miningAreaName = src.miningAreaName;

            dest.mineId = src.mineId;

            dest.minePositionId = src.minePositionId;

            dest.produceCurrencyId = src.produceCurrencyId;

            dest.yield = src.yield;

            dest.produceTotalUpperLimit = src.produceTotalUpperLimit;

            return dest;
        }

        #endregion

        #region 序列化、反序列化 protobuf-net

        public static void saveProtobufBytes(TmineMineyield4ProtoArray tcpa)
        {
            // The file is written only when not running on Android or iOS, where this
            // streaming-assets path is read through a URL instead.
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
            {
                // The timestamp is zeroed on the caller's own object before serializing, so both
                // the saved bytes and that object carry 0 afterwards.
                tcpa.lastUpdateTime = 0;
                string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmineMineyield4ProtoArray.bytes";

                FileInfo textFile = new FileInfo(csvFilePath);
                String fullfilename = textFile.FullName;
                BLDebug.LogWarning("saveProtobufBytes==" + textFile.Name + "|元素个数：" + tcpa.tmineMineyieldItems.Count + csvFilePath + "|" + fullfilename);
                byte[] result = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
                net.telderix.common.util.FileUtil.WriteAllBytes(csvFilePath, result);
            }

        }

        /// <summary>
        /// On Android and iOS the bytes are read through the WWW loader and both callbacks are
        /// passed on to it; elsewhere the no-argument loader runs in place and one of the callbacks
        /// fires before this method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TmineMineyield4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            //判断平台，安卓需要加上 jar:file://
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                String fileName = Application.streamingAssetsPath + "/ProtoBufBytes/TmineMineyield4ProtoArray.bytes";
                if (!fileName.Contains("://"))
                {
                    fileName = "file://" + fileName;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TmineMineyield4ProtoArray>(fileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // The success callback gets the cached array if there is one, otherwise a fresh
                // result of the path overload; a null result goes to failCallBack, and a null
                // callback is skipped.
                TmineMineyield4ProtoArray tcpa = loadTmineMineyield4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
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
