using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TcommCounter4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every query; stays null until a loader or syncServerConfig assigns
        /// it.
        /// </summary>
        private static TcommCounter4ProtoArray localArray = null;
        /// <summary>
        /// Keyed by counterId for GetById's fast path. Only syncServerConfig creates or refills it,
        /// so after a later bytes or CSV load it still holds the previous server data.
        /// </summary>
        private static Dictionary<int, TcommCounter4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The success callback replaces only localArray, not localDic, so GetById relies on
            // the list scan unless a server sync has run.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TcommCounter4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TcommCounter4ProtoArray arr)
        {
            // A null argument is ignored and the current cache is kept.
            if (arr != null)
            {
                localArray = arr;

                // Clearing before refilling drops counters that are absent from the new data.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommCounter4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tcommCounterItems.Count; i++)
                {
                    TcommCounter4Proto t = arr.tcommCounterItems[i];
                    // Indexer assignment lets a later duplicate win. For example, items A(5) and
                    // B(5) leave B in the dictionary, while the list scan would return A.
                    localDic[t.counterId] = t;
                }
            }
        }

        public static List<TcommCounter4Proto> GetList()
        {
            return loadTcommCounter4ProtoArrayFromCsvFile().tcommCounterItems;
        }

        public static TcommCounter4Proto GetById(int counterIdTmp)
        {
            // A miss here does not return null; it falls through to the scan, which can still
            // resolve to the -1000 entry.
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TcommCounter4Proto t = null;
                if (localDic.TryGetValue(counterIdTmp, out t))
                {
                    return t;
                }
            }
            return getTcommCounter4ProtobyId(loadTcommCounter4ProtoArrayFromCsvFile(), counterIdTmp);
        }

        public static TcommCounter4Proto GetBy(Func<TcommCounter4Proto, bool> compareFunc)
        {
            return getTcommCounter4Proto(loadTcommCounter4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int counterIdTmp)
        {
            // Uses the same -1000 fallback, so if that entry exists this is true for any id. For
            // example, asking for 42 when only 7 and -1000 are present gives true.
            return ExistsTcommCounter4ProtoById(loadTcommCounter4ProtoArrayFromCsvFile(), counterIdTmp);
        }

        public static bool ExistsBy(Func<TcommCounter4Proto, bool> compareFunc)
        {
            return getTcommCounter4Proto(loadTcommCounter4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TcommCounter4ProtoArray loadTcommCounter4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant, the loaded result is not stored, so each call made
            // before a load builds a new array.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Counter(计数器信息).csv";
            return loadTcommCounter4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TcommCounter4ProtoArray loadTcommCounter4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Counter(计数器信息).csv";
            localArray = loadTcommCounter4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TcommCounter4ProtoArray loadTcommCounter4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed array without reading csvFilePath.
            return new TcommCounter4ProtoArray();
        }

        public static TcommCounter4Proto getTcommCounter4ProtobyId(TcommCounter4ProtoArray tcpa, int counterIdTmp)
        {
            var tcp = getTcommCounter4Proto(tcpa, (tcpTmp) =>
            {
                return tcpTmp != null && tcpTmp.counterId == counterIdTmp;
            });
            // Runs only when there is no exact match: it returns the entry whose counterId is
            // -1000, or null if there is none.
            if (tcp == null)
            {
                tcp = getTcommCounter4Proto(tcpa, (tcpTmp) =>
                {
                    return tcpTmp != null && tcpTmp.counterId == -1000;
                });
            }
            return tcp;
        }

        public static bool ExistsTcommCounter4ProtoById(TcommCounter4ProtoArray tcpa, int counterIdTmp)
        {
            var tcp = getTcommCounter4Proto(tcpa, (tcpTmp) =>
            {
                return tcpTmp != null && tcpTmp.counterId == counterIdTmp;
            });
            if (tcp == null)
            {
                tcp = getTcommCounter4Proto(tcpa, (tcpTmp) =>
                {
                    return tcpTmp != null && tcpTmp.counterId == -1000;
                });
            }
            return tcp != null;
        }

        public static TcommCounter4Proto getTcommCounter4Proto(TcommCounter4ProtoArray tcpa, Func<TcommCounter4Proto, bool> compareFunc)
        {
            // A null array, a null item list or a null predicate yields null instead of throwing.
            // Items are tested in list order and the first match wins.
            if (tcpa == null || tcpa.tcommCounterItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tcommCounterItems.Count; i++)
            {
                TcommCounter4Proto t = tcpa.tcommCounterItems[i];
                if (compareFunc(t))
                {
                    return t;
                }
            }
            return null;
        }

        public static List<TcommCounter4Proto> getTcommCounter4ProtoList(TcommCounter4ProtoArray tcpa, Func<TcommCounter4Proto, bool> compareFunc)
        {
            // Null inputs give null, while valid inputs with no matches give an empty list, so
            // callers can tell the two apart.
            if (tcpa == null || tcpa.tcommCounterItems == null || compareFunc == null)
            {
                return null;
            }
            List<TcommCounter4Proto> _retList = new List<TcommCounter4Proto>();
            for (int i = 0; i < tcpa.tcommCounterItems.Count; i++)
            {
                TcommCounter4Proto t = tcpa.tcommCounterItems[i];
                if (compareFunc(t))
                {
                    _retList.Add(t);
                }
            }
            return _retList;
        }

        public static TcommCounter4Proto CloneTcommCounter4Proto(TcommCounter4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies each listed field by assignment into a new instance, so reassigning a field
            // on the clone leaves src unchanged.
            return new TcommCounter4Proto
            {
                added_time_long = src.added_time_long,
                lastupdated_time_long = src.lastupdated_time_long,
                del_flag = src.del_flag,
                counterId = src.counterId,
                moduleName = src.moduleName,
                counterName = src.counterName,
                counterPeriod = src.counterPeriod,
                counterTitle = src.counterTitle,
                counterDesc = src.counterDesc,
                rtx = src.rtx,
            };
        }

        /// <summary>
        /// 只在编辑器模式下才调用
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TcommCounter4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Changes the caller's array as well, so the serialized bytes carry 0 for
            // lastUpdateTime.
            tcpa.lastUpdateTime = 0;
            string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommCounter4ProtoArray.bytes";
            FileInfo fi = new FileInfo(fileFullPath);
            string fd = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcommCounterItems.Count + fileFullPath + "|" + fd);

            byte[] ret = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(fileFullPath, ret);
        }

        public static void loadProtobufBytes(Action<TcommCounter4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommCounter4ProtoArray.bytes";
                // A plain filesystem path becomes a file URL for the WWW loader; a path that
                // already has a scheme is used as is.
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommCounter4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile the data comes from the CSV loader instead of the bytes file, and the
                // callbacks run before this method returns.
                TcommCounter4ProtoArray t = loadTcommCounter4ProtoArrayFromCsvFile();
                if (t != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(t);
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
