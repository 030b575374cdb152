/*
 * Serves rows of one configuration table, keyed by rebelForcesId, from a static cache. localArray
 * holds the active row array and localDic an id index that only syncServerConfig builds; the
 * loaders fill or read localArray. Lookups go through
 * loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile, which returns the cache when it is set. Id
 * lookups fall back to a default row whose id is -1000 when the requested id is absent. Separate
 * methods write the array as protobuf bytes on desktop and read those bytes back on Android or
 * iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TdestroyrebelRebelforces4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache that every lookup reads first; once set, the path-based loader is no longer
        /// consulted.
        /// </summary>
        private static TdestroyrebelRebelforces4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig. Other paths that set localArray leave it null
        /// or stale, so GetById then falls back to a linear scan.
        /// </summary>
        private static Dictionary<int, TdestroyrebelRebelforces4Proto> localDic = null;
        //标记不属于配置表里面的id集合，优化取配置的速度
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On mobile the callback may run after this method returns, so localArray can still be
            // null right after the call. localDic is not rebuilt here.
            loadProtobufBytes(
               (TdestroyrebelRebelforces4ProtoArray obj) =>
               {
                   localArray = obj;
               },
               (string msg) =>
               {
                   BLDebug.LogError("TdestroyrebelRebelforces4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
               }
           );
        }

        public static void syncServerConfig(TdestroyrebelRebelforces4ProtoArray arr)
        {
            // A null array is ignored and the existing cache stays in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TdestroyrebelRebelforces4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // With duplicate ids, the later row overwrites the earlier one in localDic. A
                // linear scan would return the first one instead.
                for (int i = 0; i < arr.tdestroyrebelRebelforcesItems.Count; i++)
                {
                    TdestroyrebelRebelforces4Proto proto = arr.tdestroyrebelRebelforcesItems[i];
                    localDic[proto.rebelForcesId] = proto;
                }
            }
        }

        #region 公共方法

        public static List<TdestroyrebelRebelforces4Proto> GetList()
        {
            // Returns the list held by the cached array itself, not a new list. Adding or removing
            // items changes what every later lookup sees.
            return loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile().tdestroyrebelRebelforcesItems;
        }

        /// <summary>
        /// 通过ID查找对应的 TdestroyrebelRebelforces4Proto
        /// </summary>
        /// <param name="rebelForcesIdTmp"></param>
        /// <returns></returns>
        public static TdestroyrebelRebelforces4Proto GetById(int rebelForcesIdTmp)
        {
            // The indexed path needs a synced, non-empty index. A miss here is not final: it falls
            // through to the scan, which can return the -1000 default row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TdestroyrebelRebelforces4Proto result = null;
                if (localDic.TryGetValue(rebelForcesIdTmp, out result))
                {
                    return result;
                }
            }
            // Example: id 5 is absent and a row with id -1000 exists. The scan misses 5, retries
            // with -1000 and returns that default row.
            return getTdestroyrebelRebelforces4ProtobyId(loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(), rebelForcesIdTmp);
        }

        /// <summary>
        /// 通过条件查找对应的 TdestroyrebelRebelforces4Proto
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TdestroyrebelRebelforces4Proto GetBy(Func<TdestroyrebelRebelforces4Proto, bool> compareFunc)
        {
            // Returns the first row for which compareFunc is true, or null. Unlike GetById, there
            // is no -1000 fallback.
            return getTdestroyrebelRebelforces4Proto(loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 判断有没有主键 为 id 的 ，是不是配置表里面有一行对应的配置
        /// </summary>
        /// <param name="rebelForcesIdTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int rebelForcesIdTmp)
        {
            // Goes through the same two-step search as GetById, but only an exact id match counts.
            return ExistsTdestroyrebelRebelforces4ProtoById(loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(), rebelForcesIdTmp);
        }

        /// <summary>
        /// 判断有没有符合 compareFunc 条件的配置，是不是配置表里面有对应 bool 的配置
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TdestroyrebelRebelforces4Proto, bool> compareFunc)
        {
            // No default-row fallback. Like ExistsById, it is true only for a real matching row.
            return getTdestroyrebelRebelforces4Proto(loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion

        #region 逻辑大杂烩

        public static TdestroyrebelRebelforces4ProtoArray loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile()
        {
            // When the cache is empty, the result built below is returned but not stored. Each
            // such call builds a new object.
            if (localArray != null)
            {
                return localArray;
            }
            // This path goes to the overload that takes a path. That overload does not read it.
            string csvFilePath = "/csvfiles/Public/Common/TDestroyRebel(剿灭叛军)_Rebelforces(叛军表).csv";
            return loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TdestroyrebelRebelforces4ProtoArray loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TDestroyRebel(剿灭叛军)_Rebelforces(叛军表).csv";
            // Same as the method above, except the built array is kept in localArray, so later
            // calls reuse it.
            localArray = loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TdestroyrebelRebelforces4ProtoArray loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds and returns a new, unfilled array object on every call.
            TdestroyrebelRebelforces4ProtoArray tdestroyrebelRebelforces4ProtoArrayObj = new TdestroyrebelRebelforces4ProtoArray();
            return tdestroyrebelRebelforces4ProtoArrayObj;
        }

        /// <summary>
        /// 根据给出的字段，从数组中找到满足条件的 TdestroyrebelRebelforces4Proto 
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="rebelForcesIdTmp"></param>
        /// <returns></returns>
        public static TdestroyrebelRebelforces4Proto getTdestroyrebelRebelforces4ProtobyId(TdestroyrebelRebelforces4ProtoArray tcpa, int rebelForcesIdTmp)
        {
            // First pass looks for the exact id. The lambda skips null elements, so a null entry
            // in the list cannot throw here.
            TdestroyrebelRebelforces4Proto tp = getTdestroyrebelRebelforces4Proto(tcpa,
                tcp =>
                {
                    return tcp != null && tcp.rebelForcesId == rebelForcesIdTmp;
                }
            );
            // Second pass runs only on a miss. It returns the row with id -1000 if one exists,
            // otherwise null.
            if (tp == null)
            {
                tp = getTdestroyrebelRebelforces4Proto(tcpa,
                    tcp =>
                    {
                        return tcp != null && tcp.rebelForcesId == -1000;
                    }
                );
            }
            return tp;
        }

        /// <summary>
        /// 根据给出的字段，从数组中判断是否存在满足条件的 TdestroyrebelRebelforces4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="rebelForcesIdTmp"></param>
        /// <returns></returns>
        public static bool ExistsTdestroyrebelRebelforces4ProtoById(TdestroyrebelRebelforces4ProtoArray tcpa, int rebelForcesIdTmp)
        {
            TdestroyrebelRebelforces4Proto tp = getTdestroyrebelRebelforces4Proto(tcpa,
                tcp =>
                {
                    return tcp != null && tcp.rebelForcesId == rebelForcesIdTmp;
                }
            );

            // The -1000 fallback search runs here too, but the check below means its result can
            // never make this method return true for a different id.
            if (tp == null)
            {
                tp = getTdestroyrebelRebelforces4Proto(tcpa,
                    tcp =>
                    {
                        return tcp != null && tcp.rebelForcesId == -1000;
                    }
                );
            }
            // Only a row whose id equals the requested id counts. The -1000 default row found by
            // the fallback does not make an unknown id exist.
            return tp != null && tp.rebelForcesId == rebelForcesIdTmp;
        }

        /// <summary>
        /// 从数组中找到满足条件的 TdestroyrebelRebelforces4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TdestroyrebelRebelforces4Proto getTdestroyrebelRebelforces4Proto(TdestroyrebelRebelforces4ProtoArray tcpa, Func<TdestroyrebelRebelforces4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate gives null, the same result as no
            // match.
            if (tcpa == null || tcpa.tdestroyrebelRebelforcesItems == null || compareFunc == null)
            {
                return null;
            }
            // Linear scan in list order that stops at the first match. Elements are passed to
            // compareFunc as they are, including nulls, so the predicate must handle null itself.
            int cout = tcpa.tdestroyrebelRebelforcesItems.Count;
            for (int i = 0; i < cout; i++)
            {
                TdestroyrebelRebelforces4Proto tcp = tcpa.tdestroyrebelRebelforcesItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 从数组中找到满足条件的 TdestroyrebelRebelforces4Proto列表
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TdestroyrebelRebelforces4Proto> getTdestroyrebelRebelforces4ProtoList(TdestroyrebelRebelforces4ProtoArray tcpa, Func<TdestroyrebelRebelforces4Proto, bool> compareFunc)
        {
            // A null array, list or predicate returns null rather than an empty list. Callers can
            // tell bad input from "no matches" by the empty list returned below.
            if (tcpa == null || tcpa.tdestroyrebelRebelforcesItems == null || compareFunc == null)
            {
                return null;
            }
            // Always a new list, in original order. Elements are the same row objects, not clones.
            List<TdestroyrebelRebelforces4Proto> list = new List<TdestroyrebelRebelforces4Proto>();
            int cout = tcpa.tdestroyrebelRebelforcesItems.Count;
            for (int i = 0; i < cout; i++)
            {
                TdestroyrebelRebelforces4Proto tcp = tcpa.tdestroyrebelRebelforcesItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        /// <summary>
        /// 克隆一个TdestroyrebelRebelforces4Proto
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TdestroyrebelRebelforces4Proto CloneTdestroyrebelRebelforces4Proto(TdestroyrebelRebelforces4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Scalar fields are assigned one by one. Any new field on the row type must be added
            // here, or the clone silently leaves it at its default.
            TdestroyrebelRebelforces4Proto tcp1 = new TdestroyrebelRebelforces4Proto();
            tcp1.added_time_long = src.added_time_long;
            tcp1.rebelForcesId = src.rebelForcesId;
            tcp1.rebelForcesName = src.rebelForcesName;
            tcp1.nameColor = src.nameColor;
            // AddRange puts src's elements into tcp1's own collection instead of assigning src's
            // collection reference, so later changes to either list do not show in the other.
            tcp1.rebelForcesMechaId.AddRange(src.rebelForcesMechaId);
            tcp1.aiId = src.aiId;
            tcp1.mapId = src.mapId;
            tcp1.brushNumber = src.brushNumber;
            tcp1.rebelSmallStrangeId.AddRange(src.rebelSmallStrangeId);
            tcp1.battleTime = src.battleTime;
            tcp1.killCoolingTime = src.killCoolingTime;
            tcp1.killRequencyUpgrade = src.killRequencyUpgrade;
            tcp1.mostAppearNumber = src.mostAppearNumber;
            tcp1.brushProbability = src.brushProbability;
            tcp1.vipBrushRule = src.vipBrushRule;
            tcp1.integralReward = src.integralReward;
            tcp1.legionFundsReward = src.legionFundsReward;
            tcp1.giftpackId = src.giftpackId;
            return tcp1;
        }
        #endregion

        #region 性能优化之 二进制 protobuf 序列化到 文件 和 反序列化 从文件读取为 内存对象


        /// <summary>
        /// 将 TdestroyrebelRebelforces4ProtoArray 的内存对象序列化到 文件
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TdestroyrebelRebelforces4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, so the bytes file can only be produced on
            // other platforms.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //此平台不允许使用
                return;
            }
            // This changes the caller's object as well as the bytes that get written:
            // lastUpdateTime is zero in both afterwards.
            tcpa.lastUpdateTime = 0;
            // Must match the path that loadProtobufBytes reads on mobile.
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TdestroyrebelRebelforces4ProtoArray.bytes";
            FileInfo fileInfoObj = new FileInfo(filePath);
            string name = fileInfoObj.Name;
            string fullit = fileInfoObj.FullName;
            // Logs the file name, item count and both path forms, to confirm where the file was
            // written.
            BLDebug.LogWarning("saveProtobufBytes==" + name + "|元素个数：" + tcpa.tdestroyrebelRebelforcesItems.Count + filePath + "|" + fullit);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TdestroyrebelRebelforces4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, bytes);
        }

        /// <summary>
        /// 将 bytes 的数据 反序列化到 TdestroyrebelRebelforces4ProtoArray 
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(Action<TdestroyrebelRebelforces4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile reads the bytes file through a URL-based loader. Other platforms return the
            // cache or loader result synchronously.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string protoPath = Application.streamingAssetsPath + "/ProtoBufBytes/TdestroyrebelRebelforces4ProtoArray.bytes";
                if (!(protoPath.Contains("://")))
                {
                    protoPath = "file://" + protoPath;
                }
                // Success and failure are reported only through the callbacks. Neither is called
                // before this returns in a way the caller can rely on.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TdestroyrebelRebelforces4ProtoArray>(protoPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On desktop this returns the cache, or a newly built array without storing it in
                // localArray. Setting localArray is left to the success callback.
                TdestroyrebelRebelforces4ProtoArray obj = loadTdestroyrebelRebelforces4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    // Both callbacks are optional. A null callback is skipped instead of being
                    // invoked.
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
        #endregion
    }
}
