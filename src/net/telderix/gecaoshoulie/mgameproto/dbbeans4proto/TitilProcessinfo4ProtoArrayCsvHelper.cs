/*
 * Keeps one static table of TitilProcessinfo4Proto records in memory and answers lookups by cId or
 * by predicate. Data enters through syncServerConfig, which replaces the array and rebuilds a cId
 * dictionary, or through loadBytesOnAndroidOrIOS and loadProtobufBytes, which on Android and iOS
 * deserialize a bytes file from StreamingAssets and elsewhere take the cached or a newly built
 * array. Every lookup gets its array from loadTitilProcessinfo4ProtoArrayFromCsvFile, which
 * returns the cached array when one is set. GetById tries the dictionary first and then falls back
 * to a linear scan that, if nothing matches, returns the entry whose cId is "null".
 * saveProtobufBytes writes an array to that same StreamingAssets file on non-mobile platforms.
 */
using System;
using System.Collections.Generic;

using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.msg.proto;
using System.IO;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    ///<summary>
    ///CSV辅助类，提供对CSV文件读取后，解释
    ///成结构化的TitilProcessinfo4ProtoArray的方法
    ///，以及Csv导出（包含byte[] 导出）</summary>
    public class TitilProcessinfo4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared table read by every lookup; while it is null, each lookup gets a new array object
        /// that is not kept.
        /// </summary>
        private static TitilProcessinfo4ProtoArray localArray = null;
        /// <summary>
        /// Built only by syncServerConfig; GetById uses it only while it is non-null and non-empty.
        /// </summary>
        private static Dictionary<string,TitilProcessinfo4Proto> localDic = null;
        private static HashSet<string> notExistIdList = new HashSet<string>();
        /// <summary>
        /// The success callback replaces localArray and drops localDic, so GetById answers from
        /// the linear scan until syncServerConfig builds the dictionary. On mobile the load is
        /// asynchronous, so lookups made before the callback runs see the earlier cache or a fresh
        /// empty table.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On mobile both callbacks run later, once the bytes arrive; on other platforms the
            // success callback runs before loadProtobufBytes returns.
            loadProtobufBytes((TitilProcessinfo4ProtoArray obj) =>
                {
                    localArray = obj;
                    // Without this, GetById could keep returning entries from the previous array
                    // that the new one no longer holds.
                    localDic = null;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TitilProcessinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
                }
                );
        }
        /// <summary>
        /// A null argument leaves both the cached array and the index unchanged.
        /// </summary>
        public static void syncServerConfig(TitilProcessinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<string, TitilProcessinfo4Proto>();
                }
                else
                {
                    // Clearing rather than adding on top keeps ids from the previous array out of
                    // the index.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.titilProcessinfoItems.Count; i++)
                {
                    TitilProcessinfo4Proto tmp = arr.titilProcessinfoItems[i];
                    // Indexer assignment instead of Add means duplicate cIds do not throw; the
                    // last item with a given cId wins in the index, while the linear scans return
                    // the first.
                    localDic[tmp.cId] = tmp;
                }
            }
        }
        /// <summary>
        /// The list is returned by reference, so when an array is cached, changes the caller makes
        /// to it change the cache too.
        /// </summary>
        public static List<TitilProcessinfo4Proto> GetList()
        {
            return loadTitilProcessinfo4ProtoArrayFromCsvFile().titilProcessinfoItems;
        }

        public static TitilProcessinfo4Proto GetById(string cIdTmp)
        {
            // A miss in the index still falls through to the scan, which can return the "null"
            // fallback entry, e.g. id "7" absent from the index gives the item with cId "null" if
            // the table has one, else null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TitilProcessinfo4Proto ret = null;
                if (localDic.TryGetValue(cIdTmp, out ret))
                {
                    return ret;
                }
            }
            return getTitilProcessinfo4ProtobyId(loadTitilProcessinfo4ProtoArrayFromCsvFile(), cIdTmp);
        }

        public static TitilProcessinfo4Proto GetBy(Func<TitilProcessinfo4Proto, bool> compareFunc)
        {
            // Returns the first match in list order, or null; unlike GetById there is no "null"-id
            // fallback.
            return getTitilProcessinfo4Proto(loadTitilProcessinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(string cIdTmp)
        {
            // This returns true only when the table holds an entry whose cId matches the given id.
            return ExistsTitilProcessinfo4ProtoById(loadTitilProcessinfo4ProtoArrayFromCsvFile(), cIdTmp);
        }
        public static bool ExistsBy(Func<TitilProcessinfo4Proto, bool> compareFunc)
        {
            // True when any item satisfies compareFunc; a null compareFunc gives false.
            return getTitilProcessinfo4Proto(loadTitilProcessinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /**
         * 有内存缓存时直接返回缓存，否则按CSV路径加载
         *  */
        public static TitilProcessinfo4ProtoArray loadTitilProcessinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            // Unlike the 2Memory variant, the array built from this path is not stored, so the
            // next call builds another.
            string csvFilePath = @"/csvfiles/Public/Common/TItil(IT运维管理)_Processinfo(进程信息).csv";

            return loadTitilProcessinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        /**
        * 注： 这个函数是从csvfiles中读取。
        * 
        * 这个函数不同于 loadTitilProcessinfo4ProtoArrayFromCsvFile，区别在于
        * 他会把读取结果缓存到应用内存中（注意缓存释放点）
        * */
        public static TitilProcessinfo4ProtoArray loadTitilProcessinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = @"/csvfiles/Public/Common/TItil(IT运维管理)_Processinfo(进程信息).csv";

            // From here on, every lookup returns this same object until syncServerConfig or the
            // mobile load callback replaces it.
            localArray = loadTitilProcessinfo4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        public static TitilProcessinfo4ProtoArray loadTitilProcessinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Constructs a new array with its default contents; csvFilePath does not affect the
            // result.
            TitilProcessinfo4ProtoArray tcpa = new TitilProcessinfo4ProtoArray();
            return tcpa;
        }

        /**
         * 通过id查找对应的TitilProcessinfo4Proto，
         * 如果没有找到则返回id为"null"的那一项
         *  */
        public static TitilProcessinfo4Proto getTitilProcessinfo4ProtobyId
            (TitilProcessinfo4ProtoArray tcpa, string cIdTmp)
        {
            TitilProcessinfo4Proto eachT = getTitilProcessinfo4Proto(tcpa, (tcp) =>
            {
                // String == compares ordinally and case-sensitively, and null items are skipped;
                // the first equal cId in list order wins.
                return tcp != null && tcp.cId == cIdTmp;

            });
            // Example: with cIds "a" and "null", looking up "b" returns the "null" item and
            // looking up "a" returns "a"; looking up "null" makes both passes search for the same
            // item.
            if (eachT == null)
            {
                eachT = getTitilProcessinfo4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.cId == "null";

                });
            }
            return eachT;
        }

        /**
         * 判断TitilProcessinfo4Proto在源里面是否存在
         * */
        public static bool ExistsTitilProcessinfo4ProtoById
            (TitilProcessinfo4ProtoArray tcpa, string cIdTmp)
        {
            TitilProcessinfo4Proto eachT = getTitilProcessinfo4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.cId == cIdTmp;

            });
            // The same "null" fallback lookup runs here, but only an entry whose cId matches the
            // given id counts as existing.
            if (eachT == null)
            {
                eachT = getTitilProcessinfo4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.cId == "null";

                });
            }
            // Example: with cIds "a" and "null", id "b" finds the fallback, whose cId "null"
            // differs from "b", so the result is false.
            return eachT != null && eachT.cId == cIdTmp;
        }



        /**
         * 函数式编程风格的查找功能-单个查找
         * */
        public static TitilProcessinfo4Proto getTitilProcessinfo4Proto
            (TitilProcessinfo4ProtoArray tcpa, Func<TitilProcessinfo4Proto, bool> compareFunc)
        {
            // A null array, item list or predicate yields null instead of throwing, so callers see
            // it the same as no match.
            if (tcpa == null || tcpa.titilProcessinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.titilProcessinfoItems.Count; i++)
            {
                TitilProcessinfo4Proto tcp = tcpa.titilProcessinfoItems[i];
                // The predicate receives every stored item, null ones included; the predicates in
                // this class guard with tcp != null.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }


        /**
         * 函数式编程风格的查找功能-批量查找
         * */
        public static List<TitilProcessinfo4Proto> getTitilProcessinfo4ProtoList
            (TitilProcessinfo4ProtoArray tcpa, Func<TitilProcessinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.titilProcessinfoItems == null || compareFunc == null)
            {
                // Here null means a missing array, list or predicate, while no matches gives an
                // empty list, so callers must check for both.
                return null;
            }
            // Matches keep their source order.
            List<TitilProcessinfo4Proto> resultList = new List<TitilProcessinfo4Proto>();
            for (int i = 0; i < tcpa.titilProcessinfoItems.Count; i++)
            {
                TitilProcessinfo4Proto tcp = tcpa.titilProcessinfoItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }


        /**
        *clone 一份副本并返回
        *  */
        public static TitilProcessinfo4Proto CloneTitilProcessinfo4Proto
            (TitilProcessinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies each listed field by assignment into a new instance; any member not listed
            // keeps the constructor default in the copy.
            TitilProcessinfo4Proto dest = new TitilProcessinfo4Proto()
            {
                added_time_long = src.added_time_long
                ,
                cId = src.cId
                ,
                appid = src.appid
                ,
                name = src.name
                ,
                type = src.type
                ,
                keyword = src.keyword
                ,
                path = src.path
                ,
                startScript = src.startScript
                ,
                stopScript = src.stopScript
                ,
                status = src.status
                ,
                mainPort = src.mainPort
                ,
                mainPortType = src.mainPortType
                ,
                jmxPort = src.jmxPort
                ,
                otherPort = src.otherPort
                ,
                containerVersion = src.containerVersion
                ,
                codeVersion = src.codeVersion
                ,
                updateTime = src.updateTime
                ,
            };
            return dest;
        }


        /**
         * 导出byte[] 到StreamingAssets路径下，保存为byte[]方式而不是以
         * Resources方式保存
         *  */
        public static void saveProtobufBytes(TitilProcessinfo4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer) {
					// Nothing is written on Android or iOS, the platforms where loadProtobufBytes
					// reads this file.
					return;
			}
            // This changes the caller's array too, not just the serialized bytes, which always
            // carry 0.
            tcpa.lastUpdateTime = 0;
            string assetsRootPath = Application.streamingAssetsPath;
            // Must match the path in loadProtobufBytes, or the mobile load will not find the
            // written file.
            string dataSaveFilePath = assetsRootPath + @"/" + @"ProtoBufBytes" + @"/" + "TitilProcessinfo4ProtoArray.bytes";
            FileInfo theFile = new FileInfo(dataSaveFilePath);

            FileSystemInfo fsi = theFile;
            string allPath = fsi.FullName;
            // Counting titilProcessinfoItems here needs a non-null list, or the log line throws
            // before anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + theFile.Name + "|元素个数：" + tcpa.titilProcessinfoItems.Count
                + dataSaveFilePath + "|" + allPath);

            byte[] bytesReadyToSave = ProtoBufUtil.ProtoBufToBytes<TitilProcessinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(dataSaveFilePath, bytesReadyToSave);
        }

        /**
         * 移动平台从StreamingAssets读取byte[]，其他平台从CSV读取*/
        public static void loadProtobufBytes(Action<TitilProcessinfo4ProtoArray> loadSuccCallBack
            , Action<string> failCallBack)
        {
            // Mobile loads go through WWWResLoadUtil and report through the callbacks later; other
            // platforms report synchronously.
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer) {

                string assetsRootPath = Application.streamingAssetsPath;

                string dataSaveFilePath = assetsRootPath + @"/" + @"ProtoBufBytes" + @"/" + "TitilProcessinfo4ProtoArray.bytes";

                if (!dataSaveFilePath.Contains("://"))
                {
                    dataSaveFilePath = "file://" + dataSaveFilePath;
                }

                //下载方式：www://下载
                WWWResLoadUtil.loadProtoBufObjectByWWW<TitilProcessinfo4ProtoArray>(dataSaveFilePath
                    , loadSuccCallBack, failCallBack);

            }
            else {

                // Gets the cached array if one is set, otherwise a new one from the path overload.
                TitilProcessinfo4ProtoArray obj = loadTitilProcessinfo4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        // When called from loadBytesOnAndroidOrIOS with an array already cached,
                        // this reassigns the same object and still clears localDic.
                        loadSuccCallBack(obj);
                    }
                }
                else {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
                
            }
        }
    }
}
