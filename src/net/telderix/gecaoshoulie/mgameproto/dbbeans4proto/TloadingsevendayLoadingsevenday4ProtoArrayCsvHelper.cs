/*
 * Caches the seven-day login config table in static fields and serves lookups by id or by
 * predicate. syncServerConfig installs a server array and indexes it by id.
 * loadBytesOnAndroidOrIOS and the 2Memory loader fill only the array cache. Every query first goes
 * through the parameterless loader, which returns the cache if present, else a newly built array.
 * Id lookups that miss fall back to the entry with id -1000. The two protobuf methods write the
 * table to StreamingAssets on non-mobile platforms and read it back through callbacks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TloadingsevendayLoadingsevenday4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Table cache. When non-null, it is what every lookup reads, and both parameterless
        /// loaders return it instead of building an array.
        /// </summary>
        private static TloadingsevendayLoadingsevenday4ProtoArray localArray = null;
        /// <summary>
        /// Id index, filled only in syncServerConfig. Paths that replace localArray elsewhere leave
        /// it as it was.
        /// </summary>
        private static Dictionary<int, TloadingsevendayLoadingsevenday4Proto> localDic = null;
        #region Sync Server
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// The success callback stores the loaded array as the cache, but the index is not rebuilt,
        /// so GetById keeps using the old index or the scan. A load failure is logged and the cache
        /// is kept.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TloadingsevendayLoadingsevenday4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TloadingsevendayLoadingsevenday4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// Ignores null and keeps the prior state. For a non-null array, the cache and the index
        /// are swapped in together, and the dictionary is cleared and reused once it exists.
        /// </summary>
        public static void syncServerConfig(TloadingsevendayLoadingsevenday4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TloadingsevendayLoadingsevenday4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                TloadingsevendayLoadingsevenday4Proto tmp;
                for (int i = 0; i < arr.tloadingsevendayLoadingsevendayItems.Count; i++)
                {
                    tmp = arr.tloadingsevendayLoadingsevendayItems[i];
                    // With duplicate ids the last item overwrites earlier ones instead of
                    // throwing. For example, ids 2, 2, 9 leave 2 keys, and key 2 maps to the
                    // second item.
                    localDic[tmp.id] = tmp;
                }
            }
        }

        #endregion
        /// <summary>
        /// Returns the same list instance the loaded array holds, so edits to it show up in the
        /// cache when one is set.
        /// </summary>
        public static List<TloadingsevendayLoadingsevenday4Proto> GetList()
        {
            return loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile().tloadingsevendayLoadingsevendayItems;
        }

        public static TloadingsevendayLoadingsevenday4Proto GetById(int idTmp)
        {
            // The dictionary is consulted only if it is non-empty and an array is cached. On a
            // miss, control continues to the scan below instead of returning null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TloadingsevendayLoadingsevenday4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // The scan may return the -1000 entry when the requested id is absent.
            return getTloadingsevendayLoadingsevenday4ProtobyId(loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// First match in list order. It returns null for no match or a null predicate.
        /// </summary>
        public static TloadingsevendayLoadingsevenday4Proto GetBy(Func<TloadingsevendayLoadingsevenday4Proto, bool> compareFunc)
        {
            return getTloadingsevendayLoadingsevenday4Proto(loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Goes straight to the scan and ignores the index. It returns true for any id when a -1000
        /// entry is present.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTloadingsevendayLoadingsevenday4ProtoById(loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// True in exactly the cases where GetBy returns non-null.
        /// </summary>
        public static bool ExistsBy(Func<TloadingsevendayLoadingsevenday4Proto, bool> compareFunc)
        {
            return getTloadingsevendayLoadingsevenday4Proto(loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// The result is not cached here. Without localArray, each call creates a different
        /// empty-state array.
        /// </summary>
        public static TloadingsevendayLoadingsevenday4ProtoArray loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile()
        {
            if(localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLoadingSevenDay(七天登录)_Loadingsevenday(七天登录).csv";
            return loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Assigns the result to localArray so all later lookups share it. The index is left
        /// unchanged.
        /// </summary>
        public static TloadingsevendayLoadingsevenday4ProtoArray loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLoadingSevenDay(七天登录)_Loadingsevenday(七天登录).csv";
            localArray = loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TloadingsevendayLoadingsevenday4ProtoArray loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TloadingsevendayLoadingsevenday4ProtoArray tloadingsevendayLoadingsevenday4ProtoArray = new TloadingsevendayLoadingsevenday4ProtoArray();
            return tloadingsevendayLoadingsevenday4ProtoArray;
        }

        /// <summary>
        /// Looks for the exact id first, then for -1000. For example, with ids {4, -1000}, a
        /// request for 4 returns the first item, any other id returns the second, and with no -1000
        /// entry it returns null.
        /// </summary>
        public static TloadingsevendayLoadingsevenday4Proto getTloadingsevendayLoadingsevenday4ProtobyId(TloadingsevendayLoadingsevenday4ProtoArray tcpa, int idTmp)
        {
            TloadingsevendayLoadingsevenday4Proto tmp = getTloadingsevendayLoadingsevenday4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (tmp == null)
            {
                tmp = getTloadingsevendayLoadingsevenday4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return tmp;
        }
        public static bool ExistsTloadingsevendayLoadingsevenday4ProtoById(TloadingsevendayLoadingsevenday4ProtoArray tcpa, int idTmp)
        {
            TloadingsevendayLoadingsevenday4Proto tmp = getTloadingsevendayLoadingsevenday4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (tmp == null)
            {
                tmp = getTloadingsevendayLoadingsevenday4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return tmp != null;
        }

        /// <summary>
        /// Stops at the first item the predicate accepts, so duplicates later in the list are never
        /// returned. The predicate itself receives null items.
        /// </summary>
        public static TloadingsevendayLoadingsevenday4Proto getTloadingsevendayLoadingsevenday4Proto(TloadingsevendayLoadingsevenday4ProtoArray tcpa, Func<TloadingsevendayLoadingsevenday4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.tloadingsevendayLoadingsevendayItems == null || compareFunc == null)
            {
                return null;
            }
            for(int j = 0; j < tcpa.tloadingsevendayLoadingsevendayItems.Count; j++)
            {
                TloadingsevendayLoadingsevenday4Proto tcp = tcpa.tloadingsevendayLoadingsevendayItems[j];
                if(compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every match in list order. It returns null for null inputs but an empty list
        /// when nothing matches.
        /// </summary>
        public static List<TloadingsevendayLoadingsevenday4Proto> getTloadingsevendayLoadingsevenday4ProtoList(TloadingsevendayLoadingsevenday4ProtoArray tcpa, Func<TloadingsevendayLoadingsevenday4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tloadingsevendayLoadingsevendayItems == null || compareFunc == null)
            {
                return null;
            }
            List<TloadingsevendayLoadingsevenday4Proto> list = new List<TloadingsevendayLoadingsevenday4Proto>();
            for (int j = 0; j < tcpa.tloadingsevendayLoadingsevendayItems.Count; j++)
            {
                TloadingsevendayLoadingsevenday4Proto tcp = tcpa.tloadingsevendayLoadingsevendayItems[j];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }
        /// <summary>
        /// Copies the listed fields by assignment into a new instance. Null in gives null out, and
        /// unlisted fields are left at their defaults.
        /// </summary>
        public static TloadingsevendayLoadingsevenday4Proto CloneTloadingsevendayLoadingsevenday4Proto(TloadingsevendayLoadingsevenday4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            return new TloadingsevendayLoadingsevenday4Proto
            {
                  added_time_long = src.added_time_long
                , id = src.id
                , expendCurrencyType = src.expendCurrencyType
                , expendCurrencyNum = src.expendCurrencyNum
                , itemReward = src.itemReward
                , showMechaId = src.showMechaId
                , txt =  src.txt

            };
        }
        public static void saveProtobufBytes(TloadingsevendayLoadingsevenday4ProtoArray tcpa)
        {
            // Skipped on Android and iPhone; no file is written there.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Resets lastUpdateTime on the caller's object itself, so both the file and the
            // in-memory array end up with 0.
            tcpa.lastUpdateTime = 0;
            string protobufPath = Application.streamingAssetsPath + "/ProtoBufBytes/TloadingsevendayLoadingsevenday4ProtoArray.bytes";
            FileInfo fl = new FileInfo(protobufPath);
            // This full path feeds only the warning log.
            string path = fl.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fl.Name + "|元素个数：" +  tcpa.tloadingsevendayLoadingsevendayItems.Count + protobufPath + "|" + path);
            byte[] bytesArr = ProtoBufUtil.ProtoBufToBytes<TloadingsevendayLoadingsevenday4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protobufPath, bytesArr);
        }
        /// <summary>
        /// Delivers the outcome only via callbacks, each of which may be null.
        /// </summary>
        public static void loadProtobufBytes(Action<TloadingsevendayLoadingsevenday4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string protobufPath = Application.streamingAssetsPath + "/ProtoBufBytes/TloadingsevendayLoadingsevenday4ProtoArray.bytes";
                if(!protobufPath.Contains("://"))
                {
                    protobufPath = "file://" + protobufPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TloadingsevendayLoadingsevenday4ProtoArray>(protobufPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, the array comes synchronously from the cache or from a new array
                // rather than from the bytes file.
                TloadingsevendayLoadingsevenday4ProtoArray arr = loadTloadingsevendayLoadingsevenday4ProtoArrayFromCsvFile();
                if(arr != null)
                {
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack(arr);
                    }
                }
                else
                {
                    if(failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
