/*
 * Keeps a single static table of TuiComponentdefineinfo4Proto rows and serves id and predicate
 * lookups from it. Data reaches localArray through syncServerConfig, which also indexes rows by
 * id, through loadBytesOnAndroidOrIOS, or through
 * loadTuiComponentdefineinfo4ProtoArrayFromCsvFile2Memory. Before any of those, the parameterless
 * loader returns a newly built array each time without caching it. GetById checks the dictionary
 * and then scans the list, using the row with id -1000 as the default, while GetBy, ExistsById and
 * ExistsBy only scan. On desktop the table can be serialized to a streaming-assets .bytes file,
 * which Android and iOS builds load back through WWWResLoadUtil.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using System.IO;
    using net.telderix.common.util;
    using net.telderix.common.dbbeans4code;

    /// <summary>
    /// All state lives in static fields, so the cached table and index are shared by every caller
    /// in the process.
    /// </summary>
    public class TuiComponentdefineinfo4ProtoArrayCsvHelper
    {
        private static Action<TuiComponentdefineinfo4ProtoArray> callBackCsvLoadSucc;

        private static Action<string> callBackCsvLoadFailed;

        private static Func<TuiComponentdefineinfo4Proto, Boolean> funcCsvRowCompare;

        private static Func<TuiComponentdefineinfo4Proto, Boolean> funcCsvRowCompare2;

        /// <summary>
        /// The table every lookup reads first; it remains null until a server sync, a protobuf load
        /// or the 2Memory loader assigns it.
        /// </summary>
        private static TuiComponentdefineinfo4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig fills this index. After a protobuf load alone it is still null or
        /// stale, and GetById falls back to scanning.
        /// </summary>
        private static Dictionary<int, TuiComponentdefineinfo4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// A successful load overwrites localArray without rebuilding localDic. A failure logs the
        /// message and leaves the old cache as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // This lambda runs before loadProtobufBytes returns on desktop, and later, on
            // completion of the WWWResLoadUtil request, on mobile.
            loadProtobufBytes((TuiComponentdefineinfo4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TuiComponentdefineinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        //sync
        public static void syncServerConfig(TuiComponentdefineinfo4ProtoArray arr)
        {
            // Null input changes nothing; the existing table and index are kept.
            if (arr != null)
            {
                localArray = arr;
                // One dictionary instance is kept and cleared each time, so stale ids from a
                // previous sync cannot remain.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TuiComponentdefineinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // data.id is read from every item, so a null item in the list throws during the
                // rebuild.
                for (int i = 0; i < arr.tuiComponentdefineinfoItems.Count; ++i)
                {
                    TuiComponentdefineinfo4Proto data = arr.tuiComponentdefineinfoItems[i];
                    // Assignment through the indexer lets a duplicate id overwrite the earlier
                    // row. Given ids [3, 3], key 3 holds the second row, while
                    // getTuiComponentdefineinfo4Proto would return the first.
                    localDic[data.id] = data;
                }
            }
        }
        //end sync

        public static  List<TuiComponentdefineinfo4Proto> GetList()
        {
            // Resolved through the loader, so it is the cached list once localArray is set.
            return TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile().tuiComponentdefineinfoItems;
        }

        public static TuiComponentdefineinfo4Proto GetById(int idTmp)
        {
            // The index is used only when a sync produced at least one entry. An empty sync or no
            // sync at all sends every call to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TuiComponentdefineinfo4Proto result = null;
                if(localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // On an index miss the same table is scanned, and the -1000 default row may be
            // returned instead of null. For example, asking for id 42 with no such row yields the
            // -1000 row if present, otherwise null.
            return TuiComponentdefineinfo4ProtoArrayCsvHelper.getTuiComponentdefineinfo4ProtobyId(TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Gives the first row, in list order, that satisfies compareFunc. A null predicate gives
        /// null.
        /// </summary>
        public static TuiComponentdefineinfo4Proto GetBy(Func<TuiComponentdefineinfo4Proto,Boolean> compareFunc)
        {
            return TuiComponentdefineinfo4ProtoArrayCsvHelper.getTuiComponentdefineinfo4Proto(TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because the lookup falls back to id -1000, this is true for every id as long as the
        /// table contains a row with id -1000.
        /// </summary>
        public static Boolean ExistsById(int idTmp)
        {
            return TuiComponentdefineinfo4ProtoArrayCsvHelper.ExistsTuiComponentdefineinfo4ProtoById(TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// There is no default-row fallback here; the result is true only if a row matches
        /// compareFunc.
        /// </summary>
        public static Boolean ExistsBy(Func<TuiComponentdefineinfo4Proto, Boolean> compareFunc)
        {
            var checkObj = TuiComponentdefineinfo4ProtoArrayCsvHelper.getTuiComponentdefineinfo4Proto(TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(), compareFunc);
            return (checkObj != null) ? true : false;
        }

        /// <summary>
        /// With no cached table it builds one through the path overload but does not keep it, so
        /// each call before caching returns a different object.
        /// </summary>
        public static TuiComponentdefineinfo4ProtoArray loadTuiComponentdefineinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Componentdefineinfo(组件声明信息).csv";
            TuiComponentdefineinfo4ProtoArray tuiComponentdefineinfoItemArray = TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(csvFilePath);
            return tuiComponentdefineinfoItemArray;
        }

        /// <summary>
        /// Like the loader above, but the built table is assigned to localArray, so subsequent
        /// calls share that instance.
        /// </summary>
        public static TuiComponentdefineinfo4ProtoArray loadTuiComponentdefineinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Componentdefineinfo(组件声明信息).csv";
            localArray = TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TuiComponentdefineinfo4ProtoArray loadTuiComponentdefineinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TuiComponentdefineinfo4ProtoArray tuiComponentdefineinfoItemArray = new TuiComponentdefineinfo4ProtoArray();

            return tuiComponentdefineinfoItemArray;
        }

        /// <summary>
        /// Scans once for idTmp and, only when that finds nothing, scans again for id -1000. Both
        /// predicates reject null items.
        /// </summary>
        public static TuiComponentdefineinfo4Proto getTuiComponentdefineinfo4ProtobyId(TuiComponentdefineinfo4ProtoArray tcpa, int idTmp)
        {
            TuiComponentdefineinfo4Proto result = TuiComponentdefineinfo4ProtoArrayCsvHelper
                .getTuiComponentdefineinfo4Proto(tcpa, (TuiComponentdefineinfo4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (result == null)
            {
                //从配置表里取默认数据
                result = TuiComponentdefineinfo4ProtoArrayCsvHelper
                .getTuiComponentdefineinfo4Proto(tcpa, (TuiComponentdefineinfo4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return result;
        }

        public static Boolean ExistsTuiComponentdefineinfo4ProtoById(TuiComponentdefineinfo4ProtoArray tcpa, int idTmp)
        {
            TuiComponentdefineinfo4Proto result = TuiComponentdefineinfo4ProtoArrayCsvHelper
                .getTuiComponentdefineinfo4Proto(tcpa, (TuiComponentdefineinfo4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (result == null)
            {
                //从配置表里取默认数据
                result = TuiComponentdefineinfo4ProtoArrayCsvHelper
                .getTuiComponentdefineinfo4Proto(tcpa, (TuiComponentdefineinfo4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            // Reports true if the first pass or the -1000 fallback found a row.
            return (result != null) ? true : false;
        }

        /// <summary>
        /// The linear search used by every lookup here. A null table, a null item list or a null
        /// predicate return null, indistinguishable from no match.
        /// </summary>
        public static TuiComponentdefineinfo4Proto getTuiComponentdefineinfo4Proto(TuiComponentdefineinfo4ProtoArray tcpa, Func<TuiComponentdefineinfo4Proto, Boolean> compareFunc)
        {
            if (tcpa == null || tcpa.tuiComponentdefineinfoItems == null || compareFunc == null)
            {
                return null;
            }

            // compareFunc sees items in list order, null entries included, so a caller-supplied
            // predicate must cope with null.
            for (int i = 0; i < tcpa.tuiComponentdefineinfoItems.Count; ++i)
            {
                TuiComponentdefineinfo4Proto tmpObj = tcpa.tuiComponentdefineinfoItems[i];
                if (compareFunc(tmpObj))
                {
                    return tmpObj;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns all matching rows in list order. Bad input gives null, while no matches gives an
        /// empty list, so callers must check for both.
        /// </summary>
        public static List<TuiComponentdefineinfo4Proto> getTuiComponentdefineinfo4ProtoList(TuiComponentdefineinfo4ProtoArray tcpa, Func<TuiComponentdefineinfo4Proto, Boolean> compareFunc)
        {
            if (tcpa == null || tcpa.tuiComponentdefineinfoItems == null || compareFunc == null)
            {
                return null;
            }

            List<TuiComponentdefineinfo4Proto> result = new List<TuiComponentdefineinfo4Proto>();

            for (int i = 0; i < tcpa.tuiComponentdefineinfoItems.Count; ++i)
            {
                TuiComponentdefineinfo4Proto tmpObj = tcpa.tuiComponentdefineinfoItems[i];
                if (compareFunc(tmpObj))
                {
                    result.Add(tmpObj);
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a new row and assigns it each field listed from src. Fields left out of the
        /// initializer keep their default values on the copy.
        /// </summary>
        public static TuiComponentdefineinfo4Proto CloneTuiComponentdefineinfo4Proto(TuiComponentdefineinfo4Proto src)
        {
            if (src == null)
                return null;

            TuiComponentdefineinfo4Proto result = new TuiComponentdefineinfo4Proto(){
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
        /// Writes only on platforms other than Android and iPhone; on those two it returns
        /// immediately.
        /// </summary>
        public static void saveProtobufBytes(TuiComponentdefineinfo4ProtoArray tcpa)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //andriod,ios严禁出现此种情况，过了审，谁都别想再改。
                return;
            }
            else
            {
                // The caller's array is changed in place before serialization, so it still has
                // lastUpdateTime 0 after the call. A null tcpa fails at this line.
                tcpa.lastUpdateTime = 0;
                string bytes_filepath1 = Application.streamingAssetsPath + "/ProtoBufBytes/TuiComponentdefineinfo4ProtoArray.bytes";

                // Used only to put the file name and full path into the warning log, together with
                // the row count.
                FileInfo fileInfo = new FileInfo(bytes_filepath1);
                string fileInfoFullName = fileInfo.FullName;

                BLDebug.LogWarning("saveProtobufBytes=="+ fileInfo.Name +"|元素个数："+ tcpa.tuiComponentdefineinfoItems.Count + bytes_filepath1+"|"+ fileInfoFullName);

                // The whole array, including its items and lastUpdateTime, is serialized and then
                // overwrites the existing file contents.
                byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TuiComponentdefineinfo4ProtoArray>(tcpa);
                FileUtil.WriteAllBytes(bytes_filepath1, bytes);
            }
        }

        /// <summary>
        /// Platform decides the source: mobile loads the packaged .bytes file asynchronously, while
        /// other platforms take the loader's result and invoke a callback synchronously.
        /// </summary>
        public static void loadProtobufBytes(Action<TuiComponentdefineinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TuiComponentdefineinfo4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                // Both callbacks pass through unchanged; WWWResLoadUtil decides which one runs and
                // when.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TuiComponentdefineinfo4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Returns localArray or a table from the path overload; the .bytes file is not
                // read on this branch.
                TuiComponentdefineinfo4ProtoArray tiao1TestProtoBufObj = TuiComponentdefineinfo4ProtoArrayCsvHelper.loadTuiComponentdefineinfo4ProtoArrayFromCsvFile();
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
