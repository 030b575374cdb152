/*
 * Holds one table of task-type records in static state and answers lookups over it by id or by
 * predicate. The array arrives from syncServerConfig, which also builds an id index, or from
 * loadBytesOnAndroidOrIOS. That method reads the protobuf bytes file on Android and iOS, and on
 * other platforms takes whatever the CSV-path loader returns. Once localArray is set, every loader
 * returns it. Id lookups fall back to the row whose taskTypeId is -1000 when the id is absent.
 * saveProtobufBytes writes an array to the StreamingAssets file that the mobile load path reads
 * back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TbasetaskBasetasktype4ProtoArrayCsvHelper
	{
        /// <summary>
        /// Cached table; once non-null, each loader returns it instead of building a new array.
        /// </summary>
        private static TbasetaskBasetasktype4ProtoArray localArray = null;
        /// <summary>
        /// Index by taskTypeId, built only in syncServerConfig; after a bytes load it stays null or
        /// stale, so GetById falls back to scanning.
        /// </summary>
        private static Dictionary<int, TbasetaskBasetasktype4Proto> localDic = null;
        //key：项的ID，方便直接指示访问
        private static HashSet<int> notExistIdList = new HashSet<int>();//一个临时ID缓存，用来记录不存在的ID，就不用重新查找了

        public static void loadBytesOnAndroidOrIOS()
        {
            // On mobile this callback can run later, after an asynchronous load; until then, and
            // after a failure (which only logs), localArray stays null.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TbasetaskBasetasktype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }

        /// <summary>
        /// A null arr is ignored and the previous table and index stay in place.
        /// </summary>
        public static void syncServerConfig(TbasetaskBasetasktype4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TbasetaskBasetasktype4Proto>();
                }
                else
                {
                    // Cleared so that ids from an earlier config don't survive a resync.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tbasetaskBasetasktypeItems.Count; i++)
                {
                    TbasetaskBasetasktype4Proto onlyOne = arr.tbasetaskBasetasktypeItems[i];
                    // Duplicate ids keep the last row here, while the list scan returns the first;
                    // with rows 5(A) and 5(B), GetById(5) gives B from the index but A from a
                    // scan.
                    localDic[onlyOne.taskTypeId] = onlyOne;
                }
            } 
        }

        //获取整个数组
        public static List<TbasetaskBasetasktype4Proto> GetList()
        {
            // With nothing cached, this is the list of a freshly built array that is not stored.
            return loadTbasetaskBasetasktype4ProtoArrayFromCsvFile().tbasetaskBasetasktypeItems;
        }

        //根据ID找项
        public static TbasetaskBasetasktype4Proto GetById(int taskTypeIdTmp)
        {
            //非空优化
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TbasetaskBasetasktype4Proto localTarget = null;
                // A miss here falls through to the scan below, which can return the -1000 fallback
                // row.
                if (localDic.TryGetValue(taskTypeIdTmp, out localTarget))
                {
                    return localTarget;
                }
            }

            return getTbasetaskBasetasktype4ProtobyId(loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(), taskTypeIdTmp);
        }

        //根据某筛选条件找项
        public static TbasetaskBasetasktype4Proto GetBy(Func<TbasetaskBasetasktype4Proto, bool> compareFunc)
        {
            return getTbasetaskBasetasktype4Proto(loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(), compareFunc);
        }

        //返回是否存在ID
        public static bool ExistsById(int taskTypeIdTmp)
        {
            // Because of the -1000 fallback, this is true for any id when the table has a -1000
            // row.
            return ExistsTbasetaskBasetasktype4ProtoById(loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(), taskTypeIdTmp);
        }

        //返回是否存在满足条件的项
        public static bool ExistsBy(Func<TbasetaskBasetasktype4Proto, bool> compareFunc)
        {
            // True when at least one row matches, because the search returns the first match or
            // null.
            return (getTbasetaskBasetasktype4Proto(loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(), compareFunc) != null);
        }

        //剖析出需要的对象类型数组
        public static TbasetaskBasetasktype4ProtoArray loadTbasetaskBasetasktype4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant, a newly built array is not cached, so each call without
            // a cache builds another.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetasktype(基地任务类型).csv";
            return loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(csvFilePath);
        }

        //剖析出需要的对象类型数组
        public static TbasetaskBasetasktype4ProtoArray loadTbasetaskBasetasktype4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }            
            string csvFilePath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetasktype(基地任务类型).csv";
            // Caches the result, so later loads and GetById see this same array.
            localArray = loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        //剖析出需要的对象类型数组 h
        public static TbasetaskBasetasktype4ProtoArray loadTbasetaskBasetasktype4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The result is whatever the array constructor produces; csvFilePath is not read in
            // this method.
            TbasetaskBasetasktype4ProtoArray tcpa = new TbasetaskBasetasktype4ProtoArray();
            return tcpa;
        }

        //getTbasetaskBasetasktype4ProtobyId 基于ID获取项目
        public static TbasetaskBasetasktype4Proto getTbasetaskBasetasktype4ProtobyId(TbasetaskBasetasktype4ProtoArray tcpa, int taskTypeIdTmp)
        {
            // The search is first match in list order; the null check lets null rows be skipped.
            TbasetaskBasetasktype4Proto tcp = getTbasetaskBasetasktype4Proto(tcpa, (tcpTmp) =>
            {
                return ((tcpTmp != null) && tcpTmp.taskTypeId == taskTypeIdTmp);
            });
            // Fallback row: asking for id 7 when no row has 7 returns the row with id -1000, or
            // null if that row is missing too.
            if (tcp == null)
            {
                tcp = getTbasetaskBasetasktype4Proto(tcpa, (tcpTmp) =>
                {
                    return ((tcpTmp != null) && tcpTmp.taskTypeId == -1000);
                });                
            }
            return tcp;
        }

        //ExistsTbasetaskBasetasktype4ProtoById 基于ID判断是否存在项目
        public static bool ExistsTbasetaskBasetasktype4ProtoById(TbasetaskBasetasktype4ProtoArray tcpa, int taskTypeIdTmp)
        {
            TbasetaskBasetasktype4Proto tcp = getTbasetaskBasetasktype4Proto(tcpa, (tcpTmp) =>
            {
                return ((tcpTmp != null) && tcpTmp.taskTypeId == taskTypeIdTmp);
            });
            if(tcp == null)
            {
                tcp = getTbasetaskBasetasktype4Proto(tcpa, (tcpTmp) =>
                {
                    return ((tcpTmp != null) && tcpTmp.taskTypeId == -1000);
                });                
            }
            // Uses the same two-step search as getTbasetaskBasetasktype4ProtobyId, so existence
            // includes the fallback row.
            return (tcp != null);
        }

        //GetTbasetaskBasetasktype4ProtoBy 基于条件获取某个项目
        public static TbasetaskBasetasktype4Proto getTbasetaskBasetasktype4Proto(TbasetaskBasetasktype4ProtoArray tcpa, Func<TbasetaskBasetasktype4Proto, bool> compareFunc)
        {
            // A missing table, list or predicate gives null, the same result as no match.
            if (tcpa == null || tcpa.tbasetaskBasetasktypeItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tbasetaskBasetasktypeItems.Count; i++)
            {
                TbasetaskBasetasktype4Proto tcp = tcpa.tbasetaskBasetasktypeItems[i];
                // compareFunc sees each row as stored, including null entries, so predicates must
                // handle null.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        //GetTbasetaskBasetasktype4ProtoList 基于条件获取某个项目列表
        public static List<TbasetaskBasetasktype4Proto> getTbasetaskBasetasktype4ProtoList(TbasetaskBasetasktype4ProtoArray tcpa, Func<TbasetaskBasetasktype4Proto, bool> compareFunc)
        {
            // Returns null for bad input but an empty list when nothing matches, so callers can
            // tell the two apart.
            if (tcpa == null || tcpa.tbasetaskBasetasktypeItems == null || compareFunc == null)
            {
                return null;
            }
            List<TbasetaskBasetasktype4Proto> tcpList = new List<TbasetaskBasetasktype4Proto>();
            for (int i = 0; i < tcpa.tbasetaskBasetasktypeItems.Count; i++)
            {
                TbasetaskBasetasktype4Proto tcp = tcpa.tbasetaskBasetasktypeItems[i];
                if (compareFunc(tcp))
                {
                    tcpList.Add(tcp);
                }
            }
            return tcpList;
        }

        //CloneTbasetaskBasetasktype4Proto
		public static TbasetaskBasetasktype4Proto CloneTbasetaskBasetasktype4Proto(TbasetaskBasetasktype4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies the six listed fields one by one; string fields are shared references, which
            // is harmless because strings are immutable.
            TbasetaskBasetasktype4Proto dest = new TbasetaskBasetasktype4Proto()
                {
					added_time_long = src.added_time_long,
					lastupdated_time_long = src.lastupdated_time_long,
					del_flag = src.del_flag,
					taskTypeId = src.taskTypeId, //任务类型ID
					taskTypeDescribe = src.taskTypeDescribe, //任务类型说明
					completeConditionDescribe = src.completeConditionDescribe, //任务完成条件说明
                };
            return dest;
        }
        
        //saveProtobufBytes二进制序列化数据到文件
        public static void saveProtobufBytes(TbasetaskBasetasktype4ProtoArray tcpa)
        {
            //---------------------------平台检查---Android和IOS平台不处理
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // On the mobile platforms nothing is written; the file is only read there.
                return;
            }

            // Overwrites the caller's lastUpdateTime before serializing, so the saved bytes always
            // carry 0 in that field.
            tcpa.lastUpdateTime = 0;//不要控制这个值
            string bytesFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetasktype4ProtoArray.bytes";//生成后的ProtoBuf文件名
            
            FileInfo fi = new FileInfo(bytesFileName);
            string FullName = fi.FullName;
            // tcpa and its item list must be non-null; the earlier assignment and this count both
            // dereference them.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tbasetaskBasetasktypeItems.Count + bytesFileName + "|" + FullName);
            // The whole array is serialized as one protobuf message, which is the type the mobile
            // loader deserializes.
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TbasetaskBasetasktype4ProtoArray>(tcpa);
            //写入二进制数据
            net.telderix.common.util.FileUtil.WriteAllBytes(bytesFileName, buffer);
        }

        public static void loadProtobufBytes(Action<TbasetaskBasetasktype4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string bytesFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetasktype4ProtoArray.bytes";
                if (bytesFileName.Contains("://") == false)
                {
                    bytesFileName = "file://" + bytesFileName;
                }
                // Loads asynchronously, so loadSuccCallBack or failCallBack runs later rather than
                // before this method returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TbasetaskBasetasktype4ProtoArray>(bytesFileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the result comes synchronously from the cache or a freshly
                // built array, and the success callback runs before this method returns.
                var retObj = loadTbasetaskBasetasktype4ProtoArrayFromCsvFile();
                if (retObj != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(retObj);
                    }
                } else {
                    if (failCallBack != null) {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }//end combine
}
