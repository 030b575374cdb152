using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    //TImBigBoss(我是Boss)_Playerattribute(玩家属性)
    public class TimbigbossPlayerattribute4ProtoArrayCsvHelper
    {
        //读取windows下的文件和在ios或android下读取压缩文件不相同
        //ios和android下读取二进制文件
        private static TimbigbossPlayerattribute4ProtoArray localArray = null;

        #region 本地字典---开始
        //读取完数据之后保存一份字典本地缓存
        private static Dictionary<int, TimbigbossPlayerattribute4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        #endregion 本地字典---结束

        /// <summary>
        /// Stores the loaded array in localArray but leaves localDic untouched, so GetById keeps
        /// using the linear scan until syncServerConfig runs. On Android and iOS the assignment
        /// happens when the WWW load completes; on other platforms it happens before this method
        /// returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TimbigbossPlayerattribute4ProtoArray obj) {
                localArray = obj;
            }, delegate (string msg) { BLDebug.LogError("TimbigbossPlayerattribute4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }

        public static void syncServerConfig(TimbigbossPlayerattribute4ProtoArray arr)
        {
            // A null argument is ignored and the previous cache stays in place.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is cleared rather than merged, so no row from an earlier sync
                // survives alongside the new ones.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TimbigbossPlayerattribute4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int idx = 0; idx < arr.timbigbossPlayerattributeItems.Count; idx++)
                {
                    TimbigbossPlayerattribute4Proto tcp = arr.timbigbossPlayerattributeItems[idx];
                    // Indexer assignment tolerates duplicate ids and the last row wins here, while
                    // the linear scans return the first. With id 7 at positions 0 and 1, GetById
                    // returns position 1 after a sync, but the scan returns position 0.
                    localDic[tcp.id] = tcp;
                }
            }
        }

        /// <summary>
        /// Returns the cached list itself rather than a copy, so any change the caller makes is
        /// seen by every later lookup.
        /// </summary>
        public static List<TimbigbossPlayerattribute4Proto> GetList()
        {
            TimbigbossPlayerattribute4ProtoArray ta = loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile();
            return ta.timbigbossPlayerattributeItems;
        }

        public static TimbigbossPlayerattribute4Proto GetById(int idTmp)
        {
            // All three conditions must hold; after loadBytesOnAndroidOrIOS alone localDic is
            // still null, so this branch is skipped.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TimbigbossPlayerattribute4Proto protoTmp = null;
                if (localDic.TryGetValue(idTmp, out protoTmp))
                {
                    return protoTmp;
                }
            }

            // Also reached on a dictionary miss. For example, id 5 absent from the dictionary is
            // searched again in the array; if it is still absent the -1000 row is returned, or
            // null if that row is missing too.
            return getTimbigbossPlayerattribute4ProtobyId(loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TimbigbossPlayerattribute4Proto GetBy(Func<TimbigbossPlayerattribute4Proto, bool> compareFunc)
        {
            return getTimbigbossPlayerattribute4Proto(loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // True whenever a -1000 row exists, even if idTmp itself is absent, because the same
            // fallback as getTimbigbossPlayerattribute4ProtobyId is applied.
            return ExistsTimbigbossPlayerattribute4ProtoById(loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TimbigbossPlayerattribute4Proto, bool> compareFunc)
        {
            // No -1000 fallback applies here: only a row that satisfies compareFunc makes this
            // true.
            return getTimbigbossPlayerattribute4Proto(loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TimbigbossPlayerattribute4ProtoArray loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile()
        {
            // Nothing loaded here is stored, so with an empty cache every call builds a new array
            // instance; the 2Memory variant below keeps its result.
            if (localArray != null)
            {
                return localArray;
            }
            else
            {
                //项目目录下的路径
                string path = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Playerattribute(玩家属性).csv";
                return loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(path);
            }
        }

        public static TimbigbossPlayerattribute4ProtoArray loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            else
            {
                //项目目录下的路径
                string path = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Playerattribute(玩家属性).csv";
                // Once assigned, later calls reuse this instance, though localDic is still not
                // built.
                localArray = loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(path);
                return localArray;
            }
        }

        public static TimbigbossPlayerattribute4ProtoArray loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call constructs and returns a new array object.
            TimbigbossPlayerattribute4ProtoArray tcpaTmp = new TimbigbossPlayerattribute4ProtoArray();
            return tcpaTmp;
        }

        //得到特定id的TimbigbossPlayerattribute4Proto
        public static TimbigbossPlayerattribute4Proto getTimbigbossPlayerattribute4ProtobyId(TimbigbossPlayerattribute4ProtoArray tcpa, int idTmp)
        {
            TimbigbossPlayerattribute4Proto tmp = null;

            // The predicate tests for null first, so null entries are passed over rather than
            // dereferenced.
            tmp = getTimbigbossPlayerattribute4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (tmp == null)
            {
                // Id -1000 serves as the default row for unknown ids; this second full scan runs
                // only when the first finds nothing.
                tmp = getTimbigbossPlayerattribute4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }

            return tmp;

        }

        //是否存在特定id的TimbigbossPlayerattribute4Proto
        public static bool ExistsTimbigbossPlayerattribute4ProtoById(TimbigbossPlayerattribute4ProtoArray tcpa, int idTmp)
        {
            TimbigbossPlayerattribute4Proto tmp = null;

            tmp = getTimbigbossPlayerattribute4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (tmp == null)
            {
                tmp = getTimbigbossPlayerattribute4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }

            return tmp != null;
        }



        //得到TimbigbossPlayerattribute4Proto
        public static TimbigbossPlayerattribute4Proto getTimbigbossPlayerattribute4Proto(TimbigbossPlayerattribute4ProtoArray tcpa, Func<TimbigbossPlayerattribute4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate all give null, the same result as no
            // match.
            if (tcpa == null || tcpa.timbigbossPlayerattributeItems == null || compareFunc == null) return null;

            for (int idx = 0; idx < tcpa.timbigbossPlayerattributeItems.Count; idx++)
            {
                TimbigbossPlayerattribute4Proto tcp = tcpa.timbigbossPlayerattributeItems[idx];
                if (compareFunc(tcp))
                {
                    // The first match wins, so later rows with the same id are never returned from
                    // this method.
                    return tcp;
                }
            }


            return null;

        }


        //得到List<TimbigbossPlayerattribute4Proto>
        public static List<TimbigbossPlayerattribute4Proto> getTimbigbossPlayerattribute4ProtoList(TimbigbossPlayerattribute4ProtoArray tcpa, Func<TimbigbossPlayerattribute4Proto, bool> compareFunc)
        {
            // Null inputs return null, while valid inputs with no match return an empty list, so
            // callers must handle both results.
            if (tcpa == null || tcpa.timbigbossPlayerattributeItems == null || compareFunc == null) return null;

            List<TimbigbossPlayerattribute4Proto> ltcpaTmp = new List<TimbigbossPlayerattribute4Proto>();

            for (int idx = 0; idx < tcpa.timbigbossPlayerattributeItems.Count; idx++)
            {
                TimbigbossPlayerattribute4Proto tcp = tcpa.timbigbossPlayerattributeItems[idx];
                if (compareFunc(tcp))
                {
                    ltcpaTmp.Add(tcp);
                }
            }


            return ltcpaTmp;

        }

        public static TimbigbossPlayerattribute4Proto CloneTimbigbossPlayerattribute4Proto(TimbigbossPlayerattribute4Proto src)
        {
            if (src == null) return null;
            // Copies every field by assignment into a new instance, so reassigning a field on the
            // copy leaves the cached source row unchanged.
            TimbigbossPlayerattribute4Proto tmp = new TimbigbossPlayerattribute4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                playerLevel = src.playerLevel,
                attrShengmingshangxian = src.attrShengmingshangxian,
                attrWuligongji = src.attrWuligongji,
                attrNenglianggongji = src.attrNenglianggongji,
                attrWulifangyu = src.attrWulifangyu,
                attrNengliangfangyu = src.attrNengliangfangyu,
                attrWulichuantou = src.attrWulichuantou,
                attrNengliangchuantou = src.attrNengliangchuantou,
                attrBaoji = src.attrBaoji,
                attrBaojishanghai = src.attrBaojishanghai,
                attrBaojidikang = src.attrBaojidikang,
                attrBaoshangjianmian = src.attrBaoshangjianmian,
                jichengxishu = src.jichengxishu,
                zhanlishuzhi = src.zhanlishuzhi,
                batizhi = src.batizhi,
                timeToQuick = src.timeToQuick,
                slowShiedRecoverSpeed = src.slowShiedRecoverSpeed,
                fastShiedRecoverSpeed = src.fastShiedRecoverSpeed,
                timetofastrecover = src.timetofastrecover
            };

            return tmp;
        }

        //在编辑器模式下可用，用于在编辑器下转换数据到Unity3D可加载的二进制文件
        public static void saveProtobufBytes(TimbigbossPlayerattribute4ProtoArray tcpa)
        {
            //移动平台下禁用编辑器下的方式
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) return;

            // This changes the caller's array, so lastUpdateTime is 0 both in the written bytes
            // and in the passed object afterwards.
            tcpa.lastUpdateTime = 0;

            //加载的路径
            string targetFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossPlayerattribute4ProtoArray.bytes";

            System.IO.FileInfo ssfi = new System.IO.FileInfo(targetFilePath);
            string fullName = ssfi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + ssfi.Name + "|元素个数：" + tcpa.timbigbossPlayerattributeItems.Count + targetFilePath + "|" + fullName);
            // The target path is the same one loadProtobufBytes reads on mobile, so the bytes
            // written here are what devices load.
            var tmp = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(targetFilePath, tmp);
        }

        public static void loadProtobufBytes(System.Action<TimbigbossPlayerattribute4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            // Only Android and iOS read the bytes file; every other platform goes through the
            // in-memory loader synchronously.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //加载的路径
                string url = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossPlayerattribute4ProtoArray.bytes";
                if (!url.Contains("://"))
                {
                    url = "file://" + url;
                }
                // The callbacks fire when the request finishes, not before this method returns.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TimbigbossPlayerattribute4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This returns either the cached array or a newly constructed one, so on this
                // branch the success callback receives a non-null array.
                TimbigbossPlayerattribute4ProtoArray tmp = loadTimbigbossPlayerattribute4ProtoArrayFromCsvFile();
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
