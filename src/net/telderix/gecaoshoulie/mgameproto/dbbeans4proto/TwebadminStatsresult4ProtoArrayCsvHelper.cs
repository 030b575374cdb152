/*
 * Serves rows of the stats-result table, keyed by the string tableName, from a static cache shared
 * by all methods. syncServerConfig sets the array and rebuilds a tableName dictionary.
 * loadBytesOnAndroidOrIOS and the 2Memory loader set only the array. GetById tries the dictionary
 * and then a linear scan; the other lookups scan the cached array or a fresh, unkept one. The
 * protobuf save and load methods move the whole array through a bytes file under streaming assets,
 * which mobile platforms read while others use the table loader.
 */
using net.telderix.common.util;
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TwebadminStatsresult4ProtoArrayCsvHelper
    {
        private static System.Action<TwebadminStatsresult4ProtoArray> loadSuccCallBack;
        private static System.Action<string> failCallBack;
        private static System.Func<TwebadminStatsresult4Proto, bool> compareFunc;
        private static System.Func<TwebadminStatsresult4Proto, bool> whereFunc;
        /**保存数据的本地变量**/
        private static TwebadminStatsresult4ProtoArray localArray = null;
        /// <summary>
        /// Keys are compared with the default string comparer, so lookups are ordinal and
        /// case-sensitive; only syncServerConfig fills this dictionary.
        /// </summary>
        private static Dictionary<string, TwebadminStatsresult4Proto> localDic = null;
        /**记录不存在的Id**/
        private static HashSet<string> notExistIdList = new HashSet<string>();
        /**
         * 加载在Android或IOS平台加载protobuf文件，生成dbbeans对象实例
         **/
        public static void loadBytesOnAndroidOrIOS()
        {
            // The success lambda swaps in the loaded array but leaves localDic untouched, so
            // dictionary hits can still come from an earlier sync.
            loadProtobufBytes(
                (TwebadminStatsresult4ProtoArray obj) => { localArray = obj; },
                (string msg) => { BLDebug.LogError("TwebadminStatsresult4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg); }
            );
        }

        public static void syncServerConfig(TwebadminStatsresult4ProtoArray arr)
        {
            // A null argument leaves the previous cache and dictionary in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<string, TwebadminStatsresult4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                // Every row must have a non-null tableName, since a null key makes the indexer
                // throw ArgumentNullException; a repeated name keeps the later row.
                for (int i = 0; i < arr.twebadminStatsresultItems.Count; i++)
                {
                    TwebadminStatsresult4Proto proto = arr.twebadminStatsresultItems[i];
                    localDic[proto.tableName] = proto;
                }
            }
        }

        /**
        * 获取csv中的所有行信息
        */
        public static List<TwebadminStatsresult4Proto> GetList()
        {
            // Hands out the cached list itself rather than a copy.
            return loadTwebadminStatsresult4ProtoArrayFromCsvFile().twebadminStatsresultItems;
        }

        public static TwebadminStatsresult4Proto GetById(string tableNameTmp)
        {
            // A null tableNameTmp makes TryGetValue throw ArgumentNullException when this branch
            // is taken; the scan below compares with == and does not throw.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TwebadminStatsresult4Proto ret = null;
                if (localDic.TryGetValue(tableNameTmp, out ret))
                {
                    return ret;
                }
            }
            return getTwebadminStatsresult4ProtobyId(loadTwebadminStatsresult4ProtoArrayFromCsvFile(), tableNameTmp);
        }

        public static TwebadminStatsresult4Proto GetBy(System.Func<TwebadminStatsresult4Proto, bool> compareFunc)
        {
            return getTwebadminStatsresult4Proto(loadTwebadminStatsresult4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Scans only; because the fallback row also counts, any name returns true once a row named
        /// "null" exists.
        /// </summary>
        public static bool ExistsById(string tableNameTmp)
        {
            return ExistsTwebadminStatsresult4ProtoById(loadTwebadminStatsresult4ProtoArrayFromCsvFile(), tableNameTmp);
        }

        public static bool ExistsBy(System.Func<TwebadminStatsresult4Proto, bool> compareFunc)
        {
            TwebadminStatsresult4Proto obj = getTwebadminStatsresult4Proto(loadTwebadminStatsresult4ProtoArrayFromCsvFile(), compareFunc);
            return obj != null;
        }


        /**
         * 获取数据数组，本地已有则直接返回
         */
        public static TwebadminStatsresult4ProtoArray loadTwebadminStatsresult4ProtoArrayFromCsvFile()
        {
            // Without a cache the built array is returned but not kept.
            if (localArray != null)
                return localArray;

			string csvFilePath = "/csvfiles/Public/Operate/TWebAdmin(运营管理平台)_Statsresult(统计结果表管理).csv";
			return loadTwebadminStatsresult4ProtoArrayFromCsvFile(csvFilePath);

        }
        /**
        * 获取数据数组，并保存到本地变量
        */
        public static TwebadminStatsresult4ProtoArray loadTwebadminStatsresult4ProtoArrayFromCsvFile2Memory()
        {
            // Stores the built array, so later lookups reuse it.
            if (localArray != null)
                return localArray;
                
			string csvFilePath = "/csvfiles/Public/Operate/TWebAdmin(运营管理平台)_Statsresult(统计结果表管理).csv";
			localArray = loadTwebadminStatsresult4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;

        }

        /// <summary>
        /// Constructs and returns a new array on every call.
        /// </summary>
        public static TwebadminStatsresult4ProtoArray loadTwebadminStatsresult4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwebadminStatsresult4ProtoArray ret = new TwebadminStatsresult4ProtoArray();
            return ret;
        }

        /**
         * 通过id获取对象实体
         */
        public static TwebadminStatsresult4Proto getTwebadminStatsresult4ProtobyId(TwebadminStatsresult4ProtoArray tcpa, string tableNameTmp)
        {
            // Exact name first; if nothing matches, the row whose tableName is the four-character
            // string "null", not a null reference.
            TwebadminStatsresult4Proto ret = getTwebadminStatsresult4Proto(tcpa, (TwebadminStatsresult4Proto tcp) => { return tcp != null && tcp.tableName == tableNameTmp; });
            if (ret == null)
            {
                ret = getTwebadminStatsresult4Proto(tcpa, (TwebadminStatsresult4Proto tcp) => { return tcp != null && tcp.tableName == "null"; });
            }
            return ret;
        }

        /**
         * 通过id判断对象实体是否存在
         */
        public static bool ExistsTwebadminStatsresult4ProtoById(TwebadminStatsresult4ProtoArray tcpa, string tableNameTmp)
        {
            TwebadminStatsresult4Proto targetObj = getTwebadminStatsresult4Proto(tcpa, (TwebadminStatsresult4Proto tcp) => { return tcp != null && tcp.tableName == tableNameTmp; });
            if (targetObj == null)
            {
                targetObj = getTwebadminStatsresult4Proto(tcpa, (TwebadminStatsresult4Proto tcp) => { return tcp != null && tcp.tableName == "null"; });
            }
            return targetObj != null;
        }

        /**
         * 获取符合查询条件的（第一条）对象
         **/
        public static TwebadminStatsresult4Proto getTwebadminStatsresult4Proto(TwebadminStatsresult4ProtoArray tcpa, System.Func<TwebadminStatsresult4Proto, bool> compareFunc)
        {
            // Missing inputs give null; items are handed to compareFunc as they are, nulls
            // included.
            if (tcpa == null || tcpa.twebadminStatsresultItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.twebadminStatsresultItems.Count; i++)
            {
                TwebadminStatsresult4Proto target = tcpa.twebadminStatsresultItems[i];
                if (compareFunc(target))
                {
                    return target;
                }
            }
            return null;
        }

        /**
         * 获取符合所有查询条件的TwebadminStatsresult4Proto列表
         **/
        public static List<TwebadminStatsresult4Proto> getTwebadminStatsresult4ProtoList(TwebadminStatsresult4ProtoArray tcpa, System.Func<TwebadminStatsresult4Proto, bool> compareFunc)
        {
            // Null for missing inputs, an empty list when nothing matches.
            if (tcpa == null || tcpa.twebadminStatsresultItems == null || compareFunc == null)
            {
                return null;
            }

            List<TwebadminStatsresult4Proto> ret = new List<TwebadminStatsresult4Proto>();
            for (int i = 0; i < tcpa.twebadminStatsresultItems.Count; i++)
            {
                TwebadminStatsresult4Proto target = tcpa.twebadminStatsresultItems[i];
                if (compareFunc(target))
                {
                    ret.Add(target);
                }
            }
            return ret;
        }

        public static TwebadminStatsresult4Proto CloneTwebadminStatsresult4Proto(TwebadminStatsresult4Proto src)
        {
            if (src == null)
                return null;

            // Field-by-field assignment; reference-typed fields are shared with src, and unlisted
            // fields stay at their defaults.
            return new TwebadminStatsresult4Proto()
            {
	        added_time_long = src.added_time_long,
	        tableName = src.tableName,
	        tableHeader = src.tableHeader,
	        tableTitel = src.tableTitel,
	        tableFormat = src.tableFormat
            };
        }

        /**
         * 保存protobuf的bytes文件
         **/
        public static void saveProtobufBytes(TwebadminStatsresult4ProtoArray tcpa)
        {
            // No file is written on Android or iOS.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)//Android或iOS平台不保存
            {
                return;
            }
            // Resets lastUpdateTime on the caller's object before serializing.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminStatsresult4ProtoArray.bytes";
            FileInfo fi = new FileInfo(path);
            string fullName = fi.FullName;//获取文件的完全限定名。
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.twebadminStatsresultItems.Count + path + "|" + fullName);
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TwebadminStatsresult4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(path, data);
        }

        /**
         * 加载protobuf的bytes文件
         **/
        public static void loadProtobufBytes(System.Action<TwebadminStatsresult4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)//Android或iOS平台
            {
                string bytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminStatsresult4ProtoArray.bytes";
                // A path that already contains a scheme is passed through unchanged.
                if (!bytesPath.Contains("://"))
                {
                    bytesPath = "file://" + bytesPath;
                }
                //调用WWW类加载bytes文件中的协议数据
                WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminStatsresult4ProtoArray>(bytesPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                /**其他平台（非Android、iOS平台）PC、Mac、Windows**/
                TwebadminStatsresult4ProtoArray tcpa = loadTwebadminStatsresult4ProtoArrayFromCsvFile();
                // Runs synchronously, so the callback fires before this method returns.
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                        loadSuccCallBack(tcpa);
                }
                else
                {
                    if (failCallBack != null)
                        failCallBack("obj is null");
                }
            }
        }

    }
}
