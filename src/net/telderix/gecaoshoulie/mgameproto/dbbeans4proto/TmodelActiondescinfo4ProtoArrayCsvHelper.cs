/*
 * Caches and looks up the rows of one configuration table, each a TmodelActiondescinfo4Proto keyed
 * by its actionName string, in static state shared by every caller. The cache is filled by
 * syncServerConfig, which also builds a name map, by loadBytesOnAndroidOrIOS, which stores what
 * loadProtobufBytes delivers, or by the 2Memory loader. Every query goes through the parameterless
 * loader, which hands back the cached array if one exists and otherwise a freshly built, unkept
 * one. Name lookups try the map first, then scan the list in order and fall back to the row whose
 * actionName is the text "null". saveProtobufBytes writes an array into the streaming assets
 * folder on platforms other than Android and iOS.
 */
using net.telderix.common.util;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TModel 模型动作配置 _Actiondescinfo (动作描述信息)Bean类分析结果
    /// 文件说明:自动生成文件 请勿修改
    /// </summary>

    public class TmodelActiondescinfo4ProtoArrayCsvHelper
    {

        #region Codes using @csProtobufBytesLoadType  配表为protobuf编码文件 加载怎数据相关Codes

        #region 本地化存储 2017年12月11日

        /// <summary>
        /// 本地化存储
        /// </summary>
        static TmodelActiondescinfo4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig, keyed by actionName with the default case-sensitive
        /// string comparer. Other load paths leave it null or holding the previous sync, which
        /// sends GetById to the linear scan.
        /// </summary>
        static Dictionary<string, TmodelActiondescinfo4Proto> localDic = null;
        /// <summary>
        /// 所有无效（不存在）的id列表
        /// </summary>
        static HashSet<string> notExistIdList = new HashSet<string>();

        #endregion


        /// <summary>
        /// 为了解决Android或IOS上报错(不含Editor)
        /// 调用加载bytes配置文件数据
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Stores just the array and leaves the name map untouched. On Android and iOS the
            // array arrives later via these callbacks, so lookups made before success find nothing
            // cached.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;//赋值
            }, (msg) =>
            {
                BLDebug.LogError("" + typeof(TmodelActiondescinfo4ProtoArrayCsvHelper).Name + ".loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Swaps in the server array and rebuilds the name map. A null argument changes nothing, so
        /// the earlier data stays.
        /// </summary>
        public static void syncServerConfig(TmodelActiondescinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<string, TmodelActiondescinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // If two rows share an actionName, the later one wins in the map, while the linear
                // scan returns the earlier one. Duplicates can therefore give different answers
                // depending on which path is taken.
                for (int i = 0; i < arr.tmodelActiondescinfoItems.Count; i++)
                {
                    TmodelActiondescinfo4Proto item = arr.tmodelActiondescinfoItems[i];
                    localDic[item.actionName] = item;
                }
            }
        }

        /// <summary>
        /// 获取这个类型的配置列表数据
        /// 
        /// @csProtobufBytesLoadType 此属性的值为，配表为protobuf编码文件 加载怎数据
        /// 
        /// </summary>
        /// <returns></returns>
        public static List<TmodelActiondescinfo4Proto> GetList()
        {
            // Without a cached array this returns the items of a new array built by the loader.
            return loadTmodelActiondescinfo4ProtoArrayFromCsvFile().tmodelActiondescinfoItems;
        }

        /// <summary>
        /// 根据内部主键获取数据
        ///这个bean文件的主键列表的元素个数为==1
        /// </summary>
        public static TmodelActiondescinfo4Proto GetById(string actionNameTmp)
        {
            // The map is used only when an array is cached and the map is non-empty.
            // Dictionary.TryGetValue throws ArgumentNullException on a null key, so a null name
            // must not be passed once the map has entries.
            if (TmodelActiondescinfo4ProtoArrayCsvHelper.localArray != null
                && TmodelActiondescinfo4ProtoArrayCsvHelper.localDic != null
                && TmodelActiondescinfo4ProtoArrayCsvHelper.localDic.Count > 0)
            {
                TmodelActiondescinfo4Proto result = null;
                if (TmodelActiondescinfo4ProtoArrayCsvHelper.localDic.TryGetValue(actionNameTmp, out result))
                {
                    return result;
                }
            }

            // A map miss is retried by scan with the "null" fallback. With rows "run" and "null",
            // GetById("jump") returns the "null" row; without that row it returns null.
            return getTmodelActiondescinfo4ProtobyId(loadTmodelActiondescinfo4ProtoArrayFromCsvFile(), actionNameTmp);
        }


        /// <summary>
        /// 根据条件获取对象
        /// </summary>
        /// <returns></returns>
        public static TmodelActiondescinfo4Proto GetBy(Func<TmodelActiondescinfo4Proto, bool> compareFunc)
        {
            // Yields the first row, in list order, that satisfies the predicate, or null; a null
            // predicate also yields null.
            return getTmodelActiondescinfo4Proto(loadTmodelActiondescinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 是否存在对应的这个id(主键)的 数据元素
        /// </summary>
        public static bool ExistsById(string actionNameTmp)
        {
            // Shares GetById's fallback. With rows "run" and "null", ExistsById("jump") is true;
            // it is false only when neither the name nor a "null" row is present.
            return ExistsTmodelActiondescinfo4ProtoById(loadTmodelActiondescinfo4ProtoArrayFromCsvFile(), actionNameTmp);
        }


        /// <summary>
        /// 根据指定条件，是否存在对应的数据
        /// </summary>
        /// <returns></returns>
        public static bool ExistsBy(Func<TmodelActiondescinfo4Proto, bool> compareFunc)
        {
            // True exactly when GetBy finds a row for the same predicate.
            return getTmodelActiondescinfo4Proto(loadTmodelActiondescinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        #region loadTmodelActiondescinfo4ProtoArrayFromCsvFile

        /// <summary>
        /// 加载TmodelActiondescinfo4ProtoArray文件
        /// </summary>
        /// <returns></returns>
        public static TmodelActiondescinfo4ProtoArray loadTmodelActiondescinfo4ProtoArrayFromCsvFile()
        {
            // Whichever store path cached an array, that array is returned here.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/" + "TModel(模型动作配置)_Actiondescinfo(动作描述信息)" + ".csv";
            // The built array is not kept, so until something is cached each call returns a
            // different new array.
            return loadTmodelActiondescinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 加载TmodelActiondescinfo4ProtoArray文件到本地缓存
        /// </summary>
        /// <returns></returns>
        public static TmodelActiondescinfo4ProtoArray loadTmodelActiondescinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/" + "TModel(模型动作配置)_Actiondescinfo(动作描述信息)" + ".csv";
            // Keeps the built array so every later loader call and query reuses this same object.
            localArray = loadTmodelActiondescinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }


        /// <summary>
        /// 加载TmodelActiondescinfo4ProtoArray文件
        /// @beanImport
        /// </summary>
        public static TmodelActiondescinfo4ProtoArray loadTmodelActiondescinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call constructs and returns a new array object.
            TmodelActiondescinfo4ProtoArray tcpa = new TmodelActiondescinfo4ProtoArray();
            return tcpa;
        }

        #endregion loadTmodelActiondescinfo4ProtoArrayFromCsvFile

        #region Extand methods

        /// <summary>
        /// 根据key查对象
        /// </summary>
        /// <returns></returns>
        public static TmodelActiondescinfo4Proto getTmodelActiondescinfo4ProtobyId(TmodelActiondescinfo4ProtoArray tcpa, string actionNameTmp)
        {
            // String == compares content ordinally and case-sensitively, so "Run" does not match
            // "run". A null actionNameTmp matches rows whose actionName is null.
            Func<TmodelActiondescinfo4Proto, bool> tmpCompareFunc = (tcp) => (tcp != null && tcp.actionName == actionNameTmp);

            TmodelActiondescinfo4Proto result = getTmodelActiondescinfo4Proto(tcpa, tmpCompareFunc);
            // The fallback matches the four-character text "null", not a null reference.
            if (result == null)
            {
                //没有找到，允许默认"null"
                tmpCompareFunc = (tcp) => (tcp != null && tcp.actionName == "null");
                result = getTmodelActiondescinfo4Proto(tcpa, tmpCompareFunc);
            }
            return result;
        }

        /// <summary>
        /// 根据key，是否存数据
        /// </summary>
        /// <returns></returns>
        public static bool ExistsTmodelActiondescinfo4ProtoById(TmodelActiondescinfo4ProtoArray tcpa, string actionNameTmp)
        {
            // Null entries are skipped; the same name-then-"null" order as the lookup decides the
            // result.
            Func<TmodelActiondescinfo4Proto, bool> tmpCompareFunc = (tcp) => (tcp != null && tcp.actionName == actionNameTmp);
            TmodelActiondescinfo4Proto findObj = getTmodelActiondescinfo4Proto(tcpa, tmpCompareFunc);
            if (findObj == null)
            {
                //没有找到，允许默认"null"
                tmpCompareFunc = (tcp) => (tcp != null && tcp.actionName == "null");
                findObj = getTmodelActiondescinfo4Proto(tcpa, tmpCompareFunc);
            }
            return findObj != null;
        }

        /// <summary>
        /// 根据条件获取Single值
        /// </summary>
        /// <returns></returns>
        public static TmodelActiondescinfo4Proto getTmodelActiondescinfo4Proto(TmodelActiondescinfo4ProtoArray tcpa, Func<TmodelActiondescinfo4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate gives null instead of throwing.
            if (tcpa == null || tcpa.tmodelActiondescinfoItems == null || compareFunc == null)
            {
                return null;
            }
            // Returns on the first hit, so list order decides among several matching rows.
            foreach (TmodelActiondescinfo4Proto tcp in tcpa.tmodelActiondescinfoItems)
            {
                bool isHitTarget = compareFunc(tcp);
                if (isHitTarget)
                {
                    return tcp;
                }
            }
            return null;
        }


        /// <summary>
        /// 根据key查对象集合
        /// </summary>
        /// <returns></returns>
        public static List<TmodelActiondescinfo4Proto> getTmodelActiondescinfo4ProtoList(TmodelActiondescinfo4ProtoArray tcpa, Func<TmodelActiondescinfo4Proto, bool> compareFunc)
        {
            // Null inputs give null, but a valid array with no hits gives an empty list; callers
            // must handle both.
            if (tcpa == null || tcpa.tmodelActiondescinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TmodelActiondescinfo4Proto> list = new List<TmodelActiondescinfo4Proto>();
            // Hits are added in their source-list order.
            foreach (TmodelActiondescinfo4Proto tcp in tcpa.tmodelActiondescinfoItems)
            {
                bool isHitTarget = compareFunc(tcp);
                if (isHitTarget)
                {
                    list.Add(tcp);
                }
            }
            return list;
        }


        /// <summary>
        /// 克隆一个新对象TmodelActiondescinfo4Proto。
        /// </summary>
        /// <returns>The 克隆后的新对象。</returns>
        public static TmodelActiondescinfo4Proto CloneTmodelActiondescinfo4Proto(TmodelActiondescinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object from the named fields, so reassigning a field on the clone
            // leaves src as it was. Any proto field not listed keeps its default on the clone.
            return new TmodelActiondescinfo4Proto()
            {
                added_time_long = src.added_time_long,
                actionName = src.actionName,
                actionTitle = src.actionTitle,
                figthAction = src.figthAction,
                zhanshiAction = src.zhanshiAction,
                cameraAction = src.cameraAction,
                hairAction = src.hairAction,
                actionDesc = src.actionDesc,
                heroneed = src.heroneed,
                monsterneed = src.monsterneed,
                humandroidneed = src.humandroidneed,
            };
        }

        #endregion

        /// <summary>
        /// 保存文件 TmodelActiondescinfo4ProtoArray
        /// </summary>
        public static void saveProtobufBytes(TmodelActiondescinfo4ProtoArray tcpa)
        {
            // On Android and iOS players nothing is written; only other platforms, such as the
            // editor, produce the file.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Zeroes the passed array's lastUpdateTime before serializing, so the file stores 0
            // and the caller's object is modified as well.
            tcpa.lastUpdateTime = 0L;
            string streamingAssetsProtoFileSaveFolder =
                Application.streamingAssetsPath + "/ProtoBufBytes/TmodelActiondescinfo4ProtoArray.bytes";
            FileInfo file = new FileInfo(streamingAssetsProtoFileSaveFolder);
            // The full path only appears in the warning log.
            string fullPath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tmodelActiondescinfoItems.Count + streamingAssetsProtoFileSaveFolder + "|" + fullPath);
            byte[] byteArr = ProtoBufUtil.ProtoBufToBytes<TmodelActiondescinfo4ProtoArray>(tcpa);
            // Writes the serialized array to StreamingAssets/ProtoBufBytes under the type's name,
            // which is where loadProtobufBytes reads it on mobile.
            FileUtil.WriteAllBytes(streamingAssetsProtoFileSaveFolder, byteArr);
        }

        /// <summary>
        /// 加载bytes文件并转换成TmodelActiondescinfo4ProtoArray
        /// </summary>
        public static void loadProtobufBytes(Action<TmodelActiondescinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile reads the bytes file produced by saveProtobufBytes; every other platform uses
            // the cache-aware loader instead.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string streamingAssetsUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TmodelActiondescinfo4ProtoArray.bytes";
                if (!streamingAssetsUrl.Contains("://"))
                {
                    streamingAssetsUrl = "file://" + streamingAssetsUrl;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelActiondescinfo4ProtoArray>(streamingAssetsUrl, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Runs synchronously here, so the success callback fires before loadProtobufBytes
                // returns.
                TmodelActiondescinfo4ProtoArray tcpa = loadTmodelActiondescinfo4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack.Invoke(tcpa);
                    }
                }
                else
                {
                    // Only reached if the loader returned null.
                    if (failCallBack != null)
                    {
                        failCallBack.Invoke("obj is null");
                    }
                }
            }
        }

        #endregion 



    }
}
