/*
 * Serves rows of one configuration table, each keyed by intervaId with a min/max range and an odds
 * value, from a static in-memory cache. The cache array can come from server data via
 * syncServerConfig, from a protobuf bytes file loaded asynchronously on Android and iOS, or from
 * the CSV loader path. Every lookup goes through
 * loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile(), which returns the cached array when one is
 * set. Id lookups fall back to the row with intervaId -1000 when the requested id is absent. On
 * desktop platforms, saveProtobufBytes writes an array into the bytes file under streaming assets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TequipBaptizeintervaodds4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared cache checked first by every loader. It is set by the bytes-load success
        /// callback, by syncServerConfig and by the 2Memory loader, and nothing in this class sets
        /// it back to null.
        /// </summary>
        static TequipBaptizeintervaodds4ProtoArray localArray = null;
        /// <summary>
        /// Id index used only by GetById's fast path. It is filled solely in syncServerConfig, so
        /// it stays null or stale after a bytes load.
        /// </summary>
        static Dictionary<int, TequipBaptizeintervaodds4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

        //协议加载成功回调
        private static Action<TequipBaptizeintervaodds4ProtoArray> loadSuccessCB = delegate (TequipBaptizeintervaodds4ProtoArray obj)
        {
            // Only the array is cached here and the dictionary is not rebuilt, so after this
            // callback GetById answers through the linear scan.
            localArray = obj;
        };

        //协议加载失败回调
        private static Action<String> loadFailCB = delegate (string msg)
        {
            BLDebug.LogError("TequipBaptizeintervaodds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        };

        /// <summary>
        /// Loads the bytes on android or i os.
        /// 加载Android或者ios上的Protobuf二进制文件
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android and iOS the result arrives later through the callbacks, so localArray can
            // still be null right after this call returns.
            loadProtobufBytes(loadSuccessCB, loadFailCB);
        }

        /// <summary>
        /// 同步服务器端协议数据
        /// </summary>
        /// <param name="arr">Arr.</param>
        public static void syncServerConfig(TequipBaptizeintervaodds4ProtoArray arr)
        {
            // A null argument is ignored and the previously cached data is kept.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TequipBaptizeintervaodds4Proto>();
                }
                else
                {
                    // The existing dictionary instance is reused and emptied, so rows from an
                    // earlier sync never survive a new one.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tequipBaptizeintervaoddsItems.Count; i++)
                {
                    TequipBaptizeintervaodds4Proto proto = arr.tequipBaptizeintervaoddsItems[i];
                    // The indexer overwrites, so with duplicate intervaIds the last row wins here,
                    // while the scan in getTequipBaptizeintervaodds4Proto returns the first one.
                    localDic[proto.intervaId] = proto;
                }
            }
        }


        /// <summary>
        /// 按表格的先后顺序返回协议列表。
        /// </summary>
        /// <returns>The list.</returns>
        public static List<TequipBaptizeintervaodds4Proto> GetList()
        {
            // Returns the array's own list rather than a copy, so changes a caller makes to it
            // affect later lookups while that array stays cached.
            TequipBaptizeintervaodds4ProtoArray tcp = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile();
            //返回协议列表
            return tcp.tequipBaptizeintervaoddsItems;
        }

        /// <summary>
        /// 根据id返回协议实例。
        /// </summary>
        /// <returns>The proto.</returns>
        public static TequipBaptizeintervaodds4Proto GetById(int intervaIdTmp)
        {
            // The fast path needs both caches and at least one indexed row. A dictionary miss does
            // not return null and falls through to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TequipBaptizeintervaodds4Proto tmp = null;
                if (localDic.TryGetValue(intervaIdTmp,out tmp))
                {
                    return tmp;
                }
            }

            // The scan applies the -1000 fallback. For example, with ids 1, 2 and -1000 loaded,
            // GetById(5) returns the -1000 row.
            TequipBaptizeintervaodds4ProtoArray tcp = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile();
            //返回协议实例
            return getTequipBaptizeintervaodds4ProtobyId(tcp, intervaIdTmp);
        }


        /// <summary>
        /// Gets the by.
        /// 根据比较方法找一个协议
        /// </summary>
        /// <returns>The by.</returns>
        /// <param name="compareFunc">Compare function.</param>
        public static TequipBaptizeintervaodds4Proto GetBy(Func<TequipBaptizeintervaodds4Proto, bool> compareFunc)
        {
            TequipBaptizeintervaodds4ProtoArray tcp = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile();
            // Returns the first row in table order for which compareFunc is true, or null when
            // none matches.
            return getTequipBaptizeintervaodds4Proto(tcp, compareFunc);
        }


        /// <summary>
        /// 判断键值为intervaIdTmp的协议实例是否存在
        /// </summary>
        /// <param name="intervaIdTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int intervaIdTmp)
        {
            TequipBaptizeintervaodds4ProtoArray tcp = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile();
            // Because of the fallback, this also returns true for an unknown id whenever a -1000
            // row exists.
            return ExistsTequipBaptizeintervaodds4ProtoById(tcp, intervaIdTmp);
        }


        /// <summary>
        /// 判断匹配比较条件的协议实例是否存在
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TequipBaptizeintervaodds4Proto, bool> compareFunc)
        {
            TequipBaptizeintervaodds4ProtoArray tcp = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile();
            // Unlike ExistsById, no -1000 fallback applies here, so the result depends only on
            // whether the predicate matches a row.
            return null != getTequipBaptizeintervaodds4Proto(tcp, compareFunc);
        }

        /// <summary>
        /// Loads the TequipBaptizeintervaodds4ProtoArray from csv file.
        /// 从CSV文件加载协议
        /// </summary>
        /// <returns>The TequipBaptizeintervaodds4ProtoArray </returns>
        public static TequipBaptizeintervaodds4ProtoArray loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile()
        {
            // When a cache exists, the CSV path below is never reached.
            if (localArray != null)
            {
                return localArray;
            }

            string filePathPref = @"/csvfiles/Public/Common/TEquip(装备信息)_Baptizeintervaodds(洗炼数值区间概率).csv";
            // The result is not stored in localArray, so each uncached call builds a new array
            // object.
            return loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile(filePathPref);
        }

        /// <summary>
        /// Loads the TequipBaptizeintervaodds4ProtoArray from csv file 2 memory.
        /// 从CSV文件加载协议并保存到内存
        /// </summary>
        /// <returns>The TequipBaptizeintervaodds4ProtoArray .</returns>
        public static TequipBaptizeintervaodds4ProtoArray loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string filePathPref = @"/csvfiles/Public/Common/TEquip(装备信息)_Baptizeintervaodds(洗炼数值区间概率).csv";
            // Storing the result makes later calls to any loader return this same instance.
            localArray = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile(filePathPref);
            return localArray;
        }

        /// <summary>
        /// Loads the TequipBaptizeintervaodds4ProtoArray from csv file.
        /// 返回一个空的协议实例数组
        /// </summary>
        /// <returns>The TequipBaptizeintervaodds4ProtoArray .</returns>
        public static TequipBaptizeintervaodds4ProtoArray loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // A new array object is created on every call and nothing from this method is cached.
            TequipBaptizeintervaodds4ProtoArray tcpa = new TequipBaptizeintervaodds4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// Gets the TequipBaptizeintervaodds4Proto by intervaIdTmp .
        /// 从协议实例数组中根据id取得实例
        /// 如果没有取到则默认读取id为-1000的装备洗炼数值区间概率
        /// </summary>
        /// <returns>The TequipBaptizeintervaodds4Proto .</returns>
        public static TequipBaptizeintervaodds4Proto getTequipBaptizeintervaodds4ProtobyId(TequipBaptizeintervaodds4ProtoArray tcpa, int intervaIdTmp)
        {
            // The first pass looks for the exact id and the second pass runs only if that finds
            // nothing. For example, requesting 7 when only 3 and -1000 exist returns the -1000
            // row, and the result is null only when neither row is present or tcpa is null.
            TequipBaptizeintervaodds4Proto tmp = getTequipBaptizeintervaodds4Proto(tcpa,
            delegate (net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto tcp)
            {
                return tcp != null && tcp.intervaId == intervaIdTmp;
            });

            if (tmp == null)
            {
                tmp = getTequipBaptizeintervaodds4Proto(tcpa,
                    delegate (net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto tcp)
                    {
                        return tcp != null && tcp.intervaId == -1000;
                    });
            }

            return tmp;
        }


        /// <summary>
        /// 判断指定id的协议实例是否存在于协议实例数组中
        /// 如果没有取到则默认读取id为-1000的装备洗炼数值区间概率
        /// </summary>
        /// <returns></returns>
        public static bool ExistsTequipBaptizeintervaodds4ProtoById(TequipBaptizeintervaodds4ProtoArray tcpa, int intervaIdTmp)
        {
            TequipBaptizeintervaodds4Proto tmp = getTequipBaptizeintervaodds4Proto(tcpa,
            delegate (net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto tcp)
            {
                return tcp != null && tcp.intervaId == intervaIdTmp;
            });

            if (tmp == null)
            {
                // This is the same fallback as the id getter, so true means either the exact id or
                // the -1000 row was found.
                tmp = getTequipBaptizeintervaodds4Proto(tcpa,
                    delegate (net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto tcp)
                    {
                        return tcp != null && tcp.intervaId == -1000;
                    });
            }

            return null != tmp;
        }


        /// <summary>
        /// Gets the TequipBaptizeintervaodds4Proto  .
        /// 从协议实例数组中根据委托条件取得一个协议实例
        /// </summary>
        /// <returns>The TequipBaptizeintervaodds4Proto .</returns>
        public static TequipBaptizeintervaodds4Proto getTequipBaptizeintervaodds4Proto(TequipBaptizeintervaodds4ProtoArray tcpa,
            Func<TequipBaptizeintervaodds4Proto, bool> compareFunc)
        {
            // A null array, a null item list or a null predicate all give null rather than
            // throwing.
            if (null == tcpa)
            {
                return null;
            }

            if (null == tcpa.tequipBaptizeintervaoddsItems)
            {
                return null;
            }

            if (null == compareFunc)
            {
                return null;
            }

            TequipBaptizeintervaodds4Proto tcp;
            for (int i = 0, len = tcpa.tequipBaptizeintervaoddsItems.Count; i < len; i++)
            {
                tcp = tcpa.tequipBaptizeintervaoddsItems[i];
                // Items are passed unchecked, so a predicate must handle a null entry itself, as
                // the id predicates in this class do.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the TequipBaptizeintervaodds4ProtoList .
        /// 从协议实例数组中根据委托条件取得协议实例列表
        /// </summary>
        /// <returns>The TequipBaptizeintervaodds4ProtoList .</returns>
        public static List<TequipBaptizeintervaodds4Proto> getTequipBaptizeintervaodds4ProtoList(TequipBaptizeintervaodds4ProtoArray tcpa,
            Func<TequipBaptizeintervaodds4Proto, bool> compareFunc)
        {
            if (null == tcpa)
            {
                return null;
            }

            if (null == tcpa.tequipBaptizeintervaoddsItems)
            {
                return null;
            }

            if (null == compareFunc)
            {
                return null;
            }

            // A fresh list is returned, so null means invalid input while an empty list means
            // nothing matched.
            List<TequipBaptizeintervaodds4Proto> result = new List<TequipBaptizeintervaodds4Proto>();

            TequipBaptizeintervaodds4Proto tcp;
            for (int i = 0, len = tcpa.tequipBaptizeintervaoddsItems.Count; i < len; i++)
            {
                tcp = tcpa.tequipBaptizeintervaoddsItems[i];
                if (compareFunc(tcp))
                {
                    result.Add(tcp);
                }
            }

            return result;
        }


        /// <summary>
        /// 从原协议实例检出复制一个新协议
        /// </summary>
        /// <returns>The clone TequipBaptizeintervaodds4Proto.</returns>
        /// <param name="src">Tequipbaptizeintervaodds proto.</param>
        public static TequipBaptizeintervaodds4Proto CloneTequipBaptizeintervaodds4Proto(TequipBaptizeintervaodds4Proto src)
        {

            if (src == null)
            {
                return null;
            }

            // Copies the five listed fields into a new instance. Any field the proto gains later
            // is left at its default unless it is added here.
            TequipBaptizeintervaodds4Proto obj = new TequipBaptizeintervaodds4Proto();

            obj.added_time_long = src.added_time_long;
            obj.intervaId = src.intervaId;
            obj.intervalNumMin1 = src.intervalNumMin1;
            obj.intervalNumMax1 = src.intervalNumMax1;
            obj.intervalOdds1 = src.intervalOdds1;

            return obj;
        }


        /// <summary>
        /// Saves the protoBuf bytes.
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static void saveProtobufBytes(TequipBaptizeintervaodds4ProtoArray tcpa)
        {
            // 安卓和IOS平台不保存
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // This mutates the caller's array before serialization, so the caller's object keeps
            // lastUpdateTime 0 afterwards.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + @"/ProtoBufBytes/TequipBaptizeintervaodds4ProtoArray.bytes";
            FileInfo fileObj = new FileInfo(path);
            //取得文件全名	
            string pathTmp = fileObj.FullName;

            // Dereferences the item list for the count log, so tcpa and its item list must both be
            // non-null here.
            BLDebug.LogWarning("saveProtobufBytes==" + fileObj.Name + "|元素个数：" + tcpa.tequipBaptizeintervaoddsItems.Count + path + "|" + pathTmp);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TequipBaptizeintervaodds4ProtoArray>(tcpa);
            // Writes into the streaming-assets folder, the same path loadProtobufBytes reads on
            // mobile.
            FileUtil.WriteAllBytes(path, data);
        }


        /// <summary>
        /// 加载二进制文件协议实例数组
        /// </summary>
        /// <param name="loadSuccCallBack">成功后回调</param>
        /// <param name="failCallBack">失败后回调</param>
        public static void loadProtobufBytes(Action<TequipBaptizeintervaodds4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            // 安卓和IOS平台用WWW加载
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + @"/ProtoBufBytes/TequipBaptizeintervaodds4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                // Loading is asynchronous, and exactly one of the two callbacks is expected to
                // report the outcome.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TequipBaptizeintervaodds4ProtoArray>(path, loadSuccCallBack, failCallBack);
                return;
            }

            // Off mobile, this reuses the cached or CSV-loaded array synchronously, so the success
            // callback runs before this method returns.
            TequipBaptizeintervaodds4ProtoArray obj = loadTequipBaptizeintervaodds4ProtoArrayFromCsvFile();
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
