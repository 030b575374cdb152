/*
 * Holds one table of order records in static memory and answers lookups by id or by predicate over
 * it. The array comes from a server sync, from packed protobuf bytes (read asynchronously on
 * Android and iOS) or from the path-based loader, and it is cached in localArray, which every
 * lookup consults first. syncServerConfig also builds an id dictionary, which GetById tries before
 * falling back to a linear scan. Id lookups that miss fall back to an entry whose id is -1000, if
 * the table has one. saveProtobufBytes writes the bytes file that the mobile load later reads.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 与TUSER4WORLDRECORD_QUAVELORORDER对应的内存数组数据Helper类，供主逻辑模块使用。
    /// </summary>
    public class Tuser4WorldrecordQuavelororder4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache that every lookup reads once it is set; syncServerConfig, the bytes-load
        /// callback and the 2Memory loader set it.
        /// </summary>
        private static Tuser4WorldrecordQuavelororder4ProtoArray localArray = null;
        /// <summary>
        /// Id index that only syncServerConfig fills; it stays null after a bytes load, so lookups
        /// then use the linear scan.
        /// </summary>
        private static Dictionary<int, Tuser4WorldrecordQuavelororder4Proto> localDic = null;

        //移动端不存在的id清单
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 安卓和IOS平台，载入打包好的bytes文件，这样不容易被修改。
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On platforms other than Android and iOS, loadProtobufBytes passes this callback the
            // result of the path-based loader, so that result is cached here too.
            loadProtobufBytes(delegate (Tuser4WorldrecordQuavelororder4ProtoArray obj)
            {
                // Assigns the array and drops any dictionary from an earlier sync, so GetById scans
                // the loaded array.
                localArray = obj;
                localDic = null;
            }, delegate (string msg)
            {
                // On failure the error is only logged; localArray and localDic keep their previous
                // values.
                BLDebug.LogError("Tuser4WorldrecordQuavelororder4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(Tuser4WorldrecordQuavelororder4ProtoArray arr)
        {
            // A null array is ignored, leaving the earlier cache and index in place.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is reused and cleared, so ids missing from the new array do not
                // survive from the previous sync.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, Tuser4WorldrecordQuavelororder4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tuser4WorldrecordQuavelororderItems.Count; i++)
                {
                    var object4Toop = arr.tuser4WorldrecordQuavelororderItems[i];
                    // Indexer assignment means duplicate ids do not throw: with two entries of id
                    // 5, the later one ends up in the index.
                    localDic[object4Toop.id] = object4Toop;
                }
            }
        }


        // 获取指定配置列表的整个列表
        public static List<Tuser4WorldrecordQuavelororder4Proto> GetList()
        {
            // Returns the cached array's own list rather than a copy, so any change a caller makes
            // to it changes the cache.
            return loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile().tuser4WorldrecordQuavelororderItems;
        }
        // 根据ID获取对象，如果对象不存在则返回null
        public static Tuser4WorldrecordQuavelororder4Proto GetById(int idTmp)
        {
            // The dictionary is filled only by syncServerConfig; loading from bytes drops it, so
            // lookups then fall through to the linear scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                Tuser4WorldrecordQuavelororder4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // Reached when there is no index or the index misses. For example, if id 7 is absent
            // and an entry with id -1000 exists, that entry is returned, so null comes back only
            // when neither is present.
            return getTuser4WorldrecordQuavelororder4ProtobyId(loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(), idTmp);
        }
        // 根据条件获取对象，如果对象不存在则返回null
        public static Tuser4WorldrecordQuavelororder4Proto GetBy(Func<Tuser4WorldrecordQuavelororder4Proto, bool> compareFunc)
        {
            // Returns the first match in list order and has no -1000 fallback.
            return getTuser4WorldrecordQuavelororder4Proto(loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(), compareFunc);
        }
        // 根据ID判断是否该对象存在
        public static bool ExistsById(int idTmp)
        {
            return ExistsTuser4WorldrecordQuavelororder4ProtoById(loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<Tuser4WorldrecordQuavelororder4Proto, bool> compareFunc)
        {
            var targetObj = getTuser4WorldrecordQuavelororder4Proto(loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(), compareFunc);
            // Unlike ExistsById, this has no -1000 fallback: it is true only when the predicate
            // itself matches an entry.
            return targetObj != null;
        }

        public static Tuser4WorldrecordQuavelororder4ProtoArray loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile()
        {
            // The cached array wins, whatever the path would give.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Quavelororder(quavelor订单).csv"; 
            // This result is not stored, so each call without a cache goes through the path loader
            // again.
            return loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static Tuser4WorldrecordQuavelororder4ProtoArray loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Quavelororder(quavelor订单).csv"; 
            // Storing the result makes later lookups reuse it; localDic is not touched here.
            localArray = loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static Tuser4WorldrecordQuavelororder4ProtoArray loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile(string csvFilePath)
        {
            Tuser4WorldrecordQuavelororder4ProtoArray cpa = new Tuser4WorldrecordQuavelororder4ProtoArray();
            return cpa;
        }

        // 获取Tuser4WorldrecordQuavelororder4ProtoArray类中的某个对象member
        public static Tuser4WorldrecordQuavelororder4Proto getTuser4WorldrecordQuavelororder4ProtobyId(Tuser4WorldrecordQuavelororder4ProtoArray tcpa, int idTmp)
        {
            // The first pass looks for the exact id; the null check skips null entries in the
            // list.
            Tuser4WorldrecordQuavelororder4Proto Tuser4WorldrecordQuavelororder4ProtoItemTmp = getTuser4WorldrecordQuavelororder4Proto(tcpa, delegate(Tuser4WorldrecordQuavelororder4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (Tuser4WorldrecordQuavelororder4ProtoItemTmp == null)
            {
                // The second pass treats an entry with id -1000 as the default row for any unknown
                // id.
                Tuser4WorldrecordQuavelororder4ProtoItemTmp = getTuser4WorldrecordQuavelororder4Proto(tcpa, delegate(Tuser4WorldrecordQuavelororder4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return Tuser4WorldrecordQuavelororder4ProtoItemTmp;
        }
        public static bool ExistsTuser4WorldrecordQuavelororder4ProtoById(Tuser4WorldrecordQuavelororder4ProtoArray tcpa, int idTmp)
        {
            Tuser4WorldrecordQuavelororder4Proto Tuser4WorldrecordQuavelororder4ProtoItemTmp = getTuser4WorldrecordQuavelororder4Proto(tcpa, delegate (Tuser4WorldrecordQuavelororder4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (Tuser4WorldrecordQuavelororder4ProtoItemTmp == null)
            {
                // Because of this fallback, ExistsTuser4WorldrecordQuavelororder4ProtoById returns
                // true for any id once an entry with id -1000 is present.
                Tuser4WorldrecordQuavelororder4ProtoItemTmp = getTuser4WorldrecordQuavelororder4Proto(tcpa, delegate (Tuser4WorldrecordQuavelororder4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return Tuser4WorldrecordQuavelororder4ProtoItemTmp != null;
        }

        // 获取Tuser4WorldrecordQuavelororder4ProtoArray类中的某个满足条件的对象
        public static Tuser4WorldrecordQuavelororder4Proto getTuser4WorldrecordQuavelororder4Proto(Tuser4WorldrecordQuavelororder4ProtoArray tcpa, Func<Tuser4WorldrecordQuavelororder4Proto, bool> compareFunc)
        {
            // A null array, list or predicate gives null rather than throwing.
            if (tcpa == null || tcpa.tuser4WorldrecordQuavelororderItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tuser4WorldrecordQuavelororderItems.Count; i++)
            {
                Tuser4WorldrecordQuavelororder4Proto Tuser4WorldrecordQuavelororder4ProtoItem = tcpa.tuser4WorldrecordQuavelororderItems[i];
                // The scan stops at the first match, so when several entries match, the one
                // earliest in the list is returned.
                if (compareFunc(Tuser4WorldrecordQuavelororder4ProtoItem))
                {
                    return Tuser4WorldrecordQuavelororder4ProtoItem;
                }
            }
            return null;
        }

        // 获取Tuser4WorldrecordQuavelororder4ProtoArray类中的满足多个属性的对象列表
        public static List<Tuser4WorldrecordQuavelororder4Proto> getTuser4WorldrecordQuavelororder4ProtoList(Tuser4WorldrecordQuavelororder4ProtoArray tcpa, Func<Tuser4WorldrecordQuavelororder4Proto, bool> compareFunc)
        {
            // Bad input gives null, but a valid input with no matches gives an empty list, so
            // callers must handle both cases.
            if (tcpa == null || tcpa.tuser4WorldrecordQuavelororderItems == null || compareFunc == null)
            {
                return null;
            }
            List<Tuser4WorldrecordQuavelororder4Proto> Tuser4WorldrecordQuavelororder4ProtoItemlist = new List<Tuser4WorldrecordQuavelororder4Proto>();
            for (int i = 0; i < tcpa.tuser4WorldrecordQuavelororderItems.Count; i++)
            {
                Tuser4WorldrecordQuavelororder4Proto Tuser4WorldrecordQuavelororder4ProtoItem = tcpa.tuser4WorldrecordQuavelororderItems[i];
                if (compareFunc(Tuser4WorldrecordQuavelororder4ProtoItem))
                {
                    Tuser4WorldrecordQuavelororder4ProtoItemlist.Add(Tuser4WorldrecordQuavelororder4ProtoItem);
                }
            }
            return Tuser4WorldrecordQuavelororder4ProtoItemlist;
        }

        // 克隆Tuser4WorldrecordQuavelororder4ProtoArray类中的某个对象member
        public static Tuser4WorldrecordQuavelororder4Proto CloneTuser4WorldrecordQuavelororder4Proto(Tuser4WorldrecordQuavelororder4Proto src)
        {
            if( src==null){
                return null;
            }
            // Copies each named member into a new instance. Any member not named in this
            // initializer keeps whatever the parameterless constructor gives it.
            Tuser4WorldrecordQuavelororder4Proto tcp = new Tuser4WorldrecordQuavelororder4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                zoneId = src.zoneId,
                playerId = src.playerId,
                userId = src.userId,
                unid = src.unid,
                orderSeq = src.orderSeq,
                productId = src.productId,
                genOrderTime = src.genOrderTime,
                markMsg = src.markMsg,
                clientPlatform = src.clientPlatform
            };
            return tcp;
        }

        public static void saveProtobufBytes(Tuser4WorldrecordQuavelororder4ProtoArray tcpa)
        {
            //样例：使用者需要根据实际情况再对其进行调整，特别是需要注意相关文件目录是否存在以及其读写权限。
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This changes the caller's object before it is serialized, so the saved bytes always
            // carry a lastUpdateTime of 0.
            tcpa.lastUpdateTime = 0;
            // This is the same streaming-assets path that loadProtobufBytes reads on Android and
            // iOS.
            string path2 = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordQuavelororder4ProtoArray.bytes";
            FileInfo fi = new FileInfo(path2);
            // The FileInfo is used only to report the name and full path in the log below.
            string spath = fi.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tuser4WorldrecordQuavelororderItems.Count + path2 + "|" + spath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<Tuser4WorldrecordQuavelororder4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path2, bytes);

        }

        public static void loadProtobufBytes(Action<Tuser4WorldrecordQuavelororder4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            //样例：使用者需要根据实际情况再对其进行调整，特别是需要注意相关文件目录是否存在以及其读写权限。
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordQuavelororder4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                // The array or the error message comes back through the two callbacks passed in
                // here.
                WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordQuavelororder4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, the cached array or the path loader's result is used, and the
                // callback runs before this method returns.
                Tuser4WorldrecordQuavelororder4ProtoArray obj = loadTuser4WorldrecordQuavelororder4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else if (failCallBack != null)
                {
                    // The failure callback runs only when no array came back; either callback may
                    // be null and is then skipped.
                    failCallBack("obj is null");
                }
            }

        }
    }
}
