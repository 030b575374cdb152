/*
 * Keeps the channel configuration table in static memory and answers lookups on it by channelId.
 * Data reaches the cache three ways: syncServerConfig installs a server-sent array and builds an
 * id dictionary, loadBytesOnAndroidOrIOS deserializes a bundled protobuf file on Android and iOS,
 * and loadTcommChannel4ProtoArrayFromCsvFile2Memory stores what the parameterized loader builds.
 * The public Get and Exists methods go through loadTcommChannel4ProtoArrayFromCsvFile, which
 * returns the cached array when set and a newly built one otherwise, then scan it with
 * getTcommChannel4Proto. Only GetById tries the dictionary first, and id lookups fall back to the
 * row whose channelId is -1000. saveProtobufBytes writes the bytes file that the mobile loader
 * reads.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.csvfiles;
using System.Linq;
using System.IO;
using UnityEngine;
using net.telderix.pb.c2msg;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 根据xml配置文件生成的TcommChannel4ProtoArray工具类
    /// </summary>
    public class TcommChannel4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cached table, null until a loader or syncServerConfig assigns it; once set, every
        /// load method returns it instead of building a new array.
        /// </summary>
        static TcommChannel4ProtoArray localArray=null;
        /// <summary>
        /// Id index over localArray, filled only by syncServerConfig; the other loaders set
        /// localArray without touching it, so after them GetById goes straight to the linear scan.
        /// </summary>
        static System.Collections.Generic.Dictionary<int, TcommChannel4Proto> localDic = null;
        static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

        /// <summary>
        /// android和ios平台加载字节数据到内存
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // The success callback only stores the result in localArray, and a failure is only
            // logged, leaving any earlier cache in place.
            loadProtobufBytes(delegate(TcommChannel4ProtoArray obj) {
                    localArray= obj;
                }, delegate (string msg) {
                    BLDebug.LogError("TcommChannel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                });
        }

        /// <summary>
        /// 网络下发最新配置覆盖本地
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TcommChannel4ProtoArray arr)
        {
            // A null argument is ignored, leaving both the array and the dictionary as they were.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is cleared rather than kept as is, so no id from an earlier sync
                // survives into the new one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommChannel4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcommChannelItems.Count; i++)
                {
                    TcommChannel4Proto t = arr.tcommChannelItems[i];
                    // Indexer assignment rather than Add, so duplicate ids do not throw: with two
                    // rows of channelId 3, the later row is the one kept.
                    localDic[t.channelId] = t;
                }
            }
        }

        #region 获取基本数据列表及根据条件获取数据实例方法
        /// <summary>
        /// TComm(基础配置)_Channel(渠道配置)数据列表集合
        /// </summary>
        public static List<TcommChannel4Proto> GetList()
        {
            // Returns the list object held by the array, so with a cache set callers see and can
            // change the cached rows; with no cache each call yields the list of a newly built
            // array.
            return loadTcommChannel4ProtoArrayFromCsvFile().tcommChannelItems;
        }
        /// <summary>
        /// 根据channelId获取TCommChannel4Proto实例
        /// </summary>
        /// <param name="channelIdTmp"></param>
        /// <returns></returns>
        public static TcommChannel4Proto GetById(int channelIdTmp)
        {
            // The Count check means a sync with zero rows never uses the dictionary and always
            // goes to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcommChannel4Proto cachedItem = null;
                if (localDic.TryGetValue(channelIdTmp, out cachedItem))
                {
                    return cachedItem;
                }
            }
            // Also reached on a dictionary miss: with ids {5, 7} cached, GetById(9) scans
            // localArray, finds no 9, and returns the -1000 row if the table has one, else null.
            return getTcommChannel4ProtobyId(loadTcommChannel4ProtoArrayFromCsvFile(), channelIdTmp);
        }
        /// <summary>
        /// 根据自定义compareFunc获取TCommChannel4Proto实例
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TcommChannel4Proto GetBy(Func<TcommChannel4Proto, bool> compareFunc)
        {
            // Returns the first row in list order for which compareFunc is true; a null
            // compareFunc gives null.
            return getTcommChannel4Proto(loadTcommChannel4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据channelId判断是否存在相应的TCommChannel4Proto实例channelId
        /// </summary>
        /// <param name="channelIdTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int channelIdTmp)
        {
            // Never reads the dictionary; it always scans the current array.
            return ExistsTcommChannel4ProtoById(loadTcommChannel4ProtoArrayFromCsvFile(), channelIdTmp);
        }
        /// <summary>
        /// 根据自定义compareFunc获取是否存在相应的TCommChannel4Proto实例channelId
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TcommChannel4Proto, bool> compareFunc)
        {
            return getTcommChannel4Proto(loadTcommChannel4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion

        #region CSV加载方法扩展
        /// <summary>
        /// 从CSV文件加载TComm(基础配置)_Channel(渠道配置)对应的TCommChannel4ProtoArray实例
        /// </summary>
        /// <returns>TCommChannel4ProtoArray实例</returns>
        public static TcommChannel4ProtoArray loadTcommChannel4ProtoArrayFromCsvFile()
        {
            // Does not keep what it builds, so until something sets localArray each call creates a
            // new array.
            if (localArray != null)
            {
                return localArray;
            }
            string csvPath = "/csvfiles/Public/Common/TComm(基础配置)_Channel(渠道配置).csv"; 
            return loadTcommChannel4ProtoArrayFromCsvFile(csvPath);
        }
        /// <summary>
        /// 加载到内存
        /// </summary>
        /// <returns></returns>
        public static TcommChannel4ProtoArray loadTcommChannel4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvPath = "/csvfiles/Public/Common/TComm(基础配置)_Channel(渠道配置).csv"; 
            // Unlike the parameterless loader, this one stores the result, so later loads and
            // lookups reuse it.
            localArray= loadTcommChannel4ProtoArrayFromCsvFile(csvPath);
            return localArray;
        }
        /// <summary>
        /// 从CSV文件加载TComm(基础配置)_Channel(渠道配置)对应的TCommChannel4ProtoArray实例
        /// </summary>
        /// <param name="csvFilePath">csv文件在StreamingAssets目录逻辑路径</param>
        /// <returns></returns>
        public static TcommChannel4ProtoArray loadTcommChannel4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds and returns a new array instance without reading csvFilePath, so the result
            // is never null.
            TcommChannel4ProtoArray tcpa = new TcommChannel4ProtoArray();            
            return tcpa;
        }

        /// <summary>
        /// 根据id从TCommChannel4ProtoArray实例tcpa中获取相应的TCommChannel4Proto实例
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="channelIdTmp">筛选条件之一</param>
        /// <returns>满足筛选条件的TCommChannel4Proto实例</returns>
        public static TcommChannel4Proto getTcommChannel4ProtobyId(TcommChannel4ProtoArray tcpa, int channelIdTmp)
        {
            // First pass looks for the exact id; the predicate skips null rows.
            TcommChannel4Proto first = getTcommChannel4Proto(tcpa,
                                              delegate(TcommChannel4Proto tcp)
                                              {
                                                  return tcp != null && tcp.channelId == channelIdTmp;
                                              }
                                          );
            // Only when the exact id is absent does a second pass look for the row with channelId
            // -1000; for channelIdTmp -1000 both passes ask for the same row.
            if (first == null)
            {
                first = getTcommChannel4Proto(tcpa,
                                              delegate (TcommChannel4Proto tcp)
                                              {
                                                  return tcp != null && tcp.channelId == -1000;
                                              }
                                          );
            }
            return first;
        }

        /// <summary>
        /// 根据id判断TCommChannel4ProtoArray实例tcpa中是否有相应的TCommChannel4Proto实例
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="channelIdTmp">筛选条件之一</param>
        /// <returns>是否存在满足筛选条件的TCommChannel4Proto实例</returns>
        public static bool ExistsTcommChannel4ProtoById(TcommChannel4ProtoArray tcpa, int channelIdTmp)
        {
            // Same two-pass search as getTcommChannel4ProtobyId; with rows {-1000, 4},
            // ExistsById(9) finds the -1000 row in the second pass and the check below turns that
            // into false, while ExistsById(4) is true.
            TcommChannel4Proto first = getTcommChannel4Proto(tcpa,
                                                          delegate(TcommChannel4Proto tcp)
                                                          {
                                                              return tcp != null && tcp.channelId == channelIdTmp;
                                                          }
                                                      );
            if (first == null)
            {
                first = getTcommChannel4Proto(tcpa,
                                                          delegate(TcommChannel4Proto tcp)
                                                          {
                                                              return tcp != null && tcp.channelId == -1000;
                                                          }
                                                      );
            }
            // Only a row that carries the requested id counts; the -1000 fallback row alone does
            // not.
            return first != null && first.channelId == channelIdTmp;
        }




        /// <summary>
        /// 根据自定义方法从规则来查TCommChannel4ProtoArray实例tcpa中的第一个TCommChannel4Proto实例
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="compareFunc">满足匹配的代理Func</param>
        /// <returns>第一个满足Next条件的元素</returns>
        public static TcommChannel4Proto getTcommChannel4Proto(TcommChannel4ProtoArray tcpa, Func<TcommChannel4Proto, bool> compareFunc)
        {
            // Any null input yields null rather than an exception.
            if (tcpa == null || tcpa.tcommChannelItems == null || compareFunc == null)
            {
                return null;
            }

            // Stops at the first match, so with duplicate ids the earliest row in the list wins,
            // whereas the dictionary built by syncServerConfig keeps the last one.
            for (int i = 0; i < tcpa.tcommChannelItems.Count; i++)
            {
                TcommChannel4Proto tcp = tcpa.tcommChannelItems[i];
                bool result = compareFunc(tcp);
                if (result)
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据自定义方法从规则来查TCommChannel4ProtoArray实例tcpa中的TCommChannel4Proto实例列表集合
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="compareFunc">满足匹配的代理Func</param>
        /// <returns>TCommChannel4Proto实例列表</returns>
        public static List<TcommChannel4Proto> getTcommChannel4ProtoList(TcommChannel4ProtoArray tcpa, Func<TcommChannel4Proto, bool> compareFunc)
        {
            // Null input gives null rather than an empty list; a valid array with no matches gives
            // an empty list.
            if (tcpa == null || tcpa.tcommChannelItems == null || compareFunc == null)
            {
                return null;
            }
            // New list holding the matching rows in list order; the rows themselves are the same
            // objects as in the array.
            List<TcommChannel4Proto> ret = new List<TcommChannel4Proto>();
            for (int i = 0; i < tcpa.tcommChannelItems.Count; i++)
            {
                TcommChannel4Proto tcp = tcpa.tcommChannelItems[i];
                bool result = compareFunc(tcp);
                if (result)
                {
                    ret.Add(tcp);
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds a new row by assigning each listed field from src, so any reference-typed field
        /// is shared with src; a null src gives null.
        /// </summary>
        public static TcommChannel4Proto CloneTcommChannel4Proto(TcommChannel4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TcommChannel4Proto
            {
                added_time_long = src.added_time_long,
                channelId = src.channelId,
                clientTitle = src.clientTitle,
                channelEnum = src.channelEnum,
                channelDesc = src.channelDesc,
                rtx = src.rtx,
            };
        }
        #endregion

        /// <summary>
        /// 将TCommChannel4ProtoArray对象保存到本地文件
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TcommChannel4ProtoArray tcpa)
        {
            // On Android and iOS this returns without writing anything.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Zeroes lastUpdateTime on the caller's object before serializing, so the written
            // bytes carry 0 there and the passed array is changed as well.
            tcpa.lastUpdateTime = 0;
            string filePathStreamingPath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommChannel4ProtoArray.bytes";
             FileInfo fi=new FileInfo (filePathStreamingPath);
           string str= fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcommChannelItems.Count + filePathStreamingPath+"|"+str);
            // Serializes the whole array to protobuf bytes and writes them to
            // StreamingAssets/ProtoBufBytes, the same file loadProtobufBytes reads on Android and
            // iOS.
            byte[] netData = ProtoBufUtil.ProtoBufToBytes<TcommChannel4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePathStreamingPath, netData);
        }

        /// <summary>
        /// 加载成TcommChannel4ProtoArray对象
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(Action<TcommChannel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)//只有android和ios用bytes数据，其它都是用csv数据
            {
                string netDataFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommChannel4ProtoArray.bytes";
                if (!netDataFilePath.Contains("://"))
                {
                    netDataFilePath = "file://" + netDataFilePath;
                }
                // Reading and deserializing the file are left to WWWResLoadUtil, which is handed
                // both callbacks unchanged.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommChannel4ProtoArray>(netDataFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Other platforms read through the parameterless loader, so the success callback
                // gets the cached array if one is set, else a newly built one, and runs before
                // this method returns.
                TcommChannel4ProtoArray retObj = loadTcommChannel4ProtoArrayFromCsvFile();
                if (retObj != null)
                {

                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(retObj);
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
