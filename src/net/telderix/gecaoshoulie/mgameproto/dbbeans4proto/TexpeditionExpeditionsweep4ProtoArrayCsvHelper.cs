/*
 * Caches sweep configuration rows of type TexpeditionExpeditionsweep4Proto and looks them up by
 * id. The rows live in one static TexpeditionExpeditionsweep4ProtoArray. syncServerConfig or
 * loadBytesOnAndroidOrIOS stores it, loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile2Memory
 * builds and stores it, and every query reads it through the parameterless loader. Only
 * syncServerConfig builds an id dictionary, which lets GetById skip the linear scan; the other
 * setters null it. Id lookups fall back to a row with id -1000 when the requested id is absent,
 * and the rows can be written to and read back from a protobuf file under streaming assets.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using net.telderix.common.util;
    using net.telderix.gecaoshoulie;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    public class TexpeditionExpeditionsweep4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Cached array that every query reads; once it is non-null, the parameterless loaders
        /// return it instead of building a new one.
        /// </summary>
        private static TexpeditionExpeditionsweep4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray's items, built only in syncServerConfig. It is null after
        /// loadBytesOnAndroidOrIOS replaces the array, so GetById then falls back to the list scan.
        /// </summary>
        private static Dictionary<int, TexpeditionExpeditionsweep4Proto> localDic = null;
        // 记录未查到key
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Loads the protobuf copy of the rows and, on success, replaces the cached array. It also
        /// drops the dictionary so that it cannot point at rows from an older array. A failure is
        /// only logged and leaves the cache as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TexpeditionExpeditionsweep4ProtoArray obj)
            {
                localArray = obj;
                localDic = null;
            }, delegate (string msg)
            {
                BLDebug.LogError("TexpeditionExpeditionsweep4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the cache with rows pushed from the server and rebuilds the id dictionary in
        /// place; a null argument leaves both untouched.
        /// </summary>
        public static void syncServerConfig(TexpeditionExpeditionsweep4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TexpeditionExpeditionsweep4Proto>();
                }
                else 
                {
                    localDic.Clear();
                }

                // When two items share an id, the later one wins in the dictionary. For example,
                // items A (id 3) then B (id 3) leave 3 mapped to B, whereas the linear scan in
                // getTexpeditionExpeditionsweep4Proto returns A.
                for (int i = 0; i < arr.texpeditionExpeditionsweepItems.Count; i++)
                {
                    var item = arr.texpeditionExpeditionsweepItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Returns the item list held by the current array itself, so changes a caller makes to it
        /// show up in later lookups.
        /// </summary>
        public static List<TexpeditionExpeditionsweep4Proto> GetList()
        {
            return loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile().texpeditionExpeditionsweepItems;
        }

        /// <summary>
        /// 根据Id取得TexpeditionExpeditionsweep4Proto信息,如果没有取得后按id=-1000,即默认显示对象
        /// </summary>
        public static TexpeditionExpeditionsweep4Proto GetById(int idTmp)
        {
            // The dictionary path is used only after syncServerConfig has filled it. An id missing
            // from the dictionary still falls through to the scan below, which also tries the
            // -1000 default row. Example: with ids 1, 2 and -1000 loaded, GetById(7) misses the
            // dictionary and the scan returns the -1000 row; without a -1000 row it returns null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TexpeditionExpeditionsweep4Proto tmpItem = null;

                if (localDic.TryGetValue(idTmp, out tmpItem))
                {
                    // 找到返回
                    return tmpItem;
                }
            }

            return getTexpeditionExpeditionsweep4ProtobyId(loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile(),
                idTmp);
        }

        public static TexpeditionExpeditionsweep4Proto GetBy(Func<TexpeditionExpeditionsweep4Proto, bool> compareFunc)
        {
            return getTexpeditionExpeditionsweep4Proto(
                loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Counts the -1000 default row as a hit, so this is true for any id whenever a default row
        /// exists.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTexpeditionExpeditionsweep4ProtoById(
                loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// True when at least one item satisfies compareFunc; also false when compareFunc is null.
        /// </summary>
        public static bool ExistsBy(Func<TexpeditionExpeditionsweep4Proto, bool> compareFunc)
        {
            TexpeditionExpeditionsweep4ProtoArray tcpa = loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile();
            return getTexpeditionExpeditionsweep4Proto(tcpa, compareFunc) != null;
        }

        /// <summary> 
        /// 加载数据：根据CSV文件加载对应的TexpeditionExpeditionsweep4ProtoArray对象
        /// </summary>
        public static TexpeditionExpeditionsweep4ProtoArray loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile()
        {
            // Without a cached array, this builds one from the CSV path but does not store it, so
            // each call until the cache is set gets a new object.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TExpedition(星际远征配置)_Expeditionsweep(扫荡层数).csv";
            return loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary> 
        /// 加载数据：根据CSV文件加载对应的TexpeditionExpeditionsweep4ProtoArray对象
        /// </summary>
        public static TexpeditionExpeditionsweep4ProtoArray loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile2Memory()
        {
            // Unlike the parameterless loader, this keeps what it builds, so later calls and
            // queries reuse the same array.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TExpedition(星际远征配置)_Expeditionsweep(扫荡层数).csv";
            localArray = loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary> 
        /// 加载数据：根据CSV文件加载对应的TexpeditionExpeditionsweep4ProtoArray对象
        /// </summary>
        public static TexpeditionExpeditionsweep4ProtoArray loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // csvFilePath is not read; the result is a newly constructed array, and what its item
            // list holds depends on that type's constructor.
            TexpeditionExpeditionsweep4ProtoArray tcpa = new TexpeditionExpeditionsweep4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// 根据id查找对应的配置
        /// </summary>
        public static TexpeditionExpeditionsweep4Proto getTexpeditionExpeditionsweep4ProtobyId(TexpeditionExpeditionsweep4ProtoArray tcpa, int idTmp)
        {
            // Two passes: first an exact id match, then the row with id -1000 as a default. Both
            // take the first matching item in list order.
            TexpeditionExpeditionsweep4Proto obj = getTexpeditionExpeditionsweep4Proto(tcpa, delegate (TexpeditionExpeditionsweep4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (obj == null)
            {
                obj = getTexpeditionExpeditionsweep4Proto(tcpa, delegate (TexpeditionExpeditionsweep4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return obj;
        }

        /// <summary>
        /// 根据id查，并判断情况是否存在
        /// </summary>
        public static bool ExistsTexpeditionExpeditionsweep4ProtoById(TexpeditionExpeditionsweep4ProtoArray tcpa, int idTmp)
        {
            TexpeditionExpeditionsweep4Proto obj = getTexpeditionExpeditionsweep4Proto(tcpa, delegate (TexpeditionExpeditionsweep4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (obj == null)
            {
                obj = getTexpeditionExpeditionsweep4Proto(tcpa, delegate (TexpeditionExpeditionsweep4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return obj != null;
        }

        /// <summary>
        /// 查询符合当前条件的TexpeditionExpeditionsweep4Proto
        /// </summary>
        public static TexpeditionExpeditionsweep4Proto getTexpeditionExpeditionsweep4Proto(TexpeditionExpeditionsweep4ProtoArray tcpa, Func<TexpeditionExpeditionsweep4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate gives null, the same result as no
            // match.
            if (tcpa == null || tcpa.texpeditionExpeditionsweepItems == null || compareFunc == null)
            {
                return null;
            }

            // Linear scan in list order; the first match ends it, so with duplicate ids the
            // earliest item is returned.
            for (int i = 0; i < tcpa.texpeditionExpeditionsweepItems.Count; i++)
            {
                TexpeditionExpeditionsweep4Proto proto = tcpa.texpeditionExpeditionsweepItems[i];
                if (compareFunc(proto))
                {
                    return proto;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询符合当前条件的TexpeditionExpeditionsweep4Proto列表
        /// </summary>
        public static List<TexpeditionExpeditionsweep4Proto> getTexpeditionExpeditionsweep4ProtoList(TexpeditionExpeditionsweep4ProtoArray tcpa, Func<TexpeditionExpeditionsweep4Proto, bool> compareFunc)
        {
            // Returns null, not an empty list, for missing input, so callers must tell that apart
            // from the empty list returned when nothing matches.
            if (tcpa == null || tcpa.texpeditionExpeditionsweepItems == null || compareFunc == null)
            {
                return null;
            }
            List<TexpeditionExpeditionsweep4Proto> list = new List<TexpeditionExpeditionsweep4Proto>();
            for (int i = 0; i < tcpa.texpeditionExpeditionsweepItems.Count; i++)
            {
                TexpeditionExpeditionsweep4Proto proto = tcpa.texpeditionExpeditionsweepItems[i];
                if (compareFunc(proto))
                {
                    list.Add(proto);
                }
            }
            return list;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public static TexpeditionExpeditionsweep4Proto CloneTexpeditionExpeditionsweep4Proto(TexpeditionExpeditionsweep4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies the four listed fields into a new object; any field not listed keeps its
            // default.
            return new TexpeditionExpeditionsweep4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                sweepFloors = src.sweepFloors,
                sweepPrice = src.sweepPrice
            };
        }

        #region protobuf 处理
        /// <summary>
        /// 使用protobuf将数据保存为二进制文件（移动平台不执行）
        /// </summary>
        public static void saveProtobufBytes(TexpeditionExpeditionsweep4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS. On other platforms the file goes to the same
            // path that loadProtobufBytes reads on mobile.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // Zeroes lastUpdateTime on the caller's object before serializing, so the written
            // bytes carry 0 in that field.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TexpeditionExpeditionsweep4ProtoArray.bytes";

            FileInfo file = new FileInfo(path);
            string fullPath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.texpeditionExpeditionsweepItems.Count + path + "|" + fullPath);
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, buffer);
        }

        public static void loadProtobufBytes(Action<TexpeditionExpeditionsweep4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path3 = Application.streamingAssetsPath + "/ProtoBufBytes/TexpeditionExpeditionsweep4ProtoArray.bytes";
                if (!path3.Contains("://"))
                {
                    path3 = "file://" + path3;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TexpeditionExpeditionsweep4ProtoArray>(path3, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, the bytes file is not read: rows come from the cache or the CSV
                // loader, and the callbacks run before this method returns.
                TexpeditionExpeditionsweep4ProtoArray result = loadTexpeditionExpeditionsweep4ProtoArrayFromCsvFile();
                if (result != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(result);
                    }
                }
                else if (failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }
        #endregion
    }
}
