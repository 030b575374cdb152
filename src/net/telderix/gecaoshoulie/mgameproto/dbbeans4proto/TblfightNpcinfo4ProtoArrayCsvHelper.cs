/*
 * Keeps a table of NPC fight-attribute records in memory, both as a protobuf array and as an
 * id-keyed dictionary, and answers lookups against it. Data comes in through syncServerConfig,
 * which fills both caches, or through loadProtobufBytes. On Android and iOS that method reads
 * serialized bytes from streaming assets through WWW, and loadBytesOnAndroidOrIOS stores only the
 * array. Most lookups get the array from loadTblfightNpcinfo4ProtoArrayFromCsvFile, which returns
 * the cached array when there is one, and then scan its item list in order with a predicate. Only
 * GetById tries the dictionary first. saveProtobufBytes writes an array out on non-mobile
 * platforms.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    public class TblfightNpcinfo4ProtoArrayCsvHelper
    {


        /// <summary>
        /// Shared cache read by every lookup. It is set by loadBytesOnAndroidOrIOS,
        /// syncServerConfig and the 2Memory loader, and null means nothing has been cached yet.
        /// </summary>
        private static TblfightNpcinfo4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig, so it stays null or stale after the other
        /// loaders run.
        /// </summary>
        private static Dictionary<int, TblfightNpcinfo4Proto> localDic = null;

        /// <summary>
        /// On mobile the load is asynchronous, so localArray stays null until the success callback
        /// fires. localDic is not built here, which means GetById falls back to a linear scan.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TblfightNpcinfo4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TblfightNpcinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument is ignored and the previous caches are kept. Duplicate ids resolve to
        /// the last item: items with ids 5, 7, 5 leave key 5 mapped to the third item.
        /// </summary>
        public static void syncServerConfig(TblfightNpcinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblfightNpcinfo4Proto>();
                }
                else
                {
                    // Clearing rather than keeping old entries ensures ids missing from the new
                    // array cannot still be found through the dictionary.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tblfightNpcinfoItems.Count; i++)
                {
                    TblfightNpcinfo4Proto tbl = arr.tblfightNpcinfoItems[i];
                    localDic[tbl.id] = tbl;
                }
            }
        }
        public static List<TblfightNpcinfo4Proto> GetList()
        {
            TblfightNpcinfo4ProtoArray arr = loadTblfightNpcinfo4ProtoArrayFromCsvFile();
            // Returns the array's own list object, so when the array is cached, changes the caller
            // makes to this list change the cache.
            return arr.tblfightNpcinfoItems;
        }
        public static TblfightNpcinfo4Proto GetById(Int32 idTmp)
        {
            #region 超大数据，需要特殊处理
            // The dictionary is used only after syncServerConfig has put at least one entry in it.
            // A miss falls through to the linear scan below, which also applies the -1000
            // fallback.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TblfightNpcinfo4Proto tmp = null;
                if (localDic.TryGetValue(idTmp, out tmp))
                {
                    return tmp;
                }
            }
            #endregion

            TblfightNpcinfo4ProtoArray arr = loadTblfightNpcinfo4ProtoArrayFromCsvFile();
            // For example, a request for id 42 with no such row returns the row whose id is -1000
            // if the table has one, and null otherwise.
            return getTblfightNpcinfo4ProtobyId(arr, idTmp);
        }
        public static TblfightNpcinfo4Proto GetBy(Func<TblfightNpcinfo4Proto, bool> compareFunc)
        {
            TblfightNpcinfo4ProtoArray arr = loadTblfightNpcinfo4ProtoArrayFromCsvFile();
            return getTblfightNpcinfo4Proto(arr, compareFunc);
        }
        public static bool ExistsById(Int32 idTmp)
        {
            TblfightNpcinfo4ProtoArray arr = loadTblfightNpcinfo4ProtoArrayFromCsvFile();
            return ExistsTblfightNpcinfo4ProtoById(arr, idTmp);
        }
        private static HashSet<int> notExistIdList = new HashSet<int>();
        public static bool ExistsBy(Func<TblfightNpcinfo4Proto, bool> compareFunc)
        {
            TblfightNpcinfo4ProtoArray arr = loadTblfightNpcinfo4ProtoArrayFromCsvFile();
            // Unlike ExistsById, there is no -1000 fallback here: the result is true only if some
            // item satisfies compareFunc.
            TblfightNpcinfo4Proto tcp = getTblfightNpcinfo4Proto(arr, compareFunc);
            return tcp != null;
        }
        /// <summary>
        /// 加载 Tblfight_战斗相关属性表_Npcinfo怪物属性表.csv
        /// </summary>
        public static TblfightNpcinfo4ProtoArray loadTblfightNpcinfo4ProtoArrayFromCsvFile()
        {
            // Without a cached array, the result of the path overload is not stored, so every call
            // builds a fresh array.
            if (localArray != null)
            {
                return localArray;
            }
            string path = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Npcinfo(怪物属性表).csv";
            return loadTblfightNpcinfo4ProtoArrayFromCsvFile(path);
        }

        public static TblfightNpcinfo4ProtoArray loadTblfightNpcinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string path = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Npcinfo(怪物属性表).csv";
            TblfightNpcinfo4ProtoArray arr = loadTblfightNpcinfo4ProtoArrayFromCsvFile(path);
            // Storing the result is what makes later calls to both loaders return this same array.
            localArray = arr;
            return localArray;
        }
        public static TblfightNpcinfo4ProtoArray loadTblfightNpcinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {

            TblfightNpcinfo4ProtoArray tmpArr = new TblfightNpcinfo4ProtoArray();

            return tmpArr;
        }
        /// <summary>
        /// Two linear scans: first for the exact id, then for the row with id -1000 as a default.
        /// Returns null only when neither exists.
        /// </summary>
        public static TblfightNpcinfo4Proto getTblfightNpcinfo4ProtobyId(TblfightNpcinfo4ProtoArray tcpa, Int32 idTmp)
        {
            TblfightNpcinfo4Proto retTCP = getTblfightNpcinfo4Proto(tcpa, (TblfightNpcinfo4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (retTCP == null)
            {
                retTCP = getTblfightNpcinfo4Proto(tcpa, (TblfightNpcinfo4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return retTCP;
        }

        /// <summary>
        /// Because of the -1000 fallback, this returns true for a missing id whenever the default
        /// row exists. It therefore reports whether getTblfightNpcinfo4ProtobyId would return a
        /// record, not whether this id is present.
        /// </summary>
        public static bool ExistsTblfightNpcinfo4ProtoById(TblfightNpcinfo4ProtoArray tcpa, Int32 idTmp)
        {
            TblfightNpcinfo4Proto retTCP = getTblfightNpcinfo4Proto(tcpa, (TblfightNpcinfo4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (retTCP == null)
            {
                retTCP = getTblfightNpcinfo4Proto(tcpa, (TblfightNpcinfo4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return retTCP != null;
        }
        /// <summary>
        /// Returns the first match in list order, or null on null inputs or no match. Null items
        /// are passed to compareFunc, so predicates must handle null, as the id lambdas above do.
        /// </summary>
        public static TblfightNpcinfo4Proto getTblfightNpcinfo4Proto(TblfightNpcinfo4ProtoArray tcpa, Func<TblfightNpcinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblfightNpcinfoItems == null || compareFunc == null)
            {
                return null;
            }
            TblfightNpcinfo4Proto retTCP = null;
            for (int i = 0; i < tcpa.tblfightNpcinfoItems.Count; i++)
            {
                TblfightNpcinfo4Proto tcp = tcpa.tblfightNpcinfoItems[i];
                if (compareFunc(tcp))
                {
                    retTCP = tcp;
                    break;
                }
            }
            return retTCP;
        }
        /// <summary>
        /// Null inputs give null, while no matches give an empty list, so callers can tell the two
        /// cases apart.
        /// </summary>
        public static List<TblfightNpcinfo4Proto> getTblfightNpcinfo4ProtoList(TblfightNpcinfo4ProtoArray tcpa, Func<TblfightNpcinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblfightNpcinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TblfightNpcinfo4Proto> retLists = new List<TblfightNpcinfo4Proto>();
            for (int i = 0; i < tcpa.tblfightNpcinfoItems.Count; i++)
            {
                TblfightNpcinfo4Proto tcp = tcpa.tblfightNpcinfoItems[i];
                if (compareFunc(tcp))
                {
                    retLists.Add(tcp);
                }
            }
            return retLists;
        }
        /// <summary>
        /// Copies each listed field by plain assignment. A field added to TblfightNpcinfo4Proto has
        /// to be added here too, or clones will carry its default value.
        /// </summary>
        public static TblfightNpcinfo4Proto CloneTblfightNpcinfo4Proto(TblfightNpcinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TblfightNpcinfo4Proto dst = new TblfightNpcinfo4Proto();
            dst.added_time_long = src.added_time_long;
            dst.id = src.id;
            dst.assetName = src.assetName;
            dst.npcDescription = src.npcDescription;
            dst.headIcon = src.headIcon;
            dst.dengji = src.dengji;
            dst.npcmingcheng = src.npcmingcheng;
            dst.aileixing = src.aileixing;
            dst.moxingid = src.moxingid;
            dst.runSpeed = src.runSpeed;
            dst.isMoveByProgram = src.isMoveByProgram;
            dst.dengchangfangshi = src.dengchangfangshi;
            dst.npcleixingbiaozhi = src.npcleixingbiaozhi;
            dst.yuansubiaozhi = src.yuansubiaozhi;
            dst.shanghaiLeixing = src.shanghaiLeixing;
            dst.attrShengmingshangxian = src.attrShengmingshangxian;
            dst.attrWuligongji = src.attrWuligongji;
            dst.attrNenglianggongji = src.attrNenglianggongji;
            dst.attrWulifangyu = src.attrWulifangyu;
            dst.attrNengliangfangyu = src.attrNengliangfangyu;
            dst.attrWulichuantou = src.attrWulichuantou;
            dst.attrNengliangchuantou = src.attrNengliangchuantou;
            dst.attrBaoji = src.attrBaoji;
            dst.attrBaojishanghai = src.attrBaojishanghai;
            dst.attrBaojidikang = src.attrBaojidikang;
            dst.attrBaoshangjianmian = src.attrBaoshangjianmian;
            dst.zhanlibiaoji = src.zhanlibiaoji;
            dst.zhanlishuzhi = src.zhanlishuzhi;
            dst.attrNengliangshangxian = src.attrNengliangshangxian;
            dst.meimiaonenglianghuifulv = src.meimiaonenglianghuifulv;
            dst.jichuyidongsudu = src.jichuyidongsudu;
            dst.kongzhishijianshuaijianzhishu = src.kongzhishijianshuaijianzhishu;
            dst.chushengxiedaixiaoguo1 = src.chushengxiedaixiaoguo1;
            dst.chushengxiedaixiaoguo2 = src.chushengxiedaixiaoguo2;
            dst.chushengxiedaixiaoguo3 = src.chushengxiedaixiaoguo3;
            dst.jifeijuli = src.jifeijuli;
            dst.jituijuli = src.jituijuli;
            dst.feixinggaodu = src.feixinggaodu;
            dst.batizhi = src.batizhi;
            dst.timetorecover = src.timetorecover;
            dst.slowshiedrecoverspeed = src.slowshiedrecoverspeed;
            dst.timetofastrecover = src.timetofastrecover;
            dst.fastshiedrecoverspeed = src.fastshiedrecoverspeed;
            dst.qijue1Shangxian = src.qijue1Shangxian;
            dst.qijue1Xiaxian = src.qijue1Xiaxian;
            dst.qijue2Shangxian = src.qijue2Shangxian;
            dst.qijue2Xiaxian = src.qijue2Xiaxian;
            dst.qijuebuff = src.qijuebuff;
            dst.initEffect = src.initEffect;
            dst.bloodVolume = src.bloodVolume;

            return dst;
        }

        /// <summary>
        /// 存储数据 到本地磁盘
        /// </summary>
        public static void saveProtobufBytes(TblfightNpcinfo4ProtoArray tcpa)
        {
            // Writing is skipped on iOS and Android, where streaming assets are only read, through
            // WWW in loadProtobufBytes.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // This modifies the caller's array before serializing, so the written bytes always
            // carry lastUpdateTime 0.
            tcpa.lastUpdateTime = 0;
            string bytesFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightNpcinfo4ProtoArray.bytes";

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(bytesFileName);
            string fullName = fileInfo.FullName;

            // tcpa and its item list must be non-null, because the item count is read here for the
            // log line before serialization.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tblfightNpcinfoItems.Count + bytesFileName + "|" + fullName);
            byte[] content = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(bytesFileName, content);
        }

        /// <summary>
        /// 加载数据 
        /// </summary>
        public static void loadProtobufBytes(Action<TblfightNpcinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string bytesFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightNpcinfo4ProtoArray.bytes";

                if (!bytesFileName.Contains("://"))
                {
                    bytesFileName = "file://" + bytesFileName;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightNpcinfo4ProtoArray>(bytesFileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Non-mobile platforms load synchronously, so one of the callbacks runs before
                // this method returns.
                TblfightNpcinfo4ProtoArray objTmp = TblfightNpcinfo4ProtoArrayCsvHelper.loadTblfightNpcinfo4ProtoArrayFromCsvFile();
                if (objTmp != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(objTmp);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // Failure is reported only when the loader returns null, and a null
                        // failCallBack silently drops it.
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
