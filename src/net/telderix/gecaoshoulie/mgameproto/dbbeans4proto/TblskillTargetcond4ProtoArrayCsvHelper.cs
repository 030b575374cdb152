/*
 * Holds the skill target-condition table in memory and answers lookups by id or by predicate over
 * its rows. The static localArray is the single source for every lookup once it is set. It can
 * come from syncServerConfig, which also builds an id dictionary, from loadBytesOnAndroidOrIOS,
 * which clears that dictionary, or from the 2Memory loader. A missing id resolves to the row with
 * id -1000 when one exists. On desktop platforms saveProtobufBytes serializes the table into
 * StreamingAssets, and on Android and iOS loadProtobufBytes reads it back.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillTargetcond4ProtoArrayCsvHelper
    {


        /// <summary>
        /// Once non-null, this array is returned by both no-argument loaders, so every lookup runs
        /// against it.
        /// </summary>
        private static TblskillTargetcond4ProtoArray localArray = null;
        /// <summary>
        /// Built only by syncServerConfig; GetById uses it only when it is non-null and non-empty
        /// and localArray is set.
        /// </summary>
        private static Dictionary<int, TblskillTargetcond4Proto> localDic = null;


        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Runs on every platform. On Android and iOS the data comes from the bytes file; on
            // other platforms it comes from loadTblskillTargetcond4ProtoArrayFromCsvFile. A
            // failure is only logged and changes neither field.
            loadProtobufBytes(
                obj =>
                    {
                        localArray = obj;
                        // Clearing the index makes GetById skip the dictionary and scan the newly
                        // loaded array, so ids indexed by an earlier syncServerConfig are not
                        // answered from the old rows.
                        localDic = null;
                    },
                msg =>
                    {
                        BLDebug.LogError("TblskillTargetcond4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                    });
        }

        public static void syncServerConfig(TblskillTargetcond4ProtoArray arr)
        {
            // A null argument leaves both the cache and the index untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblskillTargetcond4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                // Repeated ids overwrite one another here, so the index keeps the last such row,
                // while the linear search returns the first.
                for (int i = 0; i < arr.tblskillTargetcondItems.Count; i++)
                {
                    TblskillTargetcond4Proto item = arr.tblskillTargetcondItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// The returned list is the cached table's own list, so any changes to it affect later
        /// lookups.
        /// </summary>
        public static List<TblskillTargetcond4Proto> GetList()
        {
                return loadTblskillTargetcond4ProtoArrayFromCsvFile().tblskillTargetcondItems;
        }

        /// <summary>
        /// Only a dictionary hit returns early. Any miss goes to getTblskillTargetcond4ProtobyId,
        /// which scans the same table and may return the -1000 row: with rows 3 and -1000,
        /// GetById(9) yields the -1000 row.
        /// </summary>
        public static TblskillTargetcond4Proto GetById(int idTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TblskillTargetcond4Proto retObj = null;
                if (localDic.TryGetValue(idTmp, out retObj))
                {
                    return retObj;
                }
            }

            return getTblskillTargetcond4ProtobyId(loadTblskillTargetcond4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TblskillTargetcond4Proto GetBy(System.Func<TblskillTargetcond4Proto, bool> compareFunc)
        {
            return getTblskillTargetcond4Proto(loadTblskillTargetcond4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this returns true for any id whenever the table has a
        /// -1000 row.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTblskillTargetcond4ProtoById(loadTblskillTargetcond4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TblskillTargetcond4Proto, bool> compareFunc)
        {
            return getTblskillTargetcond4Proto(loadTblskillTargetcond4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// If nothing is cached, each call builds a fresh array and leaves localArray null.
        /// </summary>
        public static TblskillTargetcond4ProtoArray loadTblskillTargetcond4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

                string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Targetcond(目标条件).csv";
            
            return loadTblskillTargetcond4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Caches what it builds in localArray, so the next calls to either loader return the same
        /// instance.
        /// </summary>
        public static TblskillTargetcond4ProtoArray loadTblskillTargetcond4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

                string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Targetcond(目标条件).csv";
                
            localArray = loadTblskillTargetcond4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TblskillTargetcond4ProtoArray loadTblskillTargetcond4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblskillTargetcond4ProtoArray retObj = new TblskillTargetcond4ProtoArray();

            return retObj;
        }

        /// <summary>
        /// 获取指定id的TblskillTargetcond4Proto对象
        /// </summary>
        /// <returns>The tblskillTargetcond4Protoby identifier.</returns>
        public static TblskillTargetcond4Proto getTblskillTargetcond4ProtobyId(TblskillTargetcond4ProtoArray tcpa, int idTmp)
        {
            // Two passes are made: first for idTmp, then, only if that finds nothing, for -1000.
            // The result is null when neither row exists.
            TblskillTargetcond4Proto retTblskillTargetcond4Proto = getTblskillTargetcond4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (retTblskillTargetcond4Proto == null)
            {
                retTblskillTargetcond4Proto = getTblskillTargetcond4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);

            }

            return retTblskillTargetcond4Proto;
        }
        
        public static bool ExistsTblskillTargetcond4ProtoById(TblskillTargetcond4ProtoArray tcpa, int idTmp)
        {
            TblskillTargetcond4Proto retTblskillTargetcond4Proto = getTblskillTargetcond4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (retTblskillTargetcond4Proto == null)
            {
                retTblskillTargetcond4Proto = getTblskillTargetcond4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }

            return retTblskillTargetcond4Proto != null;
        }
        
        /// <summary>
        /// Scans in list order and stops at the first item the predicate accepts. A null table,
        /// list or predicate, or no match at all, gives null.
        /// </summary>
        public static TblskillTargetcond4Proto getTblskillTargetcond4Proto(TblskillTargetcond4ProtoArray tcpa, System.Func<TblskillTargetcond4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblskillTargetcondItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tblskillTargetcondItems.Count; i++)
            {
                TblskillTargetcond4Proto retTblskillTargetcond4Proto = tcpa.tblskillTargetcondItems[i];
                if (compareFunc(retTblskillTargetcond4Proto))
                {
                    return retTblskillTargetcond4Proto;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every accepted item in list order. It returns an empty list when nothing
        /// matches, but null when the table, its list or the predicate is null.
        /// </summary>
        public static List<TblskillTargetcond4Proto> getTblskillTargetcond4ProtoList(TblskillTargetcond4ProtoArray tcpa, System.Func<TblskillTargetcond4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblskillTargetcondItems == null || compareFunc == null)
            {
                return null;
            }

            List<TblskillTargetcond4Proto> retLst = new List<TblskillTargetcond4Proto>();
            for (int i = 0; i < tcpa.tblskillTargetcondItems.Count; i++)
            {
                TblskillTargetcond4Proto retTblskillTargetcond4Proto = tcpa.tblskillTargetcondItems[i];
                if (compareFunc(retTblskillTargetcond4Proto))
                {
                    retLst.Add(retTblskillTargetcond4Proto);
                }
            }

            return retLst;
        }

        /// <summary>
        /// The lists canshu1 and canshu2 are copied element by element into the new object's lists
        /// with AddRange, not shared by reference.
        /// </summary>
        public static TblskillTargetcond4Proto CloneTblskillTargetcond4Proto(TblskillTargetcond4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            TblskillTargetcond4Proto dest = new TblskillTargetcond4Proto();
            dest.added_time_long = src.added_time_long;
            dest.id = src.id;
            dest.selectDesc = src.selectDesc;
            dest.enumName = src.enumName;
            dest.canshu1.AddRange(src.canshu1);
            dest.canshu2.AddRange(src.canshu2);
            return dest;
        }

        public static void saveProtobufBytes(TblskillTargetcond4ProtoArray tcpa)
        {
            // Nothing is written on Android or iOS; those platforms only read this file through
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            //reset datum
            tcpa.lastUpdateTime = 0;
            
            // Because lastUpdateTime was zeroed on the argument itself, the caller's object keeps
            // that 0 after saving.
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblskillTargetcond4ProtoArray.bytes";

        System.IO.FileInfo fl = new System.IO.FileInfo(path);
        string s1 = fl.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fl.Name + "|元素个数：" + tcpa.tblskillTargetcondItems.Count + path + "|" + s1);
        byte[] sb = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(path, sb);

    }

        /// <summary>
        /// The mobile branch hands a URL to WWWResLoadUtil. The other branch calls the success
        /// callback synchronously with the cached or newly built table.
        /// </summary>
        public static void loadProtobufBytes(System.Action<TblskillTargetcond4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblskillTargetcond4ProtoArray.bytes";

            if (path.Contains("://") == false)
                path = "file://" + path;

            WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
        }
        else
        {
            // The failure callback fires only if this returns null; a null callback of either kind
            // is skipped.
            TblskillTargetcond4ProtoArray obj = loadTblskillTargetcond4ProtoArrayFromCsvFile();

            if (obj != null)
            {
                if (loadSuccCallBack != null)
                    loadSuccCallBack(obj);
            }
            else
            {
                if (failCallBack != null)
                    failCallBack("obj is null");
            }
        }

    }
    }
}
