/*
 * Serves TblskillTargetselect4Proto rows from static state: localArray holds the whole table, and
 * localDic indexes it by id. localArray is set by syncServerConfig, the bytes loader or the
 * 2Memory loader, while localDic is filled only by syncServerConfig. Lookups go through
 * loadTblskillTargetselect4ProtoArrayFromCsvFile, which returns localArray when it is set and
 * otherwise a new empty array, and then scan it in list order. Id lookups fall back to a row whose
 * id is -1000. On Android and iOS the table comes from a protobuf bytes file under
 * StreamingAssets, which saveProtobufBytes writes on other platforms.
 */
using net.telderix.common.util;
using net.telderix.mgameproto;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillTargetselect4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared by every lookup; while null, each lookup works on a newly built array.
        /// </summary>
        private static TblskillTargetselect4ProtoArray localArray = null;
        /// <summary>
        /// Id index used only by GetById; it stays null until syncServerConfig runs, so other
        /// loaders leave GetById on the linear scan.
        /// </summary>
        private static Dictionary<int, TblskillTargetselect4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 从 StreamingAssets 中直接加载 ProtoBuf
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success only localArray is replaced; localDic is left as it was, so GetById keeps
            // using any index built earlier.
            loadProtobufBytes((obj) =>
            {
                TblskillTargetselect4ProtoArrayCsvHelper.localArray = obj;/*拿到配置数据*/
            },
            (msg) =>
            {
                BLDebug.LogError("TblskillTargetselect4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置（读取完服务器配置后进行替换同步）
        /// </summary>
        public static void syncServerConfig(TblskillTargetselect4ProtoArray arr)
        {
            // A null arr is ignored and the current cache is kept.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblskillTargetselect4Proto>();
                }
                else
                {
                    // Clearing rather than merging drops ids that the new table no longer
                    // contains.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tblskillTargetselectItems.Count; i++)
                {
                    var item = arr.tblskillTargetselectItems[i];
                    // With duplicate ids the last row wins here, while the linear scans return the
                    // first one, so GetById and GetBy can disagree for such ids.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TblskillTargetselect4Proto> GetList()
        {
            TblskillTargetselect4ProtoArray tblskillTargetselect4ProtoArray = loadTblskillTargetselect4ProtoArrayFromCsvFile();
            return tblskillTargetselect4ProtoArray.tblskillTargetselectItems;
        }

        public static TblskillTargetselect4Proto GetById(int idTmp)
        {
            // The dictionary is used only when both caches are set and non-empty; a miss here
            // still falls through to the scan below, which can return the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TblskillTargetselect4Proto tblskillTargetselect4Proto = null;
                if (localDic.TryGetValue(idTmp, out tblskillTargetselect4Proto))
                {
                    return tblskillTargetselect4Proto;
                }
            }
            // With ids [5, -1000] cached, a request for 7 misses, and the scan below returns the
            // -1000 row instead of null.
            return getTblskillTargetselect4ProtobyId(loadTblskillTargetselect4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TblskillTargetselect4Proto GetBy(Func<TblskillTargetselect4Proto, bool> compareFunc)
        {
            return getTblskillTargetselect4Proto(loadTblskillTargetselect4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTblskillTargetselect4ProtoById(loadTblskillTargetselect4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TblskillTargetselect4Proto, bool> compareFunc)
        {
            return getTblskillTargetselect4Proto(loadTblskillTargetselect4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        /**
     * 从 tblskill(技能配置)_Targetselect(目标选择).csv 文件中加载
     * @return
     */
        public static TblskillTargetselect4ProtoArray loadTblskillTargetselect4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant, this does not store what it loads, so two calls made
            // while localArray is null return two separate arrays.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Targetselect(目标选择).csv";
            return loadTblskillTargetselect4ProtoArrayFromCsvFile(csvFilePath);
        }

        /**
         * 从 tblskill(技能配置)_Targetselect(目标选择).csv 文件中加载
         * @return
         */
        public static TblskillTargetselect4ProtoArray loadTblskillTargetselect4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Targetselect(目标选择).csv";
            // Storing the result makes later lookups reuse this instance instead of building a new
            // one each time.
            localArray = loadTblskillTargetselect4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /**
         * 从 tblskill(技能配置)_Targetselect(目标选择).csv 文件中加载
         * @return
         */
        public static TblskillTargetselect4ProtoArray loadTblskillTargetselect4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call creates a new array, so the caller owns the returned instance.
            TblskillTargetselect4ProtoArray protoArray = new TblskillTargetselect4ProtoArray();
            return protoArray;
        }

        public static TblskillTargetselect4Proto getTblskillTargetselect4ProtobyId(TblskillTargetselect4ProtoArray tcpa, int idTmp)
        {

            TblskillTargetselect4Proto tcp = getTblskillTargetselect4Proto(tcpa, (item) => { return item != null && item.id == idTmp; });
            if (tcp == null)
            {
                // The -1000 row is the default for any missing id; null comes back only when that
                // row is absent too.
                tcp = getTblskillTargetselect4Proto(tcpa, (item) => { return item != null && item.id == -1000; });
            }
            return tcp;

        }

        public static bool ExistsTblskillTargetselect4ProtoById(TblskillTargetselect4ProtoArray tcpa, int idTmp)
        {
            TblskillTargetselect4Proto tcp = getTblskillTargetselect4Proto(tcpa, (item) => { return item != null && item.id == idTmp; });
            // The same -1000 fallback runs here, but only a row with the requested id counts as
            // existing.
            if (tcp == null)
            {
                tcp = getTblskillTargetselect4Proto(tcpa, (item) => { return item != null && item.id == -1000; });
            }
            // For ids [5, -1000], a request for 7 finds the -1000 row, and since -1000 != 7 the
            // result is false; a request for -1000 returns true.
            return tcp != null && tcp.id == idTmp;

        }

        public static TblskillTargetselect4Proto getTblskillTargetselect4Proto(TblskillTargetselect4ProtoArray tcpa, Func<TblskillTargetselect4Proto, bool> compareFunc)
        {
            // A null table, list or predicate counts as no match.
            if (tcpa == null || tcpa.tblskillTargetselectItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tblskillTargetselectItems.Count; i++)
            {
                TblskillTargetselect4Proto tcp = tcpa.tblskillTargetselectItems[i];
                // The predicate also receives null entries, so it has to handle them; the id
                // lambdas above do this by checking item != null.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TblskillTargetselect4Proto> getTblskillTargetselect4ProtoList(TblskillTargetselect4ProtoArray tcpa, Func<TblskillTargetselect4Proto, bool> compareFunc)
        {
            // Null input gives null, but a table with no matching rows gives an empty list, so
            // callers must check both cases.
            if (tcpa == null || tcpa.tblskillTargetselectItems == null || compareFunc == null)
            {
                return null;
            }
            List<TblskillTargetselect4Proto> rlist = new List<TblskillTargetselect4Proto>();
            for (int i = 0; i < tcpa.tblskillTargetselectItems.Count; i++)
            {
                TblskillTargetselect4Proto tcp = tcpa.tblskillTargetselectItems[i];
                if (compareFunc(tcp))
                {
                    rlist.Add(tcp);
                }
            }
            return rlist;
        }



        public static TblskillTargetselect4Proto CloneTblskillTargetselect4Proto(TblskillTargetselect4Proto src)
        {
            if (src == null) { return null; }
            // Builds a new instance from the four fields, so changing the returned object's fields
            // leaves src unchanged.
            return new TblskillTargetselect4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                selectDesc = src.selectDesc,
                enumName = src.enumName,
            };
        }

        /// <summary>
        ///     手动调用以保存为 protobuf 二进制文件到磁盘中
        /// 注意：
        ///         - Android/IOS平台不能调用此方法！
        ///         - 不要调用多次！
        ///         - 会自动把 lastUpdateTime 值设置为 0
        ///         - 此方法无法在运行时使用，只能用于单元测试时使用
        /// </summary>
        public static void saveProtobufBytes(TblskillTargetselect4ProtoArray tcpa)
        {
            // On mobile players this returns without writing or logging anything.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This sets lastUpdateTime on the caller's object before it is serialized, and tcpa
            // must be non-null because this line dereferences it.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillTargetselect4ProtoArray.bytes";
            FileInfo fInfo = new FileInfo(path);
            string fullpath = fInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fInfo.Name + "|元素个数：" + tcpa.tblskillTargetselectItems.Count
                                    + path + "|" + fullpath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // This writes into StreamingAssets at the same path that loadProtobufBytes reads on
            // Android and iOS.
            FileUtil.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// 通过 www 加载 Protobuf Bytes 文件
        /// </summary>
        public static void loadProtobufBytes(Action<TblskillTargetselect4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string bytesAbsolutePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillTargetselect4ProtoArray.bytes";
                if (!bytesAbsolutePath.Contains("://"))
                {
                    bytesAbsolutePath = "file://" + bytesAbsolutePath;
                }
                // Results come back only through the callbacks, so callers must not read
                // localArray right after this call.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillTargetselect4ProtoArray>(bytesAbsolutePath, loadSuccCallBack, failCallBack);
            }
            else
            {
				// 如果加载不到文件，会返回一个新的protoArray，在调用方使用时必须进行如下代码检查
				// 避免使用这种代码检查：if( protoArray != null ), 而是使用下面的检查
                // if( protoArray != null && protoArray.itemList != null && protoArray.itemList.Count > 0 )
                TblskillTargetselect4ProtoArray protoArray = loadTblskillTargetselect4ProtoArrayFromCsvFile();
                // In this branch the array is either the cached one or a new empty one, so success
                // means a result was returned, not that it has rows.
                if (protoArray != null)
                {
                    if (loadSuccCallBack != null) { loadSuccCallBack(protoArray); }
                }
                else
                {
                    if (failCallBack != null) { failCallBack("obj is null"); }
                }
            }
        }

    }


}
