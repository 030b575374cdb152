/*
 * Keeps a process-wide static cache of one table of records keyed by integer id, and answers
 * lookups against it. The cache is filled by syncServerConfig (which also builds an id
 * dictionary), by loadBytesOnAndroidOrIOS through loadProtobufBytes, or by the CsvFile2Memory
 * loader. Until then, every query method works on a freshly built array that is not kept. Id
 * lookups use the dictionary when it is populated and otherwise scan the list, and both id scans
 * fall back to a record whose id is -1000. saveProtobufBytes and loadProtobufBytes move the array
 * to and from a protobuf file under StreamingAssets, and the file is read only on Android and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using net.telderix.common.util;

    public class Tuser4WorldrecordCodepackfetchrecord4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache returned by every loader once it is set; null means nothing has been loaded
        /// or synced yet.
        /// </summary>
        private static Tuser4WorldrecordCodepackfetchrecord4ProtoArray localArray = null;

        /// <summary>
        /// Id index built only by syncServerConfig. Other paths that set localArray leave it as it
        /// is, so it can be null or out of step with localArray, and GetById then falls back to a
        /// linear scan.
        /// </summary>
        private static Dictionary<int, Tuser4WorldrecordCodepackfetchrecord4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();



        public static void loadBytesOnAndroidOrIOS()
        {
            Tuser4WorldrecordCodepackfetchrecord4ProtoArrayCsvHelper.loadProtobufBytes(
                delegate (Tuser4WorldrecordCodepackfetchrecord4ProtoArray obj)
                {
                    // Only the array is stored and localDic is not built here, so id lookups after
                    // this load go through the linear scan.
                    localArray = obj;
                },
                delegate (string msg)
                {
                    BLDebug.LogError("Tuser4WorldrecordCodepackfetchrecord4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

        public static void syncServerConfig(Tuser4WorldrecordCodepackfetchrecord4ProtoArray arr)
        {
            // A null array is ignored, which leaves the previous cache and index untouched.
            if (arr == null) return;

            localArray = arr;
            if (localDic == null)
            {
                localDic = new Dictionary<int, Tuser4WorldrecordCodepackfetchrecord4Proto>();
            } else
            {
                // Clearing before refilling drops ids that are missing from the new array.
                localDic.Clear();
            }
            for (int i = 0; i < arr.tuser4WorldrecordCodepackfetchrecordItems.Count; i++)
            {
                Tuser4WorldrecordCodepackfetchrecord4Proto item = arr.tuser4WorldrecordCodepackfetchrecordItems[i];
                // The indexer assignment means a duplicate id keeps the last item, whereas the
                // linear scans return the first. For example, two items with id 5 give the second
                // one here but the first one from
                // getTuser4WorldrecordCodepackfetchrecord4ProtobyId.
                localDic[item.id] = item;
            }

        }

        public static List<Tuser4WorldrecordCodepackfetchrecord4Proto> GetList()
        {
            // Returns the item list held by the cached array, or by a new array when nothing is
            // cached.
            return loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile().tuser4WorldrecordCodepackfetchrecordItems;
        }

        public static Tuser4WorldrecordCodepackfetchrecord4Proto GetById(int idTmp)
        {
            // The dictionary path needs all three conditions. An id absent from a non-empty
            // dictionary still falls through to the scan below, which can return the -1000 record.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                Tuser4WorldrecordCodepackfetchrecord4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            return getTuser4WorldrecordCodepackfetchrecord4ProtobyId(loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(), idTmp);

        }

        public static Tuser4WorldrecordCodepackfetchrecord4Proto GetBy(Func<Tuser4WorldrecordCodepackfetchrecord4Proto, bool> compareFunc)
        {
            return getTuser4WorldrecordCodepackfetchrecord4Proto(loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTuser4WorldrecordCodepackfetchrecord4ProtoById(loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<Tuser4WorldrecordCodepackfetchrecord4Proto, bool> compareFunc)
        {
            return getTuser4WorldrecordCodepackfetchrecord4Proto(loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static Tuser4WorldrecordCodepackfetchrecord4ProtoArray loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile()
        {
            // Without a cache, the result of the overload below is returned but not stored, so
            // repeated calls each construct a new array.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Codepackfetchrecord(领礼包记录).csv";
            return loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static Tuser4WorldrecordCodepackfetchrecord4ProtoArray loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile2Memory()
        {
            // Unlike the method above, the loaded array is stored, so later lookups and GetList
            // reuse it; localDic stays unbuilt.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Codepackfetchrecord(领礼包记录).csv";
            localArray = loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static Tuser4WorldrecordCodepackfetchrecord4ProtoArray loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed array, and no items are added here.
            Tuser4WorldrecordCodepackfetchrecord4ProtoArray result = new Tuser4WorldrecordCodepackfetchrecord4ProtoArray();
            return result;
        }

        /// <summary>
        /// According the ID to search the element.
        /// </summary>
        /// <param name="tcpa">The model class for Tuser4WorldrecordCodepackfetchrecord.</param>
        /// <param name="idTmp">the id .</param>
        public static Tuser4WorldrecordCodepackfetchrecord4Proto getTuser4WorldrecordCodepackfetchrecord4ProtobyId(Tuser4WorldrecordCodepackfetchrecord4ProtoArray tcpa, int idTmp)
        {
            // Runs two passes: first the exact id, then a record with id -1000 as a default. With
            // ids [3, -1000], idTmp 3 gives record 3 and idTmp 9 gives the -1000 record. Without a
            // -1000 record, idTmp 9 gives null.
            Tuser4WorldrecordCodepackfetchrecord4Proto result = getTuser4WorldrecordCodepackfetchrecord4Proto(
                tcpa,
                delegate (Tuser4WorldrecordCodepackfetchrecord4Proto tcp)
                {
                    return tcp != null && tcp.id == idTmp;
                }
                );

            if (result == null)
            {
                result = getTuser4WorldrecordCodepackfetchrecord4Proto(
                  tcpa,
                  delegate (Tuser4WorldrecordCodepackfetchrecord4Proto tcp)
                  {
                      return tcp != null && tcp.id == -1000;
                  }
                  );
            }
            return result;
        }

        public static bool ExistsTuser4WorldrecordCodepackfetchrecord4ProtoById(Tuser4WorldrecordCodepackfetchrecord4ProtoArray tcpa, int idTmp)
        {
            // Uses the same two passes as the id lookup, so the result is true for any id whenever
            // a -1000 record exists.
            Tuser4WorldrecordCodepackfetchrecord4Proto result = getTuser4WorldrecordCodepackfetchrecord4Proto(
                tcpa,
                delegate (Tuser4WorldrecordCodepackfetchrecord4Proto tcp)
                {
                    return tcp != null && tcp.id == idTmp;
                }
                );

            if (result == null)
            {
                result = getTuser4WorldrecordCodepackfetchrecord4Proto(
                  tcpa,
                  delegate (Tuser4WorldrecordCodepackfetchrecord4Proto tcp)
                  {
                      return tcp != null && tcp.id == -1000;
                  }
                  );
            }
            return result != null;
        }

        public static Tuser4WorldrecordCodepackfetchrecord4Proto getTuser4WorldrecordCodepackfetchrecord4Proto(Tuser4WorldrecordCodepackfetchrecord4ProtoArray tcpa, Func<Tuser4WorldrecordCodepackfetchrecord4Proto, bool> compareFunc)
        {
            // A null array, a null item list or a null predicate all yield null rather than
            // throwing.
            if (tcpa == null || tcpa.tuser4WorldrecordCodepackfetchrecordItems == null || compareFunc == null)
            {
                return null;
            }

            for (int index = 0; index < tcpa.tuser4WorldrecordCodepackfetchrecordItems.Count; index++)
            {
                Tuser4WorldrecordCodepackfetchrecord4Proto tmp = tcpa.tuser4WorldrecordCodepackfetchrecordItems[index];

                // The predicate is called on each item in list order, null items included, and the
                // first item that returns true wins; the id predicates above guard against null
                // themselves.
                if (compareFunc(tmp))
                {
                    return tmp;
                }
            }
            return null;
        }

        public static List<Tuser4WorldrecordCodepackfetchrecord4Proto> getTuser4WorldrecordCodepackfetchrecord4ProtoList(Tuser4WorldrecordCodepackfetchrecord4ProtoArray tcpa, Func<Tuser4WorldrecordCodepackfetchrecord4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4WorldrecordCodepackfetchrecordItems == null || compareFunc == null)
            {
                // Null inputs give null, while no matches give an empty list, so callers must tell
                // these two cases apart.
                return null;
            }
            List<Tuser4WorldrecordCodepackfetchrecord4Proto> tmpList = new List<Tuser4WorldrecordCodepackfetchrecord4Proto>();

            for (int index = 0; index < tcpa.tuser4WorldrecordCodepackfetchrecordItems.Count; index++)
            {
                Tuser4WorldrecordCodepackfetchrecord4Proto tmp = tcpa.tuser4WorldrecordCodepackfetchrecordItems[index];

                if (compareFunc(tmp))
                {
                    tmpList.Add(tmp);
                }
            }
            return tmpList;
        }

        public static Tuser4WorldrecordCodepackfetchrecord4Proto CloneTuser4WorldrecordCodepackfetchrecord4Proto(Tuser4WorldrecordCodepackfetchrecord4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Creates a new instance with the five listed fields, id included, assigned from src.
            Tuser4WorldrecordCodepackfetchrecord4Proto result = new Tuser4WorldrecordCodepackfetchrecord4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                fetcher = src.fetcher,
                zoneId = src.zoneId,
                codePackId = src.codePackId,
            };
            return result;
        }

        public static void saveProtobufBytes(Tuser4WorldrecordCodepackfetchrecord4ProtoArray tcpa)
        {

            // Writing is skipped on Android and iOS. Elsewhere, tcpa and its item list must be
            // non-null, because both are dereferenced below.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Resets lastUpdateTime on the passed-in array itself before serializing, so the
            // caller sees the change.
            tcpa.lastUpdateTime = 0;
            string tmpFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordCodepackfetchrecord4ProtoArray.bytes";
            FileInfo tmpFileInfo = new FileInfo(tmpFilePath);
            string tmpFullFilePath = tmpFileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + tmpFileInfo.Name + "|元素个数：" + tcpa.tuser4WorldrecordCodepackfetchrecordItems.Count + tmpFilePath + "|" + tmpFullFilePath);
            byte[] content = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<Tuser4WorldrecordCodepackfetchrecord4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(tmpFilePath, content);
        }

        public static void loadProtobufBytes(Action<Tuser4WorldrecordCodepackfetchrecord4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string tmpFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordCodepackfetchrecord4ProtoArray.bytes";
                if (!tmpFilePath.Contains("://"))
                {
                    tmpFilePath = "file://" + tmpFilePath;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW(tmpFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, the cached or newly constructed array is passed straight to the
                // success callback in this call. Either callback may be null, and each is checked
                // before use.
                Tuser4WorldrecordCodepackfetchrecord4ProtoArray obj = loadTuser4WorldrecordCodepackfetchrecord4ProtoArrayFromCsvFile();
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
