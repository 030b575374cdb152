/*
 * Serves rows of the assistant passive-slot unlock table from a static cache, with lookups by id
 * or by predicate. Data enters the cache through syncServerConfig, which also builds an id
 * dictionary, or through loadBytesOnAndroidOrIOS, which stores whatever loadProtobufBytes
 * delivers. Until one of them runs, every public accessor works on the array returned by the
 * path-taking load overload, unless the 2Memory loader has stored that array. Id lookups fall back
 * to a row whose id is -1000 when the requested id is absent. saveProtobufBytes writes the bytes
 * file that loadProtobufBytes reads back on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 助手(TAssistant)表-被动槽位解锁（TAssistant_Passiveskillunlock）.csv文件（转换的csv文件中的数据存储到TassistantPassiveskillunlock4ProtoArray）的助手方法类。
    /// </summary>
    public class TassistantPassiveskillunlock4ProtoArrayCsvHelper
    {
        private static Action<TassistantPassiveskillunlock4ProtoArray> loadFileSuccessCallback;
        private static Action<String> loadFileFailCallback;
        private static Func<TassistantPassiveskillunlock4Proto, bool> theFunc;
        private static Func<TassistantPassiveskillunlock4Proto, bool> theFunc4NotExist;

        /// <summary>
        /// Shared by all accessors: once non-null, both parameterless load methods return it
        /// unchanged, so only syncServerConfig or loadBytesOnAndroidOrIOS replace it.
        /// </summary>
        private static TassistantPassiveskillunlock4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig; loadBytesOnAndroidOrIOS does not rebuild it, so without
        /// an earlier sync GetById scans the list instead.
        /// </summary>
        private static Dictionary<int, TassistantPassiveskillunlock4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Runs on every platform: on Android/iOS the bytes file is loaded through WWWResLoadUtil,
        /// elsewhere the current cache or the overload's array is passed back; success replaces
        /// localArray, failure only logs.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TassistantPassiveskillunlock4ProtoArray obj) =>
            {
                localArray = obj;
            }, (String msg) =>
            {
                BLDebug.LogError("TassistantPassiveskillunlock4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument is ignored and keeps the old cache; clearing before refilling keeps ids
        /// that vanished from the new table out of the index.
        /// </summary>
        public static void syncServerConfig(TassistantPassiveskillunlock4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TassistantPassiveskillunlock4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // With duplicate ids the indexer keeps the last row, e.g. ids 3, 5, 3 leave the
                // second id-3 row indexed, while the list scan returns the first.
                for (int i = 0; i < arr.tassistantPassiveskillunlockItems.Count; i++)
                {
                    TassistantPassiveskillunlock4Proto tmpTassistantPassiveskillunlock4Proto = arr.tassistantPassiveskillunlockItems[i];
                    localDic[tmpTassistantPassiveskillunlock4Proto.id] = tmpTassistantPassiveskillunlock4Proto;
                }
            }

        }

        public static List<TassistantPassiveskillunlock4Proto> GetList()
        {
            return loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile().tassistantPassiveskillunlockItems;
        }

        /// <summary>
        /// The dictionary is consulted only when localArray is set and localDic is non-empty; a
        /// miss falls to the list scan, which adds the -1000 fallback. Example: after syncing ids
        /// 1, 2, -1000, GetById(7) misses, the scan finds no 7, and the -1000 row is returned.
        /// </summary>
        public static TassistantPassiveskillunlock4Proto GetById(int idTmp)
        {
            if (localArray != null)
            {
                TassistantPassiveskillunlock4Proto resultTcp = null;
                if (localDic != null && localDic.Count > 0)
                {
                    if (localDic.TryGetValue(idTmp, out resultTcp))
                    {
                        return resultTcp;
                    }
                }
                return getTassistantPassiveskillunlock4ProtobyId(loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(), idTmp);
            }
            else
            {
                return getTassistantPassiveskillunlock4ProtobyId(loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(), idTmp);
            }
        }

        public static TassistantPassiveskillunlock4Proto GetBy(Func<TassistantPassiveskillunlock4Proto, bool> compareFunc)
        {
            return getTassistantPassiveskillunlock4Proto(loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Also true for an absent id when a -1000 row exists, since it shares that fallback; it
        /// always scans and never reads localDic.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTassistantPassiveskillunlock4ProtoById(loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TassistantPassiveskillunlock4Proto, bool> compareFunc)
        {
            return getTassistantPassiveskillunlock4Proto(loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Without a cache it calls the path overload on every call and does not store the result.
        /// </summary>
        public static TassistantPassiveskillunlock4ProtoArray loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
                return localArray;

            #region Public架构生成代码
            string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Passiveskillunlock(被动槽位解锁).csv";

            #endregion Public架构生成代码

            return loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Stores the overload's result in localArray, so later accessors share that instance until
        /// a sync or byte load replaces it.
        /// </summary>
        public static TassistantPassiveskillunlock4ProtoArray loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;

            #region Public架构生成代码
            string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Passiveskillunlock(被动槽位解锁).csv";

            #endregion Public架构生成代码

            localArray = loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        public static TassistantPassiveskillunlock4ProtoArray loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TassistantPassiveskillunlock4ProtoArray vTcpa = new TassistantPassiveskillunlock4ProtoArray();
            return vTcpa;
        }

        /// <summary>
        /// Second pass runs only when no row matches idTmp; null is returned only when neither pass
        /// finds a row. Null rows are skipped by the lambdas.
        /// </summary>
        public static TassistantPassiveskillunlock4Proto getTassistantPassiveskillunlock4ProtobyId(TassistantPassiveskillunlock4ProtoArray tcpa, int idTmp)
        {
            TassistantPassiveskillunlock4Proto vTcp = getTassistantPassiveskillunlock4Proto(tcpa, tcp =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (vTcp == null)
            {
                vTcp = getTassistantPassiveskillunlock4Proto(tcpa, tcp =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return vTcp;
        }

        public static bool ExistsTassistantPassiveskillunlock4ProtoById(TassistantPassiveskillunlock4ProtoArray tcpa, int idTmp)
        {
            TassistantPassiveskillunlock4Proto vTcp = getTassistantPassiveskillunlock4Proto(tcpa, tcp =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (vTcp == null)
            {
                vTcp = getTassistantPassiveskillunlock4Proto(tcpa, tcp =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return vTcp != null;
        }

        /// <summary>
        /// First accepted row in list order; a null array, item list or predicate gives null. Null
        /// elements reach compareFunc, so predicates must guard them.
        /// </summary>
        public static TassistantPassiveskillunlock4Proto getTassistantPassiveskillunlock4Proto(TassistantPassiveskillunlock4ProtoArray tcpa, Func<TassistantPassiveskillunlock4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tassistantPassiveskillunlockItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tassistantPassiveskillunlockItems.Count; i++)
            {
                TassistantPassiveskillunlock4Proto vTcp = tcpa.tassistantPassiveskillunlockItems[i];
                if (compareFunc(vTcp))
                {
                    return vTcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Null inputs give null, but a table with no matches gives an empty list, so callers must
        /// handle both.
        /// </summary>
        public static List<TassistantPassiveskillunlock4Proto> getTassistantPassiveskillunlock4ProtoList(TassistantPassiveskillunlock4ProtoArray tcpa, Func<TassistantPassiveskillunlock4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tassistantPassiveskillunlockItems == null || compareFunc == null)
            {
                return null;
            }
            List<TassistantPassiveskillunlock4Proto> rs = new List<TassistantPassiveskillunlock4Proto>();
            for (int i = 0; i < tcpa.tassistantPassiveskillunlockItems.Count; i++)
            {
                TassistantPassiveskillunlock4Proto vTcp = tcpa.tassistantPassiveskillunlockItems[i];
                if (compareFunc(vTcp))
                {
                    rs.Add(vTcp);
                }
            }
            return rs;
        }

        /// <summary>
        /// A field added to the proto but not listed here keeps its default in the copy.
        /// </summary>
        public static TassistantPassiveskillunlock4Proto CloneTassistantPassiveskillunlock4Proto(TassistantPassiveskillunlock4Proto src)
        {
            if (src == null) return null;
            TassistantPassiveskillunlock4Proto newObj = new TassistantPassiveskillunlock4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                assisId = src.assisId,
                skillSlot = src.skillSlot,
                assisLevel = src.assisLevel,
                assisStar = src.assisStar,
                lastupdated_time_long = src.lastupdated_time_long,
                del_flag = src.del_flag,
            };
            return newObj;
        }

        /// <summary>
        /// Does nothing on Android and iOS. It sets lastUpdateTime to 0 on the caller's object
        /// before serializing, so the written file always carries 0.
        /// </summary>
        public static void saveProtobufBytes(TassistantPassiveskillunlock4ProtoArray tcpa)
        {
            if (Application.platform != RuntimePlatform.Android &&
                Application.platform != RuntimePlatform.IPhonePlayer)
            {
                tcpa.lastUpdateTime = 0;
                string file = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantPassiveskillunlock4ProtoArray.bytes";
                FileInfo fileInfo = new FileInfo(file);
                string fullPath = fileInfo.FullName;
                BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tassistantPassiveskillunlockItems.Count + file + "|" + fullPath);
                byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
                FileUtil.WriteAllBytes(file, bytes);
            }
        }

        public static void loadProtobufBytes(Action<TassistantPassiveskillunlock4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string file = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantPassiveskillunlock4ProtoArray.bytes";
                if (!file.Contains("://"))
                    file = "file://" + file;
                WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantPassiveskillunlock4ProtoArray>(file, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off-device the result is synchronous, so the success callback runs before this
                // method returns; each callback is called only if non-null.
                TassistantPassiveskillunlock4ProtoArray tmpTcpArray = loadTassistantPassiveskillunlock4ProtoArrayFromCsvFile();
                if (tmpTcpArray != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tmpTcpArray);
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
