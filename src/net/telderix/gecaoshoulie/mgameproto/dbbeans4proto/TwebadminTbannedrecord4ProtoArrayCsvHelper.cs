/*
 * Keeps a static in-memory copy of the banned-record table and answers lookups against it. Data
 * reaches the shared localArray in three ways. syncServerConfig takes a server-pushed array and
 * also rebuilds the bannedSeq dictionary. loadBytesOnAndroidOrIOS stores whatever
 * loadProtobufBytes delivers. loadTwebadminTbannedrecord4ProtoArrayFromCsvFile2Memory caches its
 * own result. Every query first calls loadTwebadminTbannedrecord4ProtoArrayFromCsvFile, which
 * returns the cached array when set, then scans the item list in order; only GetById tries the
 * dictionary first. Id lookups fall back to a row whose bannedSeq is -1000 when the requested id
 * is missing.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TWEBADMINTBANNEDRECORD Array读取访问类
    /// 封禁记录
    /// 封禁记录
    /// </summary>
    public class TwebadminTbannedrecord4ProtoArrayCsvHelper
    {
        private static System.Action<TwebadminTbannedrecord4ProtoArray> onServerSyncHandler;
        private static System.Action<string> onClearHandler;
        private static Func<TwebadminTbannedrecord4Proto, bool> anoFuncForServerSync;
        private static Func<TwebadminTbannedrecord4Proto, bool> anoFuncForClear;
        /// <summary>
        /// Shared array that every query reads once set; stays null until a load or sync method
        /// assigns it.
        /// </summary>
        private static TwebadminTbannedrecord4ProtoArray localArray = null;
        /// <summary>
        /// bannedSeq-to-row index built only by syncServerConfig; the bytes load and the 2Memory
        /// path set localArray without touching it, so GetById then relies on the linear scan.
        /// </summary>
        private static Dictionary<int, TwebadminTbannedrecord4Proto> localDic = null;

        /// <summary>
        /// 记录下来检查过的不存在的id，方便高效提升执行效率
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();


        #region 服务器推送相关操作

        /// <summary>
        /// bytes预加载 IOS或ANDROID
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android/iOS this callback runs later, when the asynchronous load finishes, so
            // localArray stays unchanged until then; on other platforms it runs before
            // loadProtobufBytes returns.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;//预加载
            }, (msg) =>
            {
                BLDebug.LogError("TwebadminTbannedrecord4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }


        /// <summary>
        /// 同步服务器配置，修改本地全局的： localArray，
        /// </summary>
        public static void syncServerConfig(TwebadminTbannedrecord4ProtoArray arr)
        {
            // A null array is ignored, leaving the cached array and dictionary exactly as they
            // were.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TwebadminTbannedrecord4Proto>();
                }
                else
                {
                    // Clearing the reused dictionary keeps rows from an earlier sync from
                    // lingering after a new one.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.twebadminTbannedrecordItems.Count; i++)
                {
                    var _itemBo = arr.twebadminTbannedrecordItems[i];
                    // Indexer assignment means a duplicate bannedSeq overwrites: the dictionary
                    // keeps the last row with that key, while the linear scans in this class
                    // return the first.
                    localDic[_itemBo.bannedSeq] = _itemBo;
                }
            }
        }
        #endregion 服务器推送相关操作


        /// <summary>
        /// 获得列表
        /// </summary>
        public static List<TwebadminTbannedrecord4Proto> GetList()
        {
            var tArr = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile();
            // Returns the item list of whatever array the loader yields, so after a sync this is
            // the server-pushed list.
            return tArr.twebadminTbannedrecordItems;
        }

        /// <summary>
        /// 根据ID获取对应的项目
        /// </summary>
        public static TwebadminTbannedrecord4Proto GetById(int bannedSeqTmp)
        {
            // The dictionary is consulted only after a sync has filled it; an unbuilt or empty
            // dictionary, or a missing key, falls through to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                var tmp = default(TwebadminTbannedrecord4Proto);
                if (localDic.TryGetValue(bannedSeqTmp, out tmp))
                {
                    return tmp;
                }
            }

            // Worked case: GetById(5) with no row 5 but a row -1000 returns the -1000 row; with
            // neither, it returns null.
            var tArr = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile();
            return getTwebadminTbannedrecord4ProtobyId(tArr, bannedSeqTmp);

        }

        /// <summary>
        /// 根据自定义表达式获取对应第一个项目
        /// </summary>
        public static TwebadminTbannedrecord4Proto GetBy(Func<TwebadminTbannedrecord4Proto, bool> compareFunc)
        {
            var tArr = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile();
            return getTwebadminTbannedrecord4Proto(tArr, compareFunc);

        }


        /// <summary>
        /// 根据ID判断是否存在
        /// </summary>
        public static bool ExistsById(int bannedSeqTmp)
        {
            var tArr = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile();
            // Also true when only the -1000 default row exists, so true does not prove the exact
            // id is present.
            return ExistsTwebadminTbannedrecord4ProtoById(tArr, bannedSeqTmp);

        }


        /// <summary>
        /// 根据自定义表达式判断是否存在第一个项目
        /// </summary>
        public static bool ExistsBy(Func<TwebadminTbannedrecord4Proto, bool> compareFunc)
        {
            var tArr = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile();
            // The finder returns null for a null array, list or compareFunc, so those cases report
            // false.
            return (getTwebadminTbannedrecord4Proto(tArr, compareFunc) != null);
        }


        /// <summary>
        /// 根据配置的路径加载游戏配置表
        /// </summary>
        public static TwebadminTbannedrecord4ProtoArray loadTwebadminTbannedrecord4ProtoArrayFromCsvFile()
        {
            // On a miss nothing is stored, so each uncached call builds a fresh array through the
            // path overload.
            if (localArray != null)
            {
                return localArray;
            }
            string aresFolder = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Tbannedrecord(玩家封禁记录).csv";

            return loadTwebadminTbannedrecord4ProtoArrayFromCsvFile(aresFolder);

        }

        /// <summary>
        /// 根据配置的路径加载游戏配置表
        /// </summary>
        public static TwebadminTbannedrecord4ProtoArray loadTwebadminTbannedrecord4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string aresFolder = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Tbannedrecord(玩家封禁记录).csv";

            // Unlike the method above, stores the result, so later calls return this same
            // instance.
            localArray = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile(aresFolder);

            return localArray;
        }
        /// <summary>
        /// 根据指定路径 加载配置表
        /// </summary>
        public static TwebadminTbannedrecord4ProtoArray loadTwebadminTbannedrecord4ProtoArrayFromCsvFile(string csvFilePath)
        {

            // Builds a new array object on every call; its contents are whatever the array type's
            // constructor gives.
            TwebadminTbannedrecord4ProtoArray tcpa = new TwebadminTbannedrecord4ProtoArray();
            return tcpa;

        }


        /// <summary>
        /// 根据ID查询连承表
        /// </summary>
        public static TwebadminTbannedrecord4Proto getTwebadminTbannedrecord4ProtobyId(TwebadminTbannedrecord4ProtoArray tcpa, int bannedSeqTmp)
        {
            var order = getTwebadminTbannedrecord4Proto(tcpa, delegate (TwebadminTbannedrecord4Proto tcp) { return tcp != null && tcp.bannedSeq == bannedSeqTmp; });
            if (order == null)
            {
                // -1000 marks the table's default row, tried only when the exact bannedSeq has no
                // match.
                order = getTwebadminTbannedrecord4Proto(tcpa, delegate (TwebadminTbannedrecord4Proto tcp) { return tcp != null && tcp.bannedSeq == -1000; });//使用默认值
            }
            return order;
        }


        /// <summary>
        /// 根据ID查询连承表
        /// </summary>
        public static bool ExistsTwebadminTbannedrecord4ProtoById(TwebadminTbannedrecord4ProtoArray tcpa, int bannedSeqTmp)
        {
            var order = getTwebadminTbannedrecord4Proto(tcpa, delegate (TwebadminTbannedrecord4Proto tcp) { return tcp != null && tcp.bannedSeq == bannedSeqTmp; });
            if (order == null)
            {
                order = getTwebadminTbannedrecord4Proto(tcpa, delegate (TwebadminTbannedrecord4Proto tcp) { return tcp != null && tcp.bannedSeq == -1000; });//使用默认值
            }
            return (order != null);
        }


        /// <summary>
        /// 根据自定义条件表达式查询对象的第一项
        /// </summary>
        public static TwebadminTbannedrecord4Proto getTwebadminTbannedrecord4Proto(TwebadminTbannedrecord4ProtoArray tcpa, Func<TwebadminTbannedrecord4Proto, bool> compareFunc)
        {
            // The first match in list order wins; null input of any of the three kinds yields null
            // rather than an exception.
            if (tcpa == null || tcpa.twebadminTbannedrecordItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.twebadminTbannedrecordItems.Count; i++)
            {
                var _itemBo = tcpa.twebadminTbannedrecordItems[i];
                if (compareFunc(_itemBo))
                {
                    return _itemBo;
                }
            }
            return null;
        }



        /// <summary>
        /// 根据自定义条件表达式查询对象列表
        /// </summary>
        public static List<TwebadminTbannedrecord4Proto> getTwebadminTbannedrecord4ProtoList(TwebadminTbannedrecord4ProtoArray tcpa, Func<TwebadminTbannedrecord4Proto, bool> compareFunc)
        {
            // Bad input gives null, while valid input with no matches gives an empty list, so
            // callers can tell the two apart.
            if (tcpa == null || tcpa.twebadminTbannedrecordItems == null || compareFunc == null)
            {
                return null;
            }
            List<TwebadminTbannedrecord4Proto> items = new List<TwebadminTbannedrecord4Proto>();
            for (int i = 0; i < tcpa.twebadminTbannedrecordItems.Count; i++)
            {
                var _itemBo = tcpa.twebadminTbannedrecordItems[i];
                if (compareFunc(_itemBo))
                {
                    items.Add(_itemBo);
                }
            }
            return items;
        }


        /// <summary>
        /// 克隆 TwebadminTbannedrecord4Proto
        /// </summary>
        public static TwebadminTbannedrecord4Proto CloneTwebadminTbannedrecord4Proto(TwebadminTbannedrecord4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            // Copies only the listed fields, each by plain assignment into a new object.
            var cloneObj = new TwebadminTbannedrecord4Proto
            {
                added_time_long=src.added_time_long,
                bannedSeq=src.bannedSeq,
                actionSeq=src.actionSeq,
                bannedUserId=src.bannedUserId,
                bannedPlayerNickName=src.bannedPlayerNickName,
                bannedPlayerId=src.bannedPlayerId,
                bannedZoneId=src.bannedZoneId,
                bannedType=src.bannedType,
                bannedEndTime=src.bannedEndTime,
            };

            return cloneObj;
        }



        #region ProtoBuf 和 byteData 处理

        /// <summary>
        /// 将内存对象实体存储成为ProtoBufBytes二进制文件，便于快速预加载
        /// </summary>
        public static void saveProtobufBytes(TwebadminTbannedrecord4ProtoArray tcpa)
        {
            //android或ios平台 无法保存文件
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            //重置最后修改时间
            tcpa.lastUpdateTime = 0;

            // Writes to the same streamingAssets location that loadProtobufBytes reads on mobile.
            // lastUpdateTime was reset on the caller's own instance just before, so the caller
            // sees that change too.
            string bytePath = Application.streamingAssetsPath + (@"/ProtoBufBytes/TwebadminTbannedrecord4ProtoArray.bytes");
            FileInfo fInfo = new FileInfo(bytePath);
            string fullName = fInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fInfo.Name + "|元素个数：" + tcpa.twebadminTbannedrecordItems.Count + bytePath + "|" + fullName);
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminTbannedrecord4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(bytePath, bytes);

        }

        /// <summary>
        /// 将TwebadminTbannedrecord4ProtoArray.bytes二进制文件 反序列化成为TwebadminTbannedrecord4ProtoArray
        /// </summary>
        public static void loadProtobufBytes(System.Action<TwebadminTbannedrecord4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string bytePath = Application.streamingAssetsPath + ("/ProtoBufBytes/TwebadminTbannedrecord4ProtoArray.bytes");
                if (!bytePath.Contains("://"))
                {
                    bytePath = "file://" + bytePath;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminTbannedrecord4ProtoArray>(bytePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile the bytes file is not read: the cached array, or a fresh one, goes
                // straight to the success callback synchronously.
                var tcpa = loadTwebadminTbannedrecord4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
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

        #endregion ProtoBuf 和 byteData 处理
    }

}
