/*
 * Provides lookup of recharge-rebate rows held in one process-wide static cache. The cache is
 * filled from a server-sent array through syncServerConfig, from a protobuf bytes file under
 * StreamingAssets on Android and iOS through loadBytesOnAndroidOrIOS, or by the parameterless
 * loaders. The public Get and Exists methods all go through
 * loadToperateactivityRechargerebate4ProtoArrayFromCsvFile, which returns the cached array when it
 * is set, and then scan its item list with a predicate. Only GetById uses the id dictionary, and
 * only syncServerConfig builds that dictionary. Id lookups fall back to a row whose rechargeId is
 * -1000 when the requested id is missing, and saveProtobufBytes writes the bytes file that
 * loadProtobufBytes reads on mobile.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.vo4proto;
using net.telderix.common.util;
using System.IO;
using net.telderix.config.sc;
using net.telderix.config.sc.vo;
using net.telderix.zip;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class ToperateactivityRechargerebate4ProtoArrayCsvHelper
    {
        /// <summary>
        /// 本地数据
        /// </summary>
        private static ToperateactivityRechargerebate4ProtoArray localArray = null;
        /// <summary>
        /// 本地数据字典
        /// </summary>
        private static Dictionary<int, ToperateactivityRechargerebate4Proto> localDic = null;
        
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// ANdroid或IOS平台加载二进制配置文件
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Stores the loaded array directly into localArray without rebuilding localDic, so
            // after this path GetById resolves ids through the list scan. Failures are only
            // logged, leaving the cache as it was.
            ToperateactivityRechargerebate4ProtoArrayCsvHelper.loadProtobufBytes(delegate(ToperateactivityRechargerebate4ProtoArray obj)
            {
                ToperateactivityRechargerebate4ProtoArrayCsvHelper.localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("ToperateactivityRechargerebate4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(ToperateactivityRechargerebate4ProtoArray arr)
        {
            // A null array is ignored, keeping the previous cache and index.
            if (arr != null)
            {
                ToperateactivityRechargerebate4ProtoArrayCsvHelper.localArray = arr;
                // Reuses the existing dictionary when present so the index is rebuilt in place;
                // clearing it drops ids that are absent from the new array.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityRechargerebate4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.toperateactivityRechargerebateItems.Count; i++)
                {
                    ToperateactivityRechargerebate4Proto item = arr.toperateactivityRechargerebateItems[i];
                    // Indexer assignment means a duplicate rechargeId keeps the last row: two rows
                    // with id 3 leave the second in the index, while the list scans elsewhere
                    // return the first.
                    localDic[item.rechargeId] = item;
                }
            }
        }

        public static List<ToperateactivityRechargerebate4Proto> GetList()
        {
            // Returns the item list of the cached or newly built array itself, so changes to it
            // affect later lookups when it belongs to the cached array.
            return loadToperateactivityRechargerebate4ProtoArrayFromCsvFile().toperateactivityRechargerebateItems;
        }

        public static ToperateactivityRechargerebate4Proto GetById(int rechargeIdTmp)
        {
            // Dictionary path: a hit returns immediately, but a miss does not return null. It
            // falls through to the scan below, which can still supply the -1000 default row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                ToperateactivityRechargerebate4Proto tmp = null;
                if (localDic.TryGetValue(rechargeIdTmp, out tmp)) return tmp;
            }
            ToperateactivityRechargerebate4ProtoArray tcpa1 = loadToperateactivityRechargerebate4ProtoArrayFromCsvFile();
            return ToperateactivityRechargerebate4ProtoArrayCsvHelper.getToperateactivityRechargerebate4ProtobyId(tcpa1, rechargeIdTmp);
        }

        /// <summary>
        /// Returns the first row in list order that satisfies compareFunc, with no -1000 fallback;
        /// a null predicate yields null.
        /// </summary>
        public static ToperateactivityRechargerebate4Proto GetBy(Func<ToperateactivityRechargerebate4Proto, bool> compareFunc)
        {
            ToperateactivityRechargerebate4ProtoArray tcpa1 = loadToperateactivityRechargerebate4ProtoArrayFromCsvFile();
            return ToperateactivityRechargerebate4ProtoArrayCsvHelper.getToperateactivityRechargerebate4Proto(tcpa1, compareFunc);
        }

        public static bool ExistsById(int rechargeIdTmp)
        {
            ToperateactivityRechargerebate4ProtoArray tcpa1 = loadToperateactivityRechargerebate4ProtoArrayFromCsvFile();
            // Also true when the id is missing but a -1000 row exists, so it reports whether
            // GetById would return a row, not whether the exact id is present.
            return ToperateactivityRechargerebate4ProtoArrayCsvHelper.ExistsToperateactivityRechargerebate4ProtoById(tcpa1, rechargeIdTmp);
        }

        public static bool ExistsBy(Func<ToperateactivityRechargerebate4Proto, bool> compareFunc)
        {
            ToperateactivityRechargerebate4ProtoArray tcpa1 = loadToperateactivityRechargerebate4ProtoArrayFromCsvFile();
            // Unlike ExistsById there is no default row here, so this is true only if some row
            // matches compareFunc.
            return ToperateactivityRechargerebate4ProtoArrayCsvHelper.getToperateactivityRechargerebate4Proto(tcpa1, compareFunc) != null;
        }

        /// <summary>
        /// 加载充值返利CSV
        /// </summary>
        public static ToperateactivityRechargerebate4ProtoArray loadToperateactivityRechargerebate4ProtoArrayFromCsvFile()
        {
            // Without a cache, each call builds a fresh array through the path overload and does
            // not store it, so repeated calls return different instances; the 2Memory variant
            // keeps the result.
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Rechargerebate(充值返利).csv";
            return loadToperateactivityRechargerebate4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static ToperateactivityRechargerebate4ProtoArray loadToperateactivityRechargerebate4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Rechargerebate(充值返利).csv";
            // Stores the result so later getters and loaders reuse this same instance.
            localArray = loadToperateactivityRechargerebate4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 加载充值返利CSV
        /// </summary>
        public static ToperateactivityRechargerebate4ProtoArray loadToperateactivityRechargerebate4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed array on every call.
            ToperateactivityRechargerebate4ProtoArray tcpa1 = new ToperateactivityRechargerebate4ProtoArray();
            return tcpa1;
        }

        /// <summary>
        /// 根据Id获取充值返利
        /// </summary>
        /// <param name="tcpa">充值返利列表</param>
        /// <param name="rechargeIdTmp">Id</param>
        /// <returns>充值返利数据单元或null</returns>
        public static ToperateactivityRechargerebate4Proto getToperateactivityRechargerebate4ProtobyId(ToperateactivityRechargerebate4ProtoArray tcpa, int rechargeIdTmp)
        {
            // When no row has the requested id, the row with rechargeId -1000 serves as a default.
            // For id 7 with rows 1, 2 and -1000, the -1000 row is returned. Null comes back only
            // if neither row exists or if tcpa or its list is null.
            ToperateactivityRechargerebate4Proto rechargeTmp = getToperateactivityRechargerebate4Proto(tcpa, tcp => tcp != null && tcp.rechargeId == rechargeIdTmp);
            if (rechargeTmp == null)
            {
                rechargeTmp = getToperateactivityRechargerebate4Proto(tcpa, tcp => tcp != null && tcp.rechargeId == -1000);
            }
            return rechargeTmp;
        }

        /// <summary>
        /// 根据Id判断充值返利单元是否存在
        /// </summary>
        /// <param name="tcpa">充值返利列表</param>
        /// <param name="rechargeIdTmp">Id</param>
        /// <returns>表示存在的真或表示不存在的假</returns>
        public static bool ExistsToperateactivityRechargerebate4ProtoById(ToperateactivityRechargerebate4ProtoArray tcpa, int rechargeIdTmp)
        {
            // Uses the same two-step search as getToperateactivityRechargerebate4ProtobyId, so a
            // -1000 row makes every id count as existing.
            ToperateactivityRechargerebate4Proto rechargeTmp = getToperateactivityRechargerebate4Proto(tcpa, tcp => tcp != null && tcp.rechargeId == rechargeIdTmp);
            if (rechargeTmp == null)
            {
                rechargeTmp = getToperateactivityRechargerebate4Proto(tcpa, tcp => tcp != null && tcp.rechargeId == -1000);
            }
            return rechargeTmp != null;
        }

        /// <summary>
        /// 根据条件获取充值返利
        /// </summary>
        /// <param name="tcpa">充值返利列表</param>
        /// <param name="compareFunc">条件函数</param>
        /// <returns>充值返利数据单元或null</returns>
        public static ToperateactivityRechargerebate4Proto getToperateactivityRechargerebate4Proto(ToperateactivityRechargerebate4ProtoArray tcpa, Func<ToperateactivityRechargerebate4Proto, bool> compareFunc)
        {
            // Any null input gives null rather than throwing; otherwise the first match in list
            // order wins.
            if (tcpa == null || tcpa.toperateactivityRechargerebateItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.toperateactivityRechargerebateItems.Count; i++)
            {
                ToperateactivityRechargerebate4Proto rechargeTmp = tcpa.toperateactivityRechargerebateItems[i];
                // compareFunc receives list elements as they are, which is why the id lambdas
                // above test tcp != null before reading rechargeId.
                if (compareFunc(rechargeTmp))
                {
                    return rechargeTmp;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据条件获取充值返利列表
        /// </summary>
        /// <param name="tcpa">充值返利列表</param>
        /// <param name="compareFunc">条件函数</param>
        /// <returns>充值返利列表或null</returns>
        public static List<ToperateactivityRechargerebate4Proto> getToperateactivityRechargerebate4ProtoList(ToperateactivityRechargerebate4ProtoArray tcpa, Func<ToperateactivityRechargerebate4Proto, bool> compareFunc)
        {
            // Null input yields null, while valid input with no matches yields an empty list, so
            // callers must handle the two cases separately.
            if (tcpa == null || tcpa.toperateactivityRechargerebateItems == null || compareFunc == null)
            {
                return null;
            }
            // The result is a new list, but its elements are the same row objects held in tcpa.
            List<ToperateactivityRechargerebate4Proto> rst = new List<ToperateactivityRechargerebate4Proto>();
            for (int i = 0; i < tcpa.toperateactivityRechargerebateItems.Count; i++)
            {
                ToperateactivityRechargerebate4Proto rechargeTmp = tcpa.toperateactivityRechargerebateItems[i];
                if (compareFunc(rechargeTmp))
                {
                    rst.Add(rechargeTmp);
                }
            }
            return rst;
        }

        /// <summary>
        /// 复制充值返利数据
        /// </summary>
        /// <param name="src">数据对象</param>
        /// <returns>新数据对象或null</returns>
        public static ToperateactivityRechargerebate4Proto CloneToperateactivityRechargerebate4Proto(ToperateactivityRechargerebate4Proto src)
        {
            if (src == null) return null;
            // Only these five fields are set on the new row, and each is assigned directly from
            // src.
            ToperateactivityRechargerebate4Proto dest = new ToperateactivityRechargerebate4Proto()
            {
                added_time_long = src.added_time_long,
                rechargeId = src.rechargeId,
                rechargeNumber = src.rechargeNumber,
                itemReward = src.itemReward,
                connectInterface = src.connectInterface,
            };
            return dest;
        }

        /// <summary>
        /// 保存ProtoBufBytes二进制文件
        /// </summary>
        /// <param name="tcpa">充值返利列表</param>
        public static void saveProtobufBytes(ToperateactivityRechargerebate4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where this file is instead read through the
            // WWW loader in loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Resets lastUpdateTime on the caller's array before serializing, so the written bytes
            // carry 0 and the passed object is changed as well.
            tcpa.lastUpdateTime = 0L;
            string protoBufBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityRechargerebate4ProtoArray.bytes";
            // FileInfo only supplies the file name and absolute path for the log line below.
            FileInfo fi = new FileInfo(protoBufBytesFilePath);
            string filePath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.toperateactivityRechargerebateItems.Count + protoBufBytesFilePath + "|" + filePath);
            // Serializes the whole array, which FileUtil then writes to the same StreamingAssets
            // path that the mobile branch of loadProtobufBytes reads.
            byte[] buff = ProtoBufUtil.ProtoBufToBytes<ToperateactivityRechargerebate4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(protoBufBytesFilePath, buff);
        }

        /// <summary>
        /// 加载ProtoBufBytes二进制文件
        /// </summary>
        /// <param name="loadSuccCallBack">加载成功回调</param>
        /// <param name="failCallBack">加载失败回调</param>
        public static void loadProtobufBytes(Action<ToperateactivityRechargerebate4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string protoBufBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityRechargerebate4ProtoArray.bytes";
                if (!protoBufBytesFilePath.Contains("://"))
                {
                    protoBufBytesFilePath = "file://" + protoBufBytesFilePath;
                }
                // The result is delivered only through loadSuccCallBack or failCallBack, so
                // callers that need the data should act inside the success callback.
                WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityRechargerebate4ProtoArray>(protoBufBytesFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the data comes synchronously from the parameterless loader,
                // so the cached array is used when present and the callback runs before this
                // method returns.
                ToperateactivityRechargerebate4ProtoArray tcpa = loadToperateactivityRechargerebate4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else
                {
                    // Each callback is optional; a null one is skipped silently.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
