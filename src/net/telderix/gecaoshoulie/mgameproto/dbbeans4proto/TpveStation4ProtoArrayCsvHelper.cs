/*
 * Caches and queries TpveStation4Proto entries keyed by garrisonCheckpointId. syncServerConfig
 * fills the shared static localArray and builds the localDic index from the same list. The phone
 * bytes loader fills localArray only while no sync has happened, and
 * loadTpveStation4ProtoArrayFromCsvFile2Memory fills it when empty. Lookups go through
 * loadTpveStation4ProtoArrayFromCsvFile, which returns the cache when it is set, and then scan in
 * list order; GetById tries the index first. Id lookups fall back to the first entry whose
 * garrisonCheckpointId is -1000. saveProtobufBytes writes the serialized array on non-phone
 * platforms, and loadProtobufBytes reads it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TpveStation4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Phone-only bytes load. Success replaces the shared array unless server config has been
        /// synced; failure only logs and leaves the cache as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                // localDic is non-null only after syncServerConfig has run. Replacing localArray
                // after that would make GetList and the scans read the bytes data while GetById
                // still answers from the server index.
                if (localDic == null) localArray = obj;
            }, (msg) =>
            {
                // 直接用CSV文件
                BLDebug.LogError("TpveStation4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        #region extends from dpe server config

        /// <summary>
        /// Shared cache read by every lookup. While it is null, each lookup builds a fresh array
        /// through the path overload.
        /// </summary>
        static TpveStation4ProtoArray localArray = null;
        /// <summary>
        /// Id index written only by syncServerConfig. When two entries share a
        /// garrisonCheckpointId, the later one is kept here, while the scans return the earlier
        /// one. Example: entries with id 8 at index 1 and index 6 give GetById(8) the index-6
        /// entry, but getTpveStation4ProtobyId returns the index-1 entry.
        /// </summary>
        static Dictionary<int, TpveStation4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// A null arr leaves both caches untouched. Otherwise the index is cleared and refilled
        /// from the new list, so no ids from an earlier sync survive.
        /// </summary>
        public static void syncServerConfig(TpveStation4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null) localDic = new Dictionary<int, TpveStation4Proto>();
                else localDic.Clear();
                for (int i = 0; i < arr.tpveStationItems.Count; i++)
                {
                    TpveStation4Proto tmp = arr.tpveStationItems[i];
                    localDic[tmp.garrisonCheckpointId] = tmp;
                }
            }
        }

        public static List<TpveStation4Proto> GetList()
        {
            return loadTpveStation4ProtoArrayFromCsvFile().tpveStationItems;
        }

        public static TpveStation4Proto GetById(int garrisonCheckpointIdTmp)
        {
            // A missing or empty index, or an id not in it, falls through to the scan below, which
            // also applies the -1000 fallback. An empty index therefore never returns null by
            // itself.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TpveStation4Proto proto = null;
                if (localDic.TryGetValue(garrisonCheckpointIdTmp, out proto))
                {
                    return proto;
                }
            }
            return getTpveStation4ProtobyId(loadTpveStation4ProtoArrayFromCsvFile(), garrisonCheckpointIdTmp);
        }

        public static TpveStation4Proto GetBy(Func<TpveStation4Proto, bool> compareFunc)
        {
            return getTpveStation4Proto(loadTpveStation4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int garrisonCheckpointIdTmp)
        {
            return ExistsTpveStation4ProtoById(loadTpveStation4ProtoArrayFromCsvFile(), garrisonCheckpointIdTmp);
        }

        public static bool ExistsBy(Func<TpveStation4Proto, bool> compareFunc)
        {
            return getTpveStation4Proto(loadTpveStation4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion

        #region 公开static函数

        /// <summary>
        /// 从CSV数据文件加载对象
        /// <returns>The TpveStation4ProtoArray.</returns>
        ///  
        public static TpveStation4ProtoArray loadTpveStation4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Station(驻扎配置表).csv";
            return loadTpveStation4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从CSV数据文件加载对象
        /// <returns>The TpveStation4ProtoArray.</returns>
        ///  
        public static TpveStation4ProtoArray loadTpveStation4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Station(驻扎配置表).csv";
            localArray = loadTpveStation4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从CSV数据文件加载对象
        /// <returns>The TpveStation4ProtoArray.</returns>
        ///  
        public static TpveStation4ProtoArray loadTpveStation4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpveStation4ProtoArray protoArray = new TpveStation4ProtoArray();
            return protoArray;
        }

        /// <summary>
        /// 获取TpveStation4ProtoArray中garrisonCheckpointId为garrisonCheckpointIdTmp的对象
        /// <returns>TpveStation4Proto对象</returns>
        /// <param name="tcpa">TpveStation4ProtoArray.</param>
        /// <param name="garrisonCheckpointIdTmp">garrisonCheckpointId.</param>
        public static TpveStation4Proto getTpveStation4ProtobyId(TpveStation4ProtoArray tcpa, int garrisonCheckpointIdTmp)
        {
            TpveStation4Proto match = getTpveStation4Proto(tcpa, delegate(TpveStation4Proto tcp)
            {
                return tcp != null && tcp.garrisonCheckpointId == garrisonCheckpointIdTmp;
            });
            if (match == null)
            {
                match = getTpveStation4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.garrisonCheckpointId == -1000;
                });
            }
            
            return match;
        }

        /// <summary>
        /// 判断TpveStation4Proto中garrisonCheckpointId为garrisonCheckpointIdTmp是否存在
        /// <returns>true:存在,false:不存在</returns>
        /// <param name="tcpa">TpveStation4ProtoArray.</param>
        /// <param name="garrisonCheckpointIdTmp">garrisonCheckpointId.</param>
        public static bool ExistsTpveStation4ProtoById(TpveStation4ProtoArray tcpa, int garrisonCheckpointIdTmp)
        {
            TpveStation4Proto match = getTpveStation4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.garrisonCheckpointId == garrisonCheckpointIdTmp;
            });
            if (match == null)
            {
                match = getTpveStation4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.garrisonCheckpointId == -1000;
                });
            }

            return match != null;
        }

        /// <summary>
        /// 获取TpveStation4ProtoArray中满足compareFunc条件的TpveStation4Proto对象
        /// <returns>TpveStation4Proto对象</returns>
        /// <param name="tcpa">TpveStation4ProtoArray.</param>
        /// <param name="compareFunc">compareFunc.</param>
        public static TpveStation4Proto getTpveStation4Proto(TpveStation4ProtoArray tcpa, System.Func<TpveStation4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpveStationItems == null || compareFunc == null) return null;
            for (int i = 0; i < tcpa.tpveStationItems.Count; i++)
            {
                TpveStation4Proto tmp = tcpa.tpveStationItems[i];
                if (compareFunc(tmp)) return tmp;
            }
            return null;
        }

        /// <summary>
        /// 获取TpveStation4ProtoArray中满足compareFunc条件的TpveStation4Proto对象列表
        /// <returns>TpveStation4Proto对象列表</returns>
        /// <param name="tcpa">TpveStation4ProtoArray.</param>
        /// <param name="compareFunc">compareFunc.</param>
        public static List<TpveStation4Proto> getTpveStation4ProtoList(TpveStation4ProtoArray tcpa, System.Func<TpveStation4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpveStationItems == null || compareFunc == null) return null;
            List<TpveStation4Proto> list = new List<TpveStation4Proto>();
            for (int i = 0; i < tcpa.tpveStationItems.Count; i++)
            {
                TpveStation4Proto tmp = tcpa.tpveStationItems[i];
                if (compareFunc(tmp)) list.Add(tmp);
            }
            return list;
        }

        /// <summary>
        /// 复制TpveStation4Proto对象
        /// <returns>TpveStation4Proto对象</returns>
        /// <param name="src">源TpveStation4Proto对象.</param>
        public static TpveStation4Proto CloneTpveStation4Proto(TpveStation4Proto src)
        {
            if (src == null) return null;
            TpveStation4Proto obj = new TpveStation4Proto();
            obj.added_time_long = src.added_time_long;
            obj.garrisonCheckpointId = src.garrisonCheckpointId;
            obj.produceRewardTime = src.produceRewardTime;
            // garrisonTime and goldBaseEarnings are appended to the new object's own lists rather
            // than assigned. Adding to or removing from the clone's lists therefore leaves src's
            // lists unchanged.
            obj.garrisonTime.AddRange(src.garrisonTime);
            obj.minimumPowerDemand = src.minimumPowerDemand;
            obj.goldBaseValue = src.goldBaseValue;
            obj.goldBaseEarnings.AddRange(src.goldBaseEarnings);
            obj.profitLowerLimit = src.profitLowerLimit;
            obj.profitUpperLimit = src.profitUpperLimit;
            obj.luckPrice = src.luckPrice;
            obj.probability = src.probability;
            obj.rate = src.rate;
            obj.posX1 = src.posX1;
            obj.posY1 = src.posY1;
            obj.pageId = src.pageId;
            return obj;
        }
        /// <summary>
        /// 保存当前版本的ProtoBuf二进制文件，安卓和ios下不保存
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TpveStation4ProtoArray tcpa)
        {
            // On phones StreamingAssets is packaged read-only content, so the method returns
            // without writing.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets lastUpdateTime to 0 on the caller's own object before serializing. The file
            // always holds 0 there, and the caller's object keeps that value afterwards.
            tcpa.lastUpdateTime = 0;
            string fpath = Application.streamingAssetsPath;
            fpath += "/ProtoBufBytes/TpveStation4ProtoArray.bytes";
            FileInfo fi = new FileInfo(fpath);
            string pth = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tpveStationItems.Count + fpath + "|" + pth);
            byte[] ret = ProtoBufUtil.ProtoBufToBytes<TpveStation4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(fpath, ret);
        }

        /// <summary>
        /// 加载TpveStation4ProtoArray对象（跨平台兼容）
        /// </summary>
        public static void loadProtobufBytes(Action<TpveStation4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fpath = Application.streamingAssetsPath + "/ProtoBufBytes/TpveStation4ProtoArray.bytes";
                if (!fpath.Contains("://"))
                {
                    fpath = "file://" + fpath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TpveStation4ProtoArray>(fpath, loadSuccCallBack, failCallBack);
            }
            else
            { 
                // Other platforms take the array from loadTpveStation4ProtoArrayFromCsvFile, so
                // the callback runs before this method returns. failCallBack is used only when
                // that call returns null, and each callback is skipped when it is null.
                TpveStation4ProtoArray localObj = loadTpveStation4ProtoArrayFromCsvFile();
                if (localObj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(localObj);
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
        #endregion
   
    } //TpveStation4ProtoArrayCsvHelper
} // namespace
