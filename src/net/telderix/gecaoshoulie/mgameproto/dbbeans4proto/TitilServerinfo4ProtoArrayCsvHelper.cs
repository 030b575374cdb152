/*
 * Keeps one cached array of server-info rows per process and answers id or predicate lookups
 * against it, and saves or loads that array as protobuf bytes under StreamingAssets. The cache in
 * localArray is filled by syncServerConfig, by loadTitilServerinfo4ProtoArrayFromCsvFile2Memory or
 * by the success callback from loadBytesOnAndroidOrIOS, and every public query goes through
 * loadTitilServerinfo4ProtoArrayFromCsvFile, which returns that cache when set. Only
 * syncServerConfig builds the id dictionary, so GetById uses a dictionary hit after a sync and a
 * linear scan otherwise. Id lookups that miss fall back to the row whose serverId is -1000.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using net.telderix.common.util;

    public class TitilServerinfo4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache for all lookups; once non-null, both parameterless load methods return it
        /// instead of building a new array.
        /// </summary>
        private static TitilServerinfo4ProtoArray localArray = null;
        /// <summary>
        /// Index from serverId to row, rebuilt only by syncServerConfig; stays null if the array
        /// came from loadBytesOnAndroidOrIOS or a file load.
        /// </summary>
        private static Dictionary<int, TitilServerinfo4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android or iOS the callbacks may run later, so localArray stays null until the
            // success callback fires; on other platforms it is set before this method returns.
            loadProtobufBytes((obj) => { localArray = obj; }, (msg) =>
           {
               BLDebug.LogError($"TitilServerinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:{msg}");
           }
            );
        }

        /// <summary>
        /// 用服务器下发的配置替换本地缓存
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TitilServerinfo4ProtoArray arr)
        {
            // A null array leaves both the cache and the dictionary unchanged.
            if (arr == null) return;
            localArray = arr;
            if (localDic == null)
            {
                localDic = new Dictionary<int, TitilServerinfo4Proto>();
            }
            else
            {
                // Clearing the existing instance instead of replacing it removes every id from the
                // previous sync before the new rows are added.
                localDic.Clear();
            }
            for (int i = 0; i < arr.titilServerinfoItems.Count; i++)
            {
                TitilServerinfo4Proto temp = arr.titilServerinfoItems[i];
                // The indexer overwrites, so with duplicate serverIds the last row wins here,
                // while getTitilServerinfo4Proto's scan returns the first.
                localDic[temp.serverId] = temp;
            }
        }

        public static List<TitilServerinfo4Proto> GetList()
        {
            // Returns the cached list itself, so changes made by callers are visible to later
            // lookups.
            return loadTitilServerinfo4ProtoArrayFromCsvFile().titilServerinfoItems;
        }

        public static TitilServerinfo4Proto GetById(int serverIdTmp)
        {
            // The dictionary is used only when it has entries; a miss here still falls through to
            // the scan, which can then return the -1000 fallback row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TitilServerinfo4Proto temp = null;
                if (localDic.TryGetValue(serverIdTmp, out temp))
                {
                    return temp;
                }
            }
            // Example: with rows for ids 3 and -1000 and no prior sync, GetById(7) scans twice and
            // returns the -1000 row; GetById(3) returns row 3.
            return getTitilServerinfo4ProtobyId(loadTitilServerinfo4ProtoArrayFromCsvFile(), serverIdTmp);
        }


        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or compareFunc is
        /// null.
        /// </summary>
        public static TitilServerinfo4Proto GetBy(System.Func<TitilServerinfo4Proto, bool> compareFunc)
        {
            return getTitilServerinfo4Proto(loadTitilServerinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this is true for any id whenever a -1000 row exists.
        /// </summary>
        public static bool ExistsById(int serverIdTmp)
        {
            return ExistsTitilServerinfo4ProtoById(loadTitilServerinfo4ProtoArrayFromCsvFile(), serverIdTmp);
        }

        public static bool ExistsBy(System.Func<TitilServerinfo4Proto, bool> compareFunc)
        {
            // Unlike ExistsById there is no fallback row, so this is true only for a real match.
            var temp2 = getTitilServerinfo4Proto(loadTitilServerinfo4ProtoArrayFromCsvFile(), compareFunc);
            return temp2 != null;
        }

        /// <summary>
        /// 加载服务器信息表，并转换为 TitilServerinfo4ProtoArray
        /// </summary>
        /// <returns></returns>
        public static TitilServerinfo4ProtoArray loadTitilServerinfo4ProtoArrayFromCsvFile()
        {
            // The freshly built array is returned but not stored, so each call before the cache is
            // set builds a new one.
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/Common/TItil(IT运维管理)_Serverinfo(服务器信息).csv";
            return loadTitilServerinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 加载服务器信息表，转换为 TitilServerinfo4ProtoArray 并缓存
        /// </summary>
        /// <returns></returns>
        public static TitilServerinfo4ProtoArray loadTitilServerinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/Common/TItil(IT运维管理)_Serverinfo(服务器信息).csv";
            // Storing the result here makes later calls return the same instance.
            localArray = loadTitilServerinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 创建 TitilServerinfo4ProtoArray
        /// </summary>
        /// <returns></returns>
        public static TitilServerinfo4ProtoArray loadTitilServerinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds a new TitilServerinfo4ProtoArray on every call; the path argument is not read
            // in this body.
            TitilServerinfo4ProtoArray titilServerinfo4ProtoArrayTemp = new TitilServerinfo4ProtoArray();
            return titilServerinfo4ProtoArrayTemp;
        }

        /// <summary>
        /// 根据serverIdTmp查找出TitilServerinfo4Proto对象
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="serverIdTmp"></param>
        /// <returns></returns>
        public static TitilServerinfo4Proto getTitilServerinfo4ProtobyId(TitilServerinfo4ProtoArray tcpa, int serverIdTmp)
        {
            // First pass looks for the exact serverId; the null check skips null entries in the
            // list.
            TitilServerinfo4Proto titilServerinfo4Proto = getTitilServerinfo4Proto(tcpa, tcp => { return (tcp != null) && (tcp.serverId == serverIdTmp); });
            //当找不到的时候，默认取serverId为-1000的项
            if (titilServerinfo4Proto == null)
            {
                // Second pass only runs on a miss; if there is no -1000 row either, the result is
                // null.
                titilServerinfo4Proto = getTitilServerinfo4Proto(tcpa, tcp => (tcp != null) && (tcp.serverId == -1000));
            }
            return titilServerinfo4Proto;
        }


        public static bool ExistsTitilServerinfo4ProtoById(TitilServerinfo4ProtoArray tcpa, int serverIdTmp)
        {
            TitilServerinfo4Proto titilServerinfo4Proto = getTitilServerinfo4Proto(tcpa, tcp => { return (tcp != null) && (tcp.serverId == serverIdTmp); });
            //当找不到的时候，默认取serverId为-1000的项
            if (titilServerinfo4Proto == null)
            {
                titilServerinfo4Proto = getTitilServerinfo4Proto(tcpa, tcp => (tcp != null) && (tcp.serverId == -1000));
            }
            // Same two-pass search as getTitilServerinfo4ProtobyId, reduced to whether either pass
            // found a row.
            return titilServerinfo4Proto != null;
        }

        /// <summary>
        /// 根据compareFunc查找出TitilServerinfo4Proto对象
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TitilServerinfo4Proto getTitilServerinfo4Proto(TitilServerinfo4ProtoArray tcpa, System.Func<TitilServerinfo4Proto, bool> compareFunc)
        {
            // Null array, null item list or null predicate all give null, not an exception.
            if ((tcpa == null) || (tcpa.titilServerinfoItems == null) || (compareFunc == null)) return null;
            for (int i = 0; i < tcpa.titilServerinfoItems.Count; i++)
            {
                TitilServerinfo4Proto temp = tcpa.titilServerinfoItems[i];
                if (compareFunc(temp)) return temp;
            }
            return null;
        }

        /// <summary>
        /// 根据compareFunc查找出TitilServerinfo4Proto对象列表
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TitilServerinfo4Proto> getTitilServerinfo4ProtoList(TitilServerinfo4ProtoArray tcpa, System.Func<TitilServerinfo4Proto, bool> compareFunc)
        {
            // The same null cases return null, while an array with no matches returns an empty
            // list, so callers must handle both.
            if ((tcpa == null) || (tcpa.titilServerinfoItems == null) || (compareFunc == null)) return null;
            List<TitilServerinfo4Proto> titilServerinfoItems = new List<TitilServerinfo4Proto>();
            for (int i = 0; i < tcpa.titilServerinfoItems.Count; i++)
            {
                TitilServerinfo4Proto temp = tcpa.titilServerinfoItems[i];
                if (compareFunc(temp)) titilServerinfoItems.Add(temp);
            }
            return titilServerinfoItems;
        }

        public static TitilServerinfo4Proto CloneTitilServerinfo4Proto(TitilServerinfo4Proto src)
        {
            if (src == null) return null;
            // Field-by-field copy into a new object; each field is assigned from the source as is,
            // and fields not listed here keep their defaults.
            TitilServerinfo4Proto temp = new TitilServerinfo4Proto
            {
                added_time_long = src.added_time_long,
                serverId = src.serverId,
                serverCode = src.serverCode,
                uuid = src.uuid,
                ipInner = src.ipInner,
                ipVip = src.ipVip,
                ipOutter = src.ipOutter,
                status = src.status,
                site = src.site,
                department = src.department,
                product = src.product,
                module = src.module,
                timeStore = src.timeStore,
                timeRack = src.timeRack,
                warranty = src.warranty,
                operatorRtx = src.operatorRtx,
                backupOperatorRtx = src.backupOperatorRtx,
                isvirtual = src.isvirtual,
                virtualHost = src.virtualHost,
                hardwareType = src.hardwareType,
                hardwareManual = src.hardwareManual,
                harddiskSize = src.harddiskSize,
                cpuCores = src.cpuCores,
                memSize = src.memSize,
                osVersion = src.osVersion,
                level = src.level,
                remark = src.remark,
                hostname = src.hostname,
                rootPsw = src.rootPsw,
                accounts = src.accounts,
            };
            return temp;
        }

        /// <summary>
        /// 将数据保存到二进制文件
        /// </summary>
        /// <param name="tcpa"></param>
        /// <returns></returns>
        public static void saveProtobufBytes(TitilServerinfo4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where the StreamingAssets folder is read
            // through WWW in loadProtobufBytes.
            if ((UnityEngine.Application.platform == RuntimePlatform.Android) || 
                (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)) return;
            //去除时间戳
            tcpa.lastUpdateTime = 0;
            // The same relative path is read back by loadProtobufBytes, so the two must stay in
            // step.
            string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TitilServerinfo4ProtoArray.bytes";
            FileInfo file = new FileInfo(saveFilePath);
            string fulName = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.titilServerinfoItems.Count + saveFilePath + "|" + fulName);
            // lastUpdateTime was zeroed on the caller's own object just above, so the serialized
            // bytes do not depend on the save time; a null tcpa throws there before anything is
            // written.
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(saveFilePath, bytes);
        }


        /// <summary>
        /// 加载二进制中的数据
        /// </summary>
        public static void loadProtobufBytes(System.Action<TitilServerinfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            //在IOS和Android平台下，StreamingAssets目录下是无法访问的，此时要通过WWW类来访问StreamingAssets目录
            //在IOS和Android平台下，StreamingAssets目录被打包到压缩文件data.unity3d里了，不能直接访问的，使用WWW访问时括号里需指出文件路径，前面要加上“file://”前缀。
            if ((UnityEngine.Application.platform == RuntimePlatform.Android) || (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer))
            {
                string url = Application.streamingAssetsPath + "/ProtoBufBytes/TitilServerinfo4ProtoArray.bytes";
                if (!url.Contains("://")) url = "file://" + url;
                // Results arrive only through loadSuccCallBack or failCallBack, after this method
                // returns.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TitilServerinfo4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, the bytes file is not read here; the data comes from the cache or a
                // newly built array, and the callback runs before this method returns.
                TitilServerinfo4ProtoArray tcpa = loadTitilServerinfo4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    loadSuccCallBack?.Invoke(tcpa);
                }
                else
                {
                    failCallBack?.Invoke("obj is null");
                }
            }
        }
    }
}
