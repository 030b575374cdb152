/*
 * Supplies the transformer level-info table (rows keyed by levelId) as a cached
 * TtransformerLevelinfo4ProtoArray, with lookups by id or by predicate. The cache in localArray is
 * filled by loadBytesOnAndroidOrIOS from a protobuf bytes file, by syncServerConfig from a
 * server-sent array, or by the 2Memory loader. Only syncServerConfig also builds the levelId
 * dictionary, so before it runs every id lookup is a linear scan. Id lookups and existence checks
 * fall back to a row whose levelId is -1000 when the requested id is missing. saveProtobufBytes
 * writes the bytes file that loadProtobufBytes reads on iOS and Android.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.game.gutils;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    public class TtransformerLevelinfo4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Cached table returned by the loaders. Once it is non-null, every load call returns it
        /// unchanged until syncServerConfig or the load callback replaces it.
        /// </summary>
        private static TtransformerLevelinfo4ProtoArray localArray = null;

        /// <summary>
        /// levelId index over localArray. It is built only in syncServerConfig and stays null until
        /// then.
        /// </summary>
        private static Dictionary<int, TtransformerLevelinfo4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the loaded array as the cache when loading succeeds and logs the message when it
        /// fails. On iOS and Android the result arrives through the callbacks passed to
        /// WWWResLoadUtil. On other platforms the callback runs before this method returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TtransformerLevelinfo4ProtoArray obj) =>
            {
                localArray = obj;
            },
                (string msg) =>
                {
                    BLDebug.LogError("TtransformerLevelinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                });
        }

        /// <summary>
        /// 把服务器通过协议下发的，放到这里
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TtransformerLevelinfo4ProtoArray arr)
        {
            // A null array is ignored, so the current cache and index stay as they are.
            if (arr != null)
            {
                localArray = arr;

                // Reuses the dictionary instance and clears it, so ids from an earlier sync do not
                // survive into this one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TtransformerLevelinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.ttransformerLevelinfoItems.Count; i++)
                {
                    TtransformerLevelinfo4Proto item = arr.ttransformerLevelinfoItems[i];
                    // Indexer assignment rather than Add, so a duplicate levelId does not throw;
                    // the later row in the list wins.
                    localDic[item.levelId] = item;
                }
            }
        }

        public static List<TtransformerLevelinfo4Proto> GetList()
        {
            // Returns the cached array's list, or the list of a newly constructed array when
            // nothing is cached yet.
            return loadTtransformerLevelinfo4ProtoArrayFromCsvFile().ttransformerLevelinfoItems;
        }

        public static TtransformerLevelinfo4Proto GetById(int levelIdTmp)
        {
            // The dictionary fast path is used only after a non-empty sync. A hit returns at once
            // without the -1000 fallback.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TtransformerLevelinfo4Proto t = null;
                if (localDic.TryGetValue(levelIdTmp, out t))
                {
                    return t;
                }
            }
            // A dictionary miss still rescans the array. For example, with id 5 absent but a -1000
            // row present, the scan returns that -1000 row instead of null.
            return getTtransformerLevelinfo4ProtobyId(loadTtransformerLevelinfo4ProtoArrayFromCsvFile(), levelIdTmp);
        }

        public static TtransformerLevelinfo4Proto GetBy(Func<TtransformerLevelinfo4Proto, bool> compareFunc)
        {
            // Returns the first row in list order for which compareFunc is true, or null.
            return getTtransformerLevelinfo4Proto(loadTtransformerLevelinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int levelIdTmp)
        {
            // Also true when the id is missing but a -1000 row exists, so this does not prove that
            // the exact id is present.
            return ExistsTtransformerLevelinfo4ProtoById(loadTtransformerLevelinfo4ProtoArrayFromCsvFile(), levelIdTmp);
        }

        public static bool ExistsBy(Func<TtransformerLevelinfo4Proto, bool> compareFunc)
        {
            return getTtransformerLevelinfo4Proto(loadTtransformerLevelinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TtransformerLevelinfo4ProtoArray loadTtransformerLevelinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            // Without a cache the path overload is called on every request and its result is not
            // stored, so each call yields a new array object.
            string s = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Levelinfo(机甲等级表).csv";
            return loadTtransformerLevelinfo4ProtoArrayFromCsvFile(s);
        }


        /// <summary>
        /// Same as the loader above, except that the result is kept in localArray so later calls
        /// return it.
        /// </summary>
        public static TtransformerLevelinfo4ProtoArray loadTtransformerLevelinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string s = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Levelinfo(机甲等级表).csv";
            TtransformerLevelinfo4ProtoArray arr = loadTtransformerLevelinfo4ProtoArrayFromCsvFile(s);
            localArray = arr;
            return localArray;
        }

        public static TtransformerLevelinfo4ProtoArray loadTtransformerLevelinfo4ProtoArrayFromCsvFile(String csvFilePath)
        {
            // Returns a newly constructed array without reading csvFilePath; its contents are
            // whatever the TtransformerLevelinfo4ProtoArray constructor gives.
            TtransformerLevelinfo4ProtoArray arr = new TtransformerLevelinfo4ProtoArray();
            return arr;
        }



        /// <summary>
        /// First pass looks for the exact id; if that finds nothing, a second pass returns the row
        /// whose levelId is -1000, or null if there is none.
        /// </summary>
        public static TtransformerLevelinfo4Proto getTtransformerLevelinfo4ProtobyId(TtransformerLevelinfo4ProtoArray tcpa, int levelIdTmp)
        {
            TtransformerLevelinfo4Proto tep = getTtransformerLevelinfo4Proto(tcpa, delegate(TtransformerLevelinfo4Proto tcp)
            {
                // Elements may be null, so the predicate checks for null before it reads levelId.
                return tcp != null && tcp.levelId == levelIdTmp;
            });
            if (tep == null)
            {
                tep = getTtransformerLevelinfo4Proto(tcpa, delegate(TtransformerLevelinfo4Proto tcp)
                {
                    return tcp != null && tcp.levelId== -1000;
                });
            }
            return tep;
        }

        public static bool ExistsTtransformerLevelinfo4ProtoById(TtransformerLevelinfo4ProtoArray tcpa, int levelIdTmp)
        {
            TtransformerLevelinfo4Proto tep = getTtransformerLevelinfo4Proto(tcpa, delegate(TtransformerLevelinfo4Proto tcp)
            {
                return tcp != null && tcp.levelId == levelIdTmp;
            });
            if (tep == null)
            {
                tep = getTtransformerLevelinfo4Proto(tcpa, delegate(TtransformerLevelinfo4Proto tcp)
                {
                    return tcp != null && tcp.levelId == -1000;
                });
            }
            return tep != null;
        }

        /// <summary>
        /// Returns null for a null array, a null list or a null predicate, and also when nothing
        /// matches. Each element, null or not, is passed to compareFunc.
        /// </summary>
        public static TtransformerLevelinfo4Proto getTtransformerLevelinfo4Proto(TtransformerLevelinfo4ProtoArray tcpa, Func<TtransformerLevelinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.ttransformerLevelinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.ttransformerLevelinfoItems.Count; i++)
            {
                TtransformerLevelinfo4Proto tep = tcpa.ttransformerLevelinfoItems[i];
                if (compareFunc(tep))
                {
                    return tep;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for bad input but an empty list when the input is valid and nothing
        /// matches, so callers must handle both cases.
        /// </summary>
        public static List<TtransformerLevelinfo4Proto> getTtransformerLevelinfo4ProtoList(TtransformerLevelinfo4ProtoArray tcpa, Func<TtransformerLevelinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.ttransformerLevelinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TtransformerLevelinfo4Proto> tepList = new List<TtransformerLevelinfo4Proto>();
            for (int i = 0; i < tcpa.ttransformerLevelinfoItems.Count; i++)
            {
                TtransformerLevelinfo4Proto tep = tcpa.ttransformerLevelinfoItems[i];
                if (compareFunc(tep))
                {
                    tepList.Add(tep);
                }
            }
            return tepList;
        }


        /// <summary>
        /// Builds a new row and copies each listed field one by one; fields not listed keep the
        /// defaults of a new TtransformerLevelinfo4Proto.
        /// </summary>
        public static TtransformerLevelinfo4Proto CloneTtransformerLevelinfo4Proto(TtransformerLevelinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TtransformerLevelinfo4Proto dst = new TtransformerLevelinfo4Proto();
            dst.added_time_long = src.added_time_long;
            dst.levelId = src.levelId;
            dst.maxExp = src.maxExp;
            dst.maxSkillLevel1 = src.maxSkillLevel1;
            dst.expendMoney1 = src.expendMoney1;
            dst.skillPoint1 = src.skillPoint1;
            dst.maxSkillLevel2 = src.maxSkillLevel2;
            dst.expendMoney2 = src.expendMoney2;
            dst.skillPoint2 = src.skillPoint2;
            dst.maxSkillLevel3 = src.maxSkillLevel3;
            dst.expendMoney3 = src.expendMoney3;
            dst.skillPoint3 = src.skillPoint3;
            dst.maxSkillLevel4 = src.maxSkillLevel4;
            dst.expendMoney4 = src.expendMoney4;
            dst.skillPoint4 = src.skillPoint4;
            dst.maxSkillLevel5 = src.maxSkillLevel5;
            dst.expendMoney5 = src.expendMoney5;
            dst.skillPoint5 = src.skillPoint5;
            dst.maxSkillLevel6 = src.maxSkillLevel6;
            dst.expendMoney6 = src.expendMoney6;
            dst.skillPoint6 = src.skillPoint6;
            dst.maxSkillLevel7 = src.maxSkillLevel7;
            dst.expendMoney7 = src.expendMoney7;
            dst.skillPoint7 = src.skillPoint7;
            dst.maxSkillLevel8 = src.maxSkillLevel8;
            dst.expendMoney8 = src.expendMoney8;
            dst.skillPoint8 = src.skillPoint8;
            dst.trainPropType1 = src.trainPropType1;
            dst.trainMaxPropNum1 = src.trainMaxPropNum1;
            dst.trainPropType2 = src.trainPropType2;
            dst.trainMaxPropNum2 = src.trainMaxPropNum2;
            dst.trainPropType3 = src.trainPropType3;
            dst.trainMaxPropNum3 = src.trainMaxPropNum3;
            dst.trainPropType4 = src.trainPropType4;
            dst.trainMaxPropNum4 = src.trainMaxPropNum4;
            dst.trainPropType5 = src.trainPropType5;
            dst.trainMaxPropNum5 = src.trainMaxPropNum5;
            dst.trainPropType6 = src.trainPropType6;
            dst.trainMaxPropNum6 = src.trainMaxPropNum6;
            return dst;
        }

        public static void saveProtobufBytes(TtransformerLevelinfo4ProtoArray tcpa)
        {
            // Does nothing on iOS and Android, where only loadProtobufBytes reads this file.
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer ||
                UnityEngine.Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // Resets lastUpdateTime on the caller's own object before serializing, so the passed
            // array is changed as well.
            tcpa.lastUpdateTime = 0L;
            string saveFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerLevelinfo4ProtoArray.bytes";
            // The FileInfo serves only to give the name and full path for the log line; the write
            // uses saveFilePath directly.
            FileInfo fi = new FileInfo(saveFilePath);

            
            var path = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.ttransformerLevelinfoItems.Count + saveFilePath+"|"+path);
            // Serializes the whole array with ProtoBufUtil and overwrites the .bytes file under
            // StreamingAssets/ProtoBufBytes.
            byte[] result = ProtoBufUtil.ProtoBufToBytes<TtransformerLevelinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(saveFilePath, result);
        }

        public static void loadProtobufBytes(Action<TtransformerLevelinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Reads the protobuf bytes file on iOS and Android. Every other platform goes through
            // the cache or the path loader instead.
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer ||
                UnityEngine.Application.platform == RuntimePlatform.Android)
            {
                string importPath= UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerLevelinfo4ProtoArray.bytes";  
                if (!importPath.Contains("://"))
                {
                    importPath = "file://" + importPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerLevelinfo4ProtoArray>(importPath,
                    loadSuccCallBack,
                    failCallBack);
            }
            else
            {
                // Synchronous branch: the callback receives the cached array, or else a new array
                // from the path loader, and that result is not cached here.
                TtransformerLevelinfo4ProtoArray obj = TtransformerLevelinfo4ProtoArrayCsvHelper.loadTtransformerLevelinfo4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else if (failCallBack != null)
                {
                    // Reached only when loading produced null and a fail callback was given; if
                    // both callbacks are null, nothing is reported.
                    failCallBack("obj is null");
                }
            }
        }
    }
}
