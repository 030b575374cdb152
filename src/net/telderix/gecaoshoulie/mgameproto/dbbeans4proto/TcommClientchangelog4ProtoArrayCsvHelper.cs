/*
 * Keeps the client change-log table in static memory and answers lookups on it by id.
 * syncServerConfig replaces the cache with a server-sent array and rebuilds an id dictionary,
 * loadBytesOnAndroidOrIOS fills it from a bundled protobuf file on Android and iOS, and
 * loadTcommClientchangelog4ProtoArrayFromCsvFile2Memory stores what the parameterized loader
 * builds. Every Get and Exists method obtains its array from
 * loadTcommClientchangelog4ProtoArrayFromCsvFile, cached if set and newly built if not, and scans
 * it with getTcommClientchangelog4Proto. GetById alone checks the dictionary first, and id lookups
 * fall back to the row whose id is -1000. saveProtobufBytes produces the bytes file the mobile
 * loader reads.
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
    /// 根据xml配置文件生成的TcommClientchangelog4ProtoArray工具类
    /// </summary>
    public class TcommClientchangelog4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cached table; null until assigned, and after that every load method hands it back
        /// instead of building a new array.
        /// </summary>
        static TcommClientchangelog4ProtoArray localArray=null;
        /// <summary>
        /// Id index filled only by syncServerConfig; when the cache comes from the bytes or memory
        /// loaders this stays null or stale, and GetById falls through to scanning.
        /// </summary>
        static System.Collections.Generic.Dictionary<int, TcommClientchangelog4Proto> localDic = null;
        static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

        /// <summary>
        /// android和ios平台加载字节数据到内存
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Stores the loaded array as the cache; a failure is only logged and leaves any
            // existing cache untouched.
            loadProtobufBytes(delegate(TcommClientchangelog4ProtoArray obj) {
                    localArray= obj;
                }, delegate (string msg) {
                    BLDebug.LogError("TcommClientchangelog4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                });
        }

        /// <summary>
        /// 网络下发最新配置覆盖本地
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TcommClientchangelog4ProtoArray arr)
        {
            // Null input is ignored, leaving the current array and dictionary unchanged.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommClientchangelog4Proto>();
                }
                else
                {
                    // Cleared rather than kept as is, so ids from a previous sync cannot remain
                    // once a new table arrives.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcommClientchangelogItems.Count; i++)
                {
                    TcommClientchangelog4Proto t = arr.tcommClientchangelogItems[i];
                    // The indexer overwrites on a repeated id instead of throwing: rows with id 12
                    // then id 12 leave the second row in the dictionary.
                    localDic[t.id] = t;
                }
            }
        }

        #region 获取基本数据列表及根据条件获取数据实例方法
        /// <summary>
        /// TComm(基础配置)_Clientchangelog(客户端版本更新说明)数据列表集合
        /// </summary>
        public static List<TcommClientchangelog4Proto> GetList()
        {
            // Returns the array's own list, so with a cache set changes made by callers affect the
            // cached rows.
            return loadTcommClientchangelog4ProtoArrayFromCsvFile().tcommClientchangelogItems;
        }
        /// <summary>
        /// 根据id获取TCommClientchangelog4Proto实例
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TcommClientchangelog4Proto GetById(int idTmp)
        {
            // With an empty dictionary the lookup skips straight to the scan, even when localArray
            // is set.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcommClientchangelog4Proto cachedItem = null;
                if (localDic.TryGetValue(idTmp, out cachedItem))
                {
                    return cachedItem;
                }
            }
            // Also the path on a miss: with ids {1, 2} indexed, GetById(8) scans the array, finds
            // no 8, then returns the -1000 row if present, otherwise null.
            return getTcommClientchangelog4ProtobyId(loadTcommClientchangelog4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// 根据自定义compareFunc获取TCommClientchangelog4Proto实例
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TcommClientchangelog4Proto GetBy(Func<TcommClientchangelog4Proto, bool> compareFunc)
        {
            // First row in list order that satisfies compareFunc, or null when none does or
            // compareFunc is null.
            return getTcommClientchangelog4Proto(loadTcommClientchangelog4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据id判断是否存在相应的TCommClientchangelog4Proto实例id
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int idTmp)
        {
            // Does not consult the dictionary; the answer always comes from scanning the current
            // array.
            return ExistsTcommClientchangelog4ProtoById(loadTcommClientchangelog4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// 根据自定义compareFunc获取是否存在相应的TCommClientchangelog4Proto实例id
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TcommClientchangelog4Proto, bool> compareFunc)
        {
            return getTcommClientchangelog4Proto(loadTcommClientchangelog4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion

        #region CSV加载方法扩展
        /// <summary>
        /// 从CSV文件加载TComm(基础配置)_Clientchangelog(客户端版本更新说明)对应的TCommClientchangelog4ProtoArray实例
        /// </summary>
        /// <returns>TCommClientchangelog4ProtoArray实例</returns>
        public static TcommClientchangelog4ProtoArray loadTcommClientchangelog4ProtoArrayFromCsvFile()
        {
            // The built array is returned but not kept, so without a cache every call constructs a
            // new one.
            if (localArray != null)
            {
                return localArray;
            }
            string csvPath = "/csvfiles/Public/Common/TComm(基础配置)_Clientchangelog(客户端版本更新说明).csv"; 
            return loadTcommClientchangelog4ProtoArrayFromCsvFile(csvPath);
        }
        /// <summary>
        /// 加载到内存
        /// </summary>
        /// <returns></returns>
        public static TcommClientchangelog4ProtoArray loadTcommClientchangelog4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvPath = "/csvfiles/Public/Common/TComm(基础配置)_Clientchangelog(客户端版本更新说明).csv"; 
            // Keeps the built array as the cache, so subsequent loads return this same instance.
            localArray= loadTcommClientchangelog4ProtoArrayFromCsvFile(csvPath);
            return localArray;
        }
        /// <summary>
        /// 从CSV文件加载TComm(基础配置)_Clientchangelog(客户端版本更新说明)对应的TCommClientchangelog4ProtoArray实例
        /// </summary>
        /// <param name="csvFilePath">csv文件在StreamingAssets目录逻辑路径</param>
        /// <returns></returns>
        public static TcommClientchangelog4ProtoArray loadTcommClientchangelog4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a new array instance without reading csvFilePath, so callers never get null
            // from it.
            TcommClientchangelog4ProtoArray tcpa = new TcommClientchangelog4ProtoArray();            
            return tcpa;
        }

        /// <summary>
        /// 根据id从TCommClientchangelog4ProtoArray实例tcpa中获取相应的TCommClientchangelog4Proto实例
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="idTmp">筛选条件之一</param>
        /// <returns>满足筛选条件的TCommClientchangelog4Proto实例</returns>
        public static TcommClientchangelog4Proto getTcommClientchangelog4ProtobyId(TcommClientchangelog4ProtoArray tcpa, int idTmp)
        {
            // First pass matches the requested id exactly, passing over null rows.
            TcommClientchangelog4Proto first = getTcommClientchangelog4Proto(tcpa,
                                              delegate(TcommClientchangelog4Proto tcp)
                                              {
                                                  return tcp != null && tcp.id == idTmp;
                                              }
                                          );
            if (first == null)
            {
                // Runs only if the exact id was not found, and picks the row whose id is -1000;
                // asking for -1000 itself makes both passes identical.
                first = getTcommClientchangelog4Proto(tcpa,
                                              delegate (TcommClientchangelog4Proto tcp)
                                              {
                                                  return tcp != null && tcp.id == -1000;
                                              }
                                          );
            }
            return first;
        }

        /// <summary>
        /// 根据id判断TCommClientchangelog4ProtoArray实例tcpa中是否有相应的TCommClientchangelog4Proto实例
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="idTmp">筛选条件之一</param>
        /// <returns>是否存在满足筛选条件的TCommClientchangelog4Proto实例</returns>
        public static bool ExistsTcommClientchangelog4ProtoById(TcommClientchangelog4ProtoArray tcpa, int idTmp)
        {
            TcommClientchangelog4Proto first = getTcommClientchangelog4Proto(tcpa,
                                                          delegate(TcommClientchangelog4Proto tcp)
                                                          {
                                                              return tcp != null && tcp.id == idTmp;
                                                          }
                                                      );
            if (first == null)
            {
                first = getTcommClientchangelog4Proto(tcpa,
                                                          delegate(TcommClientchangelog4Proto tcp)
                                                          {
                                                              return tcp != null && tcp.id == -1000;
                                                          }
                                                      );
            }
            // A hit on the -1000 row counts here: with rows {-1000, 4}, ExistsById(9) returns
            // true, and the result is false only when neither the requested id nor -1000 is in the
            // table.
            return first == null ? false : true;
        }




        /// <summary>
        /// 根据自定义方法从规则来查TCommClientchangelog4ProtoArray实例tcpa中的第一个TCommClientchangelog4Proto实例
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="compareFunc">满足匹配的代理Func</param>
        /// <returns>第一个满足Next条件的元素</returns>
        public static TcommClientchangelog4Proto getTcommClientchangelog4Proto(TcommClientchangelog4ProtoArray tcpa, Func<TcommClientchangelog4Proto, bool> compareFunc)
        {
            // Null array, null list or null predicate all yield null instead of throwing.
            if (tcpa == null || tcpa.tcommClientchangelogItems == null || compareFunc == null)
            {
                return null;
            }

            // Returns at the first match, so among duplicate ids the earliest row is chosen, while
            // syncServerConfig's dictionary holds the latest.
            for (int i = 0; i < tcpa.tcommClientchangelogItems.Count; i++)
            {
                TcommClientchangelog4Proto tcp = tcpa.tcommClientchangelogItems[i];
                bool result = compareFunc(tcp);
                if (result)
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据自定义方法从规则来查TCommClientchangelog4ProtoArray实例tcpa中的TCommClientchangelog4Proto实例列表集合
        /// </summary>
        /// <param name="tcpa">traverse目标</param>
        /// <param name="compareFunc">满足匹配的代理Func</param>
        /// <returns>TCommClientchangelog4Proto实例列表</returns>
        public static List<TcommClientchangelog4Proto> getTcommClientchangelog4ProtoList(TcommClientchangelog4ProtoArray tcpa, Func<TcommClientchangelog4Proto, bool> compareFunc)
        {
            // Null input gives null rather than an empty list; no matches on a valid array give an
            // empty list.
            if (tcpa == null || tcpa.tcommClientchangelogItems == null || compareFunc == null)
            {
                return null;
            }
            // Collects matching rows in list order; they are the same row objects held by the
            // array.
            List<TcommClientchangelog4Proto> ret = new List<TcommClientchangelog4Proto>();
            for (int i = 0; i < tcpa.tcommClientchangelogItems.Count; i++)
            {
                TcommClientchangelog4Proto tcp = tcpa.tcommClientchangelogItems[i];
                bool result = compareFunc(tcp);
                if (result)
                {
                    ret.Add(tcp);
                }
            }
            return ret;
        }

        /// <summary>
        /// Creates a new row and assigns each listed field from src, so list or other
        /// reference-typed fields such as updateList and bugfixList are shared with src; null in
        /// gives null out.
        /// </summary>
        public static TcommClientchangelog4Proto CloneTcommClientchangelog4Proto(TcommClientchangelog4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TcommClientchangelog4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                clientPlatform = src.clientPlatform,
                clientVersionCode = src.clientVersionCode,
                rtx4Gamdesign = src.rtx4Gamdesign,
                rtx4Dev = src.rtx4Dev,
                rtx4Art = src.rtx4Art,
                rtx4Op = src.rtx4Op,
                updateList = src.updateList,
                bugfixList = src.bugfixList,
                updateTimestr = src.updateTimestr,
            };
        }
        #endregion

        /// <summary>
        /// 将TCommClientchangelog4ProtoArray对象保存到本地文件
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TcommClientchangelog4ProtoArray tcpa)
        {
            // Writes nothing on Android or iOS.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets lastUpdateTime to 0 on the passed array itself before serializing, so both the
            // saved bytes and the caller's object end up with 0.
            tcpa.lastUpdateTime = 0;
            string filePathStreamingPath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommClientchangelog4ProtoArray.bytes";
             FileInfo fi=new FileInfo (filePathStreamingPath);
           string str= fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcommClientchangelogItems.Count + filePathStreamingPath+"|"+str);
            byte[] netData = ProtoBufUtil.ProtoBufToBytes<TcommClientchangelog4ProtoArray>(tcpa);
            // Serializes the full array and writes it to StreamingAssets/ProtoBufBytes, the file
            // loadProtobufBytes reads on mobile.
            FileUtil.WriteAllBytes(filePathStreamingPath, netData);
        }

        /// <summary>
        /// 加载成TcommClientchangelog4ProtoArray对象
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(Action<TcommClientchangelog4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)//只有android和ios用bytes数据，其它都是用csv数据
            {
                string netDataFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommClientchangelog4ProtoArray.bytes";
                if (!netDataFilePath.Contains("://"))
                {
                    netDataFilePath = "file://" + netDataFilePath;
                }
                // File reading and protobuf decoding are delegated to WWWResLoadUtil together with
                // both callbacks.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommClientchangelog4ProtoArray>(netDataFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Non-mobile platforms use the parameterless loader, so the success callback
                // receives the cached array or a newly built one and is invoked before this method
                // returns.
                TcommClientchangelog4ProtoArray retObj = loadTcommClientchangelog4ProtoArrayFromCsvFile();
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
