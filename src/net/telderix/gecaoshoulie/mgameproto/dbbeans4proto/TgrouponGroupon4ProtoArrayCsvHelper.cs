/*
 * Keeps a static, process-wide cache of group-buy table rows (TgrouponGroupon4Proto) and answers
 * lookups by id or by predicate. localArray is the source every query reads. It is filled either
 * by syncServerConfig, which also builds the id dictionary, or by loadBytesOnAndroidOrIOS, which
 * on Android and iOS loads a protobuf bytes file from streaming assets. Until one of these runs,
 * queries go to an array created fresh by the path overload, and id and predicate lookups return
 * null or false. On other platforms saveProtobufBytes serializes an array to the same bytes file
 * the mobile loader reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TgrouponGroupon4ProtoArrayCsvHelper
    {
        // 客户端资源中的静态数据的对象数组（如果该数组不为空，这以数组为数据源）
        private static TgrouponGroupon4ProtoArray localArray = null;
        // 客户端资源中的静态数据的Dic（如果该数组不为空，这以数组为数据源）
        private static Dictionary<int, TgrouponGroupon4Proto> localDic = null;
        // 获取客户端资源中不存在的静态数据的id
        private static HashSet<int> notExistIdList = new HashSet<int>();
        
        /// <summary>
        ///  加载protobuf格式的bytes数据
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android and iOS the loaded array replaces localArray, but the id dictionary is
            // left as it was, so GetById's dictionary path only reflects data passed to
            // syncServerConfig.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TgrouponGroupon4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        ///  同步服务器配置表
        /// </summary>
        public static void syncServerConfig(TgrouponGroupon4ProtoArray arr)
        {
            // A null argument leaves both localArray and the dictionary untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TgrouponGroupon4Proto>();
                }
                else
                {
                    // The dictionary is emptied before refilling so ids absent from the new array
                    // no longer resolve through it.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tgrouponGrouponItems.Count; i++)
                {
                    TgrouponGroupon4Proto item = arr.tgrouponGrouponItems[i];
                    // Indexer assignment means a duplicate id keeps the last item in list order,
                    // whereas the linear search in getTgrouponGroupon4Proto returns the first.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// 获取配置表中的全部数据
        /// </summary>
        public static List<TgrouponGroupon4Proto> GetList()
        {
            // This is the cached list itself when localArray is set, so adding or removing
            // elements changes what every later lookup sees.
            return loadTgrouponGroupon4ProtoArrayFromCsvFile().tgrouponGrouponItems;
        }

        /// <summary>
        /// 通过Id来获取静态字典表中的单个静态数据
        /// </summary>
        public static TgrouponGroupon4Proto GetById(int idTmp)
        {
            // The dictionary path is used only after syncServerConfig has filled it; a miss here
            // falls through to the linear scan, which also applies the -1000 default row.
            if (localArray != null 
                && localDic != null && localDic.Count > 0)
            {
                // 获取静态对象
                TgrouponGroupon4Proto retObj = null;
                if (localDic.TryGetValue(idTmp, out retObj))
                {
                    return retObj;
                }
            }
            // With rows {5, -1000}, GetById(7) misses the dictionary, scans for 7, then returns
            // the -1000 row.
            return getTgrouponGroupon4ProtobyId(loadTgrouponGroupon4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 通过回调函数来获取静态字典表中的单个静态数据
        /// </summary>
        public static TgrouponGroupon4Proto GetBy(Func<TgrouponGroupon4Proto, bool> compareFunc)
        {
            return getTgrouponGroupon4Proto(loadTgrouponGroupon4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        ///  判断Id对应的静态数据是否存在
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            // This is true for an unknown id whenever a -1000 default row exists, so it does not
            // prove the id itself is present.
            return ExistsTgrouponGroupon4ProtoById(loadTgrouponGroupon4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        ///  判断回调函数匹配的静态数据是否存在
        /// </summary>
        public static bool ExistsBy(Func<TgrouponGroupon4Proto, bool> compareFunc)
        {
            // Unlike the id checks, a predicate check applies no -1000 fallback.
            return getTgrouponGroupon4Proto(loadTgrouponGroupon4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        
        /// <summary>
        ///  从csv文件加载数据
        /// </summary>
        public static TgrouponGroupon4ProtoArray loadTgrouponGroupon4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                // This variant does not store the array it falls back to, so each call before
                // localArray is set gets a different new array.
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TGroupon(团购)_Groupon(团购).csv";
            return loadTgrouponGroupon4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        ///  从csv文件加载数据并解析到内存对象
        /// </summary>
        public static TgrouponGroupon4ProtoArray loadTgrouponGroupon4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TGroupon(团购)_Groupon(团购).csv";
            // Storing the result makes later calls, and every query method, return this same
            // instance.
            localArray = loadTgrouponGroupon4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        ///  创建空的TgrouponGroupon4ProtoArray
        /// </summary>
        public static TgrouponGroupon4ProtoArray loadTgrouponGroupon4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a new TgrouponGroupon4ProtoArray on each call without reading csvFilePath.
            TgrouponGroupon4ProtoArray arr = new TgrouponGroupon4ProtoArray();
            
            return arr;
        }
        
        /// <summary>
        ///  通过Id获取一个静态数据的拷贝的对象
        /// </summary>
        public static TgrouponGroupon4Proto getTgrouponGroupon4ProtobyId(TgrouponGroupon4ProtoArray tcpa, int idTmp)
        {
            TgrouponGroupon4Proto obj = getTgrouponGroupon4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });

            // A null result here means neither the requested id nor a -1000 row is present.
            if (obj == null)
            {
                // 如果ID对应的数据不存在则使用统一的默认数据
                obj = getTgrouponGroupon4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return obj;
        }

        /// <summary>
        ///  判断某Id的静态数据是否存在
        /// </summary>
        public static bool ExistsTgrouponGroupon4ProtoById(TgrouponGroupon4ProtoArray tcpa, int idTmp)
        {
            TgrouponGroupon4Proto obj = getTgrouponGroupon4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            
            if (obj == null)
            {
                // 如果ID对应的数据不存在则使用统一的默认数据
                obj = getTgrouponGroupon4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            
            // With rows {5, -1000}, id 7 yields true through the default row; with rows {5} alone
            // it yields false.
            return obj != null;
        }

        /// <summary>
        ///  通过回调函数获取一个静态数据的拷贝的对象
        /// </summary>
        public static TgrouponGroupon4Proto getTgrouponGroupon4Proto(TgrouponGroupon4ProtoArray tcpa, Func<TgrouponGroupon4Proto, bool> compareFunc)
        {
            // Null inputs give the same null result as no match, so callers cannot tell them
            // apart.
            if (tcpa == null || tcpa.tgrouponGrouponItems == null || compareFunc == null)
            {
                return null;
            }
            
            for (int i = 0; i < tcpa.tgrouponGrouponItems.Count; i++)
            {
                TgrouponGroupon4Proto item = tcpa.tgrouponGrouponItems[i];
                if (compareFunc(item))
                {
                    // The first match in list order wins, and the object returned is the element
                    // held in the list, so changes to it are visible to later lookups.
                    return item;
                }
            }
            
            return null;
        }

        /// <summary>
        ///  通过回调函数获取一个静态数据的拷贝的对象list
        /// </summary>
        public static List<TgrouponGroupon4Proto> getTgrouponGroupon4ProtoList(TgrouponGroupon4ProtoArray tcpa, Func<TgrouponGroupon4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tgrouponGrouponItems == null || compareFunc == null)
            {
                // Null inputs give null, while valid inputs with no match give an empty list.
                return null;
            }
            
            List<TgrouponGroupon4Proto> retList = new List<TgrouponGroupon4Proto>();
            for (int i = 0; i < tcpa.tgrouponGrouponItems.Count; i++)
            {
                TgrouponGroupon4Proto item = tcpa.tgrouponGrouponItems[i];
                if (compareFunc(item))
                {
                    retList.Add(item);
                }
            }
            
            return retList;
        }

        /// <summary>
        /// 复制
        /// </summary>
        public static TgrouponGroupon4Proto CloneTgrouponGroupon4Proto(TgrouponGroupon4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Each field listed below is copied by plain assignment onto a new object; any field
            // not listed keeps its default value.
            TgrouponGroupon4Proto retObj = new TgrouponGroupon4Proto();
            retObj.added_time_long = src.added_time_long;
            retObj.id = src.id;
            retObj.conditionType = src.conditionType;
            retObj.conditionDesc = src.conditionDesc;
            retObj.rechargeNum = src.rechargeNum;
            retObj.getRewardType = src.getRewardType;
            retObj.getRewardDesc = src.getRewardDesc;
            retObj.num = src.num;
            retObj.boxIcon = src.boxIcon;
            retObj.itemReward = src.itemReward;
            return retObj;
        }
        
        /// <summary>
        ///  保存protobuf格式的bytes数据
        /// </summary>
        public static void saveProtobufBytes(TgrouponGroupon4ProtoArray tcpa)
        {
            // On Android and iOS saving is skipped entirely and the argument is not modified.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            
            // 修改csv转proto生成二进制数据导致csv文件中lastUpdateTime被赋值问题，lastUpdateTime值由生成协议脚本负责赋值
            tcpa.lastUpdateTime = 0;

            // This is the same streaming-assets path loadProtobufBytes reads on mobile, so the
            // file written here is what those platforms load.
            string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TgrouponGroupon4ProtoArray.bytes";
            FileInfo fi = new FileInfo(filePath);
            string path = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tgrouponGrouponItems.Count + filePath + "|" + path);
            byte[] retBytes = ProtoBufUtil.ProtoBufToBytes<TgrouponGroupon4ProtoArray>(tcpa);
            // The FileInfo above serves only the log line; the serialized bytes go to filePath
            // directly.
            FileUtil.WriteAllBytes(filePath, retBytes);
        }

        /// <summary>
        ///  加载protobuf格式的bytes数据
        /// </summary>
        public static void loadProtobufBytes(Action<TgrouponGroupon4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TgrouponGroupon4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TgrouponGroupon4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
                // Returning here keeps mobile platforms off the synchronous branch below; the
                // outcome reaches the caller only through the two callbacks.
                return;
            }
            
            // 暂时都加载全部
            TgrouponGroupon4ProtoArray resultObj = loadTgrouponGroupon4ProtoArrayFromCsvFile();
            if (resultObj != null)
            {
                // Outside mobile the success callback runs before loadProtobufBytes returns, with
                // localArray or a newly created array.
                loadSuccCallBack?.Invoke(resultObj);
            }
            else
            {
                failCallBack?.Invoke("obj is null");
            }
        }
    }
}
