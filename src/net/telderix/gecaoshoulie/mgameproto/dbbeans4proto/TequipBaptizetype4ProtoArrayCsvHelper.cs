/*
 * Holds the equipment baptize-type table in a static cache and answers lookups against it by
 * baptizeType. Data enters the cache in one of three ways: from a server push through
 * syncServerConfig, from a protobuf bytes file through loadBytesOnAndroidOrIOS, or through the
 * 2Memory loader. Every lookup reads through loadTequipBaptizetype4ProtoArrayFromCsvFile, which
 * returns the cached array once one is set. Id lookups fall back to a row whose baptizeType is
 * -1000 when no exact row exists. On desktop, saveProtobufBytes writes the table as protobuf bytes
 * into streaming assets.
 */
#pragma warning disable 0414
#pragma warning disable 0168
using UnityEngine;
using System;
using System.Collections.Generic;

using System.Linq;
using net.telderix.common.util;
using Pathfinding.Serialization.JsonFx;
using System.IO;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TequipBaptizetype4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every lookup. Once it is non-null, the file-path loader is no
        /// longer reached.
        /// </summary>
        private static TequipBaptizetype4ProtoArray localArray = null;
        /// <summary>
        /// Index keyed by baptizeType. Only syncServerConfig fills it, so after a bytes load
        /// GetById still falls back to a linear scan.
        /// </summary>
        private static Dictionary<int, TequipBaptizetype4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The callback may run later, once the asynchronous load on mobile finishes, so the
            // cache stays null until then.
            loadProtobufBytes((TequipBaptizetype4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TequipBaptizetype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 通过服务器下发缓存到内存的文件进行同步
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TequipBaptizetype4ProtoArray arr)
        {
            // A null push is ignored, and the previous cache and index are kept.
            if (arr != null)
            {
                localArray = arr;
                // The index is cleared rather than replaced, so rows from an earlier push do not
                // survive into the new one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TequipBaptizetype4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tequipBaptizetypeItems.Count; i++)
                {
                    TequipBaptizetype4Proto item = arr.tequipBaptizetypeItems[i];
                    // If two rows share a baptizeType, the later row wins in the index. The linear
                    // scan in getTequipBaptizetype4ProtobyId would return the earlier one instead.
                    localDic[item.baptizeType] = item;
                }
            }
        }

        public static List<TequipBaptizetype4Proto> GetList()
        {
            return loadTequipBaptizetype4ProtoArrayFromCsvFile().tequipBaptizetypeItems;
        }

        public static TequipBaptizetype4Proto GetById(int baptizeTypeTmp)
        {
            // The dictionary path is used only when both caches are set and the index holds at
            // least one row. A miss there still goes on to the scan below, which may return the
            // -1000 default row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TequipBaptizetype4Proto result = null;
                if (localDic.TryGetValue(baptizeTypeTmp, out result))
                {
                    return result;
                }
            }
            return getTequipBaptizetype4ProtobyId(loadTequipBaptizetype4ProtoArrayFromCsvFile(), baptizeTypeTmp);
        }

        public static TequipBaptizetype4Proto GetBy(Func<TequipBaptizetype4Proto, bool> compareFunc)
        {
            return getTequipBaptizetype4Proto(loadTequipBaptizetype4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Because of the -1000 fallback, this returns true for any id whenever the table has a
        /// default row.
        /// </summary>
        public static bool ExistsById(int baptizeTypeTmp)
        {
            return ExistsTequipBaptizetype4ProtoById(loadTequipBaptizetype4ProtoArrayFromCsvFile(), baptizeTypeTmp);
        }

        public static bool ExistsBy(Func<TequipBaptizetype4Proto, bool> compareFunc)
        {
            return getTequipBaptizetype4Proto(loadTequipBaptizetype4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        /// <summary>
        /// 从csv文件加载TequipBaptizetype4ProtoArray
        /// </summary>
        public static TequipBaptizetype4ProtoArray loadTequipBaptizetype4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            // The returned array is not stored, unlike the 2Memory variant, so each call made
            // before caching goes through the path overload again.
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Baptizetype(洗炼类型).csv";

            return loadTequipBaptizetype4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TequipBaptizetype4ProtoArray loadTequipBaptizetype4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Baptizetype(洗炼类型).csv";

            // Stores whatever the path overload returns, so later lookups reuse this instance.
            localArray = loadTequipBaptizetype4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TequipBaptizetype4ProtoArray loadTequipBaptizetype4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // A freshly constructed array is returned here, and csvFilePath is not read.
            TequipBaptizetype4ProtoArray tequipBaptizetype4ProtoArray = new TequipBaptizetype4ProtoArray();
            return tequipBaptizetype4ProtoArray;
        }

        /// <summary>
        /// 依据数字id获得loadTequipBaptizetype4ProtoArrayFromCsvFile中的对象
        /// </summary>
        public static TequipBaptizetype4Proto getTequipBaptizetype4ProtobyId(TequipBaptizetype4ProtoArray tcpa, int baptizeTypeTmp)
        {
            // The predicate checks for null because list entries are handed to it unfiltered.
            TequipBaptizetype4Proto matchedItem = getTequipBaptizetype4Proto(tcpa, tcp => tcp != null && tcp.baptizeType == baptizeTypeTmp);
            if (matchedItem == null)
            {
                // Fallback example: asking for id 7 when no row has baptizeType 7 returns the row
                // with baptizeType -1000, if there is one; otherwise it returns null.
                matchedItem = getTequipBaptizetype4Proto(tcpa, tcp => tcp != null && tcp.baptizeType == -1000);
            }
            return matchedItem;
        }

        /// <summary>
        /// 依据数字id唯一地判断loadTequipBaptizetype4ProtoArrayFromCsvFile中的对象是否存在
        /// </summary>
        public static Boolean ExistsTequipBaptizetype4ProtoById(TequipBaptizetype4ProtoArray tcpa, int baptizeTypeTmp)
        {
            TequipBaptizetype4Proto matchedItem = getTequipBaptizetype4Proto(tcpa, tcp => tcp != null && tcp.baptizeType == baptizeTypeTmp);
            if (matchedItem == null)
            {
                matchedItem = getTequipBaptizetype4Proto(tcpa, tcp => tcp != null && tcp.baptizeType == -1000);
            }
            return matchedItem != null;
        }

        /// <summary>
        /// Returns the first match in list order. A null array, a null item list or a null
        /// predicate gives null rather than throwing.
        /// </summary>
        public static TequipBaptizetype4Proto getTequipBaptizetype4Proto(TequipBaptizetype4ProtoArray tcpa, Func<TequipBaptizetype4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipBaptizetypeItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tequipBaptizetypeItems.Count; ++i)
            {
                TequipBaptizetype4Proto item = tcpa.tequipBaptizetypeItems[i];
                if (compareFunc(item))
                {
                    return item;
                }
            }
            return null;
        }

        public static List<TequipBaptizetype4Proto> getTequipBaptizetype4ProtoList(TequipBaptizetype4ProtoArray tcpa, Func<TequipBaptizetype4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipBaptizetypeItems == null || compareFunc == null)
            {
                // Invalid input gives null, while valid input with no matches gives an empty list,
                // so callers must check for both.
                return null;
            }
            List<TequipBaptizetype4Proto> matchedPortions1List = new List<TequipBaptizetype4Proto>();
            for (int i = 0; i < tcpa.tequipBaptizetypeItems.Count; ++i)
            {
                TequipBaptizetype4Proto item = tcpa.tequipBaptizetypeItems[i];
                if (compareFunc(item))
                {
                    matchedPortions1List.Add(item);
                }
            }
            return matchedPortions1List;
        }

        public static TequipBaptizetype4Proto CloneTequipBaptizetype4Proto(TequipBaptizetype4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TequipBaptizetype4Proto clone = new TequipBaptizetype4Proto();
            clone.added_time_long = src.added_time_long;
            clone.lastupdated_time_long = src.lastupdated_time_long;
            clone.del_flag = src.del_flag;
            clone.baptizeType = src.baptizeType;
            clone.openLevel = src.openLevel;
            clone.odds1 = src.odds1;
            clone.odds2 = src.odds2;
            clone.odds3 = src.odds3;
            clone.odds4 = src.odds4;
            clone.odds5 = src.odds5;
            clone.propNum1 = src.propNum1;
            clone.propNum2 = src.propNum2;
            clone.propNum3 = src.propNum3;
            // The list fields are filled with AddRange onto the new instance's own lists. The
            // clone and the source therefore do not share list objects, though the elements
            // themselves are shared.
            clone.objectId.AddRange(src.objectId);
            clone.expendNum.AddRange(src.expendNum);
            clone.expendMoneyType = src.expendMoneyType;
            clone.expendMoneyNum1 = src.expendMoneyNum1;
            clone.lockExpendMoneyType = src.lockExpendMoneyType;
            clone.expendMoneyNum2 = src.expendMoneyNum2;
            clone.lockExpendMoneyType1 = src.lockExpendMoneyType1;
            clone.expendMoneyNum3 = src.expendMoneyNum3;
            clone.lockExpendMoneyType2 = src.lockExpendMoneyType2;
            clone.expendMoneyNum4 = src.expendMoneyNum4;
            return clone;
        }

        public static void saveProtobufBytes(TequipBaptizetype4ProtoArray tcpa)
        {
            // Writing is skipped on iOS and Android, where the streaming-assets folder is read
            // from the build.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // The timestamp is reset to 0 before serializing, so the written bytes carry no update
            // time, and the passed array itself is changed.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TequipBaptizetype4ProtoArray" + ".bytes";
            FileInfo fileInfo = new FileInfo(path);
            string fullPath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tequipBaptizetypeItems.Count + path + "|" + fullPath);
            byte[] binaryData = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, binaryData);
        }

        public static void loadProtobufBytes(System.Action<TequipBaptizetype4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TequipBaptizetype4ProtoArray" + ".bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TequipBaptizetype4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the table comes from the cache or the path loader instead,
                // and the callback runs synchronously before this method returns.
                TequipBaptizetype4ProtoArray tequipBaptizetype4ProtoArray_1 = loadTequipBaptizetype4ProtoArrayFromCsvFile();
                if (tequipBaptizetype4ProtoArray_1 != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tequipBaptizetype4ProtoArray_1);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // A null result is reported through failCallBack with a fixed message, and
                        // neither callback is required.
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
