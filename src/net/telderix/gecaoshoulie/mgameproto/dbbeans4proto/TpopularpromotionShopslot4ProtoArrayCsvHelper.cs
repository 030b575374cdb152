/*
 * Serves rows of the popular-promotion shop-slot table from one static cache, localArray, which is
 * filled by the asynchronous byte loader, by syncServerConfig or by the memory-loading variant.
 * Lookups reach the data through loadTpopularpromotionShopslot4ProtoArrayFromCsvFile, which
 * returns the cache when it is set and otherwise a newly built array. GetById first tries
 * localDic, an id index that only syncServerConfig builds, and otherwise falls back to a linear
 * scan. The id scans fall back to a row with id -1000 when the requested id is absent.
 * saveProtobufBytes and loadProtobufBytes branch on the platform, so the same calls behave
 * differently on Android/iOS and elsewhere.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    public class TpopularpromotionShopslot4ProtoArrayCsvHelper
    {

        public TpopularpromotionShopslot4ProtoArrayCsvHelper() { }
        /// <summary>
        /// 本地/服务端备份数据
        /// </summary>
        static TpopularpromotionShopslot4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray, filled only by syncServerConfig; it stays null after
        /// loadBytesOnAndroidOrIOS, so lookups then use the linear scan.
        /// </summary>
        static Dictionary<int, TpopularpromotionShopslot4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 加载.bytes 到内存里(android和ios的是zip包)
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On platforms other than Android and iOS the success callback runs before this call
            // returns, so localArray is set immediately; on mobile it is set whenever the WWW load
            // finishes.
            loadProtobufBytes((TpopularpromotionShopslot4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TpopularpromotionShopslot4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null arr is ignored and keeps the previous cache and index.
        /// </summary>
        public static void syncServerConfig(TpopularpromotionShopslot4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is reused and cleared rather than replaced, so ids from an
                // earlier sync do not survive a new one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TpopularpromotionShopslot4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tpopularpromotionShopslotItems.Count; i++)
                {
                    TpopularpromotionShopslot4Proto item = arr.tpopularpromotionShopslotItems[i];
                    // Indexer assignment means a later duplicate id overwrites an earlier one;
                    // with two rows of id 5, the index holds the second while the linear scan
                    // returns the first.
                    localDic[item.id] = item;
                }
            }
        }
        public static List<TpopularpromotionShopslot4Proto> GetList()
        {
            return loadTpopularpromotionShopslot4ProtoArrayFromCsvFile().tpopularpromotionShopslotItems;
        }
        ///<summary>
        ///读取一行 根据idTmp <int>
        ///</summary>
        public static TpopularpromotionShopslot4Proto GetById(int idTmp)
        {
            // The dictionary path is used only when the index has entries; an id missing from a
            // non-empty index still falls through to the scan, which may return the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TpopularpromotionShopslot4Proto retObj = null;
                if (localDic.TryGetValue(idTmp, out retObj))
                {
                    return retObj;
                }
            }
            return getTpopularpromotionShopslot4ProtobyId(loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(), idTmp);
        }

        ///<summary>
        ///根据条件 读取一行
        ///</summary>
        public static TpopularpromotionShopslot4Proto GetBy(Func<TpopularpromotionShopslot4Proto, bool> compareFunc)
        {
            return getTpopularpromotionShopslot4Proto(loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(), compareFunc);
        }
        #region 如果要性能

        /// <summary>
        /// 根据 idTmp int  查找配置ID，返回是否存在
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            // Returns true for any id whenever a row with id -1000 exists, because of the fallback
            // in the helper.
            return ExistsTpopularpromotionShopslot4ProtoById(loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据条件 返回是否存在
        /// </summary>
        public static bool ExistsBy(Func<TpopularpromotionShopslot4Proto, bool> compareFunc)
        {
            TpopularpromotionShopslot4Proto ret = getTpopularpromotionShopslot4Proto(loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(), compareFunc);
            // A null row returned by the predicate's match is treated the same as no match.
            return ret != null;
        }
        #endregion

        /// <summary>
        /// 从csv文件里加载所有的对应数据保存到arr里
        /// </summary>
        public static TpopularpromotionShopslot4ProtoArray loadTpopularpromotionShopslot4ProtoArrayFromCsvFile()
        {
            // Unlike the Memory variant below, a result built here is not stored, so each call
            // before the cache is set builds a new array.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TPopularPromotion(爆款特卖)_Shopslot(爆款特卖).csv";
            return loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// 从csv文件里加载所有的对应数据保存到arr里
        /// </summary>
        public static TpopularpromotionShopslot4ProtoArray loadTpopularpromotionShopslot4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TPopularPromotion(爆款特卖)_Shopslot(爆款特卖).csv";
            // Storing the result makes later calls to either loader return this same instance.
            localArray = loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }
        /// <summary>
        /// 返回新的空数据数组
        /// </summary>
        /// <param name="csvFilePath">Csv file path.</param>
        public static TpopularpromotionShopslot4ProtoArray loadTpopularpromotionShopslot4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call returns a new array object, so arrays from separate calls are distinct
            // instances.
            TpopularpromotionShopslot4ProtoArray arr = new TpopularpromotionShopslot4ProtoArray();




            return arr;
        }

        /// <summary>
        /// 根据idTmp int  查找  返回对应的实体
        /// </summary>
        public static TpopularpromotionShopslot4Proto getTpopularpromotionShopslot4ProtobyId(TpopularpromotionShopslot4ProtoArray tcpa, int idTmp)
        {
            // 根据 idTmp <int>    参数数目为1个时	返回对应的实体
            TpopularpromotionShopslot4Proto ret = getTpopularpromotionShopslot4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            // When idTmp is absent, the row with id -1000 is returned instead; null comes back
            // only if neither id is present.
            if (ret == null)
            {
                ret = getTpopularpromotionShopslot4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return ret;

        }


        /// <summary>
        /// 根据idTmp int  查找  返回是否存在
        /// </summary>
        public static bool ExistsTpopularpromotionShopslot4ProtoById(TpopularpromotionShopslot4ProtoArray tcpa, int idTmp)
        {
            TpopularpromotionShopslot4Proto ret = getTpopularpromotionShopslot4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (ret == null)
            {
                ret = getTpopularpromotionShopslot4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return ret != null;

        }
        /// <summary>
        /// 根据调用方法返回是否满足查询条件的对象
        /// </summary>
        public static TpopularpromotionShopslot4Proto getTpopularpromotionShopslot4Proto(TpopularpromotionShopslot4ProtoArray tcpa, Func<TpopularpromotionShopslot4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null rather than throwing.
            if (tcpa == null || tcpa.tpopularpromotionShopslotItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tpopularpromotionShopslotItems.Count; i++)
            {
                TpopularpromotionShopslot4Proto t = tcpa.tpopularpromotionShopslotItems[i];
                // Null items reach compareFunc as-is, so a predicate must handle null itself, as
                // the id lambdas above do.
                if (compareFunc(t))
                {
                    // The first match in list order wins; later matches are never seen.
                    return t;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据调用方法返回是否满足查询条件的对象列表
        /// </summary>
        public static List<TpopularpromotionShopslot4Proto> getTpopularpromotionShopslot4ProtoList(TpopularpromotionShopslot4ProtoArray tcpa, Func<TpopularpromotionShopslot4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpopularpromotionShopslotItems == null || compareFunc == null)
            {
                // Null means the input was unusable, while an empty list means no row matched, so
                // callers can tell the two apart.
                return null;
            }
            List<TpopularpromotionShopslot4Proto> list = new List<TpopularpromotionShopslot4Proto>();
            for (int i = 0; i < tcpa.tpopularpromotionShopslotItems.Count; i++)
            {
                TpopularpromotionShopslot4Proto t = tcpa.tpopularpromotionShopslotItems[i];
                if (compareFunc(t))
                {
                    list.Add(t);
                }
            }
            return list;
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <param name="src">原对象.</param>
        public static TpopularpromotionShopslot4Proto CloneTpopularpromotionShopslot4Proto(TpopularpromotionShopslot4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new instance by assigning each listed field; reference-typed fields such as
            // name point to the same objects as in src.
            TpopularpromotionShopslot4Proto cloneObj = new TpopularpromotionShopslot4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                type = src.type,
                name = src.name,
                location = src.location,
                level = src.level,
                saleType = src.saleType,
                duration = src.duration,
                itemboxId = src.itemboxId,
                moneyType = src.moneyType,
                price = src.price,
                payId = src.payId,
                limitNum = src.limitNum,
                rebate = src.rebate,
                isHot = src.isHot,
                overSaleDiamond = src.overSaleDiamond,
                mailId = src.mailId,
                overSaleMailId = src.overSaleMailId
            };



            return cloneObj;
        }



        public static void saveProtobufBytes(TpopularpromotionShopslot4ProtoArray tcpa)
        {
            // On Android and iOS nothing is written and tcpa is left untouched.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)//移动平台下不写本地文件
            {
                return;
            }
            // The passed-in object itself is changed before serialising, so the caller sees
            // lastUpdateTime as 0 afterwards.
            tcpa.lastUpdateTime = 0;
            string objectPath = Application.streamingAssetsPath + "/ProtoBufBytes/TpopularpromotionShopslot4ProtoArray.bytes";
            System.IO.FileInfo info = new System.IO.FileInfo(objectPath);
            string aa = info.FullName;
            // Reads tcpa.tpopularpromotionShopslotItems.Count, so tcpa and its item list must be
            // non-null here.
            BLDebug.LogWarning("saveProtobufBytes==" + info.Name + "|元素个数：" + tcpa.tpopularpromotionShopslotItems.Count + objectPath + "|" + aa);
            byte[] data = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            // Writes into the StreamingAssets folder under the type name that the mobile branch of
            // loadProtobufBytes builds its path from.
            net.telderix.common.util.FileUtil.WriteAllBytes(objectPath, data);
        }



        /// <summary>
        /// 异步加载WWW方式 #如果你要同步请自己写同步方法或者模拟异步写法
        /// </summary>
        /// <param name="loadSuccCallBack">Load succ call back.成功回调</param>
        /// <param name="failCallBack">Fail call back.失败回调</param>
        public static void loadProtobufBytes(System.Action<TpopularpromotionShopslot4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile builds read serialised protobuf bytes; other platforms take the cached or
            // newly built array.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //WWW 在IOS和安卓的包里是以压缩zip包的形式存在的， WWW加载可以自动识别
                string objectPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TpopularpromotionShopslot4ProtoArray).Name + ".bytes";
                if (!objectPath.Contains("://"))
                {
                    objectPath = "file://" + objectPath;
                }
                // The callbacks are handed over without null checks, unlike the branch below.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TpopularpromotionShopslot4ProtoArray>(objectPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                //其他平台则会读取文件里的csv进行转化
                TpopularpromotionShopslot4ProtoArray obj = loadTpopularpromotionShopslot4ProtoArrayFromCsvFile();
                // The success callback receives the cached array itself, so changes made by the
                // callback are visible to every later lookup.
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
