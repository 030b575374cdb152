/*
 * Keeps one rank table in static fields and answers lookups against it by rankId or by predicate.
 * Data arrives three ways: syncServerConfig installs a server-sent array and indexes it by rankId,
 * loadBytesOnAndroidOrIOS stores whatever loadProtobufBytes delivers, and the loadFromCsvFile
 * methods produce an array when nothing is cached. GetList, GetBy, ExistsById and ExistsBy resolve
 * the current array through loadTrankRank4ProtoArrayFromCsvFile; GetBy, ExistsBy and ExistsById
 * then scan it with getTrankRank4Proto. GetById tries the rankId dictionary first and otherwise
 * scans the same way. The id lookups fall back to an entry whose rankId is -1000 when the
 * requested id is absent. saveProtobufBytes and loadProtobufBytes move the array to and from a
 * protobuf file under StreamingAssets, and saving is skipped on iOS and Android.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TpveStationbackground4ProtoArrayCsvHelper
    {
        public TpveStationbackground4ProtoArrayCsvHelper()
        {
        }


        /// <summary>
        /// Cached array shared by every lookup; once non-null it short-circuits both no-argument
        /// load methods, so it changes only through syncServerConfig, the loadBytesOnAndroidOrIOS
        /// callback, or the first call to the 2Memory loader.
        /// </summary>
        private static TpveStationbackground4ProtoArray localArray = null;
        /// <summary>
        /// Index by pageId that only syncServerConfig fills; it stays null until the first non-null
        /// sync, so GetById scans the list until then.
        /// </summary>
        private static Dictionary<int, TpveStationbackground4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Replaces localArray with the loaded array but leaves localDic alone, so a dictionary
        /// from an earlier sync keeps answering GetById hits with the entries of that sync. On
        /// platforms other than iOS and Android this goes through the csv branch of
        /// loadProtobufBytes.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TpveStationbackground4ProtoArrayCsvHelper.loadProtobufBytes(
            delegate(TpveStationbackground4ProtoArray obj)
            {
                localArray = obj;
            },
            delegate(string msg)
            {
                // A failure is only logged; localArray keeps whatever value it had.
                BLDebug.LogError("TpveStationbackground4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
            );
        }
        /// <summary>
        /// 同步服务器端的配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TpveStationbackground4ProtoArray arr)
        {
            // A null array is ignored and leaves cache and index as they were; a non-null array
            // must have a non-null tpveStationbackgroundItems, because the loop reads its Count.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TpveStationbackground4Proto>();
                }
                else
                {
                    // Clearing before refilling means no pageId from a previous sync remains in
                    // the index.
                    localDic.Clear();
                }
 
                for (int i = 0; i < arr.tpveStationbackgroundItems.Count; i++)
                {
                    TpveStationbackground4Proto tmp = arr.tpveStationbackgroundItems[i];
                    // The indexer overwrites instead of throwing on duplicates, so the last item
                    // wins: pageId 5 at positions 0 and 3 leaves position 3 here, while the linear
                    // scans return position 0.
                    localDic[tmp.pageId] = tmp;
                }
            }
        }
        /// <summary>
        /// Hands back the resolved array's own list, not a copy, so edits to it change the cached
        /// table.
        /// </summary>
        public static List<TpveStationbackground4Proto> GetList()
        {
            return TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile().tpveStationbackgroundItems;
        }
        /// <summary>
        /// 根据给定的pageId取得对应的驻扎底图信息
        /// </summary>
        /// <param name="pageIdTmp"></param>
        /// <returns></returns>
        public static TpveStationbackground4Proto GetById(int pageIdTmp)
        {
            // The dictionary answers only after a sync has filled it; a miss, or no sync yet,
            // falls through to the linear scan, which alone applies the -1000 fallback.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {

                TpveStationbackground4Proto tmp = null;
                bool foundItem = localDic.TryGetValue(pageIdTmp, out tmp);
                if (foundItem)
                {
                    return tmp;
                }

            }

            TpveStationbackground4ProtoArray obj = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile();
            return TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4ProtobyId(obj, pageIdTmp);
        }
        public static TpveStationbackground4Proto GetBy(Func<TpveStationbackground4Proto, bool> compareFunc)
        {
            TpveStationbackground4ProtoArray obj = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile();
            return TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4Proto(obj, compareFunc);
        }
        /// <summary>
        /// True even for an absent pageId when a -1000 entry exists.
        /// </summary>
        public static bool ExistsById(int pageIdTmp)
        {
            TpveStationbackground4ProtoArray obj = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile();
            return TpveStationbackground4ProtoArrayCsvHelper.ExistsTpveStationbackground4ProtoById(obj, pageIdTmp);
        }

        public static bool ExistsBy(Func<TpveStationbackground4Proto, bool> compareFunc)
        {
            TpveStationbackground4ProtoArray obj = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile();
            TpveStationbackground4Proto entity = TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4Proto(obj, compareFunc);
            return (entity != null);
        }


        /// <summary>
        /// When nothing is cached, the path overload's result is returned without being stored, so
        /// each call builds a new array until localArray is set; the 2Memory variant below keeps
        /// its result.
        /// </summary>
        public static TpveStationbackground4ProtoArray loadTpveStationbackground4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Stationbackground(驻扎底图).csv";
 
            TpveStationbackground4ProtoArray tcpa = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile(csvFilePath);
            return tcpa; 
        }
        public static TpveStationbackground4ProtoArray loadTpveStationbackground4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Stationbackground(驻扎底图).csv";
 
            localArray = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TpveStationbackground4ProtoArray loadTpveStationbackground4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpveStationbackground4ProtoArray tmp = new TpveStationbackground4ProtoArray();
            return tmp;
        }

        /// <summary>
        /// Two passes over the list: the exact pageId first, then the entry with pageId -1000. With
        /// entries 2 and -1000, id 9 returns the -1000 entry; null comes back only when neither
        /// exists or the array or its list is null.
        /// </summary>
        public static TpveStationbackground4Proto getTpveStationbackground4ProtobyId(TpveStationbackground4ProtoArray tcpa, int pageIdTmp)
        {
            TpveStationbackground4Proto tmp = TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4Proto(tcpa, delegate(TpveStationbackground4Proto tcp)
                    {
                        return (tcp != null && tcp.pageId == pageIdTmp);
                    }
            );

            if (tmp == null)
            {
                tmp = TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4Proto(tcpa, delegate(TpveStationbackground4Proto tcp)
                {
                    return (tcp != null && tcp.pageId == -1000);
                }
                );
            }

            return tmp;
        }

        public static bool ExistsTpveStationbackground4ProtoById(TpveStationbackground4ProtoArray tcpa, int pageIdTmp)
        {
            TpveStationbackground4Proto tmp = TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4Proto(tcpa, delegate(TpveStationbackground4Proto tcp)
            {
                return (tcp != null && tcp.pageId == pageIdTmp);
            }
            );

            if (tmp == null)
            {
                tmp = TpveStationbackground4ProtoArrayCsvHelper.getTpveStationbackground4Proto(tcpa, delegate(TpveStationbackground4Proto tcp)
                {
                    return (tcp != null && tcp.pageId == -1000);
                }
                );
            }

            return (tmp != null);
        }

        /// <summary>
        /// 根据给定的compareFunc，取得对应的TpveStationbackground4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TpveStationbackground4Proto getTpveStationbackground4Proto(TpveStationbackground4ProtoArray tcpa, Func<TpveStationbackground4Proto, bool> compareFunc)
        {
            // Null array, list or predicate give null instead of an exception. Items reach
            // compareFunc unfiltered, so a predicate must handle null items, as the id lookups do.
            if (tcpa == null || tcpa.tpveStationbackgroundItems == null || compareFunc == null)
            {
                return null;
            }

            // The first match in list order wins; later matches are never examined.
            for (int i = 0; i < tcpa.tpveStationbackgroundItems.Count; i++)
            {
                TpveStationbackground4Proto tmp = tcpa.tpveStationbackgroundItems[i];
                if (compareFunc(tmp))
                {
                    return tmp;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据给定的compareFunc，取得对应的TpveStationbackground4Proto列表
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TpveStationbackground4Proto> getTpveStationbackground4ProtoList(TpveStationbackground4ProtoArray tcpa, Func<TpveStationbackground4Proto, bool> compareFunc)
        {
            // Invalid input yields null, whereas no match yields an empty list, so callers must
            // check both.
            if (tcpa == null || tcpa.tpveStationbackgroundItems == null || compareFunc == null)
            {
                return null;
            }

            List<TpveStationbackground4Proto> returnList = new List<TpveStationbackground4Proto>();

            for (int i = 0; i < tcpa.tpveStationbackgroundItems.Count; i++)
            {
                TpveStationbackground4Proto tmp = tcpa.tpveStationbackgroundItems[i];
                if (compareFunc(tmp))
                {
                    returnList.Add(tmp);
                }
            }

            return returnList;
        }

        /// <summary>
        /// Builds a new instance from the three fields listed in the initializer; a null source
        /// gives null.
        /// </summary>
        public static TpveStationbackground4Proto CloneTpveStationbackground4Proto(TpveStationbackground4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            TpveStationbackground4Proto dest = new TpveStationbackground4Proto()
            {
                added_time_long = src.added_time_long,
pageId = src.pageId,
backgroundPic = src.backgroundPic,
            };
            return dest;
        }

        public static void saveProtobufBytes(TpveStationbackground4ProtoArray tcpa)
        {
            #region  If the build target is iphone or android
            // On iOS and Android the method returns before touching the array or any file.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            #endregion

            // Sets lastUpdateTime to 0 on the caller's object before serializing, so the file
            // stores 0 and the passed array keeps that change; tcpa must be non-null here.
            tcpa.lastUpdateTime = 0;

            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TpveStationbackground4ProtoArray.bytes";
            FileInfo fi = new FileInfo(path);
            string fp = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tpveStationbackgroundItems.Count + path + "|" + fp);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TpveStationbackground4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
        }

        public static void loadProtobufBytes(Action<TpveStationbackground4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TpveStationbackground4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                // Results on devices come back only through the two callbacks handed to
                // WWWResLoadUtil.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TpveStationbackground4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {

                // Other platforms skip the bytes file, resolve the array through the cache or the
                // csv path, and run the callback before this method returns.
                TpveStationbackground4ProtoArray tc = TpveStationbackground4ProtoArrayCsvHelper.loadTpveStationbackground4ProtoArrayFromCsvFile();
                if (tc != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tc);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // The failure callback runs only when the resolved array is null; null
                        // callbacks are skipped silently.
                        failCallBack("obj is null");
                    }
                }

            }
        }

    }

}
