/*
 * Keeps the scene ground box config table in a static cache and answers list, id and predicate
 * queries against it. Every query reads through the parameterless loader, which hands back the
 * cached array if one exists and otherwise a newly constructed one that is not kept. The cache is
 * set by the memory loader, by the byte loader's success callback, or by syncServerConfig, and
 * only syncServerConfig fills the id dictionary that GetById consults before scanning. Id lookups
 * that miss resolve to the row with id -1000 when present. Desktop builds can write the array as
 * protobuf bytes under streaming assets, and Android and iOS fetch that file through a URL loader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DBZhandouly;
using net.telderix.common.util;
using ProtoBuf;
using UnityEngine;

#pragma warning disable 169   //屏蔽声明为赋值的警告
#pragma warning disable 414   //屏蔽变量声明为赋值，但是变量本身没使用的警告
#pragma warning disable 168   //屏蔽变量声明为赋值，但是变量本身没使用的警告

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    // 自动生成的C# ProtoBuf序列化和Csv File的ProtoBufObject对象的反序列化类
    public class TresScenegroundbox4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Because the result is not stored, repeated calls before anything fills localArray return
        /// different array objects, and edits to one are lost on the next call.
        /// </summary>
        public static TresScenegroundbox4ProtoArray loadTresScenegroundbox4ProtoArrayFromCsvFile()
        {
            if (localArray != null) return localArray;
            //csv文件的路径
            string csvFilePath = ("/csvfiles/Public/Common/TRes(资源信息)_Scenegroundbox(场景地面信息).csv");
            return loadTresScenegroundbox4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Stores the loaded array in localArray, so from then on every query here shares it until
        /// a sync or the byte loader swaps it out.
        /// </summary>
        public static TresScenegroundbox4ProtoArray loadTresScenegroundbox4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;
            //csv文件的路径
            string csvFilePath = ("/csvfiles/Public/Common/TRes(资源信息)_Scenegroundbox(场景地面信息).csv");
            localArray = loadTresScenegroundbox4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Only the constructor shapes the array, so its row list starts as that type defines.
        /// </summary>
        public static TresScenegroundbox4ProtoArray loadTresScenegroundbox4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TresScenegroundbox4ProtoArray tcpa = new TresScenegroundbox4ProtoArray();
            return tcpa;

        }

        /// <summary>
        /// Single shared cache behind all reads; null until some path keeps an array.
        /// </summary>
        private static TresScenegroundbox4ProtoArray localArray = null;
        /// <summary>
        /// Built and refreshed only by syncServerConfig; other writers of localArray do not touch
        /// it.
        /// </summary>
        private static Dictionary<int, TresScenegroundbox4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        //在android和ios上由于安全机制，无法直接读取/ProtoBufBytes//TresScenegroundbox4ProtoArray.bytes文件,得先加这个机制,其它平台不加。
        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android or iOS the callbacks go to WWWResLoadUtil; on other platforms the success
            // callback runs immediately with the parameterless loader's result, caching that
            // array.
            loadProtobufBytes(delegate (TresScenegroundbox4ProtoArray obj) {
                localArray = obj;
            }, delegate (String msg) {
                BLDebug.LogError("TresScenegroundbox4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// Passing null changes nothing.
        /// </summary>
        public static void syncServerConfig(TresScenegroundbox4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;
                // Reused across syncs and cleared first, so the index holds only ids from the
                // latest array.
                if (localDic == null) {
                    localDic = new Dictionary<int, TresScenegroundbox4Proto>();
                }
                else {
                    localDic.Clear();
                }
                // A duplicated id ends up mapped to its last row, whereas the scan in
                // getTresScenegroundbox4Proto picks the first.
                for (int i = 0; i < arr.tresScenegroundboxItems.Count; i++) {
                    TresScenegroundbox4Proto item = arr.tresScenegroundboxItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Hands out the array's live row list, so changes by the caller reach the cached array
        /// when one is cached.
        /// </summary>
        public static List<TresScenegroundbox4Proto> GetList()
        {
            return loadTresScenegroundbox4ProtoArrayFromCsvFile().tresScenegroundboxItems;
        }

        public static TresScenegroundbox4Proto GetById(int idTmp)
        {
            // The dictionary is used only when an array is cached and the index has entries; on a
            // miss the code falls through to the scan instead of returning null.
            if(TresScenegroundbox4ProtoArrayCsvHelper.localArray != null && localDic != null && localDic.Count > 0) {
                TresScenegroundbox4Proto item = null;
                if (localDic.TryGetValue(idTmp, out item)) {
                    return item;
                }

            }
            // Example: asking for id 12 when it is absent but a -1000 row exists yields the -1000
            // row.
            return getTresScenegroundbox4ProtobyId(TresScenegroundbox4ProtoArrayCsvHelper.loadTresScenegroundbox4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// First match in list order, or null when nothing matches or compareFunc is null.
        /// </summary>
        public static TresScenegroundbox4Proto GetBy(Func<TresScenegroundbox4Proto, bool> compareFunc)
        {
            return getTresScenegroundbox4Proto(TresScenegroundbox4ProtoArrayCsvHelper.loadTresScenegroundbox4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Also true for an absent id whenever a -1000 row exists, since the same fallback applies.
        /// </summary>
        public static Boolean ExistsById(int idTmp)
        {
            return ExistsTresScenegroundbox4ProtoById(TresScenegroundbox4ProtoArrayCsvHelper.loadTresScenegroundbox4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// No -1000 fallback: false unless a row satisfies compareFunc.
        /// </summary>
        public static Boolean ExistsBy(Func<TresScenegroundbox4Proto, bool> compareFunc)
        {
            return getTresScenegroundbox4Proto(TresScenegroundbox4ProtoArrayCsvHelper.loadTresScenegroundbox4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Searches the list once for the exact id and, only if that fails, again for id -1000;
        /// null if both fail or tcpa is null.
        /// </summary>
        public static TresScenegroundbox4Proto getTresScenegroundbox4ProtobyId(TresScenegroundbox4ProtoArray tcpa, int idTmp)
        {
            TresScenegroundbox4Proto tcp = getTresScenegroundbox4Proto(tcpa, delegate (TresScenegroundbox4Proto tcp1) {
                // Skipping null rows keeps the id comparison from throwing.
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = getTresScenegroundbox4Proto(tcpa, delegate (TresScenegroundbox4Proto tcp1) {
//配置id是-1000，有些配置表取不到指定Id下的值时，取这个值										
                    return tcp1 != null && tcp1.id == -1000;
                });
            }
            return tcp;
        }

        /// <summary>
        /// Returns true exactly when getTresScenegroundbox4ProtobyId would return a row.
        /// </summary>
        public static Boolean ExistsTresScenegroundbox4ProtoById(TresScenegroundbox4ProtoArray tcpa, int idTmp)
        {
            TresScenegroundbox4Proto tcp = getTresScenegroundbox4Proto(tcpa, delegate (TresScenegroundbox4Proto tcp1) {
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = getTresScenegroundbox4Proto(tcpa, delegate (TresScenegroundbox4Proto tcp1) {
//配置id是-1000，有些配置表取不到指定Id下的值时，取这个值										
                    return tcp1 != null && tcp1.id == -1000;
                });
            }
            return tcp != null;
        }


        public static TresScenegroundbox4Proto getTresScenegroundbox4Proto(TresScenegroundbox4ProtoArray tcpa,
                      Func<TresScenegroundbox4Proto, bool> compareFunc)
        {
            // Null array, null list or null predicate all return null; null rows still reach
            // compareFunc.
            if (tcpa == null || tcpa.tresScenegroundboxItems == null || compareFunc == null) return null;

            for (int i = 0; i < tcpa.tresScenegroundboxItems.Count; i++)
            {
                TresScenegroundbox4Proto tcp = tcpa.tresScenegroundboxItems[i];
                // The first row that satisfies compareFunc ends the search.
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TresScenegroundbox4Proto> getTresScenegroundbox4ProtoList(TresScenegroundbox4ProtoArray tcpa,
                      Func<TresScenegroundbox4Proto, bool> compareFunc)
        {
            // Returns null for null input but an empty list when nothing matches.
            if (tcpa == null || tcpa.tresScenegroundboxItems == null 
	             || compareFunc == null) return null;

            List<TresScenegroundbox4Proto> tcpa4List = new List<TresScenegroundbox4Proto>();

            for (int i = 0; i < tcpa.tresScenegroundboxItems.Count; i++)
            {
               TresScenegroundbox4Proto tcp = tcpa.tresScenegroundboxItems[i];
                if (compareFunc(tcp))
                {
					tcpa4List.Add(tcp);
                }

            }
            return tcpa4List;
        }

		
		/// <summary>
        /// 克隆工具方法
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TresScenegroundbox4Proto CloneTresScenegroundbox4Proto(TresScenegroundbox4Proto src)
        {
            if (src == null) return null;

            // Copies just these three fields into a new object; string fields share the source's
            // references, and any other field keeps its default.
            TresScenegroundbox4Proto proto = new TresScenegroundbox4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                groundBoxName = src.groundBoxName

            };
            return proto;
        }
        public static void saveProtobufBytes(TresScenegroundbox4ProtoArray tcpa)
        {

            // Android and iOS builds never write here; they only read the file through the URL
            // loader.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                return;

            // Mutates the caller's array so the written bytes always hold lastUpdateTime 0.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TresScenegroundbox4ProtoArray.bytes";

            FileInfo fi = new FileInfo(path);

            // Used only in the log message.
            string absolutepath = fi.FullName;

            // Dereferences tcpa and its item list, so neither may be null.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tresScenegroundboxItems.Count + path + "|" + absolutepath);

            // Produces the file that the device branch of loadProtobufBytes loads.
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TresScenegroundbox4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, buffer);

        }

        public static void loadProtobufBytes(Action<TresScenegroundbox4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {

            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                // 通过www.dll的方式加载ProtoBufBytes的.bytes文件(注意协程与Delegate的组合使用，以及.dll加载url资源必须加File:// 前缀)
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TresScenegroundbox4ProtoArray.bytes";
                if (!path.Contains("://")) { path = "file://" + path; }

                // The loaded array or an error message is passed back only through the callbacks.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TresScenegroundbox4ProtoArray>(path, loadSuccCallBack, failCallBack);

            }
            else {

                // On other platforms no bytes file is read: the parameterless loader's result is
                // passed straight to the success callback, and null callbacks are skipped.
                TresScenegroundbox4ProtoArray tcpa = loadTresScenegroundbox4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null) { loadSuccCallBack(tcpa); }
                }
                else
                {
                    if (failCallBack != null) { failCallBack("obj is null"); }
                }

            }

        }

    }

}
