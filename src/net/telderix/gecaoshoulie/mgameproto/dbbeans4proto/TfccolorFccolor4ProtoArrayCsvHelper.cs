/*
 * Holds and queries TfccolorFccolor4Proto rows keyed by colorId, each carrying fcMin, fcMax, color
 * and a description text. All queries go through one static TfccolorFccolor4ProtoArray, which is
 * set by syncServerConfig, loadBytesOnAndroidOrIOS or
 * loadTfccolorFccolor4ProtoArrayFromCsvFile2Memory. Until then, each query builds a fresh array
 * from the CSV loader. syncServerConfig also builds a colorId dictionary that GetById consults
 * before scanning. Lookups by colorId fall back to the row whose colorId is -1000.
 * saveProtobufBytes writes the array to a bytes file in streaming assets, which loadProtobufBytes
 * reads on Android and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using net.telderix.common.util;
    using net.telderix.gecaoshoulie;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    public class TfccolorFccolor4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every query; null means no rows have been stored yet.
        /// </summary>
        private static TfccolorFccolor4ProtoArray localArray = null;
        /// <summary>
        /// colorId index, valid only while it was built from the current localArray.
        /// syncServerConfig rebuilds it, and it is set to null when the array is replaced from the
        /// bytes file.
        /// </summary>
        private static Dictionary<int, TfccolorFccolor4Proto> localDic = null;
        // 记录未查到key
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Fills the cache from the bytes file. The success callback clears localDic because it
        /// would otherwise index the previous array.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TfccolorFccolor4ProtoArray obj)
            {
                localArray = obj;
                localDic = null;
            }, delegate (string msg)
            {
                BLDebug.LogError("TfccolorFccolor4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Ignores null. Otherwise it swaps in the server rows and reuses the existing dictionary
        /// object after clearing it, so no stale colorIds are left behind.
        /// </summary>
        public static void syncServerConfig(TfccolorFccolor4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TfccolorFccolor4Proto>();
                }
                else 
                {
                    localDic.Clear();
                }

                // A repeated colorId overwrites the earlier entry: rows X (colorId 2) then Y
                // (colorId 2) leave 2 mapped to Y, while a scan returns X.
                for (int i = 0; i < arr.tfccolorFccolorItems.Count; i++)
                {
                    var item = arr.tfccolorFccolorItems[i];
                    localDic[item.colorId] = item;
                }
            }
        }

        /// <summary>
        /// This is the cached array's own list, not a copy.
        /// </summary>
        public static List<TfccolorFccolor4Proto> GetList()
        {
            return loadTfccolorFccolor4ProtoArrayFromCsvFile().tfccolorFccolorItems;
        }

        /// <summary>
        /// 根据Id取得TfccolorFccolor4Proto信息,如果没有取得后按colorId=-1000,即默认显示对象
        /// </summary>
        public static TfccolorFccolor4Proto GetById(int colorIdTmp)
        {
            // The count check also sends an empty dictionary to the scan. A colorId not found in
            // the dictionary likewise goes on to the scan and its -1000 fallback.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TfccolorFccolor4Proto tmpItem = null;

                if (localDic.TryGetValue(colorIdTmp, out tmpItem))
                {
                    // 找到返回
                    return tmpItem;
                }
            }

            // Example: with rows of colorId 1 and -1000, querying 4 finds no exact match, so the
            // -1000 row is returned; with no -1000 row the result is null.
            return getTfccolorFccolor4ProtobyId(loadTfccolorFccolor4ProtoArrayFromCsvFile(),
                colorIdTmp);
        }

        public static TfccolorFccolor4Proto GetBy(Func<TfccolorFccolor4Proto, bool> compareFunc)
        {
            return getTfccolorFccolor4Proto(
                loadTfccolorFccolor4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this answers whether a row or the default row would be
        /// found, not whether colorIdTmp itself is present.
        /// </summary>
        public static bool ExistsById(int colorIdTmp)
        {
            return ExistsTfccolorFccolor4ProtoById(
                loadTfccolorFccolor4ProtoArrayFromCsvFile(), colorIdTmp);
        }

        /// <summary>
        /// False for a null predicate as well as for no match.
        /// </summary>
        public static bool ExistsBy(Func<TfccolorFccolor4Proto, bool> compareFunc)
        {
            TfccolorFccolor4ProtoArray tcpa = loadTfccolorFccolor4ProtoArrayFromCsvFile();
            return getTfccolorFccolor4Proto(tcpa, compareFunc) != null;
        }

        /// <summary> 
        /// 加载数据：根据CSV文件加载对应的TfccolorFccolor4ProtoArray对象
        /// </summary>
        public static TfccolorFccolor4ProtoArray loadTfccolorFccolor4ProtoArrayFromCsvFile()
        {
            // The result is not cached here, so until some setter stores an array, every call
            // returns a different object.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TFCcolor(推荐战力颜色)_Fccolor(推荐战力颜色).csv";
            return loadTfccolorFccolor4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary> 
        /// 加载数据：根据CSV文件加载对应的TfccolorFccolor4ProtoArray对象
        /// </summary>
        public static TfccolorFccolor4ProtoArray loadTfccolorFccolor4ProtoArrayFromCsvFile2Memory()
        {
            // Stores what it builds, so it fills the cache without the server or the bytes file.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TFCcolor(推荐战力颜色)_Fccolor(推荐战力颜色).csv";
            localArray = loadTfccolorFccolor4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary> 
        /// 加载数据：根据CSV文件加载对应的TfccolorFccolor4ProtoArray对象
        /// </summary>
        public static TfccolorFccolor4ProtoArray loadTfccolorFccolor4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Ignores csvFilePath and returns a newly constructed array; its item list is whatever
            // that type's constructor sets up.
            TfccolorFccolor4ProtoArray tcpa = new TfccolorFccolor4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// 根据colorId查找对应的配置
        /// </summary>
        public static TfccolorFccolor4Proto getTfccolorFccolor4ProtobyId(TfccolorFccolor4ProtoArray tcpa, int colorIdTmp)
        {
            // The first pass matches colorIdTmp exactly; only if nothing matches does the second
            // pass look for colorId -1000.
            TfccolorFccolor4Proto obj = getTfccolorFccolor4Proto(tcpa, delegate (TfccolorFccolor4Proto tcp)
            {
                return tcp != null && tcp.colorId == colorIdTmp;
            });
            if (obj == null)
            {
                obj = getTfccolorFccolor4Proto(tcpa, delegate (TfccolorFccolor4Proto tcp)
                {
                    return tcp != null && tcp.colorId == -1000;
                });
            }
            return obj;
        }

        /// <summary>
        /// 根据colorId查，并判断情况是否存在
        /// </summary>
        public static bool ExistsTfccolorFccolor4ProtoById(TfccolorFccolor4ProtoArray tcpa, int colorIdTmp)
        {
            TfccolorFccolor4Proto obj = getTfccolorFccolor4Proto(tcpa, delegate (TfccolorFccolor4Proto tcp)
            {
                return tcp != null && tcp.colorId == colorIdTmp;
            });
            if (obj == null)
            {
                obj = getTfccolorFccolor4Proto(tcpa, delegate (TfccolorFccolor4Proto tcp)
                {
                    return tcp != null && tcp.colorId == -1000;
                });
            }
            return obj != null;
        }

        /// <summary>
        /// 查询符合当前条件的TfccolorFccolor4Proto
        /// </summary>
        public static TfccolorFccolor4Proto getTfccolorFccolor4Proto(TfccolorFccolor4ProtoArray tcpa, Func<TfccolorFccolor4Proto, bool> compareFunc)
        {
            // Any missing input yields null, which cannot be told apart from no match.
            if (tcpa == null || tcpa.tfccolorFccolorItems == null || compareFunc == null)
            {
                return null;
            }

            // Returns the first item in list order that compareFunc accepts. Null items are passed
            // to compareFunc too, so predicates need to check for null as the ones above do.
            for (int i = 0; i < tcpa.tfccolorFccolorItems.Count; i++)
            {
                TfccolorFccolor4Proto proto = tcpa.tfccolorFccolorItems[i];
                if (compareFunc(proto))
                {
                    return proto;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询符合当前条件的TfccolorFccolor4Proto列表
        /// </summary>
        public static List<TfccolorFccolor4Proto> getTfccolorFccolor4ProtoList(TfccolorFccolor4ProtoArray tcpa, Func<TfccolorFccolor4Proto, bool> compareFunc)
        {
            // Null for missing input, but an empty list when the input is valid and nothing
            // matches.
            if (tcpa == null || tcpa.tfccolorFccolorItems == null || compareFunc == null)
            {
                return null;
            }
            List<TfccolorFccolor4Proto> list = new List<TfccolorFccolor4Proto>();
            for (int i = 0; i < tcpa.tfccolorFccolorItems.Count; i++)
            {
                TfccolorFccolor4Proto proto = tcpa.tfccolorFccolorItems[i];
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
        public static TfccolorFccolor4Proto CloneTfccolorFccolor4Proto(TfccolorFccolor4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // New object with the six listed fields copied; any field not listed keeps its
            // default.
            return new TfccolorFccolor4Proto
            {
                added_time_long = src.added_time_long,
                colorId = src.colorId,
                fcMin = src.fcMin,
                fcMax = src.fcMax,
                color = src.color,
                contrastExhibitionDescribe = src.contrastExhibitionDescribe
            };
        }

        #region protobuf 处理
        /// <summary>
        /// 使用protobuf将数据保存为二进制文件（移动平台不执行）
        /// </summary>
        public static void saveProtobufBytes(TfccolorFccolor4ProtoArray tcpa)
        {
            // Mobile builds skip writing; elsewhere the array is serialized to the bytes file that
            // mobile loading reads.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // This changes the caller's array, not a copy.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TfccolorFccolor4ProtoArray.bytes";

            FileInfo file = new FileInfo(path);
            string fullPath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tfccolorFccolorItems.Count + path + "|" + fullPath);
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, buffer);
        }

        public static void loadProtobufBytes(Action<TfccolorFccolor4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path3 = Application.streamingAssetsPath + "/ProtoBufBytes/TfccolorFccolor4ProtoArray.bytes";
                if (!path3.Contains("://"))
                {
                    path3 = "file://" + path3;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TfccolorFccolor4ProtoArray>(path3, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Desktop path: no bytes file is read, and the cached or CSV-built array is handed
                // to loadSuccCallBack synchronously.
                TfccolorFccolor4ProtoArray result = loadTfccolorFccolor4ProtoArrayFromCsvFile();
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
