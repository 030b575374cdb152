/*
 * Keeps one table of TnewerrewardNewerrewardopen4Proto entries, keyed by activityTypeId, in static
 * fields and answers lookups against it. On Android or iOS, loadBytesOnAndroidOrIOS reads a
 * protobuf bytes file from streaming assets through a callback and caches the result in
 * localArray. On other platforms, loads go through the csv loader. syncServerConfig replaces the
 * cached array and also rebuilds the id dictionary; only GetById uses that dictionary, and only
 * after syncServerConfig has run. Id lookups that miss fall back to an entry whose activityTypeId
 * is -1000. saveProtobufBytes writes the same bytes file that the mobile load path reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.mgame.common.util;
using net.telderix.game.common;

/**
 * Csv文件帮助器
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TnewerrewardNewerrewardopen4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache for every query in this class; once it is set, no csv load happens until it
        /// is replaced.
        /// </summary>
        private static TnewerrewardNewerrewardopen4ProtoArray localArray = null;
        /// <summary>
        /// Built only in syncServerConfig, so it stays null after a bytes or csv load and GetById
        /// then scans the list.
        /// </summary>
        private static Dictionary<int, TnewerrewardNewerrewardopen4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The load runs through a callback, so localArray may still be null right after this
        /// returns; until the callback fires, queries fall back to the csv loader. Failures are
        /// only logged and leave the cache unchanged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((_tnewerrewardNewerrewardopen4ProtoArray) =>
            {
                localArray = _tnewerrewardNewerrewardopen4ProtoArray;
            },
                (msg) =>
                {
                    BLDebug.LogError("TnewerrewardNewerrewardopen4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

        /// <summary>
        /// A null argument is ignored and the previous cache is kept. The dictionary is reused and
        /// cleared rather than reallocated, so it reflects only the new array.
        /// </summary>
        public static void syncServerConfig(TnewerrewardNewerrewardopen4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                    localDic = new Dictionary<int, TnewerrewardNewerrewardopen4Proto>();
                else
                    localDic.Clear();

                for (int i = 0; i < arr.tnewerrewardNewerrewardopenItems.Count; i++)
                {
                    TnewerrewardNewerrewardopen4Proto proto = arr.tnewerrewardNewerrewardopenItems[i];
                    // If two items share an activityTypeId, the later one wins here, while the
                    // list scan in getTnewerrewardNewerrewardopen4ProtobyId returns the earlier
                    // one.
                    localDic[proto.activityTypeId] = proto;
                }
            }
        }

        public static List<TnewerrewardNewerrewardopen4Proto> GetList()
        {
            return loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile().tnewerrewardNewerrewardopenItems;
        }

        /// <summary>
        /// Uses the dictionary only when both caches are set and the dictionary is non-empty. A
        /// dictionary miss does not return null directly; it falls through to the list scan, which
        /// can still return the -1000 entry.
        /// </summary>
        public static TnewerrewardNewerrewardopen4Proto GetById(int activityTypeIdTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TnewerrewardNewerrewardopen4Proto tcpReturn = null;
                if (localDic.TryGetValue(activityTypeIdTmp, out tcpReturn))
                {
                    return tcpReturn;
                }
            }

            // Example: for id 7 with no match in the dictionary, the scan finds no 7 either and
            // returns the -1000 entry if one exists, otherwise null.
            return getTnewerrewardNewerrewardopen4ProtobyId(loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(), activityTypeIdTmp);
        }

        public static TnewerrewardNewerrewardopen4Proto GetBy(Func<TnewerrewardNewerrewardopen4Proto, bool> compareFunc)
        {
            return getTnewerrewardNewerrewardopen4Proto(loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this returns true for every id whenever the table holds
        /// an entry with activityTypeId -1000.
        /// </summary>
        public static bool ExistsById(int activityTypeIdTmp)
        {
            return ExistsTnewerrewardNewerrewardopen4ProtoById(loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(), activityTypeIdTmp);
        }

        public static bool ExistsBy(Func<TnewerrewardNewerrewardopen4Proto, bool> compareFunc)
        {
            return getTnewerrewardNewerrewardopen4Proto(loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从文件中加载TnewerrewardNewerrewardopen4ProtoArray数组对象
        /// </summary>
        /// <returns></returns>
        public static TnewerrewardNewerrewardopen4ProtoArray loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile()
        {
            // Returns the cached array when present; otherwise the loaded array is returned but
            // not stored, so each call without a cache loads again.
            if (localArray != null)
            {
                return localArray;
            }
            string path = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerrewardopen(新手福利开启控制).csv";

            return loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(path);
        }

        /// <summary>
        /// 加载TnewerrewardNewerrewardopen4ProtoArray数组到内存
        /// </summary>
        /// <returns></returns>
        public static TnewerrewardNewerrewardopen4ProtoArray loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string path = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerrewardopen(新手福利开启控制).csv";
            localArray = loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(path);
            return localArray;
        }

        /// <summary>
        /// 从指定文件加载Tnewerrewardnewerrewardopen4ProtoArray数组对象
        /// </summary>
        /// <returns></returns>
        public static TnewerrewardNewerrewardopen4ProtoArray loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TnewerrewardNewerrewardopen4ProtoArray tcpa = new TnewerrewardNewerrewardopen4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// 从Tnewerrewardnewerrewardopen4ProtoArray数组对象中获取Id对应的Tnewerrewardnewerrewardopen4Proto对象
        /// </summary>
        /// <returns></returns>
        public static TnewerrewardNewerrewardopen4Proto getTnewerrewardNewerrewardopen4ProtobyId(TnewerrewardNewerrewardopen4ProtoArray tcpa, int activityTypeIdTmp)
        {
            // First pass looks for the exact id; null items in the list are skipped by the null
            // check rather than throwing.
            TnewerrewardNewerrewardopen4Proto tcp = getTnewerrewardNewerrewardopen4Proto(tcpa, (TnewerrewardNewerrewardopen4Proto tcpProto) =>
            {
                return tcpProto != null && tcpProto.activityTypeId == activityTypeIdTmp;
            });
            if (tcp == null)
            {
                // Second pass runs only when the exact id is absent and returns the entry with
                // activityTypeId -1000 as a default row.
                tcp = getTnewerrewardNewerrewardopen4Proto(tcpa, (TnewerrewardNewerrewardopen4Proto tcpProto) =>
                {
                    return tcpProto != null && tcpProto.activityTypeId == -1000;
                });
            }
            return tcp;
        }

        /// <summary>
        /// 从Tnewerrewardnewerrewardopen4ProtoArray数组对象中获取Id对应的Tnewerrewardnewerrewardopen4Proto是否存在
        /// </summary>
        /// <returns></returns>
        public static bool ExistsTnewerrewardNewerrewardopen4ProtoById(TnewerrewardNewerrewardopen4ProtoArray tcpa, int activityTypeIdTmp)
        {
            TnewerrewardNewerrewardopen4Proto tcp = getTnewerrewardNewerrewardopen4Proto(tcpa, (TnewerrewardNewerrewardopen4Proto tcpProto) =>
            {
                return tcpProto != null && tcpProto.activityTypeId == activityTypeIdTmp;
            });
            if (tcp == null)
            {
                tcp = getTnewerrewardNewerrewardopen4Proto(tcpa, (TnewerrewardNewerrewardopen4Proto tcpProto) =>
                {
                    return tcpProto != null && tcpProto.activityTypeId == -1000;
                });
            }
            return tcp != null;
        }

        /// <summary>
        /// 从TnewerrewardNewerrewardopen4ProtoArray数组对象中获取指定条件的Tnewerrewardnewerrewardopen4Proto对象
        /// </summary>
        /// <returns></returns>
        public static TnewerrewardNewerrewardopen4Proto getTnewerrewardNewerrewardopen4Proto(TnewerrewardNewerrewardopen4ProtoArray tcpa, Func<TnewerrewardNewerrewardopen4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null rather than an exception.
            if (tcpa == null || tcpa.tnewerrewardNewerrewardopenItems == null || compareFunc == null)
            {
                return null;
            }
            // Scans in list order and stops at the first match, so the earliest matching item is
            // the one returned.
            for (int i = 0; i < tcpa.tnewerrewardNewerrewardopenItems.Count; i++)
            {
                TnewerrewardNewerrewardopen4Proto tcp = tcpa.tnewerrewardNewerrewardopenItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 从TnewerrewardNewerrewardopen4ProtoArray数组对象中获取指定条件的Tnewerrewardnewerrewardopen4Proto对象列表
        /// </summary>
        /// <returns></returns>
        public static List<TnewerrewardNewerrewardopen4Proto> getTnewerrewardNewerrewardopen4ProtoList(TnewerrewardNewerrewardopen4ProtoArray tcpa, Func<TnewerrewardNewerrewardopen4Proto, bool> compareFunc)
        {
            // Null inputs give null, while valid inputs with no match give an empty list, so
            // callers must handle both cases.
            if (tcpa == null || tcpa.tnewerrewardNewerrewardopenItems == null || compareFunc == null)
            {
                return null;
            }

            List<TnewerrewardNewerrewardopen4Proto> list = new List<TnewerrewardNewerrewardopen4Proto>();
            for (int i = 0; i < tcpa.tnewerrewardNewerrewardopenItems.Count; i++)
            {
                TnewerrewardNewerrewardopen4Proto tcp = tcpa.tnewerrewardNewerrewardopenItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new object and assigns only the fields listed below; a null source gives null.
        /// </summary>
        public static TnewerrewardNewerrewardopen4Proto CloneTnewerrewardNewerrewardopen4Proto(TnewerrewardNewerrewardopen4Proto src)
        {
            if (src == null)
                return null;
            return new TnewerrewardNewerrewardopen4Proto
            {
                added_time_long = src.added_time_long,
                activityTypeId = src.activityTypeId,
                activityTitle = src.activityTitle,
                activityDesc = src.activityDesc,
                openTimeType = src.openTimeType,
                createRoleOpenTime = src.createRoleOpenTime,
                continueTime = src.continueTime,
                hot = src.hot
            };
        }

        /// <summary>
        /// 将proto对象序列化后通过文件流转换为bytes对象
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TnewerrewardNewerrewardopen4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where this method does nothing.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This modifies the caller's array object before it is serialized.
            tcpa.lastUpdateTime = 0;
            string pathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TnewerrewardNewerrewardopen4ProtoArray.bytes";//TnewerrewardNewerrewardopen4ProtoArray.bytes
            FileInfo fileInfo = new FileInfo(pathTmp);
            string fullName = fileInfo.FullName;
            // Logs the file name, item count, relative path and resolved full path before writing.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tnewerrewardNewerrewardopenItems.Count + pathTmp + "|" + fullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TnewerrewardNewerrewardopen4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(pathTmp, bytes);
        }

        public static void loadProtobufBytes(Action<TnewerrewardNewerrewardopen4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile platforms read the bytes file through WWWResLoadUtil; other platforms use the
            // csv loader synchronously and invoke a callback before returning.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TnewerrewardNewerrewardopen4ProtoArray.bytes";//TnewerrewardNewerrewardopen4ProtoArray.bytes
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This goes through the cache-aware loader, so an existing localArray is passed to
                // the success callback without reloading.
                TnewerrewardNewerrewardopen4ProtoArray tcpa = loadTnewerrewardNewerrewardopen4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else
                {
                    // The failure callback gets the fixed message "obj is null" only when the
                    // loader returns null. Each callback is null-checked, so either may be
                    // omitted.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
