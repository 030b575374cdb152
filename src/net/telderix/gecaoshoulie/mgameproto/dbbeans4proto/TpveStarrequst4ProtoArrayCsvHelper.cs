/*
 * Caches and queries TpveStarrequst4Proto entries keyed by requestId. Data enters the shared
 * static localArray three ways: syncServerConfig, which also builds the localDic index;
 * loadBytesOnAndroidOrIOS, which loads serialized bytes on phones and drops that index; and
 * loadTpveStarrequst4ProtoArrayFromCsvFile2Memory. Every public lookup reads through
 * loadTpveStarrequst4ProtoArrayFromCsvFile, which returns the cached array when one is set, and
 * then scans it in list order. Only GetById tries the dictionary first. Id lookups fall back to an
 * entry with requestId -1000 when the requested id is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TpveStarrequst4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Runs on the callback path of loadProtobufBytes, so the cache changes only when the
        /// success callback fires. On failure the error is logged and the cache is left as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                // Setting localDic to null makes GetById skip the index and scan the new array. A
                // dictionary kept from an earlier syncServerConfig would otherwise keep returning
                // the old entries.
                localArray = obj;
                localDic = null;
            }, (msg) =>
            {
                // 直接用CSV文件
                BLDebug.LogError("TpveStarrequst4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        #region extends from dpe server config

        /// <summary>
        /// Shared cache read by every lookup. While it is null, each lookup builds a fresh array
        /// through the path overload.
        /// </summary>
        static TpveStarrequst4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig. When two entries share a requestId, the later
        /// one wins here, while the linear scans return the earlier one. Example: items with
        /// requestId 3 at index 0 and index 4 give GetById(3) the index-4 item, but GetBy(p =&gt;
        /// p.requestId == 3) the index-0 item.
        /// </summary>
        static Dictionary<int, TpveStarrequst4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// A null arr is ignored, so the current cache stays. Otherwise the index is rebuilt in
        /// place from the new list, so localArray and localDic describe the same data.
        /// </summary>
        public static void syncServerConfig(TpveStarrequst4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null) localDic = new Dictionary<int, TpveStarrequst4Proto>();
                else localDic.Clear();
                for (int i = 0; i < arr.tpveStarrequstItems.Count; i++)
                {
                    TpveStarrequst4Proto tmp = arr.tpveStarrequstItems[i];
                    localDic[tmp.requestId] = tmp;
                }
            }
        }

        public static List<TpveStarrequst4Proto> GetList()
        {
            return loadTpveStarrequst4ProtoArrayFromCsvFile().tpveStarrequstItems;
        }

        public static TpveStarrequst4Proto GetById(int requestIdTmp)
        {
            // The Count check stops an empty index, for example after syncing an empty list, from
            // deciding the result. Such cases, and any id missing from the index, fall through to
            // the scan below, which also applies the -1000 fallback.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TpveStarrequst4Proto proto = null;
                if (localDic.TryGetValue(requestIdTmp, out proto))
                {
                    return proto;
                }
            }
            return getTpveStarrequst4ProtobyId(loadTpveStarrequst4ProtoArrayFromCsvFile(), requestIdTmp);
        }

        public static TpveStarrequst4Proto GetBy(Func<TpveStarrequst4Proto, bool> compareFunc)
        {
            return getTpveStarrequst4Proto(loadTpveStarrequst4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int requestIdTmp)
        {
            return ExistsTpveStarrequst4ProtoById(loadTpveStarrequst4ProtoArrayFromCsvFile(), requestIdTmp);
        }

        public static bool ExistsBy(Func<TpveStarrequst4Proto, bool> compareFunc)
        {
            return getTpveStarrequst4Proto(loadTpveStarrequst4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        #endregion

        #region 公开static函数

        /// <summary>
        /// 从CSV数据文件加载对象
        /// <returns>The TpveStarrequst4ProtoArray.</returns>
        ///  
        public static TpveStarrequst4ProtoArray loadTpveStarrequst4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Starrequst（星级条件）.csv";
            return loadTpveStarrequst4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从CSV数据文件加载对象
        /// <returns>The TpveStarrequst4ProtoArray.</returns>
        ///  
        public static TpveStarrequst4ProtoArray loadTpveStarrequst4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Starrequst（星级条件）.csv";
            localArray = loadTpveStarrequst4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从CSV数据文件加载对象
        /// <returns>The TpveStarrequst4ProtoArray.</returns>
        ///  
        public static TpveStarrequst4ProtoArray loadTpveStarrequst4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TpveStarrequst4ProtoArray protoArray = new TpveStarrequst4ProtoArray();
            return protoArray;
        }

        /// <summary>
        /// 获取TpveStarrequst4ProtoArray中requestId为requestIdTmp的对象
        /// <returns>TpveStarrequst4Proto对象</returns>
        /// <param name="tcpa">TpveStarrequst4ProtoArray.</param>
        /// <param name="requestIdTmp">requestId.</param>
        public static TpveStarrequst4Proto getTpveStarrequst4ProtobyId(TpveStarrequst4ProtoArray tcpa, int requestIdTmp)
        {
            TpveStarrequst4Proto match = getTpveStarrequst4Proto(tcpa, delegate(TpveStarrequst4Proto tcp)
            {
                return tcp != null && tcp.requestId == requestIdTmp;
            });
            if (match == null)
            {
                match = getTpveStarrequst4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.requestId == -1000;
                });
            }
            
            return match;
        }

        /// <summary>
        /// 判断TpveStarrequst4Proto中requestId为requestIdTmp是否存在
        /// <returns>true:存在,false:不存在</returns>
        /// <param name="tcpa">TpveStarrequst4ProtoArray.</param>
        /// <param name="requestIdTmp">requestId.</param>
        public static bool ExistsTpveStarrequst4ProtoById(TpveStarrequst4ProtoArray tcpa, int requestIdTmp)
        {
            TpveStarrequst4Proto match = getTpveStarrequst4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.requestId == requestIdTmp;
            });
            if (match == null)
            {
                match = getTpveStarrequst4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.requestId == -1000;
                });
            }

            return match != null;
        }

        /// <summary>
        /// 获取TpveStarrequst4ProtoArray中满足compareFunc条件的TpveStarrequst4Proto对象
        /// <returns>TpveStarrequst4Proto对象</returns>
        /// <param name="tcpa">TpveStarrequst4ProtoArray.</param>
        /// <param name="compareFunc">compareFunc.</param>
        public static TpveStarrequst4Proto getTpveStarrequst4Proto(TpveStarrequst4ProtoArray tcpa, System.Func<TpveStarrequst4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpveStarrequstItems == null || compareFunc == null) return null;
            for (int i = 0; i < tcpa.tpveStarrequstItems.Count; i++)
            {
                TpveStarrequst4Proto tmp = tcpa.tpveStarrequstItems[i];
                if (compareFunc(tmp)) return tmp;
            }
            return null;
        }

        /// <summary>
        /// 获取TpveStarrequst4ProtoArray中满足compareFunc条件的TpveStarrequst4Proto对象列表
        /// <returns>TpveStarrequst4Proto对象列表</returns>
        /// <param name="tcpa">TpveStarrequst4ProtoArray.</param>
        /// <param name="compareFunc">compareFunc.</param>
        public static List<TpveStarrequst4Proto> getTpveStarrequst4ProtoList(TpveStarrequst4ProtoArray tcpa, System.Func<TpveStarrequst4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tpveStarrequstItems == null || compareFunc == null) return null;
            List<TpveStarrequst4Proto> list = new List<TpveStarrequst4Proto>();
            for (int i = 0; i < tcpa.tpveStarrequstItems.Count; i++)
            {
                TpveStarrequst4Proto tmp = tcpa.tpveStarrequstItems[i];
                if (compareFunc(tmp)) list.Add(tmp);
            }
            return list;
        }

        /// <summary>
        /// 复制TpveStarrequst4Proto对象
        /// <returns>TpveStarrequst4Proto对象</returns>
        /// <param name="src">源TpveStarrequst4Proto对象.</param>
        public static TpveStarrequst4Proto CloneTpveStarrequst4Proto(TpveStarrequst4Proto src)
        {
            if (src == null) return null;
            TpveStarrequst4Proto obj = new TpveStarrequst4Proto();
            obj.added_time_long = src.added_time_long;
            obj.requestId = src.requestId;
            obj.conditionId = src.conditionId;
            obj.canshu1 = src.canshu1;
            obj.canshu2 = src.canshu2;
            obj.canshu3 = src.canshu3;
            obj.canshu4 = src.canshu4;
            obj.canshu5 = src.canshu5;
            obj.canshu6 = src.canshu6;
            obj.conditionIntro = src.conditionIntro;
            return obj;
        }
        /// <summary>
        /// 保存当前版本的ProtoBuf二进制文件，安卓和ios下不保存
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TpveStarrequst4ProtoArray tcpa)
        {
            // On phones StreamingAssets is packaged read-only content, so writing is skipped
            // there.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // lastUpdateTime is reset on the caller's own object before serializing, so the
            // written bytes carry 0 in that field and the caller sees the change.
            tcpa.lastUpdateTime = 0;
            string fpath = Application.streamingAssetsPath;
            fpath += "/ProtoBufBytes/TpveStarrequst4ProtoArray.bytes";
            FileInfo fi = new FileInfo(fpath);
            string pth = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tpveStarrequstItems.Count + fpath + "|" + pth);
            byte[] ret = ProtoBufUtil.ProtoBufToBytes<TpveStarrequst4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(fpath, ret);
        }

        /// <summary>
        /// 加载TpveStarrequst4ProtoArray对象（跨平台兼容）
        /// </summary>
        public static void loadProtobufBytes(Action<TpveStarrequst4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fpath = Application.streamingAssetsPath + "/ProtoBufBytes/TpveStarrequst4ProtoArray.bytes";
                if (!fpath.Contains("://"))
                {
                    fpath = "file://" + fpath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TpveStarrequst4ProtoArray>(fpath, loadSuccCallBack, failCallBack);
            }
            else
            { 
                // Other platforms answer synchronously from
                // loadTpveStarrequst4ProtoArrayFromCsvFile, so loadSuccCallBack runs before this
                // method returns. failCallBack fires only if that call returns null.
                TpveStarrequst4ProtoArray localObj = loadTpveStarrequst4ProtoArrayFromCsvFile();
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
   
    } //TpveStarrequst4ProtoArrayCsvHelper
} // namespace
