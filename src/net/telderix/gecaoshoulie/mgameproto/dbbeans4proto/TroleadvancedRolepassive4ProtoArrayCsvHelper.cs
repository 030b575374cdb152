/*
 * Keeps one static copy of the Rolepassive table and serves id and predicate queries from it.
 * syncServerConfig installs a table together with an id dictionary, while loadBytesOnAndroidOrIOS
 * installs only the table through its success delegate. Before either has run, queries fall back
 * to the parameterless CSV loader and scan its result. An id query that finds nothing retries with
 * id -1000. On platforms other than Android and iOS the table can be written to a protobuf file in
 * streaming assets, which loadProtobufBytes reads back on those two platforms.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TroleadvancedRolepassive4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Sets only localArray. localDic stays null or keeps its earlier contents, and because
        /// GetById requires a non-empty localDic, lookups after this load alone go through the list
        /// scan.
        /// </summary>
        private static Action<TroleadvancedRolepassive4ProtoArray> callback_on_task_succ = delegate (TroleadvancedRolepassive4ProtoArray obj)
        {
            localArray = obj;
        };
        /// <summary>
        /// Only logs the message. Whatever array was cached before stays in place.
        /// </summary>
        private static Action<string> callback_on_fail = delegate (string msg)
        {
            BLDebug.LogError("TroleadvancedRolepassive4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        };
        private static TroleadvancedRolepassive4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig and read only by GetById. The other queries always scan
        /// the list.
        /// </summary>
        private static Dictionary<int, TroleadvancedRolepassive4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Despite its name, this also runs on other platforms. There the success delegate receives
        /// the parameterless CSV loader's result and caches it.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
              TroleadvancedRolepassive4ProtoArrayCsvHelper.callback_on_task_succ
            , TroleadvancedRolepassive4ProtoArrayCsvHelper.callback_on_fail);
        }
        /// <summary>
        /// 运营或开发基于某种方式更新过服务器的对象
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TroleadvancedRolepassive4ProtoArray arr)
        {
            if (arr != null)
            {
                // Both caches are swapped in one call, so the index never points into a different
                // array than localArray. A null arr changes nothing.
                localArray = arr;
                if (localDic == null)
                    localDic = new Dictionary<int, TroleadvancedRolepassive4Proto>();
                else
                    localDic.Clear();
                for (var i = 0; i < arr.troleadvancedRolepassiveItems.Count; i++)
                {
                    var t = arr.troleadvancedRolepassiveItems[i];
                    // When ids repeat, this keeps the last item with that id, but the scan in
                    // getTroleadvancedRolepassive4ProtobyId keeps the first. With items [id 9 X,
                    // id 9 Y], GetById(9) returns Y once the index is built and X before.
                    localDic[t.id] = t;
                }
            }
        }
        /// <summary>
        /// 获取全部记录
        /// </summary>
        /// <returns></returns>
        public static List<TroleadvancedRolepassive4Proto> GetList()
        {
            return loadTroleadvancedRolepassive4ProtoArrayFromCsvFile().troleadvancedRolepassiveItems;
        }
        /// <summary>
        /// 通过Id获取一个实例对象
        /// </summary>
        /// <param name="idTmp"></param>
        public static TroleadvancedRolepassive4Proto GetById(int idTmp)
        {
            // All three conditions are needed to trust the index. If any fails, or the id is not
            // in it, the call drops to the list scan, which can return the -1000 record instead of
            // null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TroleadvancedRolepassive4Proto target = null;
                if (localDic.TryGetValue(idTmp, out target))
                    return target;
            }
            // Loads the table through the same parameterless loader every other query uses, then
            // searches it with the id-plus-fallback rule.
            return getTroleadvancedRolepassive4ProtobyId(loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(), idTmp);
        }
        public static TroleadvancedRolepassive4Proto GetBy(Func<TroleadvancedRolepassive4Proto, bool> compareFunc)
        {
            return getTroleadvancedRolepassive4Proto(loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// 通过Id是否存在某个实例对象
        /// </summary>
        /// <param name="idTmp"></param>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTroleadvancedRolepassive4ProtoById(loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<TroleadvancedRolepassive4Proto, bool> compareFunc)
        {
            // If the first match is a null item, the result reads as false even though the
            // predicate matched.
            return getTroleadvancedRolepassive4Proto(loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(), compareFunc) != null ? true : false;
        }
        public static TroleadvancedRolepassive4ProtoArray loadTroleadvancedRolepassive4ProtoArrayFromCsvFile()
        {
            // A cached array short-circuits loading. Without one, the result of the path overload
            // is returned but not kept, so later calls repeat the work.
            if (localArray != null)
                return localArray;
            var csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Rolepassive(角色被动技能).csv";
            return loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TroleadvancedRolepassive4ProtoArray loadTroleadvancedRolepassive4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;
            var csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Rolepassive(角色被动技能).csv";
            // Unlike the method above, this keeps the loaded array in localArray. It does not fill
            // localDic.
            localArray = loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TroleadvancedRolepassive4ProtoArray loadTroleadvancedRolepassive4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TroleadvancedRolepassive4ProtoArray ret = new TroleadvancedRolepassive4ProtoArray();
            return ret;
        }

        /// <summary>
        /// Searches for idTmp first and, only if no item matches, searches again for id -1000. With
        /// ids [4, -1000], idTmp 4 gives record 4 and idTmp 8 gives the -1000 record. With ids [4],
        /// idTmp 8 gives null.
        /// </summary>
        public static TroleadvancedRolepassive4Proto getTroleadvancedRolepassive4ProtobyId(TroleadvancedRolepassive4ProtoArray tcpa, int idTmp)
        {
            var retTarget = getTroleadvancedRolepassive4Proto(
                 tcpa
                , (TroleadvancedRolepassive4Proto tcp) => { return tcp != null && tcp.id == idTmp; }
            );
            if (retTarget == null)
            {
                retTarget = getTroleadvancedRolepassive4Proto(
                     tcpa
                    , (TroleadvancedRolepassive4Proto tcp) => { return tcp != null && tcp.id == -1000; }
                );
            }
            return retTarget;
        }

        /// <summary>
        /// Uses the same two-pass rule as the id getter, so the answer is true for every id when a
        /// -1000 record exists. With ids [2, -1000], asking for 6 returns true.
        /// </summary>
        public static bool ExistsTroleadvancedRolepassive4ProtoById(TroleadvancedRolepassive4ProtoArray tcpa, int idTmp)
        {
            var retTarget = getTroleadvancedRolepassive4Proto(
                 tcpa
                , (TroleadvancedRolepassive4Proto tcp) => { return tcp != null && tcp.id == idTmp; }
            );
            if (retTarget == null)
            {
                retTarget = getTroleadvancedRolepassive4Proto(
                     tcpa
                    , (TroleadvancedRolepassive4Proto tcp) => { return tcp != null && tcp.id == -1000; }
                );
            }
            return retTarget != null ? true : false;
        }

        /// <summary>
        /// Walks the items in order and returns the first one the predicate accepts. A null table,
        /// null item list or null predicate gives null, the same as finding nothing.
        /// </summary>
        public static TroleadvancedRolepassive4Proto getTroleadvancedRolepassive4Proto(TroleadvancedRolepassive4ProtoArray tcpa, Func<TroleadvancedRolepassive4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.troleadvancedRolepassiveItems == null || compareFunc == null)
                return null;
            for (int i = 0; i < tcpa.troleadvancedRolepassiveItems.Count; i++)
            {
                TroleadvancedRolepassive4Proto tcp = tcpa.troleadvancedRolepassiveItems[i];
                if (compareFunc(tcp))
                    return tcp;
            }
            return null;
        }
        public static List<TroleadvancedRolepassive4Proto> getTroleadvancedRolepassive4ProtoList(TroleadvancedRolepassive4ProtoArray tcpa, Func<TroleadvancedRolepassive4Proto, bool> compareFunc)
        {
            // Null inputs return null instead of a list. When nothing matches, the result is an
            // empty list.
            if (tcpa == null || tcpa.troleadvancedRolepassiveItems == null || compareFunc == null)
                return null;
            List<TroleadvancedRolepassive4Proto> ret = new List<TroleadvancedRolepassive4Proto>();
            for (int i = 0; i < tcpa.troleadvancedRolepassiveItems.Count; i++)
            {
                TroleadvancedRolepassive4Proto tcp = tcpa.troleadvancedRolepassiveItems[i];
                if (compareFunc(tcp))
                    ret.Add(tcp);
            }
            return ret;
        }

        public static TroleadvancedRolepassive4Proto CloneTroleadvancedRolepassive4Proto(TroleadvancedRolepassive4Proto src)
        {
            if (src == null)
                return null;
            // Copies each listed field by assignment in one object initializer, including del_flag
            // and lastupdated_time_long. A null source returns null.
            TroleadvancedRolepassive4Proto clone = new TroleadvancedRolepassive4Proto
            {
                added_time_long = src.added_time_long,
                del_flag = src.del_flag,
                lastupdated_time_long = src.lastupdated_time_long,
                id = src.id,
                roleId = src.roleId,
                juesemingcheng = src.juesemingcheng,
                passiveSkillId1 = src.passiveSkillId1,
                unlockCondition1 = src.unlockCondition1,
                passiveSkillId2 = src.passiveSkillId2,
                unlockCondition2 = src.unlockCondition2,
                passiveSkillId3 = src.passiveSkillId3,
                unlockCondition3 = src.unlockCondition3,
                passiveSkillId4 = src.passiveSkillId4,
                unlockCondition4 = src.unlockCondition4,
                passiveSkillId5 = src.passiveSkillId5,
                unlockCondition5 = src.unlockCondition5,
                passiveSkillId6 = src.passiveSkillId6,
                unlockCondition6 = src.unlockCondition6,
                passiveSkillId7 = src.passiveSkillId7,
                unlockCondition7 = src.unlockCondition7,
                passiveSkillId8 = src.passiveSkillId8,
                unlockCondition8 = src.unlockCondition8
            };
            return clone;
        }

        public static void saveProtobufBytes(TroleadvancedRolepassive4ProtoArray tcpa)
        {
            // Nothing is written on Android or iOS. On those platforms this method does nothing.
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Zeroes lastUpdateTime on the passed array itself before it is serialized, so the
            // caller's object is changed as well as the file.
            tcpa.lastUpdateTime = 0;
            string absPath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedRolepassive4ProtoArray.bytes";
            var fileInfo = new FileInfo(absPath);
            var fullName = fileInfo.FullName;
            // Logs the file name, the item count and both the given and the resolved full path
            // before writing.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name
                + "|元素个数：" + tcpa.troleadvancedRolepassiveItems.Count
                + absPath
                + "|" + fullName
                );
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TroleadvancedRolepassive4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(absPath, bytes);
        }
        public static void loadProtobufBytes(Action<TroleadvancedRolepassive4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string absPath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedRolepassive4ProtoArray.bytes";
                if (absPath.Contains("://") == false)
                {
                    absPath = "file://" + absPath;
                }

                // Passes the URL and both caller callbacks to WWWResLoadUtil. With the default
                // delegates, success caches the result in localArray.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TroleadvancedRolepassive4ProtoArray>(absPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Outside Android and iOS, the bytes file is not read. The parameterless CSV
                // loader supplies the table, and the success or failure callback is invoked
                // directly, skipping whichever one is null.
                TroleadvancedRolepassive4ProtoArray obj = loadTroleadvancedRolepassive4ProtoArrayFromCsvFile();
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
