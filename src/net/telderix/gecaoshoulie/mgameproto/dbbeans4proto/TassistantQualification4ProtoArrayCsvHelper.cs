/*
 * Serves assistant qualification rows, keyed by assisId, from a static cache with lookups by
 * assisId or by predicate. syncServerConfig installs a server table and indexes it by assisId;
 * loadBytesOnAndroidOrIOS installs whatever loadProtobufBytes delivers without indexing. Before
 * either runs, accessors read the array from the path-taking load overload, cached only by the
 * 2Memory loader. Lookups by assisId fall back to the row whose assisId is -1000.
 * saveProtobufBytes produces the bytes file that devices read back through loadProtobufBytes.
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
    /// 助手(TAssistant)表-资质（TAssistant_Qualification）.csv文件（转换的csv文件中的数据存储到TassistantQualification4ProtoArray）的助手方法类。
    /// </summary>
    public class TassistantQualification4ProtoArrayCsvHelper
    {
        private static Action<TassistantQualification4ProtoArray> loadFileSuccessCallback;
        private static Action<String> loadFileFailCallback;
        private static Func<TassistantQualification4Proto, bool> theFunc;
        private static Func<TassistantQualification4Proto, bool> theFunc4NotExist;

        /// <summary>
        /// Returned unchanged by both parameterless load methods once set; replaced only by
        /// syncServerConfig, loadBytesOnAndroidOrIOS or the 2Memory loader.
        /// </summary>
        private static TassistantQualification4ProtoArray localArray = null;
        /// <summary>
        /// Keyed by assisId rather than a row id; built only in syncServerConfig, so GetById uses
        /// the list scan until a sync has run.
        /// </summary>
        private static Dictionary<int, TassistantQualification4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On devices the table comes from the bytes file via WWWResLoadUtil; elsewhere the current
        /// cache or the overload's array is handed back. Only success touches localArray.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TassistantQualification4ProtoArray obj) =>
            {
                localArray = obj;
            }, (String msg) =>
            {
                BLDebug.LogError("TassistantQualification4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Null input is a no-op that keeps the existing cache; otherwise the index is cleared and
        /// rebuilt so it matches exactly the new table.
        /// </summary>
        public static void syncServerConfig(TassistantQualification4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TassistantQualification4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // Several rows with one assisId keep only the last in the index, e.g. assisIds 4,
                // 4 index the second row while the list scan finds the first.
                for (int i = 0; i < arr.tassistantQualificationItems.Count; i++)
                {
                    TassistantQualification4Proto tmpTassistantQualification4Proto = arr.tassistantQualificationItems[i];
                    localDic[tmpTassistantQualification4Proto.assisId] = tmpTassistantQualification4Proto;
                }
            }

        }

        public static List<TassistantQualification4Proto> GetList()
        {
            return loadTassistantQualification4ProtoArrayFromCsvFile().tassistantQualificationItems;
        }

        /// <summary>
        /// A dictionary hit returns at once; a miss, or no index, scans the list with the -1000
        /// fallback. Example: synced assisIds 10, -1000; GetById(12) misses, the scan finds no 12
        /// and returns the -1000 row, whereas GetById(10) comes from the dictionary.
        /// </summary>
        public static TassistantQualification4Proto GetById(int assisIdTmp)
        {
            if (localArray != null)
            {
                TassistantQualification4Proto resultTcp = null;
                if (localDic != null && localDic.Count > 0)
                {
                    if (localDic.TryGetValue(assisIdTmp, out resultTcp))
                    {
                        return resultTcp;
                    }
                }
                return getTassistantQualification4ProtobyId(loadTassistantQualification4ProtoArrayFromCsvFile(), assisIdTmp);
            }
            else
            {
                return getTassistantQualification4ProtobyId(loadTassistantQualification4ProtoArrayFromCsvFile(), assisIdTmp);
            }
        }

        public static TassistantQualification4Proto GetBy(Func<TassistantQualification4Proto, bool> compareFunc)
        {
            return getTassistantQualification4Proto(loadTassistantQualification4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Also reports true for any missing assisId while a -1000 row exists; it never uses
        /// localDic.
        /// </summary>
        public static bool ExistsById(int assisIdTmp)
        {
            return ExistsTassistantQualification4ProtoById(loadTassistantQualification4ProtoArrayFromCsvFile(), assisIdTmp);
        }

        public static bool ExistsBy(Func<TassistantQualification4Proto, bool> compareFunc)
        {
            return getTassistantQualification4Proto(loadTassistantQualification4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// When nothing is cached, each call goes to the path overload again and the result is not
        /// kept.
        /// </summary>
        public static TassistantQualification4ProtoArray loadTassistantQualification4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
                return localArray;

            #region Public架构生成代码
            string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Qualification(助手资质).csv";

            #endregion Public架构生成代码

            return loadTassistantQualification4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Caches the overload's result, so repeated calls return the same instance.
        /// </summary>
        public static TassistantQualification4ProtoArray loadTassistantQualification4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;

            #region Public架构生成代码
            string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Qualification(助手资质).csv";

            #endregion Public架构生成代码

            localArray = loadTassistantQualification4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        public static TassistantQualification4ProtoArray loadTassistantQualification4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TassistantQualification4ProtoArray vTcpa = new TassistantQualification4ProtoArray();
            return vTcpa;
        }

        /// <summary>
        /// The -1000 search runs only after the requested assisId finds no row; the result is null
        /// only if both searches fail.
        /// </summary>
        public static TassistantQualification4Proto getTassistantQualification4ProtobyId(TassistantQualification4ProtoArray tcpa, int assisIdTmp)
        {
            TassistantQualification4Proto vTcp = getTassistantQualification4Proto(tcpa, tcp =>
            {
                return tcp != null && tcp.assisId == assisIdTmp;
            });
            if (vTcp == null)
            {
                vTcp = getTassistantQualification4Proto(tcpa, tcp =>
                {
                    return tcp != null && tcp.assisId == -1000;
                });
            }
            return vTcp;
        }

        public static bool ExistsTassistantQualification4ProtoById(TassistantQualification4ProtoArray tcpa, int assisIdTmp)
        {
            TassistantQualification4Proto vTcp = getTassistantQualification4Proto(tcpa, tcp =>
            {
                return tcp != null && tcp.assisId == assisIdTmp;
            });
            if (vTcp == null)
            {
                vTcp = getTassistantQualification4Proto(tcpa, tcp =>
                {
                    return tcp != null && tcp.assisId == -1000;
                });
            }
            return vTcp != null;
        }

        /// <summary>
        /// Returns the first match in list order, or null for null inputs or no match; predicates
        /// must handle null elements themselves.
        /// </summary>
        public static TassistantQualification4Proto getTassistantQualification4Proto(TassistantQualification4ProtoArray tcpa, Func<TassistantQualification4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tassistantQualificationItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tassistantQualificationItems.Count; i++)
            {
                TassistantQualification4Proto vTcp = tcpa.tassistantQualificationItems[i];
                if (compareFunc(vTcp))
                {
                    return vTcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Distinguishes bad input (null) from no matches (empty list); matches keep their list
        /// order.
        /// </summary>
        public static List<TassistantQualification4Proto> getTassistantQualification4ProtoList(TassistantQualification4ProtoArray tcpa, Func<TassistantQualification4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tassistantQualificationItems == null || compareFunc == null)
            {
                return null;
            }
            List<TassistantQualification4Proto> rs = new List<TassistantQualification4Proto>();
            for (int i = 0; i < tcpa.tassistantQualificationItems.Count; i++)
            {
                TassistantQualification4Proto vTcp = tcpa.tassistantQualificationItems[i];
                if (compareFunc(vTcp))
                {
                    rs.Add(vTcp);
                }
            }
            return rs;
        }

        /// <summary>
        /// Copies assisId, added_time_long and all five aptitudeMin/aptitudeMax pairs; a proto
        /// field missing here stays at its default in the copy.
        /// </summary>
        public static TassistantQualification4Proto CloneTassistantQualification4Proto(TassistantQualification4Proto src)
        {
            if (src == null) return null;
            TassistantQualification4Proto newObj = new TassistantQualification4Proto
            {
                added_time_long = src.added_time_long,
                assisId = src.assisId,
                aptitudeMin1 = src.aptitudeMin1,
                aptitudeMax1 = src.aptitudeMax1,
                aptitudeMin2 = src.aptitudeMin2,
                aptitudeMax2 = src.aptitudeMax2,
                aptitudeMin3 = src.aptitudeMin3,
                aptitudeMax3 = src.aptitudeMax3,
                aptitudeMin4 = src.aptitudeMin4,
                aptitudeMax4 = src.aptitudeMax4,
                aptitudeMin5 = src.aptitudeMin5,
                aptitudeMax5 = src.aptitudeMax5,
            };
            return newObj;
        }

        /// <summary>
        /// Skipped on Android and iOS. lastUpdateTime is reset to 0 on the passed object before
        /// serialization, so callers see that change too.
        /// </summary>
        public static void saveProtobufBytes(TassistantQualification4ProtoArray tcpa)
        {
            if (Application.platform != RuntimePlatform.Android &&
                Application.platform != RuntimePlatform.IPhonePlayer)
            {
                tcpa.lastUpdateTime = 0;
                string file = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantQualification4ProtoArray.bytes";
                FileInfo fileInfo = new FileInfo(file);
                string fullPath = fileInfo.FullName;
                BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tassistantQualificationItems.Count + file + "|" + fullPath);
                byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
                FileUtil.WriteAllBytes(file, bytes);
            }
        }

        public static void loadProtobufBytes(Action<TassistantQualification4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string file = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantQualification4ProtoArray.bytes";
                if (!file.Contains("://"))
                    file = "file://" + file;
                WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantQualification4ProtoArray>(file, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This branch completes synchronously, invoking only callbacks that are non-null.
                TassistantQualification4ProtoArray tmpTcpArray = loadTassistantQualification4ProtoArrayFromCsvFile();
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
