/*
 * Serves team raid config rows, keyed by unionId, from a static cache that all callers share.
 * syncServerConfig fills the cache and also builds an id dictionary. loadBytesOnAndroidOrIOS fills
 * only the cache: on Android and iOS it reads a protobuf .bytes file from StreamingAssets through
 * a WWW loader, and elsewhere it takes the file loader's result directly. Lookups use the
 * dictionary when it has entries and otherwise scan the list in order, and id lookups fall back to
 * a row whose unionId is -1000. saveProtobufBytes writes an array to that same .bytes file, but
 * only off Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TteamraidTteamraid4ProtoArrayCsvHelper
    {
        #region 服务器配置
        /// <summary>
        /// Cached array that every load method returns once it is set; syncServerConfig,
        /// loadBytesOnAndroidOrIOS and the 2Memory loader assign it.
        /// </summary>
        private static TteamraidTteamraid4ProtoArray localArray = null;
        /// <summary>
        /// unionId index that only syncServerConfig builds, so an array cached by any other path
        /// leaves this null or stale and lookups scan the list instead.
        /// </summary>
        private static Dictionary<int, TteamraidTteamraid4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Success replaces localArray but leaves localDic as it was, so GetById keeps
            // answering from any dictionary built by an earlier syncServerConfig.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, msg => {
                // Failure only logs, and localArray keeps its previous value.
                BLDebug.LogError("TteamraidTteamraid4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 保存后端配置的实例化，配置字典
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TteamraidTteamraid4ProtoArray arr)
        {
            // A null argument leaves both the cache and the dictionary untouched.
            if(arr != null) {
                localArray = arr;

                // The dictionary is reused and cleared rather than replaced, so ids from the
                // previous array do not survive the sync.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TteamraidTteamraid4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tteamraidTteamraidItems.Count; i++)
                {
                    var item = arr.tteamraidTteamraidItems[i];
                    // The indexer overwrites duplicates, so the later row wins: with unionId 7 at
                    // positions 0 and 3 the dictionary keeps position 3, while a list scan would
                    // return position 0.
                    localDic[item.unionId] = item;
                }
            }
        }
        #endregion

        public static List<TteamraidTteamraid4Proto> GetList()
        {
            // Returns the array's own list object, so a caller that changes it also changes what
            // later lookups see.
            return loadTteamraidTteamraid4ProtoArrayFromCsvFile().tteamraidTteamraidItems;
        }

        public static TteamraidTteamraid4Proto GetById(int unionIdTmp)
        {
            // The dictionary is used only when the array is cached and the dictionary has entries.
            // A miss falls through to the scan, which then tries the -1000 row: asking for id 5
            // when only ids 1, 2 and -1000 exist returns the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0 )
            {
                TteamraidTteamraid4Proto tcp = null;
                if (localDic.TryGetValue(unionIdTmp, out tcp))
                {
                    return tcp;
                }

            }

            return getTteamraidTteamraid4ProtobyId(loadTteamraidTteamraid4ProtoArrayFromCsvFile(), unionIdTmp);
        }

        /// <summary>
        /// Returns the first row, in list order, for which the predicate is true, or null.
        /// </summary>
        public static TteamraidTteamraid4Proto GetBy(Func<TteamraidTteamraid4Proto, bool> compareFunc)
        {
            return getTteamraidTteamraid4Proto(loadTteamraidTteamraid4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int unionIdTmp)
        {
            // Returns true for an absent id whenever a row with unionId -1000 exists, because it
            // uses the same fallback as GetById.
            return ExistsTteamraidTteamraid4ProtoById(loadTteamraidTteamraid4ProtoArrayFromCsvFile(), unionIdTmp);
        }

        public static bool ExistsBy(Func<TteamraidTteamraid4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, this has no -1000 fallback, so it is true only when a row
            // actually matches.
            return getTteamraidTteamraid4Proto(loadTteamraidTteamraid4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 读最新版本的文件
        /// </summary>
        /// <returns>The tteamraid tteamraid4 proto array.</returns>
        public static TteamraidTteamraid4ProtoArray loadTteamraidTteamraid4ProtoArrayFromCsvFile()
        {
            // The result is not stored here, so until something sets localArray each call builds a
            // new array.
            if (localArray != null)
            {
                return localArray;
            }
                       string csvFilePath="/csvfiles/Public/Common/TTeamRaid(组队副本)_Tteamraid(组队副本).csv";
            return loadTteamraidTteamraid4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 读最新版本的文件，放内存
        /// </summary>
        /// <returns>The tteamraid tteamraid4 proto array from file2 memory.</returns>
        public static TteamraidTteamraid4ProtoArray loadTteamraidTteamraid4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
           string csvFilePath="/csvfiles/Public/Common/TTeamRaid(组队副本)_Tteamraid(组队副本).csv";
            // Stores the result so later calls share one instance; the dictionary is still not
            // built, so GetById scans.
            localArray = loadTteamraidTteamraid4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

		/// <param name="csvFilePath">Csv file path.</param>
		public static TteamraidTteamraid4ProtoArray loadTteamraidTteamraid4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TteamraidTteamraid4ProtoArray tcpa = new TteamraidTteamraid4ProtoArray();            
            return tcpa;

        }

        /// <returns>The tteamraid tteamraid4 proto by identifier.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="unionIdTmp">Union identifier tmp.</param>
        public static TteamraidTteamraid4Proto getTteamraidTteamraid4ProtobyId(TteamraidTteamraid4ProtoArray tcpa, int unionIdTmp)
        {
            // The null guard is needed because the scan passes list entries to the predicate
            // without checking them.
            TteamraidTteamraid4Proto current = getTteamraidTteamraid4Proto(tcpa, tcp => tcp != null && tcp.unionId == unionIdTmp);
            if (current == null)
            {
                // The -1000 row acts as a default, and it is returned in place of null when the
                // requested id is missing.
                current = getTteamraidTteamraid4Proto(tcpa, tcp => tcp != null && tcp.unionId == -1000);
            }
            return current;
        }

        /// <returns><c>true</c>, if TteamraidTteamraid4Proto was existed by identifier, <c>false</c> otherwise.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="unionIdTmp">Union identifier tmp.</param>
        public static bool ExistsTteamraidTteamraid4ProtoById(TteamraidTteamraid4ProtoArray tcpa, int unionIdTmp)
        {
            TteamraidTteamraid4Proto current = getTteamraidTteamraid4Proto(tcpa, tcp => tcp != null && tcp.unionId == unionIdTmp);
            if (current == null)
            {
                // Same fallback as getTteamraidTteamraid4ProtobyId, so both methods agree on which
                // ids count as present.
                current = getTteamraidTteamraid4Proto(tcpa, tcp => tcp != null && tcp.unionId == -1000);
            }
            return current != null;
        }

        /// <returns>The tteamraid tteamraid4 proto.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="compareFunc">Compare func.</param>
        public static TteamraidTteamraid4Proto getTteamraidTteamraid4Proto(TteamraidTteamraid4ProtoArray tcpa,
        Func<TteamraidTteamraid4Proto, bool> compareFunc)
        {

            // A null array, a null item list or a null predicate all give null, the same result as
            // no match.
            if (tcpa == null || tcpa.tteamraidTteamraidItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tteamraidTteamraidItems.Count; i++)
            {
                TteamraidTteamraid4Proto tcp = tcpa.tteamraidTteamraidItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <returns>The tteamraid tteamraid4 proto list.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="compareFunc">Compare func.</param>
        public static List<TteamraidTteamraid4Proto> getTteamraidTteamraid4ProtoList(TteamraidTteamraid4ProtoArray tcpa,
        Func<TteamraidTteamraid4Proto, bool> compareFunc)
        {

            // Returns null for bad input but an empty list when nothing matches, so callers can
            // tell the two apart.
            if (tcpa == null || tcpa.tteamraidTteamraidItems == null || compareFunc == null)
            {
                return null;
            }

            // Matches keep their list order.
            var result = new List<TteamraidTteamraid4Proto>();
            for (int i = 0; i < tcpa.tteamraidTteamraidItems.Count; i++)
            {
                TteamraidTteamraid4Proto tcp = tcpa.tteamraidTteamraidItems[i];
                if (compareFunc(tcp))
                {
                    result.Add(tcp);
                }
            }
            return result;
        }

        /// <summary>
        /// 深拷贝 TteamraidTteamraid4Proto对象
        /// </summary>
        /// <returns>The tteamraid tteamraid4 proto.</returns>
        /// <param name="src">Source.</param>
        public static TteamraidTteamraid4Proto CloneTteamraidTteamraid4Proto(TteamraidTteamraid4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object whose listed fields are assigned from src; any member not listed
            // keeps its default value.
            return new TteamraidTteamraid4Proto()
            {
            added_time_long = src.added_time_long,
            unionId = src.unionId,
            copyTypeId = src.copyTypeId,
            copyTypeName = src.copyTypeName,
            unlockLevel = src.unlockLevel,
            requiredPlayerLevel = src.requiredPlayerLevel,
            abilityRequst = src.abilityRequst,
            challengeTimes = src.challengeTimes,
            subCopyId = src.subCopyId,
            subCopyName = src.subCopyName,
            functionOpen = src.functionOpen,
            subCopyImage = src.subCopyImage,
            subCopyAttribute = src.subCopyAttribute,
            requiredLevelId = src.requiredLevelId,
            teamDungeonRecovery = src.teamDungeonRecovery,
            mapId = src.mapId,
            battleTime = src.battleTime,
            bestRewardLowerLimit = src.bestRewardLowerLimit,
            bestRewardUpperLimit = src.bestRewardUpperLimit,
            bestRewardId = src.bestRewardId,
            dropShow = src.dropShow,
            rewardBufferType = src.rewardBufferType,
            generalRewardLowerLimit = src.generalRewardLowerLimit,
            generalRewardUpperLimit = src.generalRewardUpperLimit,
            generalRewardId = src.generalRewardId,
            teamBrushTime = src.teamBrushTime,           
            teamNumberChangeTime = src.teamNumberChangeTime,
            monsterHatredProbability = src.monsterHatredProbability,
            teamListMaxNumber = src.teamListMaxNumber
            };
        }

        /// <summary>
        /// 备注：如需把文件保存为二进制的.bytes,请使用此方法
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static void saveProtobufBytes(TteamraidTteamraid4ProtoArray tcpa)
        {
            // On Android and iOS nothing is written and the argument is not touched.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // tcpa and its item list must be non-null, since this line and the log below read
            // them. The caller's own object is changed, and the file stores lastUpdateTime as 0.
            tcpa.lastUpdateTime = 0L;


            // This is the same StreamingAssets path that loadProtobufBytes reads on a device.
            string filepath = Application.streamingAssetsPath + "/ProtoBufBytes" + "/TteamraidTteamraid4ProtoArray.bytes";

            FileInfo fileInfo = new FileInfo(filepath);
            string fullPath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tteamraidTteamraidItems.Count + filepath + "|" + fullPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // Serializes the whole array, including every item, into one file that replaces the
            // previous one.
            FileUtil.WriteAllBytes(filepath, bytes);
        }

        /// <summary>
        /// 请在 WWW协程里调用
        /// </summary>
        /// <param name="loadSuccCallBack">Load success callback.</param>
        /// <param name="failCallBack">Fail callback.</param>
        public static void loadProtobufBytes(Action<TteamraidTteamraid4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Rebuilds the save path so that reading and writing stay on the same file.
                string filepath = Application.streamingAssetsPath + "/ProtoBufBytes" + "/TteamraidTteamraid4ProtoArray.bytes";
                if (!filepath.Contains("://"))
                {
                    filepath = "file://" + filepath;
                }

                // The result reaches the caller only through the callbacks that WWWResLoadUtil
                // invokes.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TteamraidTteamraid4ProtoArray>(filepath, loadSuccCallBack, failCallBack);

            }
            else
            {

                // Off the device this returns the cached array or a newly built one, so the
                // success callback runs before the method returns.
                TteamraidTteamraid4ProtoArray tteamraidTteamraid4ProtoArray = loadTteamraidTteamraid4ProtoArrayFromCsvFile();
                if (tteamraidTteamraid4ProtoArray != null)
                {
                    // A null callback is skipped rather than invoked.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tteamraidTteamraid4ProtoArray);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // The failure message passed here is the fixed text "obj is null".
                        failCallBack("obj is null");
                    }

                }


            }



        }


    }
}
