/*
 * Keeps one table of Tuser4WorldrecordTaiqiorder4Proto rows in static fields and answers lookups
 * on it by id or by predicate. The table comes from one of three places. syncServerConfig installs
 * a server-sent array and builds an id index. loadBytesOnAndroidOrIOS fills the table from a
 * protobuf file on mobile. The CsvFile loaders supply an array when nothing is cached. Every
 * public query goes through loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(), so whatever
 * is in localArray at call time is what gets searched, and id lookups fall back to the row with id
 * -1000.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using ProtoBuf.Meta;
using net.telderix.common.util;
using net.telderix.common.debug;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class Tuser4WorldrecordTaiqiorder4ProtoArrayCsvHelper
    {
        public Tuser4WorldrecordTaiqiorder4ProtoArrayCsvHelper() { } 

        /// <summary>
        /// Shared by all queries; once non-null, both CsvFile loaders return it instead of building
        /// a new array.
        /// </summary>
        private static Tuser4WorldrecordTaiqiorder4ProtoArray localArray = null;
        /// <summary>
        /// Id index, built only by syncServerConfig; while it is null, a mobile protobuf load may
        /// still replace localArray, so a synced server table is not overwritten by the bundled
        /// file.
        /// </summary>
        private static Dictionary<int, Tuser4WorldrecordTaiqiorder4Proto> localDic = null;

        //locally not exits id
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // localArray is only replaced when loading succeeds and no server table has been
            // synced; otherwise the earlier cached table, if any, stays in use.
            loadProtobufBytes((tsg4p) =>
            {
                if (localDic == null)
                {
                    localArray = tsg4p;
                }
            }, (msg) =>
            {
                // Failure is only logged; localArray keeps its previous value, so lookups continue
                // on whatever was cached or on the CsvFile loader's result.
                BLDebug.LogError("Tuser4WorldrecordTaiqiorder4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 从服务器同步配置文件
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(Tuser4WorldrecordTaiqiorder4ProtoArray arr)
        {
            // A null array is ignored, leaving the current table and index in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, Tuser4WorldrecordTaiqiorder4Proto>();
                }
                else
                {
                    // Clearing the reused dictionary stops ids from the previous sync from
                    // lingering.
                    localDic.Clear();
                }
                for (int i=0; i< arr.tuser4WorldrecordTaiqiorderItems.Count; i++)
                {
                    Tuser4WorldrecordTaiqiorder4Proto t = arr.tuser4WorldrecordTaiqiorderItems[i];
                    // Indexer assignment means a duplicate id keeps the last row: ids 5, 7, 5 give
                    // two entries with 5 mapped to the third row, while the linear search would
                    // return the first.
                    localDic[t.id] = t;
                }
            }
        }


        /// <summary>
        /// 获取Tuser4WorldrecordTaiqiorder4Proto列表
        /// </summary>
        /// <returns></returns>
        public static List<Tuser4WorldrecordTaiqiorder4Proto> GetList()
        {
            // When a table is cached this is its own list, so changes made by the caller alter the
            // shared table.
            return loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile().tuser4WorldrecordTaiqiorderItems;
        }

        public static Tuser4WorldrecordTaiqiorder4Proto GetById(int idTmp)
        {
            // The index is used only after a sync has filled it; an absent or empty index goes
            // straight to the linear search.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                Tuser4WorldrecordTaiqiorder4Proto ret = null;
                if (localDic.TryGetValue(idTmp, out ret))
                {
                    return ret;
                }
            }
            // Also reached on an index miss, so an id missing from the index still gets the id
            // -1000 fallback from a scan of the same cached array.
            return getTuser4WorldrecordTaiqiorder4ProtobyId(loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(), idTmp);
        }

        public static Tuser4WorldrecordTaiqiorder4Proto GetBy(Func<Tuser4WorldrecordTaiqiorder4Proto, bool> compareFunc)
        {
            // No -1000 fallback here: null means no row matched.
            return getTuser4WorldrecordTaiqiorder4Proto(loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Because of the -1000 fallback this is true for an unknown id, e.g. an absent id 42,
            // whenever a row with id -1000 exists.
            return ExistsTuser4WorldrecordTaiqiorder4ProtoById(loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<Tuser4WorldrecordTaiqiorder4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, there is no default-row fallback, so only a real match gives
            // true.
            return getTuser4WorldrecordTaiqiorder4Proto(loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 获取Tuser4WorldrecordTaiqiorder4ProtoArray对象
        /// </summary>
        /// <returns></returns>
        public static Tuser4WorldrecordTaiqiorder4ProtoArray loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile()
        {
            // The fallthrough result is not stored, so each uncached call gets a fresh array; the
            // 2Memory variant keeps it.
            if (localArray != null)
            {
                return localArray;
            }
            // Same path as in the 2Memory loader; change both together.
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Taiqiorder(泰奇订单).csv";
            return loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(csvFilePath);
        }


        /// <summary>
        /// 获取Tuser4WorldrecordTaiqiorder4ProtoArray对象，并缓存住
        /// </summary>
        /// <returns></returns>
        public static Tuser4WorldrecordTaiqiorder4ProtoArray loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Taiqiorder(泰奇订单).csv";
            // Storing the result lets later queries return it without loading again.
            localArray = loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 创建一个空的Tuser4WorldrecordTaiqiorder4ProtoArray对象
        /// </summary>
        /// <param name="csvFilePath"></param>
        /// <returns></returns>
        public static Tuser4WorldrecordTaiqiorder4ProtoArray loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile(string csvFilePath)
        {
            Tuser4WorldrecordTaiqiorder4ProtoArray csa = new Tuser4WorldrecordTaiqiorder4ProtoArray();
             
            return csa;
        }

        /// <summary>
        /// 根据ID获取Tuser4WorldrecordTaiqiorder4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns>ID对应的值，如果未找到，则返回Tuser4WorldrecordTaiqiorderItems下id为-1000的默认值</returns>
        public static Tuser4WorldrecordTaiqiorder4Proto getTuser4WorldrecordTaiqiorder4ProtobyId(Tuser4WorldrecordTaiqiorder4ProtoArray tcpa, int idTmp)
        {
            // The predicate's null check matters because the scan hands every list entry, null
            // included, to it.
            Tuser4WorldrecordTaiqiorder4Proto tcp = getTuser4WorldrecordTaiqiorder4Proto(tcpa, (tcp2)=> { return tcp2 != null && tcp2.id == idTmp;});
            if (tcp == null)
            {
                // A second full scan finds the default row; the result is null when neither the id
                // nor -1000 is present.
                tcp = getTuser4WorldrecordTaiqiorder4Proto(tcpa, (tcp2) => { return tcp2 != null && tcp2.id == -1000; });
            }
            return tcp;
        }

        public static bool ExistsTuser4WorldrecordTaiqiorder4ProtoById(Tuser4WorldrecordTaiqiorder4ProtoArray tcpa, int idTmp)
        {
            Tuser4WorldrecordTaiqiorder4Proto tcp = getTuser4WorldrecordTaiqiorder4Proto(tcpa, (tcp2) => { return tcp2 != null && tcp2.id == idTmp; });
            if (tcp == null)
            {
                tcp = getTuser4WorldrecordTaiqiorder4Proto(tcpa, (tcp2) => { return tcp2 != null && tcp2.id == -1000; });
            }
            // True when either the requested id or the -1000 default row is found.
            return tcp != null;
        }

        /// <summary>
        /// 获取第一个符合条件的Tuser4WorldrecordTaiqiorder4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc">自定义的比较方法</param>
        /// <returns></returns>
        public static Tuser4WorldrecordTaiqiorder4Proto getTuser4WorldrecordTaiqiorder4Proto(Tuser4WorldrecordTaiqiorder4ProtoArray tcpa, Func<Tuser4WorldrecordTaiqiorder4Proto, bool> compareFunc)
        {
            // A null array, a null list or a null predicate all give null, the same as no match.
            if (tcpa == null || tcpa.tuser4WorldrecordTaiqiorderItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tuser4WorldrecordTaiqiorderItems.Count; i++)
            {
                Tuser4WorldrecordTaiqiorder4Proto tcp = tcpa.tuser4WorldrecordTaiqiorderItems[i];
                // Rows are tested in list order and the first match wins, so with duplicate ids
                // the earliest row is returned.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取符合条件的Tuser4WorldrecordTaiqiorder4Proto列表
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc">自定义的比较方法</param>
        /// <returns></returns>
        public static List<Tuser4WorldrecordTaiqiorder4Proto> getTuser4WorldrecordTaiqiorder4ProtoList(Tuser4WorldrecordTaiqiorder4ProtoArray tcpa, Func<Tuser4WorldrecordTaiqiorder4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4WorldrecordTaiqiorderItems == null || compareFunc == null)
            {
                // Invalid input gives null, but valid input with no match gives an empty list, so
                // callers must handle both.
                return null;
            }
            List<Tuser4WorldrecordTaiqiorder4Proto> list = new List<Tuser4WorldrecordTaiqiorder4Proto>();
            for (int i = 0; i < tcpa.tuser4WorldrecordTaiqiorderItems.Count; i++)
            {
                Tuser4WorldrecordTaiqiorder4Proto tcp = tcpa.tuser4WorldrecordTaiqiorderItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static Tuser4WorldrecordTaiqiorder4Proto CloneTuser4WorldrecordTaiqiorder4Proto(Tuser4WorldrecordTaiqiorder4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object by assigning these eleven fields one by one; any member not
            // listed here stays at its default in the clone.
            return new Tuser4WorldrecordTaiqiorder4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                zoneId = src.zoneId,
                playerId = src.playerId,
                userId = src.userId,
                usdkUserid = src.usdkUserid,
                orderSeq = src.orderSeq,
                productId = src.productId,
                genOrderTime = src.genOrderTime,
                markMsg = src.markMsg,
                clientPlatform = src.clientPlatform,
            };
        }


        /// <summary>
        /// 将Tuser4WorldrecordTaiqiorder4ProtoArray对象序列化保存ProtoBufBytes/Tuser4WorldrecordTaiqiorder4ProtoArray.bytes
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(Tuser4WorldrecordTaiqiorder4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where loadProtobufBytes reads this file
            // instead.
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            { 
                return;
            }

            // Resets lastUpdateTime on the caller's object before serializing, so the written
            // bytes carry 0 there.
            tcpa.lastUpdateTime = 0;

            // Same path that loadProtobufBytes reads on mobile.
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordTaiqiorder4ProtoArray" + ".bytes";
            FileInfo fileInfo = new FileInfo(filePath);
            var fName = fileInfo.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuser4WorldrecordTaiqiorderItems.Count + filePath + "|" + fName);

            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<Tuser4WorldrecordTaiqiorder4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, buffer);
        }

        public static void loadProtobufBytes(Action<Tuser4WorldrecordTaiqiorder4ProtoArray> loadSuccCallBack
            , Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordTaiqiorder4ProtoArray" + ".bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                } 
                // Both callbacks are passed through unchanged; loadBytesOnAndroidOrIOS relies on
                // the success one to fill localArray.
                WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordTaiqiorder4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
                return;
            }

            // On other platforms the result is the cached array or the CsvFile loader's result,
            // handed to the success callback before this method returns.
            var tcpa = loadTuser4WorldrecordTaiqiorder4ProtoArrayFromCsvFile();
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
}
