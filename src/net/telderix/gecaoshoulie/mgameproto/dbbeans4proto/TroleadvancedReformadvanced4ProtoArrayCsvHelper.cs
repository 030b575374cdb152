/*
 * Caches the Reformadvanced record table in static fields and answers lookups on it by id or by
 * predicate. A table gets in through syncServerConfig, which also fills an id dictionary, or
 * through loadBytesOnAndroidOrIOS, whose success callback sets only the cached array. Until one of
 * them has run, each query calls the parameterless CSV loader and scans whatever array it returns.
 * Id lookups that miss fall back to the record whose id is -1000. saveProtobufBytes writes the
 * table as protobuf bytes under streaming assets on platforms other than Android and iOS, and
 * loadProtobufBytes reads that file back on those two.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TroleadvancedReformadvanced4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Success callback for loadBytesOnAndroidOrIOS. It replaces the cached array but leaves
        /// localDic as it was, so GetById keeps scanning the list unless syncServerConfig has also
        /// run.
        /// </summary>
        private static Action<TroleadvancedReformadvanced4ProtoArray> callback_on_task_succ = delegate (TroleadvancedReformadvanced4ProtoArray obj)
        {
            localArray = obj;
        };
        /// <summary>
        /// Failure callback. It only logs, so localArray keeps its earlier value, which may still
        /// be null.
        /// </summary>
        private static Action<string> callback_on_fail = delegate (string msg)
        {
            BLDebug.LogError("TroleadvancedReformadvanced4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        };
        private static TroleadvancedReformadvanced4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig. GetById uses it only while localArray is set
        /// and the dictionary is not empty.
        /// </summary>
        private static Dictionary<int, TroleadvancedReformadvanced4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// On Android and iOS this reads the bytes file. On other platforms loadProtobufBytes
        /// passes the result of the parameterless CSV loader to the success callback, and that
        /// result becomes the cached array.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
              TroleadvancedReformadvanced4ProtoArrayCsvHelper.callback_on_task_succ
            , TroleadvancedReformadvanced4ProtoArrayCsvHelper.callback_on_fail);
        }
        /// <summary>
        /// 运营或开发基于某种方式更新过服务器的对象
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TroleadvancedReformadvanced4ProtoArray arr)
        {
            if (arr != null)
            {
                // The array and the index are replaced together, so the dictionary always matches
                // localArray. A null argument leaves both unchanged.
                localArray = arr;
                if (localDic == null)
                    localDic = new Dictionary<int, TroleadvancedReformadvanced4Proto>();
                else
                    localDic.Clear();
                for (var i = 0; i < arr.troleadvancedReformadvancedItems.Count; i++)
                {
                    var t = arr.troleadvancedReformadvancedItems[i];
                    // The indexer overwrites, so with duplicate ids the last item wins here, while
                    // the list scan returns the first. For example, items [id 3 A, id 3 B] give B
                    // through the index and A through the scan.
                    localDic[t.id] = t;
                }
            }
        }
        /// <summary>
        /// 获取全部记录
        /// </summary>
        /// <returns></returns>
        public static List<TroleadvancedReformadvanced4Proto> GetList()
        {
            // Returns the items list of the cached array, or of whatever the CSV loader returns
            // when nothing is cached.
            return loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile().troleadvancedReformadvancedItems;
        }
        /// <summary>
        /// 通过Id获取一个实例对象
        /// </summary>
        /// <param name="idTmp"></param>
        public static TroleadvancedReformadvanced4Proto GetById(int idTmp)
        {
            // A hit in the index returns at once. A miss, or an index not yet built, falls through
            // to a linear scan that also applies the -1000 fallback, so a missing id can still
            // return a record.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TroleadvancedReformadvanced4Proto target = null;
                if (localDic.TryGetValue(idTmp, out target))
                    return target;
            }
            return getTroleadvancedReformadvanced4ProtobyId(loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(), idTmp);
        }
        public static TroleadvancedReformadvanced4Proto GetBy(Func<TroleadvancedReformadvanced4Proto, bool> compareFunc)
        {
            return getTroleadvancedReformadvanced4Proto(loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// 通过Id是否存在某个实例对象
        /// </summary>
        /// <param name="idTmp"></param>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTroleadvancedReformadvanced4ProtoById(loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<TroleadvancedReformadvanced4Proto, bool> compareFunc)
        {
            // A predicate that matches a null item makes the search return that null, which counts
            // here as not found.
            return getTroleadvancedReformadvanced4Proto(loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(), compareFunc) != null ? true : false;
        }
        public static TroleadvancedReformadvanced4ProtoArray loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile()
        {
            // Returns the cached array if there is one. Otherwise the path overload builds an
            // array that is not stored, unlike in the 2Memory variant, so each call builds it
            // again.
            if (localArray != null)
                return localArray;
            var csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Reformadvanced(改造进阶).csv";
            return loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TroleadvancedReformadvanced4ProtoArray loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;
            var csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Reformadvanced(改造进阶).csv";
            // Stores the loaded array as the cache so that later queries skip loading. The id
            // index is not built here.
            localArray = loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TroleadvancedReformadvanced4ProtoArray loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TroleadvancedReformadvanced4ProtoArray ret = new TroleadvancedReformadvanced4ProtoArray();
            return ret;
        }

        /// <summary>
        /// Makes two passes over the list: first for the exact id, then, if nothing matched, for id
        /// -1000. For example, ids [1, 2, -1000] with idTmp 7 return the -1000 record, and with
        /// idTmp 2 return record 2. Returns null if neither exists or if tcpa is null.
        /// </summary>
        public static TroleadvancedReformadvanced4Proto getTroleadvancedReformadvanced4ProtobyId(TroleadvancedReformadvanced4ProtoArray tcpa, int idTmp)
        {
            var retTarget = getTroleadvancedReformadvanced4Proto(
                 tcpa
                , (TroleadvancedReformadvanced4Proto tcp) => { return tcp != null && tcp.id == idTmp; }
            );
            if (retTarget == null)
            {
                retTarget = getTroleadvancedReformadvanced4Proto(
                     tcpa
                    , (TroleadvancedReformadvanced4Proto tcp) => { return tcp != null && tcp.id == -1000; }
                );
            }
            return retTarget;
        }

        public static bool ExistsTroleadvancedReformadvanced4ProtoById(TroleadvancedReformadvanced4ProtoArray tcpa, int idTmp)
        {
            var retTarget = getTroleadvancedReformadvanced4Proto(
                 tcpa
                , (TroleadvancedReformadvanced4Proto tcp) => { return tcp != null && tcp.id == idTmp; }
            );
            if (retTarget == null)
            {
                retTarget = getTroleadvancedReformadvanced4Proto(
                     tcpa
                    , (TroleadvancedReformadvanced4Proto tcp) => { return tcp != null && tcp.id == -1000; }
                );
            }
            // Because of the -1000 fallback, this returns true for any id once a record with id
            // -1000 exists. For example, ids [5, -1000] give true for 7, and ids [5] give false.
            return retTarget != null ? true : false;
        }

        public static TroleadvancedReformadvanced4Proto getTroleadvancedReformadvanced4Proto(TroleadvancedReformadvanced4ProtoArray tcpa, Func<TroleadvancedReformadvanced4Proto, bool> compareFunc)
        {
            // Returns the first item, in list order, for which compareFunc is true. A null array,
            // item list or predicate returns null, and callers cannot tell that apart from no
            // match.
            if (tcpa == null || tcpa.troleadvancedReformadvancedItems == null || compareFunc == null)
                return null;
            for (int i = 0; i < tcpa.troleadvancedReformadvancedItems.Count; i++)
            {
                TroleadvancedReformadvanced4Proto tcp = tcpa.troleadvancedReformadvancedItems[i];
                if (compareFunc(tcp))
                    return tcp;
            }
            return null;
        }
        public static List<TroleadvancedReformadvanced4Proto> getTroleadvancedReformadvanced4ProtoList(TroleadvancedReformadvanced4ProtoArray tcpa, Func<TroleadvancedReformadvanced4Proto, bool> compareFunc)
        {
            // A null input gives null, while no match gives an empty list.
            if (tcpa == null || tcpa.troleadvancedReformadvancedItems == null || compareFunc == null)
                return null;
            List<TroleadvancedReformadvanced4Proto> ret = new List<TroleadvancedReformadvanced4Proto>();
            for (int i = 0; i < tcpa.troleadvancedReformadvancedItems.Count; i++)
            {
                TroleadvancedReformadvanced4Proto tcp = tcpa.troleadvancedReformadvancedItems[i];
                if (compareFunc(tcp))
                    ret.Add(tcp);
            }
            return ret;
        }

        /// <summary>
        /// Scalar fields are assigned directly. The repeated fields are filled with AddRange on the
        /// clone's own lists rather than by assigning src's list references.
        /// </summary>
        public static TroleadvancedReformadvanced4Proto CloneTroleadvancedReformadvanced4Proto(TroleadvancedReformadvanced4Proto src)
        {
            if (src == null)
                return null;
            TroleadvancedReformadvanced4Proto clone = new TroleadvancedReformadvanced4Proto();
            clone.added_time_long = src.added_time_long;
            clone.id = src.id;
            clone.orderId = src.orderId;
            clone.orderName = src.orderName;
            clone.orderLevel = src.orderLevel;
            clone.realityLevel = src.realityLevel;
            clone.reformFrequency = src.reformFrequency;
            clone.attributeId.AddRange(src.attributeId);
            clone.additiveValue.AddRange(src.additiveValue);
            clone.additivePercentage.AddRange(src.additivePercentage);
            clone.consumeCurrency = src.consumeCurrency;
            clone.consumeNumber = src.consumeNumber;
            clone.resetReturnType.AddRange(src.resetReturnType);
            clone.resetReturn.AddRange(src.resetReturn);
            return clone;
        }

        public static void saveProtobufBytes(TroleadvancedReformadvanced4ProtoArray tcpa)
        {
            // On Android and iOS the method returns without writing anything.
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets lastUpdateTime to 0 on the caller's object before serializing. The written
            // bytes carry 0 there, and the passed array stays changed afterwards.
            tcpa.lastUpdateTime = 0;
            string absPath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedReformadvanced4ProtoArray.bytes";
            var fileInfo = new FileInfo(absPath);
            var fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name
                + "|元素个数：" + tcpa.troleadvancedReformadvancedItems.Count
                + absPath
                + "|" + fullName
                );
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TroleadvancedReformadvanced4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(absPath, bytes);
        }
        public static void loadProtobufBytes(Action<TroleadvancedReformadvanced4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string absPath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedReformadvanced4ProtoArray.bytes";
                if (absPath.Contains("://") == false)
                {
                    absPath = "file://" + absPath;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TroleadvancedReformadvanced4ProtoArray>(absPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the table comes from the parameterless CSV loader instead of
                // the bytes file, and the callbacks run before this method returns. A null result
                // goes to failCallBack with "obj is null".
                TroleadvancedReformadvanced4ProtoArray obj = loadTroleadvancedReformadvanced4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                        loadSuccCallBack(obj);
                }
                else
                {
                    if (failCallBack != null)
                        failCallBack("obj is null");
                }
            }
        }

    }
}
