/*
 * Keeps one warning-type-definition array per process in a static cache and serves lookups by id
 * or by a caller's predicate from it. Data enters the cache through syncServerConfig, which also
 * indexes rows by id, through loadBytesOnAndroidOrIOS, which deserializes bundled protobuf bytes
 * on Android and iOS, or through loadTwarnmechanismWarntype4ProtoArrayFromCsvFile2Memory. All
 * readers call loadTwarnmechanismWarntype4ProtoArrayFromCsvFile, which hands back the cached array
 * when present, so lookups see real rows only after a load or sync. An id that is not found falls
 * back to the row with id -1000, and saveProtobufBytes serializes the array into StreamingAssets
 * on non-mobile platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans0csv;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 数据库表TwarnmechanismWarntype序列化的辅助类（csv格式）
    /// </summary>
    public class TwarnmechanismWarntype4ProtoArrayCsvHelper
    {
        /// <summary>
        /// One array shared by all readers; after it is set the parameterless loader returns it
        /// directly, and any later assignment swaps it for every caller.
        /// </summary>
        private static TwarnmechanismWarntype4ProtoArray localArray = null;
        /// <summary>
        /// Built only in syncServerConfig; the byte loader and the 2Memory loader do not touch it,
        /// so after those GetById searches the list linearly.
        /// </summary>
        private static Dictionary<int, TwarnmechanismWarntype4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 在android或ios平台上加载Bytes，并缓存到内存中
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success only localArray is assigned, leaving the dictionary as is, so GetById
            // keeps scanning until a sync fills it; failures are only logged and leave the cache
            // unchanged.
            loadProtobufBytes(obj => localArray = obj, msg => BLDebug.LogError("TwarnmechanismWarntype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg));
        }

        /// <summary>
        /// 同步服务器的配置信息
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TwarnmechanismWarntype4ProtoArray arr)
        {
            // Passing null is a no-op: the previous array and dictionary stay in place.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is created once and cleared on later syncs, so ids absent from
                // the new array no longer resolve through it.
                if (localDic == null) localDic = new Dictionary<int, TwarnmechanismWarntype4Proto>();
                else localDic.Clear();
                for (int i = 0; i < arr.twarnmechanismWarntypeItems.Count; i++)
                {
                    TwarnmechanismWarntype4Proto itemTmp = arr.twarnmechanismWarntypeItems[i];
                    // A repeated id keeps the last row: for rows id 9 (A) then id 9 (B) the
                    // dictionary returns B, whereas the list scan returns A.
                    localDic[itemTmp.id] = itemTmp;
                }
            }
        }

        /// <summary>
        /// Hands out the cached array's own list rather than a copy; changes made through it are
        /// seen by every later lookup.
        /// </summary>
        public static List<TwarnmechanismWarntype4Proto> GetList()
        {
            return loadTwarnmechanismWarntype4ProtoArrayFromCsvFile().twarnmechanismWarntypeItems;
        }

        public static TwarnmechanismWarntype4Proto GetById(int idTmp)
        {
            // Only a synced, non-empty dictionary is used; a missing key here still gets a second
            // chance through the list scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TwarnmechanismWarntype4Proto dpm = null;
                if (localDic.TryGetValue(idTmp, out dpm))
                {
                    return dpm;
                }
            }
            // The scan applies the -1000 default, so an unknown id yields the -1000 row when the
            // table has one and null otherwise.
            TwarnmechanismWarntype4ProtoArray tcpa = loadTwarnmechanismWarntype4ProtoArrayFromCsvFile();
            return getTwarnmechanismWarntype4ProtobyId(tcpa, idTmp);
        }

        /// <summary>
        /// First item in list order that satisfies compareFunc, or null when none does or
        /// compareFunc is null; no -1000 default is applied.
        /// </summary>
        public static TwarnmechanismWarntype4Proto GetBy(Func<TwarnmechanismWarntype4Proto, bool> compareFunc)
        {
            TwarnmechanismWarntype4ProtoArray tcpa = loadTwarnmechanismWarntype4ProtoArrayFromCsvFile();
            return getTwarnmechanismWarntype4Proto(tcpa, compareFunc);
        }

        /// <summary>
        /// 通过id判断csv文件中是否存在该记录，存在返回true，否则返回false
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int idTmp)
        {
            TwarnmechanismWarntype4ProtoArray tcpa = loadTwarnmechanismWarntype4ProtoArrayFromCsvFile();
            return ExistsTwarnmechanismWarntype4ProtoById(tcpa, idTmp);
        }

        /// <summary>
        /// 判断csv文件中是否存在该记录，存在返回true，否则返回false
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TwarnmechanismWarntype4Proto, bool> compareFunc)
        {
            TwarnmechanismWarntype4ProtoArray tcpa = loadTwarnmechanismWarntype4ProtoArrayFromCsvFile();
            // Reuses the first-match scan and only reports whether anything matched.
            return getTwarnmechanismWarntype4Proto(tcpa, compareFunc) != null;
        }

        /// <summary>
        /// 从本地csv文件加载数据对象
        /// </summary>
        /// <returns></returns>
        public static TwarnmechanismWarntype4ProtoArray loadTwarnmechanismWarntype4ProtoArrayFromCsvFile()
        {
            // The cached array is preferred; otherwise the path overload's result is returned but
            // not kept, so repeated calls each produce a new array until localArray is filled.
            if (localArray != null)
            {
                return localArray;
            }
            //csv配置文件相对的路径
            string csvFilePath = "/csvfiles/Public/Common/TWarnMechanism(预警机制)_Warntype(预警类型表).csv";
            return loadTwarnmechanismWarntype4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Differs from the parameterless loader only by storing the result in localArray, so
        /// subsequent calls and desktop byte loads reuse it.
        /// </summary>
        public static TwarnmechanismWarntype4ProtoArray loadTwarnmechanismWarntype4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            //csv配置文件相对的路径
            string csvFilePath = "/csvfiles/Public/Common/TWarnMechanism(预警机制)_Warntype(预警类型表).csv";
            localArray = loadTwarnmechanismWarntype4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从本地csv文件加载数据对象
        /// </summary>
        /// <param name="csvFilePath">csv配置文件的路径</param>
        /// <returns></returns>
        public static TwarnmechanismWarntype4ProtoArray loadTwarnmechanismWarntype4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwarnmechanismWarntype4ProtoArray tcpa = new TwarnmechanismWarntype4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// 通过主键查找对应的值
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp">主键整数</param>
        /// <returns></returns>
        public static TwarnmechanismWarntype4Proto getTwarnmechanismWarntype4ProtobyId(TwarnmechanismWarntype4ProtoArray tcpa, int idTmp)
        {
            // First pass looks for the exact id, skipping null entries through the lambda's null
            // check.
            TwarnmechanismWarntype4Proto tcp = getTwarnmechanismWarntype4Proto(tcpa, tcptmp => (tcptmp != null && tcptmp.id == idTmp));
            if (tcp == null)
            {
                // Default-row pass: asking for id 4 in rows {2, -1000} returns the -1000 row; in
                // rows {2, 3} neither pass matches and the result is null.
                tcp = getTwarnmechanismWarntype4Proto(tcpa, tcptmp => (tcptmp != null && tcptmp.id == -1000));
            }
            return tcp;
        }

        /// <summary>
        /// 通过主键判断是否存在对应的值
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp">主键整数</param>
        /// <returns></returns>
        public static bool ExistsTwarnmechanismWarntype4ProtoById(TwarnmechanismWarntype4ProtoArray tcpa, int idTmp)
        {
            // Follows the same exact-then-default rule as the id getter, so for rows {2, -1000}
            // asking about id 4 returns true.
            TwarnmechanismWarntype4Proto tcp = getTwarnmechanismWarntype4Proto(tcpa, tcptmp => (tcptmp != null && tcptmp.id == idTmp));
            if (tcp == null)
            {
                tcp = getTwarnmechanismWarntype4Proto(tcpa, tcptmp => (tcptmp != null && tcptmp.id == -1000));
            }
            return tcp != null;
        }

        /// <summary>
        /// 自定义比较方法查找数据
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc">传入自定义比较方法,例如：tcp => (tcp != null && tcp.id == 100 && tcp.added_time_long > 1)</param>
        /// <returns></returns>
        public static TwarnmechanismWarntype4Proto getTwarnmechanismWarntype4Proto(TwarnmechanismWarntype4ProtoArray tcpa, Func<TwarnmechanismWarntype4Proto, bool> compareFunc)
        {
            // Returns null for a null array, null list or null predicate, the same value as an
            // ordinary miss.
            if (tcpa == null || tcpa.twarnmechanismWarntypeItems == null || compareFunc == null) return null;
            for (int i = 0; i < tcpa.twarnmechanismWarntypeItems.Count; i++)
            {
                TwarnmechanismWarntype4Proto tcp = tcpa.twarnmechanismWarntypeItems[i];
                // Entries are passed to the predicate unfiltered, nulls included, so custom
                // predicates need their own null guard.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }


        /// <summary>
        /// 自定义比较方法查找数据集合
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc">传入自定义比较方法,例如：tcp => (tcp != null && tcp.id == 100 && tcp.added_time_long > 1)</param>
        /// <returns></returns>
        public static List<TwarnmechanismWarntype4Proto> getTwarnmechanismWarntype4ProtoList(TwarnmechanismWarntype4ProtoArray tcpa, Func<TwarnmechanismWarntype4Proto, bool> compareFunc)
        {
            // Invalid input gives null while a valid array with no matches gives an empty list;
            // callers should test for both.
            if (tcpa == null || tcpa.twarnmechanismWarntypeItems == null || compareFunc == null) return null;
            List<TwarnmechanismWarntype4Proto> tcpList = new List<TwarnmechanismWarntype4Proto>();
            for (int i = 0; i < tcpa.twarnmechanismWarntypeItems.Count; i++)
            {
                TwarnmechanismWarntype4Proto tcp = tcpa.twarnmechanismWarntypeItems[i];
                if (compareFunc(tcp))
                {
                    // Matches are collected in list order, duplicates kept.
                    tcpList.Add(tcp);
                }
            }
            return tcpList;
        }

        /// <summary>
        /// Builds a new instance from the listed fields; assigning fields on the copy does not
        /// alter src or the cached row, and a null src returns null.
        /// </summary>
        public static TwarnmechanismWarntype4Proto CloneTwarnmechanismWarntype4Proto(TwarnmechanismWarntype4Proto src)
        {
            if (src == null) return null;
            TwarnmechanismWarntype4Proto tcp = new TwarnmechanismWarntype4Proto();
            tcp.added_time_long = src.added_time_long;
            tcp.id = src.id;
            tcp.warnTypeId = src.warnTypeId;
            tcp.warnTypeType = src.warnTypeType;
            tcp.remarks = src.remarks;
            return tcp;
        }

        /// <summary>
        /// 序列化对象保存到StreamingAssets/ProtoBufBytes目录下
        /// </summary>
        public static void saveProtobufBytes(TwarnmechanismWarntype4ProtoArray tcpa)
        {
            // Skipped on Android and iOS, where these bytes are only loaded, never written.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // The caller's object itself gets lastUpdateTime 0 before it is serialized, not a copy
            // of it.
            tcpa.lastUpdateTime = 0;
            var savePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwarnmechanismWarntype4ProtoArray.bytes";
            // Created only to print the file name and resolved full path in the warning log.
            FileInfo file = new FileInfo(savePath);
            string fullName = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.twarnmechanismWarntypeItems.Count + savePath + "|" + fullName);
            // Saved under the same file name that loadProtobufBytes requests on mobile, so a
            // desktop save produces the mobile input.
            var bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(savePath, bytes);
        }

        /// <summary>
        /// Results arrive only through the callbacks: WWWResLoadUtil drives them on mobile, while
        /// on other platforms one of them is invoked before the method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TwarnmechanismWarntype4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                var support_ab = Application.streamingAssetsPath + "/ProtoBufBytes/TwarnmechanismWarntype4ProtoArray.bytes";
                if (!support_ab.Contains("://"))
                {
                    support_ab = "file://" + support_ab;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TwarnmechanismWarntype4ProtoArray>(support_ab, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Desktop does not read the bytes file but takes the cache or a new array from the
                // parameterless loader; the failure callback fires only if that is null, and null
                // callbacks are simply skipped.
                TwarnmechanismWarntype4ProtoArray arr = loadTwarnmechanismWarntype4ProtoArrayFromCsvFile();
                if (arr != null)
                {
                    if (loadSuccCallBack != null) loadSuccCallBack(arr);
                }
                else
                {
                    if (failCallBack != null) failCallBack("obj is null");
                }
            }
        }
    }
}
