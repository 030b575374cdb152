/*
 * Keeps a process-wide static cache of ranked-game energy-package records and answers lookups by
 * id or by predicate from it. Data enters the cache three ways: syncServerConfig replaces the
 * array and rebuilds an id dictionary, loadBytesOnAndroidOrIOS fills only the array, and the
 * 2Memory loader caches the CSV loader's result. Every public lookup goes through
 * loadTrankedgameEnergypackage4ProtoArrayFromCsvFile, which returns the cached array when there is
 * one, and then scans the list in order. Only GetById tries the dictionary first.
 * saveProtobufBytes writes an array into StreamingAssets on non-mobile platforms so that
 * loadProtobufBytes can read it on devices.
 */
#region Using

using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.dtobeans4proto;
using UnityEngine;

#endregion


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankedgameEnergypackage4ProtoArrayCsvHelper
    {
        /// <summary>
        ///     本地数据缓存
        ///     缓存机制：无论从CSV还是从二进制读取，都应该在第一次读取后缓存得
        /// </summary>
        private static TrankedgameEnergypackage4ProtoArray localArray = null;

        /// <summary>
        ///     本地数据缓存Dictionary方式
        ///     缓存机制：无论从CSV还是从二进制读取，都应该在第一次读取后缓存得
        /// </summary>
        private static Dictionary<int, TrankedgameEnergypackage4Proto> localDic = null;

        /// <summary>
        ///     本地数据缓存不存在的id
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Stores the result in localArray but never fills localDic, so GetById keeps using the
        /// linear scan until syncServerConfig has run; a load failure is only logged and leaves the
        /// cache as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
                (obj) =>
                {
                    localArray = obj;
                },
                (msg) =>
                {
                    BLDebug.LogError("TrankedgameEnergypackage4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

        /// <summary>
        ///     从服务端同步数据并更新本地
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrankedgameEnergypackage4ProtoArray arr)
        {
            // A null argument keeps the previous cache intact instead of clearing it.
            if (arr == null)
            {
                return;
            }
            // The array is swapped first and the dictionary is then rebuilt from that same array,
            // so both describe the same data once the method returns.
            localArray = arr;
            if (localDic == null)
            {
                localDic = new Dictionary<int, TrankedgameEnergypackage4Proto>();
            }
            else
            {
                localDic.Clear();
            }
            for (var i = 0; i < arr.trankedgameEnergypackageItems.Count; i++)
            {
                var item = arr.trankedgameEnergypackageItems[i];
                // The indexer is used instead of Add so a repeated id does not throw; the later
                // item wins. For example, two items with id 3 leave the second one in the
                // dictionary, while the linear scan in getTrankedgameEnergypackage4Proto would
                // return the first.
                localDic[item.id] = item;
            }
        }

        public static List<TrankedgameEnergypackage4Proto> GetList()
        {
            // When nothing is cached, this goes through the non-caching loader on every call; the
            // result can be null if the array holds no list.
            return loadTrankedgameEnergypackage4ProtoArrayFromCsvFile().trankedgameEnergypackageItems;
        }

        public static TrankedgameEnergypackage4Proto GetById(int idTmp)
        {
            // The dictionary is used only when it has entries. A miss, e.g. GetById(7) with no id
            // 7, falls through to the scan, which returns the -1000 entry if one exists and
            // otherwise null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrankedgameEnergypackage4Proto tdgc = null;
                if (localDic.TryGetValue(idTmp, out tdgc))
                {
                    return tdgc;
                }
            }
            return getTrankedgameEnergypackage4ProtobyId(loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        ///     使用传入的compareFunc进行查询
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TrankedgameEnergypackage4Proto GetBy(System.Func<TrankedgameEnergypackage4Proto, bool> compareFunc)
        {
            // The first match in list order wins; a null predicate gives null.
            return getTrankedgameEnergypackage4Proto(loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTrankedgameEnergypackage4ProtoById(loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TrankedgameEnergypackage4Proto, bool> compareFunc)
        {
            // True when any item satisfies the predicate; unlike ExistsById, there is no -1000
            // fallback here.
            return getTrankedgameEnergypackage4Proto(loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        public static TrankedgameEnergypackage4ProtoArray loadTrankedgameEnergypackage4ProtoArrayFromCsvFile()
        {
            // The result of a load is not stored here, so with an empty cache each call loads
            // again; loadTrankedgameEnergypackage4ProtoArrayFromCsvFile2Memory is the variant that
            // keeps it.
            if (localArray != null)
            {
                return localArray;
            }
            var csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Energypackage(能量包).csv";
            return loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        ///     从CSV表中读取内容并缓存起来
        /// </summary>
        /// <returns></returns>
        public static TrankedgameEnergypackage4ProtoArray loadTrankedgameEnergypackage4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            var csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Energypackage(能量包).csv";
            // Later calls to every lookup return this same array through the early-return checks.
            localArray = loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TrankedgameEnergypackage4ProtoArray loadTrankedgameEnergypackage4ProtoArrayFromCsvFile(string csvFilePath)
        {
            return new TrankedgameEnergypackage4ProtoArray();
        }


        /// <summary>
        ///     从数组对象 通过ID 查询
        ///     获取一个对象  如果没有 返回一个ID=-1000的对象
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TrankedgameEnergypackage4Proto getTrankedgameEnergypackage4ProtobyId(TrankedgameEnergypackage4ProtoArray tcpa, int idTmp)
        {
            // Needs at most two full scans; null elements are skipped by the predicates
            // themselves.
            var my = getTrankedgameEnergypackage4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (my == null)
            {
                // For example, with ids 1, 2 and -1000 in the list, asking for 2 returns id 2 and
                // asking for 9 returns the -1000 entry; with no -1000 entry the result is null.
                my = getTrankedgameEnergypackage4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return my;
        }

        /// <summary>
        /// Returns true only when an item with the given id is present; the -1000 fallback entry
        /// used by getTrankedgameEnergypackage4ProtobyId does not count as a match.
        /// </summary>
        public static bool ExistsTrankedgameEnergypackage4ProtoById(TrankedgameEnergypackage4ProtoArray tcpa, int idTmp)
        {
            // Passing -1000 itself returns true when the fallback entry exists, since it then
            // matches on the first scan.
            var my = getTrankedgameEnergypackage4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
            if (my == null)
            {
                my = getTrankedgameEnergypackage4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return my != null && my.id == idTmp;
        }


        /// <summary>
        ///     从数组对象 通过方法 查询  获取一个对象  如果没有 返回一个null  当tcpa.trankedgameEnergypackageItems==null或compareFunc==null 返回一个null
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TrankedgameEnergypackage4Proto getTrankedgameEnergypackage4Proto(TrankedgameEnergypackage4ProtoArray tcpa, System.Func<TrankedgameEnergypackage4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankedgameEnergypackageItems == null || compareFunc == null)
            {
                return null;
            }
            for (var i = 0; i < tcpa.trankedgameEnergypackageItems.Count; i++)
            {
                var tcp = tcpa.trankedgameEnergypackageItems[i];
                // The predicate receives items exactly as stored, including null elements, so it
                // must handle null itself, as the id predicates above do.
                var result = compareFunc.Invoke(tcp);
                if (result)
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        ///     从数组对象 通过方法 查询  获取多个对象  如果没有 返回空列表  当tcpa.trankedgameEnergypackageItems==null或compareFunc==null 返回一个null
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TrankedgameEnergypackage4Proto> getTrankedgameEnergypackage4ProtoList(TrankedgameEnergypackage4ProtoArray tcpa, System.Func<TrankedgameEnergypackage4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankedgameEnergypackageItems == null || compareFunc == null)
            {
                // Callers can tell invalid input (null) apart from valid input with no match (an
                // empty list).
                return null;
            }
            var resultList = new List<TrankedgameEnergypackage4Proto>();
            for (var i = 0; i < tcpa.trankedgameEnergypackageItems.Count; i++)
            {
                var tcp = tcpa.trankedgameEnergypackageItems[i];
                var result = compareFunc.Invoke(tcp);
                if (result)
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }

        /// <summary>
        ///     clone复制Proto对象
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TrankedgameEnergypackage4Proto CloneTrankedgameEnergypackage4Proto(TrankedgameEnergypackage4Proto src)
        {
            // Null in gives null out; otherwise a new object is built from these four fields only.
            if (src == null)
            {
                return null;
            }
            return new TrankedgameEnergypackage4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                battleGoodsId = src.battleGoodsId,
                nengliangzhi = src.nengliangzhi
            };
        }

        /// <summary>
        ///     将TrankedgameEnergypackage4ProtoArray对象保存为 StreamingAssets\\ProtoBufBytes\\TrankedgameEnergypackage4ProtoArray.bytes
        ///     外部(CSV转换PROTOBUF)调用
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TrankedgameEnergypackage4ProtoArray tcpa)
        {
            // Does nothing on Android and iOS; the file is produced on other platforms and only
            // read on devices through loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This changes the caller's object before serializing, so the written bytes always
            // carry a lastUpdateTime of 0.
            tcpa.lastUpdateTime = 0;
            var path = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameEnergypackage4ProtoArray.bytes";
            var fi = new System.IO.FileInfo(path);
            var fullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trankedgameEnergypackageItems.Count + path + "|" + fullName);
            var bt = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, bt);
        }


        public static void loadProtobufBytes(System.Action<TrankedgameEnergypackage4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {

                var path = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameEnergypackage4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                // On this branch, success and failure reporting is left to WWWResLoadUtil.
                WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the CSV-path loader is used instead, and the callbacks run
                // before this method returns. A null callback is simply skipped, and the failure
                // message is sent only when the loader returns null.
                var tcpa = loadTrankedgameEnergypackage4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack.Invoke(tcpa);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        failCallBack.Invoke("obj is null");
                    }
                }
            }
        }
    }
}
