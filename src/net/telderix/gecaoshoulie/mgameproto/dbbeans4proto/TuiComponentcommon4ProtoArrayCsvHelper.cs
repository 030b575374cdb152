/*
 * Holds one table of TuiComponentcommon4Proto rows in static state and answers lookups against it.
 * The table reaches localArray through syncServerConfig, which also builds an id dictionary, or
 * through loadBytesOnAndroidOrIOS or loadTuiComponentcommon4ProtoArrayFromCsvFile2Memory. Until
 * then, the parameterless loader builds a new array on each call and keeps none of them. GetById
 * tries the dictionary first and otherwise scans the list, falling back to the row with id -1000,
 * while the other Get and Exists methods always scan. The protobuf helpers write the table to a
 * .bytes file under streaming assets on desktop and read it back through WWWResLoadUtil on Android
 * and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using System.IO;
    using net.telderix.common.util;
    using net.telderix.common.dbbeans4code;

    /// <summary>
    /// Every member is static, so there is one shared cache per process and each caller sees the
    /// same localArray and localDic.
    /// </summary>
    public class TuiComponentcommon4ProtoArrayCsvHelper
    {
        private static Action<TuiComponentcommon4ProtoArray> callBackCsvLoadSucc;

        private static Action<string> callBackCsvLoadFailed;

        private static Func<TuiComponentcommon4Proto, Boolean> funcCsvRowCompare;

        private static Func<TuiComponentcommon4Proto, Boolean> funcCsvRowCompare2;

        /// <summary>
        /// Cached table that every lookup reads first; it stays null until a sync, a protobuf load
        /// or the 2Memory loader sets it.
        /// </summary>
        private static TuiComponentcommon4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig, so after a protobuf load alone it stays null
        /// and GetById uses the linear scan.
        /// </summary>
        private static Dictionary<int, TuiComponentcommon4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On success the loaded array replaces localArray, but localDic is left as it was. A
        /// failure only logs the message and keeps the previous cache.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On desktop loadProtobufBytes calls this lambda before returning, while on mobile it
            // runs whenever WWWResLoadUtil finishes.
            loadProtobufBytes((TuiComponentcommon4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TuiComponentcommon4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        //sync
        public static void syncServerConfig(TuiComponentcommon4ProtoArray arr)
        {
            // A null argument is ignored, so the previous table and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary instance is reused and cleared, not replaced, so ids from an
                // earlier sync never survive a new one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TuiComponentcommon4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // Each item is read for its id, so a null entry in the list would throw here.
                for (int i = 0; i < arr.tuiComponentcommonItems.Count; ++i)
                {
                    TuiComponentcommon4Proto data = arr.tuiComponentcommonItems[i];
                    // Indexer assignment, so duplicate ids do not throw and the later row wins.
                    // For ids [5, 7, 5], key 5 maps to the third item, although a list scan would
                    // return the first.
                    localDic[data.id] = data;
                }
            }
        }
        //end sync

        public static  List<TuiComponentcommon4Proto> GetList()
        {
            // Goes through the loader, so this is the cached list when localArray is set.
            return TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile().tuiComponentcommonItems;
        }

        public static TuiComponentcommon4Proto GetById(int idTmp)
        {
            // The dictionary is consulted only after a sync has produced a non-empty index. An
            // empty sync skips it and goes straight to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TuiComponentcommon4Proto result = null;
                if(localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // A dictionary miss falls through to a scan of the same table, which can return the id
            // -1000 row instead of null. For example, id 9 with no row returns the -1000 row if
            // one exists, else null.
            return TuiComponentcommon4ProtoArrayCsvHelper.getTuiComponentcommon4ProtobyId(TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first row in list order for which compareFunc is true. A null predicate
        /// yields null.
        /// </summary>
        public static TuiComponentcommon4Proto GetBy(Func<TuiComponentcommon4Proto,Boolean> compareFunc)
        {
            return TuiComponentcommon4ProtoArrayCsvHelper.getTuiComponentcommon4Proto(TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Uses the same -1000 fallback as lookup, so this returns true for any id whenever a row
        /// with id -1000 exists in the table.
        /// </summary>
        public static Boolean ExistsById(int idTmp)
        {
            return TuiComponentcommon4ProtoArrayCsvHelper.ExistsTuiComponentcommon4ProtoById(TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Unlike ExistsById, this has no default-row fallback: it is true only when some row
        /// satisfies compareFunc.
        /// </summary>
        public static Boolean ExistsBy(Func<TuiComponentcommon4Proto, Boolean> compareFunc)
        {
            var checkObj = TuiComponentcommon4ProtoArrayCsvHelper.getTuiComponentcommon4Proto(TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile(), compareFunc);
            return (checkObj != null) ? true : false;
        }

        /// <summary>
        /// Returns the cached table when present. Otherwise it builds one through the path overload
        /// without storing it, so repeated calls before caching each get a separate object.
        /// </summary>
        public static TuiComponentcommon4ProtoArray loadTuiComponentcommon4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Componentcommon(公共组件声明信息).csv";
            TuiComponentcommon4ProtoArray tuiComponentcommonItemArray = TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile(csvFilePath);
            return tuiComponentcommonItemArray;
        }

        /// <summary>
        /// Same as the loader above, except the built table is stored in localArray and later calls
        /// return that same instance.
        /// </summary>
        public static TuiComponentcommon4ProtoArray loadTuiComponentcommon4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Componentcommon(公共组件声明信息).csv";
            localArray = TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TuiComponentcommon4ProtoArray loadTuiComponentcommon4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TuiComponentcommon4ProtoArray tuiComponentcommonItemArray = new TuiComponentcommon4ProtoArray();

            return tuiComponentcommonItemArray;
        }

        /// <summary>
        /// Two passes over the list: first for idTmp, then, if nothing matched, for id -1000. Null
        /// items are skipped by both predicates.
        /// </summary>
        public static TuiComponentcommon4Proto getTuiComponentcommon4ProtobyId(TuiComponentcommon4ProtoArray tcpa, int idTmp)
        {
            TuiComponentcommon4Proto result = TuiComponentcommon4ProtoArrayCsvHelper
                .getTuiComponentcommon4Proto(tcpa, (TuiComponentcommon4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (result == null)
            {
                //从配置表里取默认数据
                result = TuiComponentcommon4ProtoArrayCsvHelper
                .getTuiComponentcommon4Proto(tcpa, (TuiComponentcommon4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return result;
        }

        public static Boolean ExistsTuiComponentcommon4ProtoById(TuiComponentcommon4ProtoArray tcpa, int idTmp)
        {
            TuiComponentcommon4Proto result = TuiComponentcommon4ProtoArrayCsvHelper
                .getTuiComponentcommon4Proto(tcpa, (TuiComponentcommon4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (result == null)
            {
                //从配置表里取默认数据
                result = TuiComponentcommon4ProtoArrayCsvHelper
                .getTuiComponentcommon4Proto(tcpa, (TuiComponentcommon4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            // True when either the requested id or the -1000 row was found.
            return (result != null) ? true : false;
        }

        /// <summary>
        /// Shared linear search behind every lookup. A null table, a null item list or a null
        /// predicate all give null, the same result as no match.
        /// </summary>
        public static TuiComponentcommon4Proto getTuiComponentcommon4Proto(TuiComponentcommon4ProtoArray tcpa, Func<TuiComponentcommon4Proto, Boolean> compareFunc)
        {
            if (tcpa == null || tcpa.tuiComponentcommonItems == null || compareFunc == null)
            {
                return null;
            }

            // Items are passed to compareFunc in list order, including null ones, so a caller's
            // predicate must handle null itself.
            for (int i = 0; i < tcpa.tuiComponentcommonItems.Count; ++i)
            {
                TuiComponentcommon4Proto tmpObj = tcpa.tuiComponentcommonItems[i];
                if (compareFunc(tmpObj))
                {
                    return tmpObj;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every matching row in list order. Note the two empty results: null for bad
        /// input, and an empty list when nothing matches.
        /// </summary>
        public static List<TuiComponentcommon4Proto> getTuiComponentcommon4ProtoList(TuiComponentcommon4ProtoArray tcpa, Func<TuiComponentcommon4Proto, Boolean> compareFunc)
        {
            if (tcpa == null || tcpa.tuiComponentcommonItems == null || compareFunc == null)
            {
                return null;
            }

            List<TuiComponentcommon4Proto> result = new List<TuiComponentcommon4Proto>();

            for (int i = 0; i < tcpa.tuiComponentcommonItems.Count; ++i)
            {
                TuiComponentcommon4Proto tmpObj = tcpa.tuiComponentcommonItems[i];
                if (compareFunc(tmpObj))
                {
                    result.Add(tmpObj);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a new row by assigning each listed field from src. Any field not named here keeps
        /// the new object's default value.
        /// </summary>
        public static TuiComponentcommon4Proto CloneTuiComponentcommon4Proto(TuiComponentcommon4Proto src)
        {
            if (src == null)
                return null;

            TuiComponentcommon4Proto result = new TuiComponentcommon4Proto(){
                            added_time_long   =    src.added_time_long,
                                    id   =    src.id,
                                    compType   =    src.compType,
                                    compName   =    src.compName,
                                    compModuleName   =    src.compModuleName,
                                    compPsdName   =    src.compPsdName,
                                    rtx   =    src.rtx,
                                    width   =    src.width,
                                    height   =    src.height,
                                    compArea   =    src.compArea,
                                    compDesc   =    src.compDesc,
                                    reqTime   =    src.reqTime,
                                    radioLayerset   =    src.radioLayerset,
                                    canshu1   =    src.canshu1,
                                    canshu2   =    src.canshu2,
                                    canshu3   =    src.canshu3,
                                    canshu4   =    src.canshu4,
                                    canshu5   =    src.canshu5,
                                    canshu6   =    src.canshu6,
                                    canshu7   =    src.canshu7,
                                    canshu8   =    src.canshu8,
                                    canshu9   =    src.canshu9,
                                    canshu10   =    src.canshu10
                                    
                        };

            return result;
        }

        #region Protobuf读写相关方法
        /// <summary>
        /// Desktop-only writer: on Android and iPhone it returns before touching the file system.
        /// </summary>
        public static void saveProtobufBytes(TuiComponentcommon4ProtoArray tcpa)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //andriod,ios严禁出现此种情况，过了审，谁都别想再改。
                return;
            }
            else
            {
                // Writes to the caller's object before serializing, so the passed array keeps
                // lastUpdateTime 0 afterwards. A null tcpa throws here.
                tcpa.lastUpdateTime = 0;
                string bytes_filepath1 = Application.streamingAssetsPath + "/ProtoBufBytes/TuiComponentcommon4ProtoArray.bytes";

                // The FileInfo serves only the log line below, which reports the file name, row
                // count and full path.
                FileInfo fileInfo = new FileInfo(bytes_filepath1);
                string fileInfoFullName = fileInfo.FullName;

                BLDebug.LogWarning("saveProtobufBytes=="+ fileInfo.Name +"|元素个数："+ tcpa.tuiComponentcommonItems.Count + bytes_filepath1+"|"+ fileInfoFullName);

                // Serializes the whole array, items and lastUpdateTime together, and replaces the
                // file's bytes with the result.
                byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TuiComponentcommon4ProtoArray>(tcpa);
                FileUtil.WriteAllBytes(bytes_filepath1, bytes);
            }
        }

        /// <summary>
        /// Chooses the source by platform: mobile reads the bundled .bytes file asynchronously, and
        /// other platforms reuse the loader and invoke a callback before returning.
        /// </summary>
        public static void loadProtobufBytes(Action<TuiComponentcommon4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TuiComponentcommon4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                // Both callbacks are handed on unchanged, so which one fires and when is decided
                // inside WWWResLoadUtil.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TuiComponentcommon4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This reads localArray or builds a table from the path overload; it does not read
                // the .bytes file.
                TuiComponentcommon4ProtoArray tiao1TestProtoBufObj = TuiComponentcommon4ProtoArrayCsvHelper.loadTuiComponentcommon4ProtoArrayFromCsvFile();
                if (tiao1TestProtoBufObj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tiao1TestProtoBufObj);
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
        #endregion Protobuf读写相关方法
    }

}
