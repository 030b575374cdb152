using System.IO;
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Class <c>TlotteryRecruitmakeequippreview4ProtoArrayCsvHelper</c>
    /// This class is the TlotteryRecruitmakeequippreview's csv file helper for get TlotteryRecruitmakeequippreview4ProtoArray object list.
    /// In order to Protobuf, I use a array class instance build for a pb class.
    /// </summary>
    public class TlotteryRecruitmakeequippreview4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Field <c>localArray</c>
        /// This static field is a TlotteryRecruitmakeequippreview4ProtoArray object for csv file content.
        /// In order to entityied protobuf, I use a array class instance build for a pb class.
        /// </summary>
        private static TlotteryRecruitmakeequippreview4ProtoArray localArray = null;

        /// <summary>
        /// Field <c>localDic</c>
        /// This static field is a id proto key and value dictionary for list id search.
        /// </summary>
        private static Dictionary<int, TlotteryRecruitmakeequippreview4Proto> localDic = null;
        //ID不存在列表：避免数据不存在是不停的循环搜寻
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the decoded table in localArray only. localDic is not built here, so lookups by
        /// id scan the list until syncServerConfig runs.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes
            (
                (TlotteryRecruitmakeequippreview4ProtoArray obj) =>
                {
                    localArray = obj;
                }
                ,
                (string msg) =>
                {
                    BLDebug.LogError("TlotteryRecruitmakeequippreview4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }
        /// <summary>
        /// A null argument leaves the current table unchanged. Otherwise localArray is replaced,
        /// and the id dictionary is refilled from the new items.
        /// </summary>
        public static void syncServerConfig(TlotteryRecruitmakeequippreview4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlotteryRecruitmakeequippreview4Proto>();
                }
                else
                {
                    // Clearing rather than reallocating ensures no id from the previous table
                    // remains in the dictionary.
                    localDic.Clear();
                }
                TlotteryRecruitmakeequippreview4Proto em;
                for (int i = 0; i < arr.tlotteryRecruitmakeequippreviewItems.Count; i++)
                {
                    em = arr.tlotteryRecruitmakeequippreviewItems[i];
                    // With duplicate ids the last row is kept here, while the linear scan returns
                    // the first row. Dictionary hits and scan results can therefore differ.
                    localDic[em.id] = em;
                }
            }
        }
        public static List<TlotteryRecruitmakeequippreview4Proto> GetList()
        {
            // Hands out the live item list of the cached table, so changes made by the caller are
            // visible to every other lookup.
            return loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile().tlotteryRecruitmakeequippreviewItems;
        }

        public static TlotteryRecruitmakeequippreview4Proto GetById(int idTmp)
        {
            // The fast path applies only after a server sync has filled localDic. A miss continues
            // to the scan and its -1000 fallback.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlotteryRecruitmakeequippreview4Proto retValue = null;
                if (localDic.TryGetValue(idTmp, out retValue))
                {
                    return retValue;
                }
            }
            // When nothing is loaded, this scans a fresh empty array and yields null.
            return getTlotteryRecruitmakeequippreview4ProtobyId(loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TlotteryRecruitmakeequippreview4Proto GetBy(Func<TlotteryRecruitmakeequippreview4Proto, bool> compareFunc)
        {
            return getTlotteryRecruitmakeequippreview4Proto(loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // True for every id as soon as a row with id -1000 is present, because of the fallback
            // inside.
            return ExistsTlotteryRecruitmakeequippreview4ProtoById(loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TlotteryRecruitmakeequippreview4Proto, bool> compareFunc)
        {
            return getTlotteryRecruitmakeequippreview4Proto(loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        /// <summary>
        /// Method <c>loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile</c>
        /// This static method returns the loaded TlotteryRecruitmakeequippreview4ProtoArray, or one built for the csv file path.
        /// </summary>
        /// <returns>TlotteryRecruitmakeequippreview4ProtoArray</returns>
        public static TlotteryRecruitmakeequippreview4ProtoArray loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile()
        {
            // A non-null localArray always short-circuits here, regardless of how it was set.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Recruitmakeequippreview(招募打造预览).csv";
            // Nothing is cached on this path, so each call allocates a new empty array.
            return loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Method <c>loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile2Memory</c>
        /// This static method returns the loaded TlotteryRecruitmakeequippreview4ProtoArray, or one built for the csv file path,
        /// and save this static object to static field 'localArray'.
        /// </summary>
        /// <returns>TlotteryRecruitmakeequippreview4ProtoArray</returns>
        public static TlotteryRecruitmakeequippreview4ProtoArray loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Recruitmakeequippreview(招募打造预览).csv";
            // Stores the empty array as localArray. It stays until syncServerConfig or
            // loadBytesOnAndroidOrIOS replaces it.
            localArray = loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Method <c>loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile</c>
        /// This static method returns a new empty TlotteryRecruitmakeequippreview4ProtoArray.
        /// </summary>
        /// <param name="csvFilePath">TlotteryRecruitmakeequippreview csv 文件目录路径 必须以'/'开头</param>
        /// <returns>TlotteryRecruitmakeequippreview4ProtoArray</returns>
        public static TlotteryRecruitmakeequippreview4ProtoArray loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The path argument is not read. The result is always a new empty array, never null.
            TlotteryRecruitmakeequippreview4ProtoArray retArr = new TlotteryRecruitmakeequippreview4ProtoArray();
            return retArr;
        }


        public static TlotteryRecruitmakeequippreview4Proto getTlotteryRecruitmakeequippreview4ProtobyId(TlotteryRecruitmakeequippreview4ProtoArray tcpa, int idTmp)
        {
            TlotteryRecruitmakeequippreview4Proto ret = getTlotteryRecruitmakeequippreview4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // A missing id falls back to the row with id -1000. Null means neither that id nor
            // -1000 is present.
            if (ret == null)
            {
                ret = getTlotteryRecruitmakeequippreview4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;//TlotteryRecruitmakeequippreview4Proto id -1000 是代表非法的id，留做后续玩法连接备用
                });
            }
            return ret;
        }
        public static bool ExistsTlotteryRecruitmakeequippreview4ProtoById(TlotteryRecruitmakeequippreview4ProtoArray tcpa, int idTmp)
        {
            TlotteryRecruitmakeequippreview4Proto ret = getTlotteryRecruitmakeequippreview4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            // This mirrors the getter's fallback, so a present -1000 row makes every id report as
            // existing.
            if (ret == null)
            {
                ret = getTlotteryRecruitmakeequippreview4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;//TlotteryRecruitmakeequippreview4Proto id -1000 是代表非法的id，留做后续玩法连接备用
                });
            }
            return ret != null;
        }
        /// <summary>
        /// Method <c>getTlotteryRecruitmakeequippreview4Proto</c>
        /// This static method to get the TlotteryRecruitmakeequippreview4Proto instance by specify function.
        /// </summary>
        /// <param name="tcpa">TlotteryRecruitmakeequippreview4ProtoArray to compare field instance object.</param>
        /// <param name="compareFunc">Func to compare that field is match or not.</param>
        /// <returns>TlotteryRecruitmakeequippreview4Proto</returns>
        public static TlotteryRecruitmakeequippreview4Proto getTlotteryRecruitmakeequippreview4Proto(TlotteryRecruitmakeequippreview4ProtoArray tcpa, Func<TlotteryRecruitmakeequippreview4Proto, bool> compareFunc)
        {
            // Null inputs return null, the same as no match. The scan stops at the first row the
            // predicate accepts.
            if (tcpa == null || tcpa.tlotteryRecruitmakeequippreviewItems == null || compareFunc == null)
            {
                return null;
            }
            TlotteryRecruitmakeequippreview4Proto retTcp;
            for (int i = 0; i < tcpa.tlotteryRecruitmakeequippreviewItems.Count; i++)
            {
                retTcp = tcpa.tlotteryRecruitmakeequippreviewItems[i];
                if (compareFunc(retTcp))
                {
                    return retTcp;
                }
            }
            return null;
        }
        /// <summary>
        /// Method <c>getTlotteryRecruitmakeequippreview4ProtoList</c>
        /// This static method to get the list of the TlotteryRecruitmakeequippreview4Proto instance by specify function.
        /// </summary>
        /// <param name="tcpa">TlotteryRecruitmakeequippreview4ProtoArray to compare field instance object.</param>
        /// <param name="compareFunc">Func to compare that field is match or not.</param>
        /// <returns>List of TlotteryRecruitmakeequippreview4Proto</returns>
        public static List<TlotteryRecruitmakeequippreview4Proto> getTlotteryRecruitmakeequippreview4ProtoList(TlotteryRecruitmakeequippreview4ProtoArray tcpa, Func<TlotteryRecruitmakeequippreview4Proto, bool> compareFunc)
        {
            // Invalid input yields null, while zero matches yields an empty list. These are
            // distinct results.
            if (tcpa == null || tcpa.tlotteryRecruitmakeequippreviewItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlotteryRecruitmakeequippreview4Proto> retTcpList = new List<TlotteryRecruitmakeequippreview4Proto>();
            TlotteryRecruitmakeequippreview4Proto retTcp;
            for (int i = 0; i < tcpa.tlotteryRecruitmakeequippreviewItems.Count; i++)
            {
                retTcp = tcpa.tlotteryRecruitmakeequippreviewItems[i];
                if (compareFunc(retTcp))
                {
                    retTcpList.Add(retTcp);
                }
            }
            return retTcpList;
        }
        /// <summary>
        /// Method <c>CloneTlotteryRecruitmakeequippreview4Proto</c>
        /// This static method to clone instance for TlotteryRecruitmakeequippreview4Proto.
        /// </summary>
        /// <param name="src">This parameter is TlotteryRecruitmakeequippreview4Proto object source from this source clone a new object.</param>
        /// <returns>TlotteryRecruitmakeequippreview4Proto</returns>
        public static TlotteryRecruitmakeequippreview4Proto CloneTlotteryRecruitmakeequippreview4Proto(TlotteryRecruitmakeequippreview4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // The clone is shallow. itemPreview is assigned, not copied, so if it is a reference
            // type the clone and the source share it.
            TlotteryRecruitmakeequippreview4Proto retObj = new TlotteryRecruitmakeequippreview4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                itemPreview = src.itemPreview
            };
            return retObj;
        }

        /// <summary>
        /// Method <c>saveProtobufBytes</c>
        /// This static method to save a TlotteryRecruitmakeequippreview4ProtoArray object to a protobuf file into the streaming assets folder ProtoBufBytes/
        /// In orser to get a binary memory file size is the smallest than csv file, protobuf is thrid library. 
        /// </summary>
        /// <param name="tcpa">This parameter is TlotteryRecruitmakeequippreview4ProtoArray object.</param>
        public static void saveProtobufBytes(TlotteryRecruitmakeequippreview4ProtoArray tcpa)
        {
            // Writing happens only off Android and iOS, where the streaming assets folder can be
            // written to.
            if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer))
            {
                return;
            }
            // Resetting lastUpdateTime mutates the caller's array as well as the saved bytes.
            tcpa.lastUpdateTime = 0;

            string savePtotobufFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryRecruitmakeequippreview4ProtoArray.bytes";

            FileInfo file = new FileInfo(savePtotobufFileName);
            string fullname = file.FullName;
            // Throws if tcpa or its item list is null, before any file is written.
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tlotteryRecruitmakeequippreviewItems.Count + savePtotobufFileName + "|" + fullname);

            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TlotteryRecruitmakeequippreview4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(savePtotobufFileName, buffer);
        }

        /// <summary>
        /// Method <c>loadProtobufBytes</c>
        /// This method to load a protobuf bytes file out. 
        /// </summary>
        /// <param name="loadSuccCallBack">Load success call back. </param>
        /// <param name="failCallBack">Load file fail call back. </param>
        public static void loadProtobufBytes(Action<TlotteryRecruitmakeequippreview4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string loadFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryRecruitmakeequippreview4ProtoArray.bytes";
                if (!loadFileName.Contains("://"))
                {
                    loadFileName = "file://" + loadFileName;
                }
                // The success and failure callbacks go to WWWResLoadUtil.loadProtoBufObjectByWWW
                // as given.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TlotteryRecruitmakeequippreview4ProtoArray>(loadFileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On desktop the cached or empty table is passed back synchronously. Because this
                // call never returns null, the failure branch is not reached.
                TlotteryRecruitmakeequippreview4ProtoArray tmp = loadTlotteryRecruitmakeequippreview4ProtoArrayFromCsvFile();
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
