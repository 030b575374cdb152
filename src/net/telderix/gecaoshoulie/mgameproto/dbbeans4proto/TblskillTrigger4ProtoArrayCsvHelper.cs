/*
 * Holds one skill-trigger table in static state and answers lookups against it: by id, by
 * predicate, as a filtered list, or as an existence check. The table can be set by
 * syncServerConfig, which also builds an id dictionary, or by loadBytesOnAndroidOrIOS, which sets
 * only the array. If neither has run, the table comes from the loader methods. Reads by id use the
 * dictionary when it is filled and otherwise scan the list, falling back to the row with triggerId
 * -1000. Separate methods clone a row and save or load the table as protobuf bytes, choosing the
 * path by runtime platform.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.csv;
using net.telderix.common.util;
using net.telderix.common.json;
using System.IO;
using net.telderix.common.lang;
using DG.Tweening;
using System.Linq;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillTrigger4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Table shared by every lookup once set. Only syncServerConfig, loadBytesOnAndroidOrIOS
        /// and loadTblskillTrigger4ProtoArrayFromCsvFile2Memory assign it.
        /// </summary>
        private static TblskillTrigger4ProtoArray localArray = null;
        /// <summary>
        /// Index by triggerId, filled only by syncServerConfig, so it is null until the first
        /// non-null sync.
        /// </summary>
        private static Dictionary<int, TblskillTrigger4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Assigns the table only on success and leaves localDic untouched, so GetById still scans
        /// the list afterwards. On mobile the callback runs when the byte load completes, not
        /// before this method returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
                delegate (TblskillTrigger4ProtoArray obj)
                {
                    localArray = obj;
                },
                delegate (string msg)
                {
                    BLDebug.LogError("TblskillTrigger4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                });
        }

        public static void syncServerConfig(TblskillTrigger4ProtoArray arr)
        {
            // A null argument leaves both the array and the dictionary unchanged.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblskillTrigger4Proto>();
                }
                else
                {
                    // The dictionary is reused and cleared rather than replaced, so ids from an
                    // earlier sync do not survive.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tblskillTriggerItems.Count; i++)
                {
                    TblskillTrigger4Proto vo = arr.tblskillTriggerItems[i];
                    // With duplicate triggerIds the last row wins here, while the list scans in
                    // this class return the first. For rows [id 5 A, id 5 B], GetById(5) gives B
                    // from the dictionary but A from getTblskillTrigger4ProtobyId.
                    localDic[vo.triggerId] = vo;
                }
            }
        }
        public static List<TblskillTrigger4Proto> GetList()
        {
            return loadTblskillTrigger4ProtoArrayFromCsvFile().tblskillTriggerItems;
        }
        
        public static TblskillTrigger4Proto GetById(int triggerIdTmp)
        {
            // The dictionary is used only after a sync with at least one row. A miss here does not
            // return null; it drops to the scan below, which can also yield the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TblskillTrigger4Proto vo = null;
                if (localDic.TryGetValue(triggerIdTmp, out vo)){
                    return vo;
                }
            } 
            return getTblskillTrigger4ProtobyId(loadTblskillTrigger4ProtoArrayFromCsvFile(), triggerIdTmp);
        }
        
        public static TblskillTrigger4Proto GetBy(Func<TblskillTrigger4Proto, bool> compareFunc)
        {
            return getTblskillTrigger4Proto(loadTblskillTrigger4ProtoArrayFromCsvFile(), compareFunc);
        }
        
        public static bool ExistsById(int triggerIdTmp)
        {
            return ExistsTblskillTrigger4ProtoById(loadTblskillTrigger4ProtoArrayFromCsvFile(), triggerIdTmp);
        }
        
        public static bool ExistsBy(Func<TblskillTrigger4Proto, bool> compareFunc)
        {
            // No -1000 fallback here, unlike ExistsById, so this is false whenever no row matches.
            return getTblskillTrigger4Proto(loadTblskillTrigger4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }

        /// <summary>
        /// Returns the cached table when set, otherwise loads from the path but does not cache, so
        /// every call made before any assignment loads a new array.
        /// </summary>
        public static TblskillTrigger4ProtoArray loadTblskillTrigger4ProtoArrayFromCsvFile()
        {
            if(localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Trigger(效果触发器).csv";
            return loadTblskillTrigger4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// Same as the method above, but stores the loaded table in localArray so later calls and
        /// GetById reuse it.
        /// </summary>
        public static TblskillTrigger4ProtoArray loadTblskillTrigger4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Trigger(效果触发器).csv";
            localArray = loadTblskillTrigger4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TblskillTrigger4ProtoArray loadTblskillTrigger4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds a new array object on each call.
            TblskillTrigger4ProtoArray tcpa = new TblskillTrigger4ProtoArray();
            return tcpa;
        }


        /// <summary>
        /// Returns the exact match if one exists, else the row whose triggerId is -1000, else null.
        /// For a table with ids {1, -1000}, id 7 yields the -1000 row.
        /// </summary>
        public static TblskillTrigger4Proto getTblskillTrigger4ProtobyId(TblskillTrigger4ProtoArray tcpa, int triggerIdTmp)
        {
            TblskillTrigger4Proto vo = getTblskillTrigger4Proto(tcpa, delegate (TblskillTrigger4Proto tcp)
            {
                return tcp != null && tcp.triggerId==triggerIdTmp;
            });
            if(vo == null)
            {
                vo = getTblskillTrigger4Proto(tcpa, delegate (TblskillTrigger4Proto tcp)
                {
                    return tcp != null && tcp.triggerId == -1000;
                });
            }
            return vo;
            
        }
        
        /// <summary>
        /// Because of the -1000 fallback, this returns true for any id whenever the table holds a
        /// -1000 row. For ids {1, -1000}, id 7 gives true; for ids {1}, it gives false.
        /// </summary>
        public static bool ExistsTblskillTrigger4ProtoById(TblskillTrigger4ProtoArray tcpa, int triggerIdTmp)
        {
            TblskillTrigger4Proto vo = getTblskillTrigger4Proto(tcpa, delegate (TblskillTrigger4Proto tcp)
            {
                return tcp != null && tcp.triggerId==triggerIdTmp;
            });
            if(vo == null)
            {
                vo = getTblskillTrigger4Proto(tcpa, delegate (TblskillTrigger4Proto tcp)
                {
                    return tcp != null && tcp.triggerId == -1000;
                });
            }
            return vo == null ? false : true;
            
        }

        /// <summary>
        /// Null table, null item list or null predicate gives null. Otherwise the first match in
        /// list order is returned, and the predicate may be handed null items.
        /// </summary>
        public static TblskillTrigger4Proto getTblskillTrigger4Proto(TblskillTrigger4ProtoArray tcpa, Func<TblskillTrigger4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblskillTriggerItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tblskillTriggerItems.Count; i++)
            {
                TblskillTrigger4Proto tcp = tcpa.tblskillTriggerItems[i];
                if (compareFunc.Invoke(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Null inputs give null, while valid inputs with no match give an empty list, so callers
        /// must handle both.
        /// </summary>
        public static List<TblskillTrigger4Proto> getTblskillTrigger4ProtoList(TblskillTrigger4ProtoArray tcpa, Func<TblskillTrigger4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblskillTriggerItems == null || compareFunc == null)
            {
                return null;
            }
            List<TblskillTrigger4Proto> resultList = new List<TblskillTrigger4Proto>();
            for (int i = 0; i < tcpa.tblskillTriggerItems.Count; i++)
            {
                TblskillTrigger4Proto tcp = tcpa.tblskillTriggerItems[i];
                if (compareFunc.Invoke(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }
        
        /// <summary>
        /// Scalar fields are assigned directly. Repeated fields are appended into the new
        /// instance's own lists, so adding to or removing from one list later does not change the
        /// other. The list elements themselves are copied as references.
        /// </summary>
        public static TblskillTrigger4Proto CloneTblskillTrigger4Proto(TblskillTrigger4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TblskillTrigger4Proto target = new TblskillTrigger4Proto();
            target.added_time_long = src.added_time_long;
            target.triggerId = src.triggerId;
            target.skillId = src.skillId;
            target.jinengxiaoguo = src.jinengxiaoguo;
            target.mubiaotiaojian = src.mubiaotiaojian;
            target.mubiaoleixing = src.mubiaoleixing;
            target.shanghaizhenfenzu1.AddRange(src.shanghaizhenfenzu1);
            target.attackarea1 = src.attackarea1;
            target.shanghaizhenfenzu2.AddRange(src.shanghaizhenfenzu2);
            target.attackarea2 = src.attackarea2;
            target.canshu01.AddRange(src.canshu01);
            target.canshu02.AddRange(src.canshu02);
            target.canshu03.AddRange(src.canshu03);
            target.canshu04.AddRange(src.canshu04);
            target.canshu05.AddRange(src.canshu05);
            target.canshu06.AddRange(src.canshu06);
            target.canshu07.AddRange(src.canshu07);
            target.canshu08.AddRange(src.canshu08);
            target.canshu09.AddRange(src.canshu09);
            target.buchang01.AddRange(src.buchang01);
            target.buchang02.AddRange(src.buchang02);
            target.buchang03.AddRange(src.buchang03);
            target.buchang04.AddRange(src.buchang04);
            target.buchang05.AddRange(src.buchang05);
            target.buchang06.AddRange(src.buchang06);
            target.buchang07.AddRange(src.buchang07);
            target.buchang08.AddRange(src.buchang08);
            target.buchang09.AddRange(src.buchang09);
            return target;
        }

        public static void saveProtobufBytes(TblskillTrigger4ProtoArray tcpa)
        {
            // On Android and iOS nothing is written.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
            else
            {
                // This zeroes lastUpdateTime on the caller's own object before serialising, so the
                // written bytes carry 0 and the caller sees the change.
                tcpa.lastUpdateTime = 0;
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillTrigger4ProtoArray.bytes";
                FileInfo finfo = new FileInfo(filePath);
                string finfoFullName = finfo.FullName;
                BLDebug.LogWarning("saveProtobufBytes==" + finfo.Name + "|元素个数：" + tcpa.tblskillTriggerItems.Count + filePath + "|" + finfoFullName);
                byte[] dataBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
                // Writes under streamingAssetsPath, the same relative file that loadProtobufBytes
                // reads on mobile.
                net.telderix.common.util.FileUtil.WriteAllBytes(filePath, dataBytes);
            }
        }

        public static void loadProtobufBytes(Action<TblskillTrigger4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillTrigger4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(
                    filePath,
                    loadSuccCallBack,
                    failCallBack);
            }
            else
            {
                // Off mobile the result is produced synchronously from the loader, so the callback
                // runs before this method returns.
                TblskillTrigger4ProtoArray pja = loadTblskillTrigger4ProtoArrayFromCsvFile();
                if (pja != null)
                {
                    // Both callbacks are optional. A null callback simply drops the outcome.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(pja);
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
