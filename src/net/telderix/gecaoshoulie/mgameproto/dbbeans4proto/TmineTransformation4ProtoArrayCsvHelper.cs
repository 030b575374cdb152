/*
 * Caches and looks up the rows of one configuration table, each a TmineTransformation4Proto keyed
 * by an integer id, in static state shared by every caller. Data enters the cache three ways:
 * syncServerConfig stores a server-sent array and indexes it by id, loadBytesOnAndroidOrIOS stores
 * whatever loadProtobufBytes delivers, and the 2Memory loader stores the array it builds. Every
 * query goes through the parameterless loader, which returns the cached array when one is set and
 * otherwise a freshly built one that is not kept. Id lookups try the dictionary first, then scan
 * the list in order and fall back to the row with id -1000. saveProtobufBytes writes an array into
 * the streaming assets folder on platforms other than Android and iOS.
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
    /// Tmine 矿区表 _Transformation (暗能转换)Bean类分析结果
    /// 文件说明:自动生成文件 请勿修改
    /// </summary>

    public class TmineTransformation4ProtoArrayCsvHelper
    {

        #region Codes using @csProtobufBytesLoadType  配表为protobuf编码文件 加载怎数据相关Codes

        #region 本地化存储 2017年12月11日

        /// <summary>
        /// 本地化存储
        /// </summary>
        static TmineTransformation4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig fills this map. After a load through loadBytesOnAndroidOrIOS or
        /// the 2Memory loader, it stays null or keeps the previous sync, and GetById then falls
        /// through to the linear scan.
        /// </summary>
        static Dictionary<int, TmineTransformation4Proto> localDic = null;
        /// <summary>
        /// 所有无效（不存在）的id列表
        /// </summary>
        static HashSet<int> notExistIdList = new HashSet<int>();

        #endregion


        /// <summary>
        /// 为了解决Android或IOS上报错(不含Editor)
        /// 调用加载bytes配置文件数据
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Only the array is stored here; the id map is left as it was. On Android and iOS the
            // result arrives later through these callbacks, so lookups made before success see no
            // cached array.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;//赋值
            }, (msg) =>
            {
                BLDebug.LogError("" + typeof(TmineTransformation4ProtoArrayCsvHelper).Name + ".loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the cached array and rebuilds the id map from it. A null argument is ignored
        /// and the earlier data stays.
        /// </summary>
        public static void syncServerConfig(TmineTransformation4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TmineTransformation4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // When two rows share an id, the later one overwrites the earlier in the map. The
                // linear scan returns the first one, so the two lookup paths can disagree on
                // duplicates.
                for (int i = 0; i < arr.tmineTransformationItems.Count; i++)
                {
                    TmineTransformation4Proto item = arr.tmineTransformationItems[i];
                    localDic[item.id] = item;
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
        public static List<TmineTransformation4Proto> GetList()
        {
            // Goes through the cache-aware loader, so before anything is cached this returns the
            // items of a new array built by that loader.
            return loadTmineTransformation4ProtoArrayFromCsvFile().tmineTransformationItems;
        }

        /// <summary>
        /// 根据内部主键获取数据
        ///这个bean文件的主键列表的元素个数为==1
        /// </summary>
        public static TmineTransformation4Proto GetById(int idTmp)
        {
            // The map is used only when an array is cached and the map has entries. An id that is
            // missing from the map is not taken as absent; it is retried by the scan.
            if (TmineTransformation4ProtoArrayCsvHelper.localArray != null
                && TmineTransformation4ProtoArrayCsvHelper.localDic != null
                && TmineTransformation4ProtoArrayCsvHelper.localDic.Count > 0)
            {
                TmineTransformation4Proto result = null;
                if (TmineTransformation4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }

            // The scan falls back to the -1000 row. With rows 3 and -1000, GetById(5) misses the
            // map, misses the first scan and returns the -1000 row. With no -1000 row it returns
            // null.
            return getTmineTransformation4ProtobyId(loadTmineTransformation4ProtoArrayFromCsvFile(), idTmp);
        }


        /// <summary>
        /// 根据条件获取对象
        /// </summary>
        /// <returns></returns>
        public static TmineTransformation4Proto GetBy(Func<TmineTransformation4Proto, bool> compareFunc)
        {
            // Returns the first row in list order for which the predicate is true, or null. A null
            // predicate also gives null.
            return getTmineTransformation4Proto(loadTmineTransformation4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 是否存在对应的这个id(主键)的 数据元素
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            // Uses the same -1000 fallback as GetById. With rows 3 and -1000, ExistsById(5) is
            // true; it is false only when neither the id nor -1000 is present.
            return ExistsTmineTransformation4ProtoById(loadTmineTransformation4ProtoArrayFromCsvFile(), idTmp);
        }


        /// <summary>
        /// 根据指定条件，是否存在对应的数据
        /// </summary>
        /// <returns></returns>
        public static bool ExistsBy(Func<TmineTransformation4Proto, bool> compareFunc)
        {
            // True exactly when GetBy would return a non-null row for the same predicate.
            return getTmineTransformation4Proto(loadTmineTransformation4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        #region loadTmineTransformation4ProtoArrayFromCsvFile

        /// <summary>
        /// 加载TmineTransformation4ProtoArray文件
        /// </summary>
        /// <returns></returns>
        public static TmineTransformation4ProtoArray loadTmineTransformation4ProtoArrayFromCsvFile()
        {
            // A cached array wins no matter which of the three store paths set it.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/" + "TMine(矿区表)_Transformation(暗能转换)" + ".csv";
            // The result is not stored, so until something is cached each call builds a new array
            // and callers do not share it.
            return loadTmineTransformation4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 加载TmineTransformation4ProtoArray文件到本地缓存
        /// </summary>
        /// <returns></returns>
        public static TmineTransformation4ProtoArray loadTmineTransformation4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/" + "TMine(矿区表)_Transformation(暗能转换)" + ".csv";
            // Stores the built array so later calls to either loader, and all queries, reuse this
            // one object.
            localArray = loadTmineTransformation4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }


        /// <summary>
        /// 加载TmineTransformation4ProtoArray文件
        /// @beanImport
        /// </summary>
        public static TmineTransformation4ProtoArray loadTmineTransformation4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed array object on each call.
            TmineTransformation4ProtoArray tcpa = new TmineTransformation4ProtoArray();
            return tcpa;
        }

        #endregion loadTmineTransformation4ProtoArrayFromCsvFile

        #region Extand methods

        /// <summary>
        /// 根据key查对象
        /// </summary>
        /// <returns></returns>
        public static TmineTransformation4Proto getTmineTransformation4ProtobyId(TmineTransformation4ProtoArray tcpa, int idTmp)
        {
            // Null entries in the list are skipped rather than dereferenced.
            Func<TmineTransformation4Proto, bool> tmpCompareFunc = (tcp) => (tcp != null && tcp.id == idTmp);

            TmineTransformation4Proto result = getTmineTransformation4Proto(tcpa, tmpCompareFunc);
            // The -1000 row acts as the default answer for any id that is not found.
            if (result == null)
            {
                //没有找到，允许默认-1000
                tmpCompareFunc = (tcp) => (tcp != null && tcp.id == -1000);
                result = getTmineTransformation4Proto(tcpa, tmpCompareFunc);
            }
            return result;
        }

        /// <summary>
        /// 根据key，是否存数据
        /// </summary>
        /// <returns></returns>
        public static bool ExistsTmineTransformation4ProtoById(TmineTransformation4ProtoArray tcpa, int idTmp)
        {
            Func<TmineTransformation4Proto, bool> tmpCompareFunc = (tcp) => (tcp != null && tcp.id == idTmp);
            TmineTransformation4Proto findObj = getTmineTransformation4Proto(tcpa, tmpCompareFunc);
            if (findObj == null)
            {
                //没有找到，允许默认-1000
                tmpCompareFunc = (tcp) => (tcp != null && tcp.id == -1000);
                findObj = getTmineTransformation4Proto(tcpa, tmpCompareFunc);
            }
            return findObj != null;
        }

        /// <summary>
        /// 根据条件获取Single值
        /// </summary>
        /// <returns></returns>
        public static TmineTransformation4Proto getTmineTransformation4Proto(TmineTransformation4ProtoArray tcpa, Func<TmineTransformation4Proto, bool> compareFunc)
        {
            // Any null input gives null rather than an exception.
            if (tcpa == null || tcpa.tmineTransformationItems == null || compareFunc == null)
            {
                return null;
            }
            // Stops at the first match, so list order decides which of several matching rows comes
            // back.
            foreach (TmineTransformation4Proto tcp in tcpa.tmineTransformationItems)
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
        public static List<TmineTransformation4Proto> getTmineTransformation4ProtoList(TmineTransformation4ProtoArray tcpa, Func<TmineTransformation4Proto, bool> compareFunc)
        {
            // Null inputs give null, while a valid array with no matches gives an empty list, so
            // callers must handle both.
            if (tcpa == null || tcpa.tmineTransformationItems == null || compareFunc == null)
            {
                return null;
            }
            List<TmineTransformation4Proto> list = new List<TmineTransformation4Proto>();
            // Matches keep the order they have in the source list.
            foreach (TmineTransformation4Proto tcp in tcpa.tmineTransformationItems)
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
        /// 克隆一个新对象TmineTransformation4Proto。
        /// </summary>
        /// <returns>The 克隆后的新对象。</returns>
        public static TmineTransformation4Proto CloneTmineTransformation4Proto(TmineTransformation4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies each named field into a new object, so reassigning a field of the clone
            // leaves src unchanged. Any field of the proto not named here keeps its default on the
            // clone.
            return new TmineTransformation4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                singleAnnengNumber = src.singleAnnengNumber,
                consumeCurrencyType = src.consumeCurrencyType,
                consumeCurrencyNumber = src.consumeCurrencyNumber,
                critMultiple = src.critMultiple,
                critProbability = src.critProbability,
                critWarehouse = src.critWarehouse,
            };
        }

        #endregion

        /// <summary>
        /// 保存文件 TmineTransformation4ProtoArray
        /// </summary>
        public static void saveProtobufBytes(TmineTransformation4ProtoArray tcpa)
        {
            // Returns without writing on Android and iOS players, so the file is only written on
            // other platforms such as the editor.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets the passed array's lastUpdateTime to 0 before serializing. The written bytes
            // therefore carry 0, and the caller's object is changed too.
            tcpa.lastUpdateTime = 0L;
            string streamingAssetsProtoFileSaveFolder =
                Application.streamingAssetsPath + "/ProtoBufBytes/TmineTransformation4ProtoArray.bytes";
            FileInfo file = new FileInfo(streamingAssetsProtoFileSaveFolder);
            // The resolved full path is used only in the warning log below.
            string fullPath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tmineTransformationItems.Count + streamingAssetsProtoFileSaveFolder + "|" + fullPath);
            byte[] byteArr = ProtoBufUtil.ProtoBufToBytes<TmineTransformation4ProtoArray>(tcpa);
            // Writes the whole serialized array to StreamingAssets/ProtoBufBytes under the type's
            // name, the same path loadProtobufBytes reads on mobile.
            FileUtil.WriteAllBytes(streamingAssetsProtoFileSaveFolder, byteArr);
        }

        /// <summary>
        /// 加载bytes文件并转换成TmineTransformation4ProtoArray
        /// </summary>
        public static void loadProtobufBytes(Action<TmineTransformation4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // On Android and iOS the table is read from the bytes file written by
            // saveProtobufBytes. On other platforms it comes from the cache-aware loader.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string streamingAssetsUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TmineTransformation4ProtoArray.bytes";
                if (!streamingAssetsUrl.Contains("://"))
                {
                    streamingAssetsUrl = "file://" + streamingAssetsUrl;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TmineTransformation4ProtoArray>(streamingAssetsUrl, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This branch runs synchronously, so the success callback fires before
                // loadProtobufBytes returns.
                TmineTransformation4ProtoArray tcpa = loadTmineTransformation4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack.Invoke(tcpa);
                    }
                }
                else
                {
                    // Reached only if the loader returned null.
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
