using System.IO;
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Class <c>TlotteryRecruitequipmentodds4ProtoArrayCsvHelper</c>
    /// This class is the TlotteryRecruitequipmentodds's csv file helper for get TlotteryRecruitequipmentodds4ProtoArray object list.
    /// In order to Protobuf, I use a array class instance build for a pb class.
    /// </summary>
    public class TlotteryRecruitequipmentodds4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Field <c>localArray</c>
        /// This static field is a TlotteryRecruitequipmentodds4ProtoArray object for csv file content.
        /// In order to entityied protobuf, I use a array class instance build for a pb class.
        /// </summary>
        private static TlotteryRecruitequipmentodds4ProtoArray localArray = null;

        /// <summary>
        /// Field <c>localDic</c>
        /// This static field is a id proto key and value dictionary for list id search.
        /// </summary>
        private static Dictionary<int, TlotteryRecruitequipmentodds4Proto> localDic = null;
        //ID不存在列表：避免数据不存在是不停的循环搜寻
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the decoded table in localArray and empties localDic, so after this load
        /// GetById takes the linear scan until syncServerConfig builds the dictionary.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes
            (
                (TlotteryRecruitequipmentodds4ProtoArray obj) =>
                {
                    localArray = obj;
                    if (localDic != null)
                    {
                        localDic.Clear();
                    }
                }
                ,
                (string msg) =>
                {
                    BLDebug.LogError("TlotteryRecruitequipmentodds4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }
        /// <summary>
        /// A null array is ignored and the current table stays in place. Otherwise the pushed array
        /// replaces localArray, and the id dictionary is rebuilt from its items.
        /// </summary>
        public static void syncServerConfig(TlotteryRecruitequipmentodds4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlotteryRecruitequipmentodds4Proto>();
                }
                else
                {
                    // The dictionary is cleared rather than reallocated, so ids from the previous
                    // table can never survive a resync.
                    localDic.Clear();
                }
                TlotteryRecruitequipmentodds4Proto em;
                for (int i = 0; i < arr.tlotteryRecruitequipmentoddsItems.Count; i++)
                {
                    em = arr.tlotteryRecruitequipmentoddsItems[i];
                    // Indexer assignment means a duplicate id keeps the last row with that id,
                    // while the linear scan in getTlotteryRecruitequipmentodds4ProtobyId returns
                    // the first. The two paths can disagree on duplicates.
                    localDic[em.id] = em;
                }
            }
        }
        public static List<TlotteryRecruitequipmentodds4Proto> GetList()
        {
            // The returned list is the live list held by localArray when one is loaded, so changes
            // made by the caller alter the shared table.
            return loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile().tlotteryRecruitequipmentoddsItems;
        }

        public static TlotteryRecruitequipmentodds4Proto GetById(int idTmp)
        {
            // The dictionary is used only after syncServerConfig has filled it. A miss here falls
            // through to the scan, which may then return the -1000 row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlotteryRecruitequipmentodds4Proto retValue = null;
                if (localDic.TryGetValue(idTmp, out retValue))
                {
                    return retValue;
                }
            }
            // Without a loaded array this scans a new empty array and returns null.
            return getTlotteryRecruitequipmentodds4ProtobyId(loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TlotteryRecruitequipmentodds4Proto GetBy(Func<TlotteryRecruitequipmentodds4Proto, bool> compareFunc)
        {
            return getTlotteryRecruitequipmentodds4Proto(loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Returns true for any id whenever a row with id -1000 exists, because the fallback
            // below also counts.
            return ExistsTlotteryRecruitequipmentodds4ProtoById(loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TlotteryRecruitequipmentodds4Proto, bool> compareFunc)
        {
            return getTlotteryRecruitequipmentodds4Proto(loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        /// <summary>
        /// Method <c>loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile</c>
        /// This static method returns the loaded TlotteryRecruitequipmentodds4ProtoArray, or one built for the csv file path.
        /// </summary>
        /// <returns>TlotteryRecruitequipmentodds4ProtoArray</returns>
        public static TlotteryRecruitequipmentodds4ProtoArray loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile()
        {
            // Once anything has set localArray, the cached value always wins and the path below is
            // never consulted.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Recruitequipmentodds(抽卡抽装概率表).csv";
            // The result is not cached, so each call without a loaded table builds another empty
            // array.
            return loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Method <c>loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile2Memory</c>
        /// This static method returns the loaded TlotteryRecruitequipmentodds4ProtoArray, or one built for the csv file path,
        /// and save this static object to static field 'localArray'.
        /// </summary>
        /// <returns>TlotteryRecruitequipmentodds4ProtoArray</returns>
        public static TlotteryRecruitequipmentodds4ProtoArray loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Recruitequipmentodds(抽卡抽装概率表).csv";
            // Caches the result, so later calls return this same empty array until a server sync
            // or a bytes load replaces it.
            localArray = loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Method <c>loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile</c>
        /// This static method returns a new empty TlotteryRecruitequipmentodds4ProtoArray.
        /// </summary>
        /// <param name="csvFilePath">TlotteryRecruitequipmentodds csv 文件目录路径 必须以'/'开头</param>
        /// <returns>TlotteryRecruitequipmentodds4ProtoArray</returns>
        public static TlotteryRecruitequipmentodds4ProtoArray loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The path is ignored. Callers always get an empty, non-null array, so callers of it
            // see an empty table, never a null one.
            TlotteryRecruitequipmentodds4ProtoArray retArr = new TlotteryRecruitequipmentodds4ProtoArray();
            return retArr;
        }


        public static TlotteryRecruitequipmentodds4Proto getTlotteryRecruitequipmentodds4ProtobyId(TlotteryRecruitequipmentodds4ProtoArray tcpa, int idTmp)
        {
            TlotteryRecruitequipmentodds4Proto ret = getTlotteryRecruitequipmentodds4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // When the id is missing, the row with id -1000 is returned as a fallback. Null comes
            // back only if neither row exists.
            if (ret == null)
            {
                ret = getTlotteryRecruitequipmentodds4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;//TlotteryRecruitequipmentodds4Proto id -1000 是代表非法的id，留做后续玩法连接备用
                });
            }
            return ret;
        }
        public static bool ExistsTlotteryRecruitequipmentodds4ProtoById(TlotteryRecruitequipmentodds4ProtoArray tcpa, int idTmp)
        {
            TlotteryRecruitequipmentodds4Proto ret = getTlotteryRecruitequipmentodds4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // The same -1000 fallback as the getter applies, so this answers whether either the id
            // or the -1000 row exists.
            if (ret == null)
            {
                ret = getTlotteryRecruitequipmentodds4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;//TlotteryRecruitequipmentodds4Proto id -1000 是代表非法的id，留做后续玩法连接备用
                });
            }
            return ret != null;
        }
        /// <summary>
        /// Method <c>getTlotteryRecruitequipmentodds4Proto</c>
        /// This static method to get the TlotteryRecruitequipmentodds4Proto instance by specify function.
        /// </summary>
        /// <param name="tcpa">TlotteryRecruitequipmentodds4ProtoArray to compare field instance object.</param>
        /// <param name="compareFunc">Func to compare that field is match or not.</param>
        /// <returns>TlotteryRecruitequipmentodds4Proto</returns>
        public static TlotteryRecruitequipmentodds4Proto getTlotteryRecruitequipmentodds4Proto(TlotteryRecruitequipmentodds4ProtoArray tcpa, Func<TlotteryRecruitequipmentodds4Proto, bool> compareFunc)
        {
            // A null array, item list or predicate gives null, the same as no match. The first
            // match in list order wins.
            if (tcpa == null || tcpa.tlotteryRecruitequipmentoddsItems == null || compareFunc == null)
            {
                return null;
            }
            TlotteryRecruitequipmentodds4Proto retTcp;
            for (int i = 0; i < tcpa.tlotteryRecruitequipmentoddsItems.Count; i++)
            {
                retTcp = tcpa.tlotteryRecruitequipmentoddsItems[i];
                if (compareFunc(retTcp))
                {
                    return retTcp;
                }
            }
            return null;
        }
        /// <summary>
        /// Method <c>getTlotteryRecruitequipmentodds4ProtoList</c>
        /// This static method to get the list of the TlotteryRecruitequipmentodds4Proto instance by specify function.
        /// </summary>
        /// <param name="tcpa">TlotteryRecruitequipmentodds4ProtoArray to compare field instance object.</param>
        /// <param name="compareFunc">Func to compare that field is match or not.</param>
        /// <returns>List of TlotteryRecruitequipmentodds4Proto</returns>
        public static List<TlotteryRecruitequipmentodds4Proto> getTlotteryRecruitequipmentodds4ProtoList(TlotteryRecruitequipmentodds4ProtoArray tcpa, Func<TlotteryRecruitequipmentodds4Proto, bool> compareFunc)
        {
            // Returns null for invalid input but an empty list when nothing matches. Callers must
            // tell these two cases apart.
            if (tcpa == null || tcpa.tlotteryRecruitequipmentoddsItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlotteryRecruitequipmentodds4Proto> retTcpList = new List<TlotteryRecruitequipmentodds4Proto>();
            TlotteryRecruitequipmentodds4Proto retTcp;
            for (int i = 0; i < tcpa.tlotteryRecruitequipmentoddsItems.Count; i++)
            {
                retTcp = tcpa.tlotteryRecruitequipmentoddsItems[i];
                if (compareFunc(retTcp))
                {
                    retTcpList.Add(retTcp);
                }
            }
            return retTcpList;
        }
        /// <summary>
        /// Method <c>CloneTlotteryRecruitequipmentodds4Proto</c>
        /// This static method to clone instance for TlotteryRecruitequipmentodds4Proto.
        /// </summary>
        /// <param name="src">This parameter is TlotteryRecruitequipmentodds4Proto object source from this source clone a new object.</param>
        /// <returns>TlotteryRecruitequipmentodds4Proto</returns>
        public static TlotteryRecruitequipmentodds4Proto CloneTlotteryRecruitequipmentodds4Proto(TlotteryRecruitequipmentodds4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TlotteryRecruitequipmentodds4Proto retObj = new TlotteryRecruitequipmentodds4Proto();
            // Scalars and the name string are copied across. The two repeated fields get fresh
            // lists filled from the source, so editing the clone's lists leaves the source
            // untouched.
            retObj.added_time_long = src.added_time_long;
            retObj.id = src.id;
            retObj.itemboxId = src.itemboxId;
            retObj.name = src.name;
            retObj.itemId = src.itemId;
            retObj.itemOdds = src.itemOdds;
            retObj.numInt.AddRange(src.numInt);
            retObj.numOddsInt.AddRange(src.numOddsInt);
            return retObj;
        }

        /// <summary>
        /// Method <c>saveProtobufBytes</c>
        /// This static method to save a TlotteryRecruitequipmentodds4ProtoArray object to a protobuf file into the streaming assets folder ProtoBufBytes/
        /// In orser to get a binary memory file size is the smallest than csv file, protobuf is thrid library. 
        /// </summary>
        /// <param name="tcpa">This parameter is TlotteryRecruitequipmentodds4ProtoArray object.</param>
        public static void saveProtobufBytes(TlotteryRecruitequipmentodds4ProtoArray tcpa)
        {
            // The save only runs outside Android and iOS. On those platforms the streaming assets
            // folder is read from, not written to.
            if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer))
            {
                return;
            }
            // Zeroing lastUpdateTime changes the caller's object as well as the bytes written.
            tcpa.lastUpdateTime = 0;

            string savePtotobufFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryRecruitequipmentodds4ProtoArray.bytes";

            FileInfo file = new FileInfo(savePtotobufFileName);
            string fullname = file.FullName;
            // tcpa must not be null and must carry an item list, or this log line throws before
            // anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tlotteryRecruitequipmentoddsItems.Count + savePtotobufFileName + "|" + fullname);

            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TlotteryRecruitequipmentodds4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(savePtotobufFileName, buffer);
        }

        /// <summary>
        /// Method <c>loadProtobufBytes</c>
        /// This method to load a protobuf bytes file out. 
        /// </summary>
        /// <param name="loadSuccCallBack">Load success call back. </param>
        /// <param name="failCallBack">Load file fail call back. </param>
        public static void loadProtobufBytes(Action<TlotteryRecruitequipmentodds4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string loadFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryRecruitequipmentodds4ProtoArray.bytes";
                if (!loadFileName.Contains("://"))
                {
                    loadFileName = "file://" + loadFileName;
                }
                // Both callbacks are passed through unchanged to
                // WWWResLoadUtil.loadProtoBufObjectByWWW.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TlotteryRecruitequipmentodds4ProtoArray>(loadFileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off device, the cached or empty table is handed back directly, and the callback
                // runs synchronously. The null branch below does not trigger, since this call
                // never returns null.
                TlotteryRecruitequipmentodds4ProtoArray tmp = loadTlotteryRecruitequipmentodds4ProtoArrayFromCsvFile();
                if (tmp != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tmp);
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
