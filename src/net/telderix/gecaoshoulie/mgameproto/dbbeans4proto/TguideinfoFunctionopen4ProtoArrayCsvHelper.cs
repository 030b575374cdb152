/*
 * Holds function-open guide rows in static fields and answers lookups over them. Rows arrive in
 * two ways: syncServerConfig fills both the array and an id dictionary, while
 * loadBytesOnAndroidOrIOS loads the bundled protobuf bytes and sets only the array. Most getters
 * go through loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(), which returns the cached array or
 * a new one built by the path overload, and then scan it with a predicate. Lookups by id fall back
 * to the row whose guideId is -1000. saveProtobufBytes writes the array to the StreamingAssets
 * path that loadProtobufBytes reads back on Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TguideinfoFunctionopen4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every getter; once set, no getter rebuilds it.
        /// </summary>
        private static TguideinfoFunctionopen4ProtoArray localArray = null;
        /// <summary>
        /// Index by guideId. Only syncServerConfig fills it, so after a device load from bytes
        /// alone, GetById falls back to a linear scan.
        /// </summary>
        private static Dictionary<int, TguideinfoFunctionopen4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 在安卓及IOS上，加载本地已有的数据。
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Only the success path stores the result. A failure logs and leaves localArray as it
            // was.
            loadProtobufBytes((TguideinfoFunctionopen4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TguideinfoFunctionopen4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务端配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TguideinfoFunctionopen4ProtoArray arr)
        {
            // A null argument is ignored, and the previous array and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TguideinfoFunctionopen4Proto>();
                }
                else
                {
                    // Clearing reuses the dictionary, so ids left out of the new array do not
                    // linger from an earlier sync.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tguideinfoFunctionopenItems.Count; i++)
                {
                    TguideinfoFunctionopen4Proto each = arr.tguideinfoFunctionopenItems[i];
                    // Assigning by index instead of Add means a duplicate guideId does not throw.
                    // The later row in the list wins.
                    localDic[each.guideId] = each;
                }
            }
        }

        public static List<TguideinfoFunctionopen4Proto> GetList()
        {
            return loadTguideinfoFunctionopen4ProtoArrayFromCsvFile().tguideinfoFunctionopenItems;
        }

        public static TguideinfoFunctionopen4Proto GetById(int guideIdTmp)
        {
            // The dictionary is used only when it holds entries. On a miss the code still falls
            // through to the full scan, so the -1000 default row can be returned. For example, if
            // id 7 is absent, the scan finds no 7 and returns the -1000 row if one exists,
            // otherwise null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TguideinfoFunctionopen4Proto outObj = null;
                if (localDic.TryGetValue(guideIdTmp, out outObj))
                {
                    return outObj;
                }
            }
            return getTguideinfoFunctionopen4ProtobyId(loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(), guideIdTmp);
        }

        public static TguideinfoFunctionopen4Proto GetBy(Func<TguideinfoFunctionopen4Proto, bool> compareFunc)
        {
            return getTguideinfoFunctionopen4Proto(loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int guideIdTmp)
        {
            return ExistsTguideinfoFunctionopen4ProtoById(loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(), guideIdTmp);
        }

        public static bool ExistsBy(Func<TguideinfoFunctionopen4Proto, bool> compareFunc)
        {
            return getTguideinfoFunctionopen4Proto(loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 获取TguideinfoFunctionopen数据数组
        /// </summary>
        /// <returns>返回一个对象</returns>
        public static TguideinfoFunctionopen4ProtoArray loadTguideinfoFunctionopen4ProtoArrayFromCsvFile()
        {
            // Once a cached array exists, the path below is never reached.
            if (localArray != null)
            {
                return localArray;
            }

            string url = "/csvfiles/Public/Common/TGuideInfo(引导)_Functionopen(功能开启).csv";
            // The result is not stored, so with no cache each call yields a separate new array.
            return loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(url);
        }

        /// <summary>
        /// 从csv至内存返回对象
        /// </summary>
        /// <returns></returns>
        public static TguideinfoFunctionopen4ProtoArray loadTguideinfoFunctionopen4ProtoArrayFromCsvFile2Memory()
        {
            // Same as the method above, except that the loaded array is kept in localArray, so
            // later getters reuse it.
            if (localArray != null)
            {
                return localArray;
            }
            string url = "/csvfiles/Public/Common/TGuideInfo(引导)_Functionopen(功能开启).csv";
            var ptmp = loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(url);
            localArray = ptmp;
            return ptmp;
        }

        /// <summary>
        /// 载入指定路径的csv文件为---> TguideinfoFunctionopen数据数组
        /// </summary>
        /// <param name="csvFilePath">*.csv文件路径。</param>
        /// <returns>返回一个空的数组对象。</returns>
        public static TguideinfoFunctionopen4ProtoArray loadTguideinfoFunctionopen4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The path argument is not read. The result is a newly constructed array object.
            TguideinfoFunctionopen4ProtoArray protoArrayTmp = new TguideinfoFunctionopen4ProtoArray();
            return protoArrayTmp;
        }



        /// <summary>
        /// 查找指定Id的的对象
        /// </summary>
        /// <param name="tcpa">Tcp.</param>
        /// <param name="guideIdTmp">Tcp.Id.</param> 
        /// <returns>查找到对象，没有查找到返回 @null </returns>
        public static TguideinfoFunctionopen4Proto getTguideinfoFunctionopen4ProtobyId(TguideinfoFunctionopen4ProtoArray tcpa, int guideIdTmp) {
            // The first pass looks for an exact id match and returns the first such row in list
            // order.
            TguideinfoFunctionopen4Proto result = getTguideinfoFunctionopen4Proto(tcpa, (TguideinfoFunctionopen4Proto tcp) => {
                return tcp != null && tcp.guideId == guideIdTmp;
            });

            if (result == null)
            {
                // If there is no exact match, the first row with guideId -1000 acts as a default.
                // Null is returned only when neither exists.
                result = getTguideinfoFunctionopen4Proto(tcpa, (TguideinfoFunctionopen4Proto tcp) => {
                    return tcp != null && tcp.guideId == -1000;
                });
            }

            return result;
        }

        public static bool ExistsTguideinfoFunctionopen4ProtoById(TguideinfoFunctionopen4ProtoArray tcpa, int guideIdTmp) {
            TguideinfoFunctionopen4Proto result = getTguideinfoFunctionopen4Proto(tcpa, (TguideinfoFunctionopen4Proto tcp) => {
                return tcp != null && tcp.guideId == guideIdTmp;
            });
            // The same -1000 fallback applies here. ExistsById(42) is therefore true whenever a
            // -1000 row is present, even if no row has id 42.
            if (result == null)
            {
                result = getTguideinfoFunctionopen4Proto(tcpa, (TguideinfoFunctionopen4Proto tcp) => {
                    return tcp != null && tcp.guideId == -1000;
                });
            }

            return result != null;
        }


        /// <summary>
        /// TguideinfoFunctionopen数据数组  获取满足判断的数据对象
        /// </summary>
        /// <param name="tcpa">TguideinfoFunctionopen数据数组</param>
        /// <param name="compareFunc">比较函数 @tcpa 数组循环需要满足的条件，函数应该返回true 证明达到满足条件。</param>
        /// <returns>目标查找对象，@null 没有找到目标</returns>
        public static TguideinfoFunctionopen4Proto getTguideinfoFunctionopen4Proto(TguideinfoFunctionopen4ProtoArray tcpa, Func<TguideinfoFunctionopen4Proto, bool> compareFunc) {
            // Null inputs give null rather than an exception, so a null result can mean either bad
            // input or no match.
            if (tcpa == null || tcpa.tguideinfoFunctionopenItems == null || compareFunc == null) {
                return null;
            }

            for (int i = 0; i < tcpa.tguideinfoFunctionopenItems.Count; i++) {
                TguideinfoFunctionopen4Proto itemTmp = tcpa.tguideinfoFunctionopenItems [i];
                // Items are passed to compareFunc as they are, including null entries, so the
                // predicate must tolerate null. Only the first match is returned.
                if (compareFunc (itemTmp) == true) {
                    return itemTmp;
                }
            }

            return null;
        }

        public static List<TguideinfoFunctionopen4Proto> getTguideinfoFunctionopen4ProtoList(TguideinfoFunctionopen4ProtoArray tcpa, Func<TguideinfoFunctionopen4Proto, bool> compareFunc) {
            // Null inputs return null, but a search with no match returns an empty list, so
            // callers can tell the two apart.
            if (tcpa == null || tcpa.tguideinfoFunctionopenItems == null || compareFunc == null) {
                return null;
            }

            List<TguideinfoFunctionopen4Proto> items = new List<TguideinfoFunctionopen4Proto>();

            for (int i = 0; i < tcpa.tguideinfoFunctionopenItems.Count; i++) {
                TguideinfoFunctionopen4Proto itemTmp = tcpa.tguideinfoFunctionopenItems [i];
                if (compareFunc (itemTmp) == true) {
                    items.Add(itemTmp);
                }
            }

            return items;
        }

        public static TguideinfoFunctionopen4Proto CloneTguideinfoFunctionopen4Proto(TguideinfoFunctionopen4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            // Each field is copied by assignment into a new row, and the source row is left
            // unchanged. A field added to the row type must also be added here, or clones will
            // keep its default value.
            return new TguideinfoFunctionopen4Proto()
            {
                added_time_long = src.added_time_long,
                    guideId = src.guideId,
                    guideName = src.guideName,
                    functionPriority = src.functionPriority,
                    openLevelCondition = src.openLevelCondition,
                    openMissionCondition = src.openMissionCondition,
                    isClosed = src.isClosed,
                    closedReason = src.closedReason,
                    openVipCondition = src.openVipCondition,
                    isUnion = src.isUnion,
                    isShow = src.isShow,
                    iconName = src.iconName,
                    functionDescription = src.functionDescription,
                    unlockWithoutAnimation = src.unlockWithoutAnimation
            };
        }

        /// <summary>
        /// 保存指定对象为Protocol Buffers格式文件
        /// </summary>
        /// <param name="tcpa">Tcpa.pbj文件路径.</param>
        public static void saveProtobufBytes(TguideinfoFunctionopen4ProtoArray tcpa) {
                        // 在安卓及IOS上
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                // On Android and iOS the call does nothing, and nothing is written.
                return;
            }

            // This overwrites lastUpdateTime on the caller's array before serializing. The change
            // stays on that object after the method returns.
            tcpa.lastUpdateTime = 0;
            // This is the same path that loadProtobufBytes reads on mobile, so the two must change
            // together.
            string protoBufPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TguideinfoFunctionopen4ProtoArray.bytes";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(protoBufPath);
            string fullFilePath = fileInfo.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tguideinfoFunctionopenItems.Count + protoBufPath + "|" + fullFilePath);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TguideinfoFunctionopen4ProtoArray>(tcpa);
            // The bytes are serialized first, so a serialization failure leaves the existing file
            // untouched.
            FileUtil.WriteAllBytes(protoBufPath, data);


        }



        public static void loadProtobufBytes(Action<TguideinfoFunctionopen4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string temp = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TguideinfoFunctionopen4ProtoArray.bytes";
                if (temp.Contains("://") == false)
                {
                    temp = "file://" + temp;
                }

                // The callbacks are passed straight to the loader, and no result is cached here.
                // loadBytesOnAndroidOrIOS stores the value in its own callback.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TguideinfoFunctionopen4ProtoArray>(temp, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms no bytes file is read. The cached array, or a new one from
                // the path overload, is handed to the success callback synchronously.
                TguideinfoFunctionopen4ProtoArray objTemp = loadTguideinfoFunctionopen4ProtoArrayFromCsvFile();

                if (objTemp != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack.Invoke(objTemp);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // Both callbacks are optional. Null delegates are skipped rather than
                        // invoked.
                        failCallBack.Invoke("obj is null");
                    }
                }
            }
        }
    }
}
