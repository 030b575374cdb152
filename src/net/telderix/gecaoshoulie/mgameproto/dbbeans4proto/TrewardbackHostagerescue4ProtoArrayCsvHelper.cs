/*
 * Caches one table of reward records, keyed by an int serialNumber, and serves lookups from it.
 * syncServerConfig installs a table together with the localDic index. loadBytesOnAndroidOrIOS
 * installs one only while no sync has happened. The 2Memory loader caches whatever the path loader
 * builds. All lookups take their table from loadTrewardbackHostagerescue4ProtoArrayFromCsvFile,
 * which hands back localArray or, when that is null, a fresh array it does not keep. Id lookups
 * fall back to the record whose serialNumber is -1000.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /**
 * 该对象序列化成的Byte[]文件才是运行时真正需要的文件，在硬盘上的文件只是用来方便加载本地文件的
	 */
    public class TrewardbackHostagerescue4ProtoArrayCsvHelper
    {

        /// <summary>
        /// The table all lookups read. Once assigned it is returned by every loader without
        /// reloading.
        /// </summary>
        private static TrewardbackHostagerescue4ProtoArray localArray = null;

        /// <summary>
        /// serialNumber index filled only by syncServerConfig; after the first sync it is cleared
        /// and refilled, never set back to null.
        /// </summary>
        private static Dictionary<int, TrewardbackHostagerescue4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        //网络请求后进行设置
        public static void loadBytesOnAndroidOrIOS()
        {
            // The guard tests localDic, not localArray. Any earlier sync with a non-null argument
            // makes this callback discard its table, even if that sync had zero items. In that
            // case localArray is an empty table and GetById skips the dictionary, because its
            // Count is 0.
            loadProtobufBytes((TrewardbackHostagerescue4ProtoArray obj) =>
           {
               // A table already synced from the server is kept.
               if (localDic == null)
               {
                   localArray = obj;
               }
           }, (string msg) =>
           {
               BLDebug.LogError("TrewardbackHostagerescue4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
           });
        }

        /// <summary>
        /// 同步服务端配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrewardbackHostagerescue4ProtoArray arr)
        {
            // Passing null changes nothing.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrewardbackHostagerescue4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // Assigning through the indexer means a repeated serialNumber overwrites: the
                // dictionary holds the last such item, while GetBy and the id scans find the
                // first.
                for (int i = 0; i < arr.trewardbackHostagerescueItems.Count; i++)
                {
                    TrewardbackHostagerescue4Proto _trewardbackHostagerescue4Proto = arr.trewardbackHostagerescueItems[i];
                    localDic[_trewardbackHostagerescue4Proto.serialNumber] = _trewardbackHostagerescue4Proto;
                }
            }
        }

        /// <summary>
        /// Hands out the live item list of the table in use, so edits to it change a cached table.
        /// </summary>
        public static List<TrewardbackHostagerescue4Proto> GetList()
        {
            TrewardbackHostagerescue4ProtoArray obj = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile();
            return obj.trewardbackHostagerescueItems;
        }

        /// <summary>
        /// The fast path needs a non-empty dictionary. Otherwise, or on a miss, it scans the table
        /// and falls back to serialNumber -1000. For example, with synced serials 3 and -1000,
        /// GetById(3) comes from the dictionary and GetById(9) from the -1000 fallback.
        /// </summary>
        public static TrewardbackHostagerescue4Proto GetById(int serialNumberTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrewardbackHostagerescue4Proto trewardbackHostagerescue4Proto = null;
                if (localDic.TryGetValue(serialNumberTmp, out trewardbackHostagerescue4Proto))
                {
                    return trewardbackHostagerescue4Proto;
                }
            }
            TrewardbackHostagerescue4ProtoArray obj = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile();
            return getTrewardbackHostagerescue4ProtobyId(obj, serialNumberTmp);

        }

        public static TrewardbackHostagerescue4Proto GetBy(Func<TrewardbackHostagerescue4Proto, bool> compareFunc)
        {
            TrewardbackHostagerescue4ProtoArray obj = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile();
            return getTrewardbackHostagerescue4Proto(obj, compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this returns true for any id once the table contains a
        /// -1000 record.
        /// </summary>
        public static bool ExistsById(int serialNumberTmp)
        {
            TrewardbackHostagerescue4ProtoArray obj = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile();
            return ExistsTrewardbackHostagerescue4ProtoById(obj, serialNumberTmp);
        }

        public static bool ExistsBy(Func<TrewardbackHostagerescue4Proto, bool> compareFunc)
        {
            TrewardbackHostagerescue4ProtoArray obj = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile();
            return getTrewardbackHostagerescue4Proto(obj, compareFunc) != null;
        }

        /// <summary>
        /// Leaves localArray untouched: with nothing cached, repeated calls each get their own new
        /// array.
        /// </summary>
        public static TrewardbackHostagerescue4ProtoArray loadTrewardbackHostagerescue4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Hostagerescue(解救人质).csv";
            return loadTrewardbackHostagerescue4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Stores the built table in localArray, so later calls of any loader, and every lookup,
        /// reuse that object.
        /// </summary>
        public static TrewardbackHostagerescue4ProtoArray loadTrewardbackHostagerescue4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Hostagerescue(解救人质).csv";
            localArray = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Builds a new array on each call and caches nothing.
        /// </summary>
        public static TrewardbackHostagerescue4ProtoArray loadTrewardbackHostagerescue4ProtoArrayFromCsvFile(string csvFilePath)
        {

            TrewardbackHostagerescue4ProtoArray tcpa = new TrewardbackHostagerescue4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// First scans for an exact serialNumber match. If none matched, it scans again for
        /// serialNumber -1000. The result is null only when both are missing or the table or its
        /// item list is null.
        /// </summary>
        public static TrewardbackHostagerescue4Proto getTrewardbackHostagerescue4ProtobyId(TrewardbackHostagerescue4ProtoArray tcpa, int serialNumberTmp)
        {
            TrewardbackHostagerescue4Proto result = getTrewardbackHostagerescue4Proto(tcpa, delegate (TrewardbackHostagerescue4Proto tcp)
            {
                return (tcp != null) && (tcp.serialNumber == serialNumberTmp);
            });
            if (result == null)
            {
                result = getTrewardbackHostagerescue4Proto(tcpa, delegate (TrewardbackHostagerescue4Proto tcp)
                {
                    return (tcp != null) && (tcp.serialNumber == -1000);
                });
            }
            return result;
        }

        public static bool ExistsTrewardbackHostagerescue4ProtoById(TrewardbackHostagerescue4ProtoArray tcpa, int serialNumberTmp)
        {
            TrewardbackHostagerescue4Proto result = getTrewardbackHostagerescue4Proto(tcpa, delegate (TrewardbackHostagerescue4Proto tcp)
            {
                return (tcp != null) && (tcp.serialNumber == serialNumberTmp);
            });
            if (result == null)
            {
                result = getTrewardbackHostagerescue4Proto(tcpa, delegate (TrewardbackHostagerescue4Proto tcp)
                {
                    return (tcp != null) && (tcp.serialNumber == -1000);
                });
            }
            return result != null;
        }

        /// <summary>
        /// Linear search returning the earliest accepted item. A null table, item list or predicate
        /// gives null. Null items are passed to the predicate unchanged.
        /// </summary>
        public static TrewardbackHostagerescue4Proto getTrewardbackHostagerescue4Proto(TrewardbackHostagerescue4ProtoArray tcpa, Func<TrewardbackHostagerescue4Proto, bool> compareFunc)
        {
            if ((tcpa == null) || (tcpa.trewardbackHostagerescueItems == null) || (compareFunc == null))
            {
                return null;
            }
            for (int i = 0; i < tcpa.trewardbackHostagerescueItems.Count; i++)
            {
                TrewardbackHostagerescue4Proto tcp = tcpa.trewardbackHostagerescueItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives null for null inputs but an empty list when a valid table has no matching item;
        /// order follows the table.
        /// </summary>
        public static List<TrewardbackHostagerescue4Proto> getTrewardbackHostagerescue4ProtoList(TrewardbackHostagerescue4ProtoArray tcpa, Func<TrewardbackHostagerescue4Proto, bool> compareFunc)
        {
            if ((tcpa == null) || (tcpa.trewardbackHostagerescueItems == null) || (compareFunc == null))
            {
                return null;
            }
            List<TrewardbackHostagerescue4Proto> list = new List<TrewardbackHostagerescue4Proto>();
            for (int i = 0; i < tcpa.trewardbackHostagerescueItems.Count; i++)
            {
                TrewardbackHostagerescue4Proto tcp = tcpa.trewardbackHostagerescueItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new record with each listed field copied from the source, so strings and other
        /// references are shared, not duplicated. A null source returns null.
        /// </summary>
        public static TrewardbackHostagerescue4Proto CloneTrewardbackHostagerescue4Proto(TrewardbackHostagerescue4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TrewardbackHostagerescue4Proto trewardbackHostagerescue4Proto = new TrewardbackHostagerescue4Proto();
            trewardbackHostagerescue4Proto.added_time_long = src.added_time_long;
            trewardbackHostagerescue4Proto.serialNumber = src.serialNumber;
            trewardbackHostagerescue4Proto.rewardBackType = src.rewardBackType;
            trewardbackHostagerescue4Proto.playerLevel = src.playerLevel;
            trewardbackHostagerescue4Proto.subCopyId = src.subCopyId;
            trewardbackHostagerescue4Proto.subCopyName = src.subCopyName;
            trewardbackHostagerescue4Proto.rewardBackDescribe = src.rewardBackDescribe;
            trewardbackHostagerescue4Proto.backDiamondsCost = src.backDiamondsCost;
            trewardbackHostagerescue4Proto.backDiamondsReward = src.backDiamondsReward;
            trewardbackHostagerescue4Proto.backGoldCost = src.backGoldCost;
            trewardbackHostagerescue4Proto.backGoldReward = src.backGoldReward;

            return trewardbackHostagerescue4Proto;
        }


        /// <summary>
        /// Skipped entirely on iOS and Android. On other platforms it zeroes lastUpdateTime on the
        /// passed object itself, then writes the protobuf bytes to the streaming assets file loaded
        /// on mobile.
        /// </summary>
        public static void saveProtobufBytes(TrewardbackHostagerescue4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            tcpa.lastUpdateTime = 0;

            string protoBufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackHostagerescue4ProtoArray.bytes";
            FileInfo fileinfo = new FileInfo(protoBufFilePath);
            string txt = fileinfo.FullName;
            // The log reads the item count, so a null item list throws before serialising.
            BLDebug.LogWarning("saveProtobufBytes==" + fileinfo.Name + "|元素个数：" + tcpa.trewardbackHostagerescueItems.Count + protoBufFilePath + "|" + txt);
            byte[] protobufBytes = ProtoBufUtil.ProtoBufToBytes<TrewardbackHostagerescue4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protoBufFilePath, protobufBytes);
        }

        /// <summary>
        /// iOS and Android pass both callbacks to WWWResLoadUtil. Other platforms use the
        /// parameterless loader, and the callback, if not null, runs before this returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TrewardbackHostagerescue4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.Android)
            {
                string wwwBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackHostagerescue4ProtoArray.bytes";

                if (!wwwBytesFilePath.Contains("://"))
                {
                    wwwBytesFilePath = "file://" + wwwBytesFilePath;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackHostagerescue4ProtoArray>(wwwBytesFilePath, loadSuccCallBack, failCallBack);

            }
            else
            {
                #region PC版直接使用csv文件

                // Yields localArray or a new array; only a null here reaches failCallBack.
                TrewardbackHostagerescue4ProtoArray obj = loadTrewardbackHostagerescue4ProtoArrayFromCsvFile();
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
                        failCallBack("obj is null");
                    }
                }


                #endregion PC版直接使用csv文件
            }
        }

    }

}
