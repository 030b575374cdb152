/*
 * Keeps the iOS in-app purchase item table in static caches and answers lookups against it. Data
 * comes in through loadBytesOnAndroidOrIOS, which on phones reads a protobuf bytes file from
 * streaming assets, or through syncServerConfig, which also builds an id-keyed dictionary. Both
 * paths store the array in localArray. Every query goes through
 * loadTpayIosiapitem4ProtoArrayFromCsvFile, which returns localArray when it is set and otherwise
 * builds a new array; the query then scans that array in list order. Only GetById checks the
 * dictionary first. saveProtobufBytes writes the same file that loadProtobufBytes reads, and does
 * nothing on Android or iPhone.
 */
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TpayIosiapitem4.proto Csv帮助类库
    /// </summary>
    public class TpayIosiapitem4ProtoArrayCsvHelper
    {
        // 本地缓存实例
        private static TpayIosiapitem4ProtoArray localArray = null;
        
        // 字典缓存，用于快速查找
        private static Dictionary<int, TpayIosiapitem4Proto> localDic = null;
        
        // 不存在的ID缓存
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 加载Proto缓存
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // The array reaches localArray only through this success callback, whenever
            // loadProtobufBytes invokes it; on phones that happens inside WWWResLoadUtil, not
            // here.
            loadProtobufBytes(obj => {
                // Only localArray is replaced here. localDic keeps whatever syncServerConfig last
                // put in it, and GetById still consults it while it has entries.
                localArray = obj;
            }, msg => {
                // A failed load only logs. localArray keeps its previous value, so queries use
                // that value or a freshly built array.
                BLDebug.LogError("TpayIosiapitem4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置数据
        /// </summary>
        /// <param name="arr">从服务器接收到的配置数据</param>
        public static void syncServerConfig(TpayIosiapitem4ProtoArray arr)
        {
            // A null argument is ignored, and both localArray and localDic keep their previous
            // contents.
            if(arr != null)
            {
                localArray = arr;
                // 初始化字典
                if(localDic == null)
                {
                    localDic = new Dictionary<int, TpayIosiapitem4Proto>();
                }
                else
                {
                    // Clearing drops ids left over from an earlier sync, so an id missing from the
                    // new data is not answered from the dictionary.
                    localDic.Clear();
                }
                
                // 填充字典缓存
                for(int i = 0; i < arr.tpayIosiapitemItems.Count; i++)
                {
                    TpayIosiapitem4Proto item = arr.tpayIosiapitemItems[i];
                    // The indexer overwrites rather than throws on a repeated id, so the last one
                    // wins. Example: if id 7 sits at positions 0 and 4, the dictionary holds
                    // position 4, while a linear scan through getTpayIosiapitem4Proto returns
                    // position 0.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// 获取配置列表
        /// </summary>
        public static List<TpayIosiapitem4Proto> GetList()
        {
            // Returns the list held inside the array itself, not a copy. While localArray is set,
            // adding or removing entries here changes what later lookups see.
            return loadTpayIosiapitem4ProtoArrayFromCsvFile().tpayIosiapitemItems;
        }

        /// <summary>
        /// 根据ID查找配置对象
        /// </summary>
        /// <param name="idTmp">唯一ID</param>
        public static TpayIosiapitem4Proto GetById(int idTmp)
        {
            // 优先使用本地数据
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TpayIosiapitem4Proto item = null;
                // A dictionary hit returns at once, and the -1000 default row is never consulted
                // on this path.
                if(localDic.TryGetValue(idTmp, out item))
                {
                    return item;
                }
            }
            // Reached when there is no dictionary, the dictionary is empty, or the id is absent
            // from it. Example: the dictionary holds ids 1 and 2 and GetById(5) is called; the
            // scan finds no 5 and returns the row with id -1000 if one exists, else null.
            return getTpayIosiapitem4ProtobyId(loadTpayIosiapitem4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据匹配函数查找配置对象
        /// </summary>
        /// <param name="compareFunc">匹配函数</param>
        public static TpayIosiapitem4Proto GetBy(Func<TpayIosiapitem4Proto, bool> compareFunc)
        {
            // Returns the first match in list order without using the dictionary, or null when
            // nothing matches.
            return getTpayIosiapitem4Proto(loadTpayIosiapitem4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据ID判断配置是否存在
        /// </summary>
        /// <param name="idTmp">唯一ID</param>
        public static bool ExistsById(int idTmp)
        {
            // Also returns true when the id is absent but a row with id -1000 exists. Example:
            // rows 1, 2 and -1000 give true for ExistsById(9).
            return ExistsTpayIosiapitem4ProtoById(loadTpayIosiapitem4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据匹配函数判断配置是否存在
        /// </summary>
        /// <param name="compareFunc">匹配函数</param>
        public static bool ExistsBy(Func<TpayIosiapitem4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, this applies no -1000 fallback; it is true only if some element
            // satisfies compareFunc.
            return getTpayIosiapitem4Proto(loadTpayIosiapitem4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 加载TpayIosiapitem4
        /// </summary>
        public static TpayIosiapitem4ProtoArray loadTpayIosiapitem4ProtoArrayFromCsvFile()
        {
            // 优先使用本地数据
            if(localArray != null)
            {
                return localArray;
            }
            
            string csvFilePath = "/csvfiles/Public/World/TPay(支付相关)_Iosiapitem(ios商品信息配置表).csv";
            // This result is not stored in localArray, so each call without a cache builds a fresh
            // array. The 2Memory variant below keeps its result.
            return loadTpayIosiapitem4ProtoArrayFromCsvFile(csvFilePath);
        }
        
        /// <summary>
        /// 加载TpayIosiapitem4到本地缓存
        /// </summary>
        public static TpayIosiapitem4ProtoArray loadTpayIosiapitem4ProtoArrayFromCsvFile2Memory()
        {
            // 优先使用本地数据
            if(localArray != null)
            {
                return localArray;
            }
            
            string csvFilePath = "/csvfiles/Public/World/TPay(支付相关)_Iosiapitem(ios商品信息配置表).csv";
            // Storing the result makes every later query, and GetList, reuse this same array until
            // something else replaces localArray.
            localArray = loadTpayIosiapitem4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 创建ProtoObject对象
        /// </summary>
        /// <param name="csvFilePath">Csv文件完整路径</param>
        public static TpayIosiapitem4ProtoArray loadTpayIosiapitem4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpayIosiapitem4ProtoArray tpayIosiapitemCfgProtoArray = new TpayIosiapitem4ProtoArray();

            return tpayIosiapitemCfgProtoArray;
        }

        /// <summary>
        /// 根据ID查询TpayIosiapitem4对象
        /// 如果没有找到会使用ID为"-1000"的初始值进行查询
        /// 如果此时还没有找到会返回null
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="idTmp">id</param> 
        public static TpayIosiapitem4Proto getTpayIosiapitem4ProtobyId(TpayIosiapitem4ProtoArray tcpa, int idTmp)
        {
            TpayIosiapitem4Proto tcp = getTpayIosiapitem4Proto(tcpa, (tcpp) =>
            {
                return tcpp != null && tcpp.id == idTmp;
            });

            if (tcp == null)
            {
                // This second pass runs only when no element has the requested id. It falls back
                // to the default row with id -1000.
                tcp = getTpayIosiapitem4Proto(tcpa, (tcpp) =>
                {
                    return tcpp != null && tcpp.id == -1000;
                });
            }

            return tcp;
        }

        /// <summary>
        /// 根据ID判断TpayIosiapitem4对象是否存在
        /// 如果没有找到会使用ID为"-1000"的初始值进行查询
        /// 如果此时还没有找到会返回false
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="idTmp">id</param> 
        public static bool ExistsTpayIosiapitem4ProtoById(TpayIosiapitem4ProtoArray tcpa, int idTmp)
        {
            TpayIosiapitem4Proto tcp = getTpayIosiapitem4Proto(tcpa, (tcpp) =>
            {
                return tcpp != null && tcpp.id == idTmp;
            });

            if (tcp == null)
            {
                tcp = getTpayIosiapitem4Proto(tcpa, (tcpp) =>
                {
                    return tcpp != null && tcpp.id == -1000;
                });
            }

            // True when either the exact id or the -1000 row was found, so true does not mean this
            // exact id is present.
            return tcp != null ;
        }

        /// <summary>
        /// 根据匹配函数查询TpayIosiapitem4对象
        /// 如果没有找到返回null
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="compareFunc">匹配函数</param> 
        public static TpayIosiapitem4Proto getTpayIosiapitem4Proto(TpayIosiapitem4ProtoArray tcpa, Func<TpayIosiapitem4Proto, bool> compareFunc)
        {
            // A missing array, list or predicate gives null rather than an exception.
            if (tcpa == null || tcpa.tpayIosiapitemItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tpayIosiapitemItems.Count; i++)
            {
                TpayIosiapitem4Proto tcp = tcpa.tpayIosiapitemItems[i];
                // Elements are passed exactly as stored and may be null. The id predicates above
                // check for null before reading id.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }

            return null;
        }

        /// <summary>
        /// 根据匹配函数查询TpayIosiapitem4对象列表
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="compareFunc">匹配函数</param> 
        public static List<TpayIosiapitem4Proto> getTpayIosiapitem4ProtoList(TpayIosiapitem4ProtoArray tcpa,
            Func<TpayIosiapitem4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpayIosiapitemItems == null || compareFunc == null)
            {
                // Bad input gives null, while valid input with no matches gives an empty list, so
                // callers can tell the two apart.
                return null;
            }

            List<TpayIosiapitem4Proto> resultList = new List<TpayIosiapitem4Proto>();

            for (int i = 0; i < tcpa.tpayIosiapitemItems.Count; i++)
            {
                TpayIosiapitem4Proto tcp = tcpa.tpayIosiapitemItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }

            return resultList;
        }

        ///<summary>
        /// 克隆TpayIosiapitem4Proto对象
        /// </summary>
        /// <param name="src">源</param>
        public static TpayIosiapitem4Proto CloneTpayIosiapitem4Proto(TpayIosiapitem4Proto src)
        {
            if (null == src)
            {
                return null;
            }

            // Builds a new object and assigns only the fields listed here. A field added to the
            // proto type but not to this list stays at its default in the clone. The values are
            // assigned directly, so any reference-typed field shares its object with src.
            TpayIosiapitem4Proto dest = new TpayIosiapitem4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                elnolinUsdkProductId = src.elnolinUsdkProductId,
                elnolinUsdkGoodsName = src.elnolinUsdkGoodsName,
                elnolinUsdkPayAmount = src.elnolinUsdkPayAmount,
                mark = src.mark,
                sort = src.sort,
                channelId = src.channelId,
                vipExp = src.vipExp,
                appleStoreProductId = src.appleStoreProductId,
                appleStoreProductIdCn = src.appleStoreProductIdCn,
                appleStoreProductIdComllYdkjcn = src.appleStoreProductIdComllYdkjcn,
                appleStoreProductIdComzlXjhjcn = src.appleStoreProductIdComzlXjhjcn,
                appleStoreProductIdComxyXjws01 = src.appleStoreProductIdComxyXjws01,
                googlePlayProductId = src.googlePlayProductId,
                appleStoreProductIdQuaveLorEn = src.appleStoreProductIdQuaveLorEn,
                googlePlayProductIdQuaveLorEn = src.googlePlayProductIdQuaveLorEn,
                productId = src.productId,
                iconUrl = src.iconUrl,
                productName = src.productName,
                productDesc = src.productDesc,
                productPriceDesc = src.productPriceDesc,
                itemBuyCount = src.itemBuyCount,
                itemSendKey = src.itemSendKey,
                itemSendCount = src.itemSendCount,
                itemSendCountTips = src.itemSendCountTips,
                actualPrice = src.actualPrice,

            };

            return dest;
        }
        
        /// <summary>
        /// 写内容到protoBuffBytes文件中
        /// </summary>
        /// <param name="tcpa">要写的对象</param>
        public static void saveProtobufBytes(TpayIosiapitem4ProtoArray tcpa)
        {
            // Android and iPhone builds return before anything is touched or written.
            if( UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
            UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                //手机平台上就不写入了。
                return;
            }
            
            // This zeroes lastUpdateTime on the caller's own object before serialization, so the
            // passed array is changed as well as the file.
            tcpa.lastUpdateTime = 0L;
            // This is the same streaming-assets path that loadProtobufBytes reads on phones.
            string TpayIosiapitem4ProtoBytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpayIosiapitem4ProtoArray.bytes";
            FileInfo f = new FileInfo(TpayIosiapitem4ProtoBytesPath);
            string sDestPath = f.FullName;
                        
            // f.FullName resolves the path to an absolute one and is used only in this log line.
            BLDebug.LogWarning("saveProtobufBytes==" + f.Name+ "|元素个数：" + tcpa.tpayIosiapitemItems.Count + TpayIosiapitem4ProtoBytesPath + "|" + sDestPath);
            byte[] DtaTmps = ProtoBufUtil.ProtoBufToBytes<TpayIosiapitem4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(TpayIosiapitem4ProtoBytesPath, DtaTmps);
        }

        /// <summary>
        /// 读取protoBuffBytes文件中的数据到对象中
        /// </summary>
        /// <param name="loadSuccCallBack">读取成功的回调</param>
        /// <param name="failCallBack">读取失败的回调</param>
        public static void loadProtobufBytes(Action<TpayIosiapitem4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if( UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
            UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                //在手机平台上就直接使用www直接调取
                string loadUrl = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpayIosiapitem4ProtoArray.bytes";
                if(!loadUrl.Contains("://"))
                {
                    loadUrl = "file://" + loadUrl;//Android上必须写file，不是不然读取不到
                }
                
                // The result is delivered only through the two callbacks, not returned from this
                // method.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TpayIosiapitem4ProtoArray>(loadUrl, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the load is synchronous and returns the cached localArray if
                // present. A new array is not null, so the success callback runs before this
                // method returns.
                TpayIosiapitem4ProtoArray tpayIosiapitemProtoArray = loadTpayIosiapitem4ProtoArrayFromCsvFile();
                if(tpayIosiapitemProtoArray != null)
                {
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tpayIosiapitemProtoArray);
                    }
                }else {
                    if(failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
