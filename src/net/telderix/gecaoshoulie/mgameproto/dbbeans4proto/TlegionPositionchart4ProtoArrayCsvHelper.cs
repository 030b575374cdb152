/*
 * Holds a table of legion position records (keyed by positionId) and answers lookups on it. The
 * data lives in a static cache: syncServerConfig fills both the array and an id dictionary;
 * loadBytesOnAndroidOrIOS and the 2Memory loader set only the array. Every query goes through
 * loadTlegionPositionchart4ProtoArrayFromCsvFile, which returns the cached array when present and
 * otherwise a newly built one. Id lookups scan the list and fall back to the record whose
 * positionId is -1000. saveProtobufBytes and loadProtobufBytes move the whole array to and from a
 * protobuf file under StreamingAssets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TlegionPositionchart4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every query method; while it is null, each query gets a newly built
        /// array instead.
        /// </summary>
        private static TlegionPositionchart4ProtoArray localArray = null;
        /// <summary>
        /// Id index that only syncServerConfig builds, so after the other loaders set localArray it
        /// stays null or keeps its earlier contents.
        /// </summary>
        private static Dictionary<int, TlegionPositionchart4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Success stores only the array, not localDic, so GetById afterwards uses the linear
            // scan rather than the dictionary.
            TlegionPositionchart4ProtoArrayCsvHelper.loadProtobufBytes((obj) => {
                TlegionPositionchart4ProtoArrayCsvHelper.localArray = obj;
            }, (msg) => {
                BLDebug.LogError("TlegionPositionchart4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });  
        }

        public static void syncServerConfig(TlegionPositionchart4ProtoArray arr)
        {
            // A null argument leaves the existing cache untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlegionPositionchart4Proto>();
                }
                else
                {
                    // The dictionary is reused and emptied so that ids from an earlier sync do not
                    // linger.
                    localDic.Clear();
                }
                for (int index = 0; index < arr.tlegionPositionchartItems.Count; index++)
                {
                    TlegionPositionchart4Proto tmCfg = arr.tlegionPositionchartItems[index];
                    // Indexer assignment means a duplicate positionId keeps the last record,
                    // whereas the list scan returns the first; e.g. two records with id 3 give
                    // different results from the two paths.
                    localDic[tmCfg.positionId] = tmCfg;
                }
            }
        }

        public static List<TlegionPositionchart4Proto> GetList()
        {
            var arr = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile();
            // Returns the array's own list, not a copy, so when the cache is set, edits to it
            // change the cached data.
            return arr.tlegionPositionchartItems;
        }
       
        public static TlegionPositionchart4Proto GetById(int positionIdTmp)
        {
            if (localArray != null)
            {
                // The dictionary is used only when both the array and a non-empty index exist; a
                // miss here still falls through to the scan below, which can return the -1000
                // record.
                if (localDic != null && localDic.Count > 0)
                {
                    TlegionPositionchart4Proto localT = null;
                    if (localDic.TryGetValue(positionIdTmp, out localT))
                    {
                        return localT;
                    }
                }
            }
            var tcpa = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile();
		    return TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4ProtobyId(tcpa, positionIdTmp);
        }
		
        public static TlegionPositionchart4Proto GetBy(Func<TlegionPositionchart4Proto, bool> compareFunc)
        {
             var tcpa = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile();
		
		    return TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4Proto(tcpa,compareFunc);
        }
		
        public static bool ExistsById(int positionIdTmp)
        {
            var tcpa = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile();
		
		    return TlegionPositionchart4ProtoArrayCsvHelper.ExistsTlegionPositionchart4ProtoById(tcpa, positionIdTmp);
        }
		
        public static bool ExistsBy(Func<TlegionPositionchart4Proto, bool> compareFunc)
        {
            var tcpa = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile();
		
		    return TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4Proto(tcpa,compareFunc) != null;
        }
		
        /// <summary>
        /// Does not store its result, so without a cache each call builds a new array.
        /// </summary>
        public static TlegionPositionchart4ProtoArray loadTlegionPositionchart4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Positionchart（职位表）.csv";
		    TlegionPositionchart4ProtoArray tcpa = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile(csvFilePath);
		    return tcpa;
        }

        public static TlegionPositionchart4ProtoArray loadTlegionPositionchart4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Positionchart（职位表）.csv";
		    // Unlike the method above, this keeps the loaded array as the cache, though it does
		    // not build localDic.
		    localArray = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile(csvFilePath);
		    return localArray;
        }
		
        public static TlegionPositionchart4ProtoArray loadTlegionPositionchart4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed array on every call.
            TlegionPositionchart4ProtoArray tcpa = new TlegionPositionchart4ProtoArray();
            return tcpa;
        }
		
        public static TlegionPositionchart4Proto getTlegionPositionchart4ProtobyId(TlegionPositionchart4ProtoArray tcpa,int positionIdTmp)
        {
             TlegionPositionchart4Proto tcp = TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4Proto(tcpa, tcfp => {
            return tcfp != null 
            && tcfp.positionId == positionIdTmp
            ;
            });
            // No exact match falls back to the record with positionId -1000; e.g. asking for 7
            // when only 1, 2 and -1000 exist returns the -1000 record, and null only if that is
            // also absent.
            if (tcp == null)
            {
                tcp = TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4Proto(tcpa, tcfp => {
                    return tcfp != null && tcfp.positionId == -1000;
                });
            }
		    return tcp;
        }
		
        public static bool ExistsTlegionPositionchart4ProtoById(TlegionPositionchart4ProtoArray tcpa,int positionIdTmp)
        {
             TlegionPositionchart4Proto tcp = TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4Proto(tcpa, tcfp => {
            return tcfp != null 
            && tcfp.positionId == positionIdTmp
            ;
            });
             // Same fallback as the getter, so this reports true for any id whenever a -1000
             // record exists.
             if (tcp == null)
             {
                 tcp = TlegionPositionchart4ProtoArrayCsvHelper.getTlegionPositionchart4Proto(tcpa, tcfp => {
                     return tcfp != null && tcfp.positionId == -1000;
                 });
             }
		    return tcp != null;
        }
		
        public static TlegionPositionchart4Proto getTlegionPositionchart4Proto(TlegionPositionchart4ProtoArray tcpa,Func<TlegionPositionchart4Proto, bool> compareFunc)
        {
		    // Null array, null list or null predicate yields null, the same result as no match.
		    if(tcpa == null || tcpa.tlegionPositionchartItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.tlegionPositionchartItems.Count; i++)
            {
                TlegionPositionchart4Proto tcp = tcpa.tlegionPositionchartItems[i];
		        // The predicate may receive null elements, which is why the id lambdas test tcfp
		        // for null first; the first match in list order wins.
		        if(compareFunc(tcp)) {
		            return tcp;
		        }
            }
            return null;
        }
		
        public static List<TlegionPositionchart4Proto> getTlegionPositionchart4ProtoList(TlegionPositionchart4ProtoArray tcpa,Func<TlegionPositionchart4Proto, bool> compareFunc)
        {
            // Null inputs give null, but no matches give an empty list, so callers must handle
            // both.
            if(tcpa == null || tcpa.tlegionPositionchartItems == null || compareFunc == null) {
                return null;
            }
            var cfglist = new List<TlegionPositionchart4Proto>();
		    for (int i = 0; i < tcpa.tlegionPositionchartItems.Count; i++)
            {
                TlegionPositionchart4Proto tcp = tcpa.tlegionPositionchartItems[i];
		        if(compareFunc(tcp)) {
		            cfglist.Add(tcp);
		        }
            }
            return cfglist;
        }

        public static TlegionPositionchart4Proto CloneTlegionPositionchart4Proto(TlegionPositionchart4Proto src)
            {
            if (src == null)
            {
                return null;
            }
            // Each listed field is assigned from the source into a new instance; any field not
            // named here is left as the new instance sets it.
            TlegionPositionchart4Proto dest = new TlegionPositionchart4Proto() 
            {
                added_time_long = src.added_time_long,
                positionId = src.positionId,
                positionName = src.positionName,
                canAppoint = src.canAppoint,
                whetherDisplay = src.whetherDisplay,
                positionNumber = src.positionNumber,
                positionAppointment = src.positionAppointment,
                dissolutionLegion = src.dissolutionLegion,
                joinCondition = src.joinCondition,
                modifyNotice = src.modifyNotice,
                outOfLegion = src.outOfLegion,
                chengyExamine = src.chengyExamine,
                automaticTurnTime = src.automaticTurnTime,
                automaticTransferCondition = src.automaticTransferCondition,
                   };
            return dest;
        }

  
           // 保存一个TlegionPositionchart4ProtoArray列表字段 
        public static void saveProtobufBytes(TlegionPositionchart4ProtoArray tcpa)
        {
           // Writing is skipped on Android and iOS players; only other platforms, such as the
           // editor, produce the file.
           if (Application.platform == RuntimePlatform.Android
           || Application.platform == RuntimePlatform.IPhonePlayer)
           {
               return;
           }
           // 设为初始值
           tcpa.lastUpdateTime = 0L;
           // Unity中路径搜索是不区分大小写的.
           string fullPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionPositionchart4ProtoArray.bytes";
           var tmpFileInfo = new FileInfo(fullPath);
           var tmpFullName = tmpFileInfo.FullName;
           BLDebug.LogWarning("saveProtobufBytes==" + tmpFileInfo.Name + "|元素个数："+ tcpa.tlegionPositionchartItems.Count + fullPath + "|" + tmpFullName);
           // The whole array, including its item list, is serialized into one byte array and
           // written over the file at fullPath.
           var dataBytes = ProtoBufUtil.ProtoBufToBytes<TlegionPositionchart4ProtoArray>(tcpa);
           net.telderix.common.util.FileUtil.WriteAllBytes(fullPath,dataBytes);  
        }
        // 加载一个TlegionPositionchart4ProtoArray列表字段 
        public static void loadProtobufBytes(Action<TlegionPositionchart4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
        {
           if (Application.platform == RuntimePlatform.Android
           || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fullPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionPositionchart4ProtoArray.bytes";
                if (!fullPath.Contains("://"))
                {
                    fullPath = "file://" + fullPath;
                }
                // Loading is asynchronous here, so the callbacks run later, not before this method
                // returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionPositionchart4ProtoArray>(fullPath,loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the callback runs synchronously, with the cache if set, else
                // with a newly built array.
                TlegionPositionchart4ProtoArray obj = TlegionPositionchart4ProtoArrayCsvHelper.loadTlegionPositionchart4ProtoArrayFromCsvFile();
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
                        // This branch runs only if the array getter returns null.
                        failCallBack("obj is null");
                    }
                }
            }        
        }

    }
}
