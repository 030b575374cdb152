/*
 * Keeps one static copy of the status-info table and serves queries from it. syncServerConfig
 * stores a server-provided array and indexes it by id. loadBytesOnAndroidOrIOS and the 2Memory
 * loader store only the array. Every public getter goes through
 * loadTblstatusStatusinfo4ProtoArrayFromCsvFile, so queries share the stored array once one
 * exists. Id queries scan the list and fall back to the row with id -1000. Saving writes protobuf
 * bytes on desktop, and loading reads them by URL on mobile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using net.telderix.common.util;
using net.telderix.@base;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblstatusStatusinfo4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared table for all queries. It is null until a sync, a bytes load or the 2Memory
        /// loader sets it.
        /// </summary>
        private static TblstatusStatusinfo4ProtoArray localArray = null;
        /// <summary>
        /// Id index that only syncServerConfig populates. Other loaders do not touch it, so after
        /// them GetById relies on the scan.
        /// </summary>
        private static Dictionary<int, TblstatusStatusinfo4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On success the loaded table becomes localArray; failures only produce a log entry. The
        /// dictionary is left as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            loadProtobufBytes(delegate(TblstatusStatusinfo4ProtoArray obj)
            {
                TblstatusStatusinfo4ProtoArrayCsvHelper.localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TblstatusStatusinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Swaps in the given array and re-indexes it. A null array is ignored and the old state is
        /// kept.
        /// </summary>
        public static void syncServerConfig(TblstatusStatusinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblstatusStatusinfo4Proto>();
                }
                else
                {
                    // Clearing means ids that exist only in the old array stop resolving through
                    // the index.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.tblstatusStatusinfoItems.Count; i++)
                {
                    var item = arr.tblstatusStatusinfoItems[i];
                    // If ids repeat, for example two rows with id 3, the last one processed stays
                    // in the index, without an exception.
                    localDic[item.id] = item;
                }
            }
        }
        
        /// <summary>
        /// Hands out the live item list of the current array rather than a copy.
        /// </summary>
        public static List<TblstatusStatusinfo4Proto> GetList() {
            TblstatusStatusinfo4ProtoArray model = loadTblstatusStatusinfo4ProtoArrayFromCsvFile();
            return model.tblstatusStatusinfoItems;
        }

        /// <summary>
        /// An index hit is returned directly. An index miss is not final: the scan below can still
        /// return the -1000 row or a matching row from the array. An absent index, for example
        /// after loadBytesOnAndroidOrIOS only, sends every call to the scan.
        /// </summary>
        public static TblstatusStatusinfo4Proto GetById(int idTmp)
        {
            
            if(localArray != null && localDic != null && localDic.Count>0)
            {
                TblstatusStatusinfo4Proto t = null;
                if(localDic.TryGetValue(idTmp, out t))
                {
                    return t;
                }
            }
            TblstatusStatusinfo4ProtoArray model = loadTblstatusStatusinfo4ProtoArrayFromCsvFile();
            return getTblstatusStatusinfo4ProtobyId(model, idTmp);
        }

        public static TblstatusStatusinfo4Proto GetBy(Func<TblstatusStatusinfo4Proto, bool> compareFunc) {
            TblstatusStatusinfo4ProtoArray model = loadTblstatusStatusinfo4ProtoArrayFromCsvFile();
            return getTblstatusStatusinfo4Proto(model, compareFunc);
        }

        public static bool ExistsById(int idTmp) {
            TblstatusStatusinfo4ProtoArray model = loadTblstatusStatusinfo4ProtoArrayFromCsvFile();
            return ExistsTblstatusStatusinfo4ProtoById(model, idTmp);
        }

        public static bool ExistsBy(Func<TblstatusStatusinfo4Proto, bool> compareFunc) {
            TblstatusStatusinfo4ProtoArray model = loadTblstatusStatusinfo4ProtoArrayFromCsvFile();
            return getTblstatusStatusinfo4Proto(model, compareFunc) != null;
        }


        /// <summary>
        /// Gives back localArray when set. Otherwise it produces a new array that is not kept, so
        /// repeated calls return different objects.
        /// </summary>
        public static TblstatusStatusinfo4ProtoArray loadTblstatusStatusinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLStatus(状态机)_Statusinfo(技能状态表).csv";
            return loadTblstatusStatusinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Caches the produced array in localArray so later calls return the same object. The id
        /// index stays unbuilt.
        /// </summary>
        public static TblstatusStatusinfo4ProtoArray loadTblstatusStatusinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLStatus(状态机)_Statusinfo(技能状态表).csv";
            localArray = loadTblstatusStatusinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Returns a newly constructed array. The path is not used by this body.
        /// </summary>
        public static TblstatusStatusinfo4ProtoArray loadTblstatusStatusinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblstatusStatusinfo4ProtoArray tcpa = new TblstatusStatusinfo4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Tries the exact id first. If that fails, it returns the -1000 row. For example, with
        /// rows 2 and -1000, asking for 9 returns the -1000 row.
        /// </summary>
        public static TblstatusStatusinfo4Proto getTblstatusStatusinfo4ProtobyId(TblstatusStatusinfo4ProtoArray tcpa, int idTmp)
        {
            TblstatusStatusinfo4Proto tcp = TblstatusStatusinfo4ProtoArrayCsvHelper.getTblstatusStatusinfo4Proto(tcpa, delegate(TblstatusStatusinfo4Proto tcp1) {
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = TblstatusStatusinfo4ProtoArrayCsvHelper.getTblstatusStatusinfo4Proto (tcpa, delegate(TblstatusStatusinfo4Proto tcp2) {
                    return tcp2 != null && tcp2.id == -1000;
                });
            }
            return tcp;
        }

        /// <summary>
        /// True when the id or a -1000 row exists. If a -1000 row is present, every id reports
        /// true.
        /// </summary>
        public static bool ExistsTblstatusStatusinfo4ProtoById(TblstatusStatusinfo4ProtoArray tcpa, int idTmp)
        {
            TblstatusStatusinfo4Proto tcp = TblstatusStatusinfo4ProtoArrayCsvHelper.getTblstatusStatusinfo4Proto(tcpa, delegate(TblstatusStatusinfo4Proto tcp1) {
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = TblstatusStatusinfo4ProtoArrayCsvHelper.getTblstatusStatusinfo4Proto (tcpa, delegate(TblstatusStatusinfo4Proto tcp2) {
                    return tcp2 != null && tcp2.id == -1000;
                });
            }
            return tcp != null;
        }

        /// <summary>
        /// Returns the first element, in list order, for which the predicate is true. A null array,
        /// list or predicate short-circuits to null.
        /// </summary>
        public static TblstatusStatusinfo4Proto getTblstatusStatusinfo4Proto(TblstatusStatusinfo4ProtoArray tcpa, Func<TblstatusStatusinfo4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.tblstatusStatusinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tblstatusStatusinfoItems.Count; i++)
            {
                TblstatusStatusinfo4Proto tcp = tcpa.tblstatusStatusinfoItems[i];
                if(compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a fresh list of all matches in order. It is empty for no matches and null only
        /// for a null array, list or predicate.
        /// </summary>
        public static List<TblstatusStatusinfo4Proto> getTblstatusStatusinfo4ProtoList(TblstatusStatusinfo4ProtoArray tcpa, Func<TblstatusStatusinfo4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.tblstatusStatusinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TblstatusStatusinfo4Proto> l = new List<TblstatusStatusinfo4Proto>();
            for (int i = 0; i < tcpa.tblstatusStatusinfoItems.Count; i++)
            {
                TblstatusStatusinfo4Proto tcp = tcpa.tblstatusStatusinfoItems[i];
                if(compareFunc(tcp))
                {
                    l.Add(tcp);
                }
            }
            return l;
        }

        /// <summary>
        /// Copies the five assigned fields into a new instance and returns null for null input.
        /// </summary>
        public static TblstatusStatusinfo4Proto CloneTblstatusStatusinfo4Proto(TblstatusStatusinfo4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            TblstatusStatusinfo4Proto tcp = new TblstatusStatusinfo4Proto();
            tcp.added_time_long = src.added_time_long;
            tcp.id = src.id;
            tcp.statusName = src.statusName;
            tcp.statusTitle = src.statusTitle;
            tcp.statusDesc = src.statusDesc;
            return tcp;
        }

        /// <summary>
        /// Writes the protobuf bytes file on desktop platforms and skips Android and iOS entirely.
        /// </summary>
        public static void saveProtobufBytes (TblstatusStatusinfo4ProtoArray tcpa) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android 
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
                return;
            }

            // Sets the field on the passed object itself, so the caller's array keeps
            // lastUpdateTime zero after saving.
            tcpa.lastUpdateTime = 0;
            string protoPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblstatusStatusinfo4ProtoArray.bytes";

            FileInfo fi = new FileInfo(protoPath);
            string showFilePath = fi.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name+ "|元素个数：" + tcpa.tblstatusStatusinfoItems.Count + protoPath + "|" + showFilePath);

            byte[] protobytes = ProtoBufUtil.ProtoBufToBytes<TblstatusStatusinfo4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(protoPath, protobytes);
        }


        /// <summary>
        /// Mobile loads go through WWWResLoadUtil by URL, and that utility invokes the callbacks.
        /// Desktop loads resolve immediately through the table loader.
        /// </summary>
        public static void loadProtobufBytes (Action<TblstatusStatusinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android 
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
                string protoPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblstatusStatusinfo4ProtoArray.bytes";
                // Adds a file scheme only when the path lacks one, so a path that already has a
                // scheme, as on Android, is kept unchanged.
                if(!protoPath.Contains("://")){
                    protoPath = "file://" + protoPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblstatusStatusinfo4ProtoArray>(protoPath,loadSuccCallBack,failCallBack);
            } else {
                TblstatusStatusinfo4ProtoArray tcpa = loadTblstatusStatusinfo4ProtoArrayFromCsvFile();
                // Reports failure only for a null table. Null callbacks are not invoked.
                if (tcpa != null) {
                    if (loadSuccCallBack != null)
                        loadSuccCallBack (tcpa);
                } else {
                    if (failCallBack != null)
                        failCallBack ("obj is null");
                }
            }
        }
    }
}
