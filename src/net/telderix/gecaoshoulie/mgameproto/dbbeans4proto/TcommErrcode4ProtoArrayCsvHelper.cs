/*
 * Caches the counter configuration in one process-wide array and answers lookups against it. The
 * cache is filled by loadBytesOnAndroidOrIOS (protobuf bytes on mobile, the CSV loader elsewhere),
 * by loadTcommCounter4ProtoArrayFromCsvFile2Memory, or by syncServerConfig, which alone also
 * builds the counterId dictionary. Every query goes through
 * loadTcommCounter4ProtoArrayFromCsvFile, which returns the cached array when set and otherwise a
 * newly constructed one. GetById tries the dictionary first, then scans the list and falls back to
 * the entry with counterId -1000. saveProtobufBytes writes the bytes file that the mobile load
 * path reads.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using UnityEngine;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TcommErrcode4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Single shared copy of the table; remains null until some load or sync assigns it.
        /// </summary>
        private static TcommErrcode4ProtoArray localArray = null;
        /// <summary>
        /// Populated only by syncServerConfig. Loading bytes or CSV later replaces localArray but
        /// leaves this dictionary holding the older server items.
        /// </summary>
        private static Dictionary<int, TcommErrcode4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Only localArray is set on success, so GetById keeps scanning the list until
            // syncServerConfig builds the dictionary.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TcommErrcode4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TcommErrcode4ProtoArray arr)
        {
            // Passing null leaves both caches as they were.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommErrcode4Proto>();
                }
                else
                {
                    // The existing dictionary is emptied so that codes missing from the new array
                    // no longer resolve.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tcommErrcodeItems.Count; i++)
                {
                    TcommErrcode4Proto t = arr.tcommErrcodeItems[i];
                    // A repeated errcode overwrites the earlier item. For example, with X(3)
                    // followed by Y(3) the dictionary returns Y, while getTcommErrcode4Proto would
                    // return X.
                    localDic[t.errcode] = t;
                }
            }
        }

        public static List<TcommErrcode4Proto> GetList()
        {
            // Gives the item list of whichever array the loader returns; before any load that is a
            // newly built array.
            return loadTcommErrcode4ProtoArrayFromCsvFile().tcommErrcodeItems;
        }

        public static TcommErrcode4Proto GetById(int errcodeTmp)
        {
            // The fast path applies only once a sync has filled the dictionary. A code missing
            // from it still goes to the scan and may yield the -1000 item.
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TcommErrcode4Proto t = null;
                if (localDic.TryGetValue(errcodeTmp, out t))
                {
                    return t;
                }
            }
            return getTcommErrcode4ProtobyId(loadTcommErrcode4ProtoArrayFromCsvFile(), errcodeTmp);
        }

        public static TcommErrcode4Proto GetBy(Func<TcommErrcode4Proto, bool> compareFunc)
        {
            return getTcommErrcode4Proto(loadTcommErrcode4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int errcodeTmp)
        {
            // Because the -1000 fallback applies here too, an array containing that item reports
            // every code as existing. For example, querying 404 with items 0 and -1000 returns
            // true.
            return ExistsTcommErrcode4ProtoById(loadTcommErrcode4ProtoArrayFromCsvFile(), errcodeTmp);
        }

        public static bool ExistsBy(Func<TcommErrcode4Proto, bool> compareFunc)
        {
            return getTcommErrcode4Proto(loadTcommErrcode4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TcommErrcode4ProtoArray loadTcommErrcode4ProtoArrayFromCsvFile()
        {
            // The cached array is returned when set; otherwise the result is not kept, so repeated
            // calls before a load each build a fresh array.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Errcode(错误码信息).csv";
            return loadTcommErrcode4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TcommErrcode4ProtoArray loadTcommErrcode4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Errcode(错误码信息).csv";
            // Caching here means every later query, including GetById's scan, uses this array.
            localArray = loadTcommErrcode4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TcommErrcode4ProtoArray loadTcommErrcode4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Produces a newly constructed array; the csvFilePath argument is not read.
            return new TcommErrcode4ProtoArray();
        }

        public static TcommErrcode4Proto getTcommErrcode4ProtobyId(TcommErrcode4ProtoArray tcpa, int errcodeTmp)
        {
            var tcp = getTcommErrcode4Proto(tcpa, (tcpTmp) =>
            {
                return tcpTmp != null && tcpTmp.errcode == errcodeTmp;
            });
            // Second search, made only after an exact errcode miss, for the item with errcode
            // -1000; if that is absent too the result is null.
            if (tcp == null)
            {
                tcp = getTcommErrcode4Proto(tcpa, (tcpTmp) =>
                {
                    return tcpTmp != null && tcpTmp.errcode == -1000;
                });
            }
            return tcp;
        }

        public static bool ExistsTcommErrcode4ProtoById(TcommErrcode4ProtoArray tcpa, int errcodeTmp)
        {
            var tcp = getTcommErrcode4Proto(tcpa, (tcpTmp) =>
            {
                return tcpTmp != null && tcpTmp.errcode == errcodeTmp;
            });
            if (tcp == null)
            {
                tcp = getTcommErrcode4Proto(tcpa, (tcpTmp) =>
                {
                    return tcpTmp != null && tcpTmp.errcode == -1000;
                });
            }
            return tcp != null;
        }

        public static TcommErrcode4Proto getTcommErrcode4Proto(TcommErrcode4ProtoArray tcpa, Func<TcommErrcode4Proto, bool> compareFunc)
        {
            // Any null among the array, its item list and the predicate returns null. Otherwise
            // the first item in list order that satisfies the predicate is returned.
            if (tcpa == null || tcpa.tcommErrcodeItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tcommErrcodeItems.Count; i++)
            {
                TcommErrcode4Proto t = tcpa.tcommErrcodeItems[i];
                if (compareFunc(t))
                {
                    return t;
                }
            }
            return null;
        }

        public static List<TcommErrcode4Proto> getTcommErrcode4ProtoList(TcommErrcode4ProtoArray tcpa, Func<TcommErrcode4Proto, bool> compareFunc)
        {
            // Returns null for unusable input but an empty list when nothing matches.
            if (tcpa == null || tcpa.tcommErrcodeItems == null || compareFunc == null)
            {
                return null;
            }
            List<TcommErrcode4Proto> _retList = new List<TcommErrcode4Proto>();
            for (int i = 0; i < tcpa.tcommErrcodeItems.Count; i++)
            {
                TcommErrcode4Proto t = tcpa.tcommErrcodeItems[i];
                if (compareFunc(t))
                {
                    _retList.Add(t);
                }
            }
            return _retList;
        }

        public static TcommErrcode4Proto CloneTcommErrcode4Proto(TcommErrcode4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a separate instance with each listed field assigned from src; a null src
            // gives null.
            return new TcommErrcode4Proto
            {
                added_time_long = src.added_time_long,
                errcode = src.errcode,
                errcodeMsg = src.errcodeMsg,
                errcodeEnum = src.errcodeEnum,
                errorcodeDesc = src.errorcodeDesc,
                rtx = src.rtx,
            };
        }

        /// <summary>
        /// 只在编辑器模式下才调用
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TcommErrcode4ProtoArray tcpa)
        {
            // Android and iOS players skip writing entirely.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This assignment alters the object the caller passed in, so the saved bytes record
            // lastUpdateTime as 0.
            tcpa.lastUpdateTime = 0;
            string fileFullPath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommErrcode4ProtoArray.bytes";
            FileInfo fi = new FileInfo(fileFullPath);
            string fd = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcommErrcodeItems.Count + fileFullPath + "|" + fd);

            byte[] ret = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // The target is the same StreamingAssets file that loadProtobufBytes reads on mobile.
            FileUtil.WriteAllBytes(fileFullPath, ret);
        }

        public static void loadProtobufBytes(Action<TcommErrcode4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcommErrcode4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommErrcode4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms this calls the CSV-based loader synchronously and invokes the
                // matching callback, if one was supplied, before returning.
                TcommErrcode4ProtoArray t = loadTcommErrcode4ProtoArrayFromCsvFile();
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
