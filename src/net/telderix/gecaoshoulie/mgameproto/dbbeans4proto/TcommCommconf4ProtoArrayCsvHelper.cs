/*
 * Keeps the common-config table in static fields and answers lookups against it. The table can
 * come from three places: a server sync, which also builds an id index; bundled protobuf bytes,
 * loaded asynchronously on iOS and Android; or the CSV loader, which every lookup calls when no
 * table is cached yet. Lookups by id fall back to the entry with id -1000 when the id itself is
 * missing. Outside mobile builds, a table can be serialized back to the bundled bytes file.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using System.IO;
    using net.telderix.common.util;

    public class TcommCommconf4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Current table. Once it is set, every loader and lookup returns it instead of building a
        /// new one.
        /// </summary>
        static TcommCommconf4ProtoArray localArray = null;
        /// <summary>
        /// Id index, built only by syncServerConfig. A non-null value marks that server data has
        /// arrived. Bundled loads leave it null, so lookups on bundled data scan the list.
        /// </summary>
        static Dictionary<int, TcommCommconf4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        #region


        /// <summary>
        /// On mobile the load completes later, so lookups made before the callback fires still go
        /// through the CSV loader.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                // Bundled bytes never replace a table already synced from the server.
                if (localDic == null)
                {
                    localArray = obj;
                }

            }, (msg) =>
            {

                // A failure only logs. localArray stays as it was, so lookups keep using whatever
                // source they already had.
                BLDebug.LogError("TcommCommconf4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the cached table and rebuilds the index from scratch; a null argument leaves
        /// both untouched. If two items share an id, the later one wins: ids 5, 7, 5 leave the
        /// second 5 in the index. Because localDic becomes non-null here, a bundled load that
        /// arrives afterwards no longer overwrites this table.
        /// </summary>
        public static void syncServerConfig( TcommCommconf4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommCommconf4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tcommCommconfItems.Count; i++)
                {
                    var tmp = arr.tcommCommconfItems[i];
                    localDic[tmp.id] = tmp;
                }
            }
        }

        public static List<TcommCommconf4Proto> GetList()
        {
            return loadTcommCommconf4ProtoArrayFromCsvFile().tcommCommconfItems;
        }

        /// <summary>
        /// Uses the index only when it has entries. An index miss, an empty index or no cached
        /// table all fall through to a linear scan of the current table, which returns the id -1000
        /// entry or null when the id is absent.
        /// </summary>
        public static TcommCommconf4Proto GetById(int idTmp)
        {
            if (localArray != null)
            {
                if (localDic != null && localDic.Count > 0)
                {
                    TcommCommconf4Proto tmp = null;
                    if (localDic.TryGetValue(idTmp, out tmp))
                    {
                        return tmp;
                    }
                }
            }

            return getTcommCommconf4ProtobyId(loadTcommCommconf4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first match in list order, or null. This is always a linear scan and never
        /// uses the index.
        /// </summary>
        public static TcommCommconf4Proto GetBy(Func<TcommCommconf4Proto, bool> compareFunc)
        {
            return getTcommCommconf4Proto(loadTcommCommconf4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// Goes through ExistsTcommCommconf4ProtoById, so it never consults the index and treats
        /// the -1000 default as present.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTcommCommconf4ProtoById(loadTcommCommconf4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TcommCommconf4Proto, bool> compareFunc)
        {
            return getTcommCommconf4Proto(loadTcommCommconf4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// 加载CSV配置文件 TComm(基础配置)_Commconf(公共配置).csv
        /// </summary>
        /// <returns></returns>
        public static TcommCommconf4ProtoArray loadTcommCommconf4ProtoArrayFromCsvFile()
        {
            // The cached table is returned first. The result below is not stored in localArray, so
            // while nothing is cached, every call builds a new array.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Commconf(公共配置).csv";

           return loadTcommCommconf4ProtoArrayFromCsvFile(csvFilePath);
        }


        public static TcommCommconf4ProtoArray loadTcommCommconf4ProtoArrayFromCsvFile2Memory()//交易做内存数据缓存
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Commconf(公共配置).csv";

            // Caching here lets later calls and lookups reuse this array; a server sync still
            // replaces it.
            localArray = loadTcommCommconf4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TcommCommconf4ProtoArray loadTcommCommconf4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TcommCommconf4ProtoArray tmpTcommCommconf4ProtoArray = new TcommCommconf4ProtoArray();

            return tmpTcommCommconf4ProtoArray;
        }


        public static TcommCommconf4Proto getTcommCommconf4ProtobyId(TcommCommconf4ProtoArray tcpa, int idTmp)
        {
            // Takes the first item in list order whose id matches. If there is none, the entry
            // with id -1000 serves as a default. Null comes back only when neither exists.
            TcommCommconf4Proto tmpTcommCommconf4Proto = getTcommCommconf4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);

            if (tmpTcommCommconf4Proto == null)
            {
                tmpTcommCommconf4Proto = getTcommCommconf4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return tmpTcommCommconf4Proto;
        }

        public static bool ExistsTcommCommconf4ProtoById(TcommCommconf4ProtoArray tcpa, int idTmp)
        {

            TcommCommconf4Proto tmpTcommCommconf4Proto = getTcommCommconf4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);

            if (tmpTcommCommconf4Proto == null)
            {
                tmpTcommCommconf4Proto = getTcommCommconf4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            // Also true for an unknown id whenever a -1000 entry is present, so this cannot tell a
            // real entry from the default.
            return tmpTcommCommconf4Proto != null;

        }



        /**
       * 使用Func来实现不同的比较
       */
        public static TcommCommconf4Proto getTcommCommconf4Proto(TcommCommconf4ProtoArray tcpa, Func<TcommCommconf4Proto, bool> compareFunc)
        {
            // A null table, null list or null predicate yields null instead of throwing.
            if (tcpa == null || tcpa.tcommCommconfItems == null || compareFunc == null)
            {
                return null;
            }
            // The scan stops at the first match, so list order decides between duplicates.
            for (int i = 0; i < tcpa.tcommCommconfItems.Count; i++)
            {
                TcommCommconf4Proto tcp = tcpa.tcommCommconfItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TcommCommconf4Proto> getTcommCommconf4ProtoList(TcommCommconf4ProtoArray tcpa, Func<TcommCommconf4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tcommCommconfItems == null || compareFunc == null)
            {
                // Invalid input gives null, while valid input with no match gives an empty list;
                // callers must handle both.
                return null;
            }

            List<TcommCommconf4Proto> tmpList = new List<TcommCommconf4Proto>();

            for (int i = 0; i < tcpa.tcommCommconfItems.Count; i++)
            {
                TcommCommconf4Proto tcp = tcpa.tcommCommconfItems[i];
                if (compareFunc(tcp))
                {
                    tmpList.Add(tcp);
                }
            }
            return tmpList;
        }


        /// <summary>
        /// 返回克隆的实体对象
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TcommCommconf4Proto CloneTcommCommconf4Proto(TcommCommconf4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            // Fields not assigned below keep the new instance's defaults. Values are assigned as
            // they are, so any reference-typed field ends up shared with src.
            TcommCommconf4Proto tmpTcommCommconf4Proto = new TcommCommconf4Proto();


            tmpTcommCommconf4Proto.added_time_long = src.added_time_long;
            tmpTcommCommconf4Proto.id = src.id;
            tmpTcommCommconf4Proto.confDesc = src.confDesc;
            tmpTcommCommconf4Proto.keyType = src.keyType;
            tmpTcommCommconf4Proto.moduleName = src.moduleName;
            tmpTcommCommconf4Proto.keyName = src.keyName;
            tmpTcommCommconf4Proto.valueType = src.valueType;
            tmpTcommCommconf4Proto.valueStr = src.valueStr;
            tmpTcommCommconf4Proto.valueStr4Op = src.valueStr4Op;
            tmpTcommCommconf4Proto.opbeginTime = src.opbeginTime;
            tmpTcommCommconf4Proto.opendTime = src.opendTime;
            return tmpTcommCommconf4Proto;
        }



        public static void saveProtobufBytes(TcommCommconf4ProtoArray tcpa)
        {
            // Writing is skipped on iPhone and Android builds, where loadProtobufBytes only reads
            // this file.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }


            // Zeroes lastUpdateTime on the caller's own object before serializing, so both the
            // written bytes and the passed array carry 0.
            tcpa.lastUpdateTime = 0;

            string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommCommconf4ProtoArray.bytes";


            FileInfo fileInfo = new FileInfo(saveFilePath);
            string fileFullName = fileInfo.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tcommCommconfItems.Count + saveFilePath + "|" + fileFullName);


            byte[] arr = ProtoBufUtil.ProtoBufToBytes(tcpa);

            // Overwrites the bundled file that loadProtobufBytes reads on mobile.
            FileUtil.WriteAllBytes(saveFilePath, arr);
        }


        public static void loadProtobufBytes(Action<TcommCommconf4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string loadFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommCommconf4ProtoArray.bytes";

                if (!loadFilePath.Contains("://"))
                {
                    loadFilePath = "file://" + loadFilePath;
                }
                // The callbacks run when the request completes, not before this method returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommCommconf4ProtoArray>(loadFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the table comes from the cache or the CSV loader, and the
                // callbacks run synchronously; a null callback is skipped.
                TcommCommconf4ProtoArray tcpa = loadTcommCommconf4ProtoArrayFromCsvFile();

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
