/*
 * Keeps a lighting configuration table (TlightTlight4ProtoArray) in static fields and answers
 * lookups against it. Data enters the cache through syncServerConfig (which also builds an id
 * dictionary), loadBytesOnAndroidOrIOS (protobuf bytes from StreamingAssets on mobile) or
 * loadTlightTlight4ProtoArrayFromCsvFile2Memory. Until one of these sets localArray, each lookup
 * gets a fresh array from loadTlightTlight4ProtoArrayFromCsvFile(string). Id lookups fall back to
 * the row with id -1000 when the requested id is missing. saveProtobufBytes writes the array to
 * the same StreamingAssets file that the mobile branch of loadProtobufBytes reads, and all state
 * is static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.csvutil;
using net.telderix.common.util;
using ProtoBuf;
using UnityEngine;
using Debug = net.telderix.common.util.BLDebug;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 添加、读取数据表工具类
    /// </summary>
    public class TlightTlight4ProtoArrayCsvHelper
    {
        #region 兼容之前的版本
        //缓存起来，以后读取更新比较快
        static TlightTlight4ProtoArray localArray = null;
        //需要Dictionary缓存，以后查询的性能高
        static Dictionary<int, TlightTlight4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(p =>
            {
                // Only localArray is assigned on success; localDic keeps whatever syncServerConfig
                // last put in it.
                localArray = p;
            },
            msg =>
            {
                Debug.LogError("TlightTlight4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
            );
        }

        public static void syncServerConfig(TlightTlight4ProtoArray arr)
        {
            // A null argument is ignored, so the previous array and dictionary stay in place.
            if (arr != null)
            {
                localArray = arr;
                //Dictionary需要缓存
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlightTlight4Proto>();
                }
                else
                {
                    // Clearing rather than merging means ids missing from the new array no longer
                    // resolve through the dictionary.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tlightTlightItems.Count; i++)
                {
                    TlightTlight4Proto arrItem = arr.tlightTlightItems[i];
                    // The indexer is used instead of Add, so duplicate ids don't throw and the
                    // last one wins: items with ids 5 then 5 leave the second in the dictionary.
                    localDic[arrItem.id] = arrItem;
                }
            }
        }

        public static List<TlightTlight4Proto> GetList()
        {
            return loadTlightTlight4ProtoArrayFromCsvFile().tlightTlightItems;
        }
        public static TlightTlight4Proto GetById(int idTmp)
        {
            if (localArray != null)
            {
                // A dictionary miss does not return null here; it falls through to the linear
                // scan, which can answer with the -1000 row. Example: id 7 absent and a -1000 row
                // present returns the -1000 row.
                if (localDic != null && localDic.Count > 0)
                {
                    TlightTlight4Proto result = null;
                    if (localDic.TryGetValue(idTmp, out result))
                    {
                        return result;
                    }
                }
            }
            return getTlightTlight4ProtobyId(loadTlightTlight4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TlightTlight4Proto GetBy(Func<TlightTlight4Proto, bool> compareFunc)
        {
            return getTlightTlight4Proto(loadTlightTlight4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Because the search falls back to the -1000 row, this is true for any id whenever
            // such a row exists.
            return ExistsTlightTlight4ProtoById(loadTlightTlight4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<TlightTlight4Proto, bool> compareFunc)
        {
            return getTlightTlight4Proto(loadTlightTlight4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Unlike the 2Memory variant below, this never stores what it loads, so repeated calls
        /// load again until something fills localArray.
        /// </summary>
        public static TlightTlight4ProtoArray loadTlightTlight4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tlight(灯光表).csv";
            return loadTlightTlight4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TlightTlight4ProtoArray loadTlightTlight4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tlight(灯光表).csv";
            // Storing the result makes later calls to every lookup hit the cache.
            localArray = loadTlightTlight4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        #endregion

        public static TlightTlight4ProtoArray loadTlightTlight4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TlightTlight4ProtoArray tcpa = new TlightTlight4ProtoArray();
            return tcpa;
        }

        public static TlightTlight4Proto getTlightTlight4ProtobyId(TlightTlight4ProtoArray tcpa, int idTmp)
        {
            // Runs two passes: first for an exact id, then for the -1000 default row. Null items
            // are skipped, and null comes back only when neither row exists.
            TlightTlight4Proto result = getTlightTlight4Proto(tcpa, delegate (TlightTlight4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (result == null)
            {
                result = getTlightTlight4Proto(tcpa, delegate (TlightTlight4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return result;
        }

        public static bool ExistsTlightTlight4ProtoById(TlightTlight4ProtoArray tcpa, int idTmp)
        {
            TlightTlight4Proto result = getTlightTlight4Proto(tcpa, delegate (TlightTlight4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (result == null)
            {
                result = getTlightTlight4Proto(tcpa, delegate (TlightTlight4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return result != null;
        }

        public static TlightTlight4Proto getTlightTlight4Proto(TlightTlight4ProtoArray tcpa, Func<TlightTlight4Proto, bool> compareFunc)
        {
            // A null array, list or predicate yields null rather than an exception.
            if (tcpa == null || tcpa.tlightTlightItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tlightTlightItems.Count; i++)
            {
                TlightTlight4Proto tcpTmp = tcpa.tlightTlightItems[i];
                // Items are checked in list order and the first match is returned, so with
                // duplicate ids the earliest one wins.
                if (compareFunc (tcpTmp))
                {
                    return tcpTmp;
                }
            }
            return null;
        }

        public static List<TlightTlight4Proto> getTlightTlight4ProtoList(TlightTlight4ProtoArray tcpa, Func<TlightTlight4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tlightTlightItems == null || compareFunc == null)
            {
                // Returns null for bad input but an empty list when nothing matches, so callers
                // must tell these two cases apart.
                return null;
            }
            List<TlightTlight4Proto> list = new List<TlightTlight4Proto>();
            for (int i = 0; i < tcpa.tlightTlightItems.Count; i++)
            {
                TlightTlight4Proto tcpTmp = tcpa.tlightTlightItems[i];
                if (compareFunc(tcpTmp))
                {
                    list.Add(tcpTmp);
                }
            }
            return list;
        }

        public static TlightTlight4Proto CloneTlightTlight4Proto(TlightTlight4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Each listed field is copied by plain assignment; a field added to TlightTlight4Proto
            // is not copied unless it is also added here.
            TlightTlight4Proto dst = new TlightTlight4Proto
            {added_time_long = src.added_time_long, id = src.id, heroName = src.heroName, type = src.type, lightPosition = src.lightPosition, color = src.color, lightRange = src.lightRange, intensity = src.intensity, rotation = src.rotation
};

            return dst;
        }
        #region Protobuf加载和序列化
        public static void saveProtobufBytes(TlightTlight4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where StreamingAssets sits inside the
            // packaged build.
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This mutates the caller's object, zeroing lastUpdateTime before serialization.
            tcpa.lastUpdateTime = 0;
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlightTlight4ProtoArray.bytes";
            FileInfo fi = new FileInfo(filePath);
            string fullName = fi.FullName;
            Debug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlightTlightItems.Count + filePath + "|" + fullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TlightTlight4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, bytes);
        }

        public static void loadProtobufBytes(Action<TlightTlight4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlightTlight4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlightTlight4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile this branch is synchronous: the cached array or the loader result is
                // passed to the success callback before this method returns.
                TlightTlight4ProtoArray obj = loadTlightTlight4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else if (failCallBack != null)
                {
                    // Reached only when the loader returns null; a null failCallBack silently
                    // drops the error.
                    failCallBack("obj is null");
                }
            }
        }
        #endregion
    } //end class

} //end namespace
