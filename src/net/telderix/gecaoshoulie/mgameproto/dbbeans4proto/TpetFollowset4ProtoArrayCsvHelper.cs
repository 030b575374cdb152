/*
 * Keeps the pet follow-settings table in static caches and answers lookups by id or by predicate.
 * loadBytesOnAndroidOrIOS reads a protobuf bytes file (on phones via a WWW loader) into localArray
 * and drops the dictionary. syncServerConfig stores server data and rebuilds the id dictionary
 * from it. Every query asks loadTpetFollowset4ProtoArrayFromCsvFile for the current array, which
 * is localArray when set or a freshly built array otherwise, and scans it. GetById tries the
 * dictionary first. saveProtobufBytes produces the file that the phone load path reads, and is
 * skipped on mobile platforms.
 */
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TpetFollowset4.proto Csv帮助类库
    /// </summary>
    public class TpetFollowset4ProtoArrayCsvHelper
    {
        // 本地缓存实例
        private static TpetFollowset4ProtoArray localArray = null;
        
        // 字典缓存，用于快速查找
        private static Dictionary<int, TpetFollowset4Proto> localDic = null;
        
        // 不存在的ID缓存
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 加载Proto缓存
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // The loaded array reaches the caches only in this callback, whenever
            // loadProtobufBytes invokes it.
            loadProtobufBytes(obj => {
                localArray = obj;
                // Dropping the dictionary keeps GetById from answering with entries from an
                // earlier sync. Lookups then scan the newly loaded array until syncServerConfig
                // builds the dictionary again.
                localDic = null;
            }, msg => {
                // Failure is only logged, and localArray keeps whatever it held before.
                BLDebug.LogError("TpetFollowset4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置数据
        /// </summary>
        /// <param name="arr">从服务器接收到的配置数据</param>
        public static void syncServerConfig(TpetFollowset4ProtoArray arr)
        {
            // A null array leaves both caches unchanged.
            if(arr != null)
            {
                localArray = arr;
                // 初始化字典
                if(localDic == null)
                {
                    localDic = new Dictionary<int, TpetFollowset4Proto>();
                }
                else
                {
                    // The dictionary object is reused; clearing removes ids that the new server
                    // data no longer contains.
                    localDic.Clear();
                }
                
                // 填充字典缓存
                for(int i = 0; i < arr.tpetFollowsetItems.Count; i++)
                {
                    TpetFollowset4Proto item = arr.tpetFollowsetItems[i];
                    // A repeated id overwrites the earlier entry instead of throwing. Example: ids
                    // [4, 4'] leave 4' in the dictionary, while a list scan would return the first
                    // 4.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// 获取配置列表
        /// </summary>
        public static List<TpetFollowset4Proto> GetList()
        {
            // Hands out the list inside the current array rather than a copy. Changes to it alter
            // later lookups whenever localArray is the source.
            return loadTpetFollowset4ProtoArrayFromCsvFile().tpetFollowsetItems;
        }

        /// <summary>
        /// 根据ID查找配置对象
        /// </summary>
        /// <param name="idTmp">唯一ID</param>
        public static TpetFollowset4Proto GetById(int idTmp)
        {
            // 优先使用本地数据
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TpetFollowset4Proto item = null;
                // Only an exact dictionary hit returns here. A miss falls through to the linear
                // scan below.
                if(localDic.TryGetValue(idTmp, out item))
                {
                    return item;
                }
            }
            // Runs when the dictionary is null, empty, or lacks the id. Example: for GetById(12)
            // with no row 12, the scan returns the row with id -1000 if the table has one,
            // otherwise null.
            return getTpetFollowset4ProtobyId(loadTpetFollowset4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据匹配函数查找配置对象
        /// </summary>
        /// <param name="compareFunc">匹配函数</param>
        public static TpetFollowset4Proto GetBy(Func<TpetFollowset4Proto, bool> compareFunc)
        {
            // Returns the first element in list order that satisfies compareFunc, or null.
            return getTpetFollowset4Proto(loadTpetFollowset4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据ID判断配置是否存在
        /// </summary>
        /// <param name="idTmp">唯一ID</param>
        public static bool ExistsById(int idTmp)
        {
            // A table that contains a -1000 row reports true for any id, because of the
            // default-row fallback.
            return ExistsTpetFollowset4ProtoById(loadTpetFollowset4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据匹配函数判断配置是否存在
        /// </summary>
        /// <param name="compareFunc">匹配函数</param>
        public static bool ExistsBy(Func<TpetFollowset4Proto, bool> compareFunc)
        {
            // This check uses only the predicate, with no -1000 default.
            return getTpetFollowset4Proto(loadTpetFollowset4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 加载TpetFollowset4
        /// </summary>
        public static TpetFollowset4ProtoArray loadTpetFollowset4ProtoArrayFromCsvFile()
        {
            // 优先使用本地数据
            if(localArray != null)
            {
                return localArray;
            }
            
            string csvFilePath = "/csvfiles/Public/Common/Tpet(宠物)_Followset(跟随设定).csv";
            // The built array is not cached here, so repeated calls without localArray each
            // produce a new object.
            return loadTpetFollowset4ProtoArrayFromCsvFile(csvFilePath);
        }
        
        /// <summary>
        /// 加载TpetFollowset4到本地缓存
        /// </summary>
        public static TpetFollowset4ProtoArray loadTpetFollowset4ProtoArrayFromCsvFile2Memory()
        {
            // 优先使用本地数据
            if(localArray != null)
            {
                return localArray;
            }
            
            string csvFilePath = "/csvfiles/Public/Common/Tpet(宠物)_Followset(跟随设定).csv";
            // Caching the result here means later queries and GetList all work on this one array.
            localArray = loadTpetFollowset4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 创建ProtoObject对象
        /// </summary>
        /// <param name="csvFilePath">Csv文件完整路径</param>
        public static TpetFollowset4ProtoArray loadTpetFollowset4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpetFollowset4ProtoArray tpetFollowsetCfgProtoArray = new TpetFollowset4ProtoArray();

            return tpetFollowsetCfgProtoArray;
        }

        /// <summary>
        /// 根据ID查询TpetFollowset4对象
        /// 如果没有找到会使用ID为"-1000"的初始值进行查询
        /// 如果此时还没有找到会返回null
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="idTmp">id</param> 
        public static TpetFollowset4Proto getTpetFollowset4ProtobyId(TpetFollowset4ProtoArray tcpa, int idTmp)
        {
            TpetFollowset4Proto tcp = getTpetFollowset4Proto(tcpa, (tcpp) =>
            {
                return tcpp != null && tcpp.id == idTmp;
            });

            // The default lookup happens only after the exact id is missing.
            if (tcp == null)
            {
                tcp = getTpetFollowset4Proto(tcpa, (tcpp) =>
                {
                    // -1000 marks the default row that stands in for any missing id.
                    return tcpp != null && tcpp.id == -1000;
                });
            }

            return tcp;
        }

        /// <summary>
        /// 根据ID判断TpetFollowset4对象是否存在
        /// 如果没有找到会使用ID为"-1000"的初始值进行查询
        /// 如果此时还没有找到会返回false
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="idTmp">id</param> 
        public static bool ExistsTpetFollowset4ProtoById(TpetFollowset4ProtoArray tcpa, int idTmp)
        {
            TpetFollowset4Proto tcp = getTpetFollowset4Proto(tcpa, (tcpp) =>
            {
                return tcpp != null && tcpp.id == idTmp;
            });

            if (tcp == null)
            {
                tcp = getTpetFollowset4Proto(tcpa, (tcpp) =>
                {
                    return tcpp != null && tcpp.id == -1000;
                });
            }

            // This is true for either an exact hit or a default-row hit.
            return tcp != null ;
        }

        /// <summary>
        /// 根据匹配函数查询TpetFollowset4对象
        /// 如果没有找到返回null
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="compareFunc">匹配函数</param> 
        public static TpetFollowset4Proto getTpetFollowset4Proto(TpetFollowset4ProtoArray tcpa, Func<TpetFollowset4Proto, bool> compareFunc)
        {
            // Any null input yields null instead of throwing.
            if (tcpa == null || tcpa.tpetFollowsetItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tpetFollowsetItems.Count; i++)
            {
                TpetFollowset4Proto tcp = tcpa.tpetFollowsetItems[i];
                // The predicate sees each stored element, including null ones, in index order; the
                // first true stops the loop.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }

            return null;
        }

        /// <summary>
        /// 根据匹配函数查询TpetFollowset4对象列表
        /// </summary>
        /// <param name="tcpa">对象数组</param>
        /// <param name="compareFunc">匹配函数</param> 
        public static List<TpetFollowset4Proto> getTpetFollowset4ProtoList(TpetFollowset4ProtoArray tcpa,
            Func<TpetFollowset4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpetFollowsetItems == null || compareFunc == null)
            {
                // Null here signals invalid input; an empty list means the input was valid but
                // nothing matched.
                return null;
            }

            List<TpetFollowset4Proto> resultList = new List<TpetFollowset4Proto>();

            for (int i = 0; i < tcpa.tpetFollowsetItems.Count; i++)
            {
                TpetFollowset4Proto tcp = tcpa.tpetFollowsetItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }

            return resultList;
        }

        ///<summary>
        /// 克隆TpetFollowset4Proto对象
        /// </summary>
        /// <param name="src">源</param>
        public static TpetFollowset4Proto CloneTpetFollowset4Proto(TpetFollowset4Proto src)
        {
            if (null == src)
            {
                return null;
            }

            // Each field named below is copied onto a new instance. Fields not named keep their
            // defaults, so this list must track the proto type's fields.
            TpetFollowset4Proto dest = new TpetFollowset4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                type = src.type,
                posX = src.posX,
                posZ = src.posZ,
                distanceMin = src.distanceMin,
                distanceMax = src.distanceMax,
                checktime = src.checktime,

            };

            return dest;
        }
        
        /// <summary>
        /// 写内容到protoBuffBytes文件中
        /// </summary>
        /// <param name="tcpa">要写的对象</param>
        public static void saveProtobufBytes(TpetFollowset4ProtoArray tcpa)
        {
            // Mobile builds never write the bytes file.
            if( UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
            UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                //手机平台上就不写入了。
                return;
            }
            
            // This modifies the passed object: its lastUpdateTime is zero both in the file and
            // afterwards in memory.
            tcpa.lastUpdateTime = 0L;
            // This path matches the one loadProtobufBytes builds for phones, so the file written
            // here is the file they read.
            string TpetFollowset4ProtoBytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpetFollowset4ProtoArray.bytes";
            FileInfo f = new FileInfo(TpetFollowset4ProtoBytesPath);
            string sDestPath = f.FullName;
                        
            // Logs the file name, element count, relative path and resolved absolute path;
            // sDestPath serves only this message.
            BLDebug.LogWarning("saveProtobufBytes==" + f.Name+ "|元素个数：" + tcpa.tpetFollowsetItems.Count + TpetFollowset4ProtoBytesPath + "|" + sDestPath);
            byte[] DtaTmps = ProtoBufUtil.ProtoBufToBytes<TpetFollowset4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(TpetFollowset4ProtoBytesPath, DtaTmps);
        }

        /// <summary>
        /// 读取protoBuffBytes文件中的数据到对象中
        /// </summary>
        /// <param name="loadSuccCallBack">读取成功的回调</param>
        /// <param name="failCallBack">读取失败的回调</param>
        public static void loadProtobufBytes(Action<TpetFollowset4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if( UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ||
            UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                //在手机平台上就直接使用www直接调取
                string loadUrl = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpetFollowset4ProtoArray.bytes";
                if(!loadUrl.Contains("://"))
                {
                    loadUrl = "file://" + loadUrl;//Android上必须写file，不是不然读取不到
                }
                
                // Success or failure is reported only through the supplied callbacks.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TpetFollowset4ProtoArray>(loadUrl, loadSuccCallBack, failCallBack);
            }
            else
            {
                // The desktop and editor branch reuses the cached array when present and calls
                // back before returning.
                TpetFollowset4ProtoArray tpetFollowsetProtoArray = loadTpetFollowset4ProtoArrayFromCsvFile();
                if(tpetFollowsetProtoArray != null)
                {
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tpetFollowsetProtoArray);
                    }
                }else {
                    // Either callback may be null; a missing callback is simply skipped.
                    if(failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
