/*
 * Serves rows of the level map config table from a static cache. Callers read the list or look
 * rows up by id or by predicate, and every read goes through the parameterless loader. That loader
 * returns the cached array when one is held and otherwise builds a new array object on each call.
 * The cache is filled by the memory loader, by the byte loader's success callback, or by
 * syncServerConfig, which also builds the id dictionary that GetById tries first. Id lookups that
 * miss fall back to the row with id -1000, and desktop builds can write the array to a bytes file
 * that Android and iOS read back through a URL loader.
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
    public class TresLevelmap4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Nothing built here is stored, so until localArray is set by another path each call
        /// yields a separate array object, and changes made to one are not seen by the next call.
        /// </summary>
        public static TresLevelmap4ProtoArray loadTresLevelmap4ProtoArrayFromCsvFile()
        {
            if (localArray != null) return localArray;
            //csv文件的路径
            string csvFilePath = ("/csvfiles/Client/TRes(客户端资源)_Levelmap(关卡资源映射).csv");
            return loadTresLevelmap4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Works like the loader above but keeps the result in localArray, after which every read
        /// in this class sees that one object until syncServerConfig or the byte loader replaces
        /// it.
        /// </summary>
        public static TresLevelmap4ProtoArray loadTresLevelmap4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;
            //csv文件的路径
            string csvFilePath = ("/csvfiles/Client/TRes(客户端资源)_Levelmap(关卡资源映射).csv");
            localArray = loadTresLevelmap4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// The array comes only from its constructor, so the rows it holds are whatever that type
        /// starts with.
        /// </summary>
        public static TresLevelmap4ProtoArray loadTresLevelmap4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TresLevelmap4ProtoArray tcpa = new TresLevelmap4ProtoArray();
            return tcpa;

        }

        /// <summary>
        /// Shared cache read by every lookup; null means no array has been kept yet.
        /// </summary>
        private static TresLevelmap4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig; the other paths that set localArray leave this
        /// dictionary as it was.
        /// </summary>
        private static Dictionary<int, TresLevelmap4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        //在android和ios上由于安全机制，无法直接读取/ProtoBufBytes//TresLevelmap4ProtoArray.bytes文件,得先加这个机制,其它平台不加。
        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android or iOS the callbacks are handed to WWWResLoadUtil; elsewhere
            // loadProtobufBytes runs the success callback at once with the parameterless loader's
            // result, so this also caches an array off-device.
            loadProtobufBytes(delegate (TresLevelmap4ProtoArray obj) {
                localArray = obj;
            }, delegate (String msg) {
                BLDebug.LogError("TresLevelmap4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// A null argument is ignored and leaves both caches untouched.
        /// </summary>
        public static void syncServerConfig(TresLevelmap4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;
                // The dictionary is created once and cleared on later syncs, so ids from an
                // earlier array do not survive a new sync.
                if (localDic == null) {
                    localDic = new Dictionary<int, TresLevelmap4Proto>();
                }
                else {
                    localDic.Clear();
                }
                // Indexer assignment means a repeated id keeps the last row: rows with ids 3 and 3
                // store the second, while the linear scans below return the first.
                for (int i = 0; i < arr.tresLevelmapItems.Count; i++) {
                    TresLevelmap4Proto item = arr.tresLevelmapItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Returns the array's own list, not a copy, so edits by the caller change the cached rows
        /// when an array is cached.
        /// </summary>
        public static List<TresLevelmap4Proto> GetList()
        {
            return loadTresLevelmap4ProtoArrayFromCsvFile().tresLevelmapItems;
        }

        public static TresLevelmap4Proto GetById(int idTmp)
        {
            // The fast path needs both a cached array and a non-empty index; a miss in the index
            // is not final and drops through to the linear scan.
            if(TresLevelmap4ProtoArrayCsvHelper.localArray != null && localDic != null && localDic.Count > 0) {
                TresLevelmap4Proto item = null;
                if (localDic.TryGetValue(idTmp, out item)) {
                    return item;
                }

            }
            // Example: id 7 absent and a row with id -1000 present returns that -1000 row rather
            // than null.
            return getTresLevelmap4ProtobyId(TresLevelmap4ProtoArrayCsvHelper.loadTresLevelmap4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first row in list order for which compareFunc is true, or null when none
        /// matches or compareFunc is null.
        /// </summary>
        public static TresLevelmap4Proto GetBy(Func<TresLevelmap4Proto, bool> compareFunc)
        {
            return getTresLevelmap4Proto(TresLevelmap4ProtoArrayCsvHelper.loadTresLevelmap4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// True also when the id is missing but a -1000 row exists, because this shares the
        /// fallback of the id lookup.
        /// </summary>
        public static Boolean ExistsById(int idTmp)
        {
            return ExistsTresLevelmap4ProtoById(TresLevelmap4ProtoArrayCsvHelper.loadTresLevelmap4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Unlike ExistsById there is no -1000 fallback here: the result is true only when some row
        /// satisfies compareFunc.
        /// </summary>
        public static Boolean ExistsBy(Func<TresLevelmap4Proto, bool> compareFunc)
        {
            return getTresLevelmap4Proto(TresLevelmap4ProtoArrayCsvHelper.loadTresLevelmap4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Makes two linear passes: first for the exact id, then, only if that found nothing, for
        /// id -1000; the result is null when neither exists or tcpa is null.
        /// </summary>
        public static TresLevelmap4Proto getTresLevelmap4ProtobyId(TresLevelmap4ProtoArray tcpa, int idTmp)
        {
            TresLevelmap4Proto tcp = getTresLevelmap4Proto(tcpa, delegate (TresLevelmap4Proto tcp1) {
                // The null check keeps null rows from being dereferenced by the predicate.
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = getTresLevelmap4Proto(tcpa, delegate (TresLevelmap4Proto tcp1) {
//配置id是-1000，有些配置表取不到指定Id下的值时，取这个值										
                    return tcp1 != null && tcp1.id == -1000;
                });
            }
            return tcp;
        }

        /// <summary>
        /// Mirrors getTresLevelmap4ProtobyId and reports whether it would return a row.
        /// </summary>
        public static Boolean ExistsTresLevelmap4ProtoById(TresLevelmap4ProtoArray tcpa, int idTmp)
        {
            TresLevelmap4Proto tcp = getTresLevelmap4Proto(tcpa, delegate (TresLevelmap4Proto tcp1) {
                return tcp1 != null && tcp1.id == idTmp;
            });
            if (tcp == null) {
                tcp = getTresLevelmap4Proto(tcpa, delegate (TresLevelmap4Proto tcp1) {
//配置id是-1000，有些配置表取不到指定Id下的值时，取这个值										
                    return tcp1 != null && tcp1.id == -1000;
                });
            }
            return tcp != null;
        }


        public static TresLevelmap4Proto getTresLevelmap4Proto(TresLevelmap4ProtoArray tcpa,
                      Func<TresLevelmap4Proto, bool> compareFunc)
        {
            // Any null input yields null rather than an exception; rows are passed to compareFunc
            // as stored, nulls included.
            if (tcpa == null || tcpa.tresLevelmapItems == null || compareFunc == null) return null;

            for (int i = 0; i < tcpa.tresLevelmapItems.Count; i++)
            {
                TresLevelmap4Proto tcp = tcpa.tresLevelmapItems[i];
                // Stops at the first match, so with several matching rows the later ones are never
                // seen.
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TresLevelmap4Proto> getTresLevelmap4ProtoList(TresLevelmap4ProtoArray tcpa,
                      Func<TresLevelmap4Proto, bool> compareFunc)
        {
            // Null input gives null, while an array with no matches gives an empty list, so
            // callers must tell those two apart.
            if (tcpa == null || tcpa.tresLevelmapItems == null 
	             || compareFunc == null) return null;

            List<TresLevelmap4Proto> tcpa4List = new List<TresLevelmap4Proto>();

            for (int i = 0; i < tcpa.tresLevelmapItems.Count; i++)
            {
               TresLevelmap4Proto tcp = tcpa.tresLevelmapItems[i];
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
        public static TresLevelmap4Proto CloneTresLevelmap4Proto(TresLevelmap4Proto src)
        {
            if (src == null) return null;

            // Only these four fields are copied into the new object; strings are shared
            // references, and any other field of the type keeps its default.
            TresLevelmap4Proto proto = new TresLevelmap4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                mapType = src.mapType,
                mapName = src.mapName

            };
            return proto;
        }
        public static void saveProtobufBytes(TresLevelmap4ProtoArray tcpa)
        {

            // Writing is skipped on Android and iOS, where the streaming assets folder is read
            // through the URL loader below.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                return;

            // lastUpdateTime is cleared on the caller's object before serialising, so the stored
            // bytes carry 0 and the passed array is changed too.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TresLevelmap4ProtoArray.bytes";

            FileInfo fi = new FileInfo(path);

            // Resolved only for the log line below.
            string absolutepath = fi.FullName;

            // tcpa and its row list are dereferenced here, so both must be non-null.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tresLevelmapItems.Count + path + "|" + absolutepath);

            // Protobuf bytes are written to the same path that loadProtobufBytes reads on devices.
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TresLevelmap4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, buffer);

        }

        public static void loadProtobufBytes(Action<TresLevelmap4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {

            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                // 通过www.dll的方式加载ProtoBufBytes的.bytes文件(注意协程与Delegate的组合使用，以及.dll加载url资源必须加File:// 前缀)
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TresLevelmap4ProtoArray.bytes";
                if (!path.Contains("://")) { path = "file://" + path; }

                // Nothing is returned; the outcome reaches the caller only through the callbacks.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TresLevelmap4ProtoArray>(path, loadSuccCallBack, failCallBack);

            }
            else {

                // Off-device the bytes file is not read; the callbacks run synchronously with the
                // parameterless loader's result, and each is skipped when null.
                TresLevelmap4ProtoArray tcpa = loadTresLevelmap4ProtoArrayFromCsvFile();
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
