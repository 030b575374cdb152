/*
 * Holds the TsetSet4Proto settings table in static caches and answers lookups by id or by
 * predicate. Data enters in one of two ways. On Android/iOS, loadBytesOnAndroidOrIOS reads a
 * protobuf bytes file from StreamingAssets into localArray. Otherwise, syncServerConfig replaces
 * localArray with a server copy and rebuilds the id dictionary. Lookups go through
 * loadTsetSet4ProtoArrayFromCsvFile, which returns the cached array when set and otherwise a newly
 * built one, while saveProtobufBytes writes the bytes file the mobile loader reads.
 */
using net.telderix.common.util;
using System.Collections.Generic;
using System.IO;
using System;
using dbbeans4proto.util;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TSet(设置)_Set(设置)辅助类
    /// </summary>
    public class TsetSet4ProtoArrayCsvHelper
    {
        /// <summary>
        /// 目的是为了性能优化,存储本地的csv清单
        /// </summary>
        private static TsetSet4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig; loadBytesOnAndroidOrIOS sets localArray but
        /// leaves this null, so GetById then uses the linear search instead.
        /// </summary>
        private static Dictionary<int, TsetSet4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android/iOS the success callback may run later, and until it does localArray
            // stays null for every lookup.
            loadProtobufBytes((TsetSet4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TsetSet4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TsetSet4ProtoArray arr)
        {
            // A null arr leaves both caches as they were.
            if (arr != null)
            {
                // 做全量替换
                localArray = arr;

                // Reuses the dictionary and clears it, so ids absent from the new array stop
                // resolving to items from the previous one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TsetSet4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tsetSetItems.Count; i++)
                {
                    TsetSet4Proto info = arr.tsetSetItems[i];
                    // Indexer assignment means that with duplicate ids the last item wins here,
                    // while getTsetSet4Proto returns the first; two items with id 5 can give
                    // different results depending on which path GetById takes.
                    localDic[info.id] = info;
                }
            }
        }

        /// <summary>
        /// 使用方法2
        /// </summary>
        public static List<TsetSet4Proto> GetList()
        {
            TsetSet4ProtoArray protoArray = loadTsetSet4ProtoArrayFromCsvFile();
            // Returns the array's own list, so when localArray is cached, changes the caller makes
            // to this list change the cache.
            return protoArray.tsetSetItems;

        }

        /// <summary>
        /// 使用方法3
        /// </summary>
        public static TsetSet4Proto GetById(int idTmp)
        {
            //----从服务器同步来的配置可以优先
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TsetSet4Proto retInfo;
                // A dictionary miss does not return null; it falls through to the linear search
                // below, which can return the -1000 entry.
                if (localDic.TryGetValue(idTmp, out retInfo))
                {
                    return retInfo;
                }
            }
            TsetSet4ProtoArray protoArray = loadTsetSet4ProtoArrayFromCsvFile();
            return getTsetSet4ProtobyId(protoArray, idTmp);
        }

        /// <summary>
        /// 使用方法4
        /// </summary>
        public static TsetSet4Proto GetBy(Func<TsetSet4Proto, bool> compareFunc)
        {
            // Unlike GetById there is no -1000 fallback here: no match gives null.
            TsetSet4ProtoArray protoArray = loadTsetSet4ProtoArrayFromCsvFile();
            return getTsetSet4Proto(protoArray, compareFunc);
        }

        /// <summary>
        /// 使用方法5
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            TsetSet4ProtoArray protoArray = loadTsetSet4ProtoArrayFromCsvFile();
            // True also for an absent idTmp whenever an item with id -1000 exists.
            return ExistsTsetSet4ProtoById(protoArray, idTmp);
        }

        /// <summary>
        /// 使用方法6
        /// </summary>
        public static bool ExistsBy(Func<TsetSet4Proto, bool> compareFunc)
        {
            TsetSet4ProtoArray protoArray = loadTsetSet4ProtoArrayFromCsvFile();
            TsetSet4Proto info = getTsetSet4Proto(protoArray, compareFunc);
            return info != null;
        }

        public static TsetSet4ProtoArray loadTsetSet4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant this does not store its result, so each call before
            // caching builds a new array.
            if (localArray != null)
            {
                return localArray;
            }
            else
            {
                string csvFilePath = "/csvfiles/Public/Common/TSet(设置)_Set(设置).csv";
                return loadTsetSet4ProtoArrayFromCsvFile(csvFilePath);
            }
        }

        public static TsetSet4ProtoArray loadTsetSet4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            else
            {
                string csvFilePath = "/csvfiles/Public/Common/TSet(设置)_Set(设置).csv";
                // Storing the result here makes later calls of both loaders, and all lookups,
                // reuse this array.
                localArray = loadTsetSet4ProtoArrayFromCsvFile(csvFilePath);
                return localArray;
            }
        }

        public static TsetSet4ProtoArray loadTsetSet4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed TsetSet4ProtoArray with no items added by this method.
            TsetSet4ProtoArray arr = new TsetSet4ProtoArray();
            return arr;
        }

        public static TsetSet4Proto getTsetSet4ProtobyId(TsetSet4ProtoArray tcpa, int idTmp)
        {
            // Two passes: exact id first, then the item with id -1000. With items 3 and -1000, id
            // 3 gives item 3 and id 7 gives the -1000 item; without a -1000 item, id 7 gives null.
            TsetSet4Proto item = getTsetSet4Proto(tcpa, (TsetSet4Proto tcp) =>
               {
                   return tcp != null && tcp.id == idTmp;
               });

            if (item == null)
            {
                item = getTsetSet4Proto(tcpa, (TsetSet4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return item;
        }

        public static bool ExistsTsetSet4ProtoById(TsetSet4ProtoArray tcpa, int idTmp)
        {
            // Same two passes as getTsetSet4ProtobyId, so the result is false only when neither
            // the id nor -1000 is present.
            TsetSet4Proto item = getTsetSet4Proto(tcpa, (TsetSet4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });

            if (item == null)
            {
                item = getTsetSet4Proto(tcpa, (TsetSet4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return item != null;
        }

        public static TsetSet4Proto getTsetSet4Proto(TsetSet4ProtoArray tcpa, Func<TsetSet4Proto, bool> compareFunc)
        {
            // Scans in list order and returns the first item the predicate accepts; null when the
            // array, its list or the predicate is null, or nothing matches. Items themselves are
            // passed unchecked, which is why the predicates above test for null.
            if (tcpa == null || tcpa.tsetSetItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tsetSetItems.Count; i++)
            {
                TsetSet4Proto item = tcpa.tsetSetItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }

            return null;
        }

        public static List<TsetSet4Proto> getTsetSet4ProtoList(TsetSet4ProtoArray tcpa, Func<TsetSet4Proto, bool> compareFunc)
        {

            // Null inputs give null while no matches give an empty list, so callers must handle
            // both.
            if (tcpa == null || tcpa.tsetSetItems == null || compareFunc == null)
            {
                return null;
            }

            List<TsetSet4Proto> retItem = new List<TsetSet4Proto>();
            for (int i = 0; i < tcpa.tsetSetItems.Count; i++)
            {
                TsetSet4Proto item = tcpa.tsetSetItems[i];
                if (compareFunc(item))
                {
                    retItem.Add(item);
                }
            }

            return retItem;
        }

        /// <summary>
        /// 克隆TsetSet4Proto,减少游戏开发者面临的引用代码陷阱困扰
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TsetSet4Proto CloneTsetSet4Proto(TsetSet4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            // Copies only these four fields into a new instance, so edits to the copy do not reach
            // the cached item.
            TsetSet4Proto dst = new TsetSet4Proto()
            {
                added_time_long = src.added_time_long
                ,
                id = src.id
                ,
                renameExpendCurrencyType = src.renameExpendCurrencyType
                ,
                currencyNum = src.currencyNum

            };
            return dst;
        }


        public static void saveProtobufBytes(TsetSet4ProtoArray tcpa)
        {
            // Returns without writing on Android/iOS.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) return;
            // Sets lastUpdateTime on the caller's own object before serializing, so both the
            // written bytes and the passed array carry 0.
            tcpa.lastUpdateTime = 0L;


            // Same path loadProtobufBytes reads on Android/iOS.
            string bytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TsetSet4ProtoArray.bytes";
            FileInfo bytesFileInfo = new FileInfo(bytesFilePath);
            string fullPath = bytesFileInfo.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + bytesFileInfo.Name + "|元素个数：" + tcpa.tsetSetItems.Count + bytesFilePath + "|" + fullPath);


            byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(bytesFilePath, bytesTmp);
        }


        /// <summary>
        /// 加载protobuf格式的bytes文件
        /// </summary>
        public static void loadProtobufBytes(Action<TsetSet4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TsetSet4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TsetSet4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off Android/iOS the bytes file is not read; this returns the cached array or a
                // newly built one.
                TsetSet4ProtoArray obj = TsetSet4ProtoArrayCsvHelper.loadTsetSet4ProtoArrayFromCsvFile();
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
