/*
 * Keeps one process-wide static copy of the ranking-game player attribute table and answers
 * lookups against it. A table enters the cache from syncServerConfig, which also builds an id
 * dictionary. It can also come from loadBytesOnAndroidOrIOS, which on Android and iOS deserializes
 * a protobuf file from StreamingAssets asynchronously and clears the dictionary. Every query goes
 * through the parameterless loader, which returns the cached array if one is set and otherwise a
 * new, uncached array object. Id queries fall back to the row with id -1000 when the requested id
 * has no row, and saveProtobufBytes writes the file the device load path reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using ProtoBuf;
using System.Linq;
using org.telderix.baselib;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankinggamePlayerattribute4ProtoArrayCsvHelper
    {

        public TrankinggamePlayerattribute4ProtoArrayCsvHelper()
        { }


        /// <summary>
        /// Shared by all static members; once set, every query reads it and both parameterless
        /// loaders return it instead of building a new array.
        /// </summary>
        static TrankinggamePlayerattribute4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray, filled only in syncServerConfig; while it is null or empty,
        /// GetById scans the list.
        /// </summary>
        static Dictionary<int, TrankinggamePlayerattribute4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {//启动读取Android和IOS上的pb文件

            // On Android and iOS this callback runs after an asynchronous load, so if
            // syncServerConfig ran first, the server table is replaced and its index dropped.
            loadProtobufBytes((obj) =>
            {
                // Only the array is stored here. The id dictionary is dropped, not rebuilt.
                localArray = obj;
                localDic = null;

            }, (msg) =>
            {
                BLDebug.LogError("TrankinggamePlayerattribute4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 把服务器的下发的一个TrankinggamePlayerattribute4ProtoArray配置对象，直接赋值，以免每次从硬盘读csv文件
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrankinggamePlayerattribute4ProtoArray arr)
        {
            // A null argument is ignored, leaving the previous table and index in place.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrankinggamePlayerattribute4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // When ids repeat, the later row wins in the index while the linear scan returns
                // the first; rows [id 5 A, id 5 B] give B from the dictionary but A from
                // getTrankinggamePlayerattribute4ProtobyId.
                for (int i = 0; i < arr.trankinggamePlayerattributeItems.Count; i++)
                {
                    TrankinggamePlayerattribute4Proto item = arr.trankinggamePlayerattributeItems[i];
                    localDic[item.id] = item;
                }
            }

        }

        /// <summary>
        /// 先读取本地的二进制，再读取本地的csv文件，返回数组列表
        /// </summary>
        /// <returns></returns>
        public static List<TrankinggamePlayerattribute4Proto> GetList()
        {
            // Returns the cached list itself, so changes by the caller alter the shared table;
            // with nothing cached, the list belongs to a throwaway array.
            return  loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile().trankinggamePlayerattributeItems;
        }


        public static TrankinggamePlayerattribute4Proto GetById(int idTmp)
        {
            // The dictionary is filled only by syncServerConfig. A table set through
            // loadBytesOnAndroidOrIOS leaves it null, so lookups then fall through to the
            // linear scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrankinggamePlayerattribute4Proto obj = null;
                if (localDic.TryGetValue(idTmp, out obj))
                {
                    return obj;
                }
            }


            // Also reached when the dictionary lacks the id; the scan then returns the -1000 row
            // if there is one, so asking for id 7 in a table holding ids 1, 2 and -1000 yields the
            // -1000 row.
            return getTrankinggamePlayerattribute4ProtobyId(loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrankinggamePlayerattribute4Proto GetBy(Func<TrankinggamePlayerattribute4Proto, bool> compareFunc)
        {
            return getTrankinggamePlayerattribute4Proto(loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(), compareFunc);
        }


        public static bool ExistsById(int idTmp)
        {
            // True also when only a row with id -1000 exists, so a missing id is still reported as
            // present in that case.
            return ExistsTrankinggamePlayerattribute4ProtoById(loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TrankinggamePlayerattribute4Proto, bool> compareFunc)
        {
            // False when compareFunc is null, because the scan then returns null.
            return getTrankinggamePlayerattribute4Proto(loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// Unlike the 2Memory variant, the fallback result is not stored, so each call made while
        /// nothing is cached builds a fresh array.
        /// </summary>
        public static TrankinggamePlayerattribute4ProtoArray loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
                return localArray;

            String csvFilePath = "/csvfiles/Public/World/TRankingGame(排位赛)_Playerattribute(玩家属性).csv";
            return loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 读取csv并存入内存
        /// </summary>
        /// <returns></returns>
        public static TrankinggamePlayerattribute4ProtoArray loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
                return localArray;

            String csvFilePath = "/csvfiles/Public/World/TRankingGame(排位赛)_Playerattribute(玩家属性).csv";
            // Storing the result makes later loader calls and all queries use this array until
            // another assignment replaces it.
            localArray = loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TrankinggamePlayerattribute4ProtoArray loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile(String csvFilePath)
        {
            TrankinggamePlayerattribute4ProtoArray tcpa = new TrankinggamePlayerattribute4ProtoArray();
            return tcpa;
        }


        public static TrankinggamePlayerattribute4Proto getTrankinggamePlayerattribute4ProtobyId(TrankinggamePlayerattribute4ProtoArray tcpa, int idTmp)
        {
            TrankinggamePlayerattribute4Proto trp = getTrankinggamePlayerattribute4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            // Row id -1000 serves as the default entry when the exact id has no row.
            if (trp == null)
            {
                trp = getTrankinggamePlayerattribute4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return trp;
        }

        public static bool ExistsTrankinggamePlayerattribute4ProtoById(TrankinggamePlayerattribute4ProtoArray tcpa, int idTmp)
        {
            TrankinggamePlayerattribute4Proto trp = getTrankinggamePlayerattribute4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (trp == null)
            {
                trp = getTrankinggamePlayerattribute4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return trp != null;
        }

        public static TrankinggamePlayerattribute4Proto getTrankinggamePlayerattribute4Proto(TrankinggamePlayerattribute4ProtoArray tcpa, Func<TrankinggamePlayerattribute4Proto, bool> compareFunc)
        {
            // Any null input gives null, the same result as finding no match.
            if (tcpa == null || tcpa.trankinggamePlayerattributeItems == null || compareFunc == null)
            {
                return null;
            }
            // Scans in list order and returns the first match, so cost grows with table size; null
            // rows are passed to compareFunc as they are.
            for (int i = 0; i < tcpa.trankinggamePlayerattributeItems.Count; i++)
            {
                TrankinggamePlayerattribute4Proto tcp = tcpa.trankinggamePlayerattributeItems[i];

                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }


        public static List<TrankinggamePlayerattribute4Proto> getTrankinggamePlayerattribute4ProtoList(TrankinggamePlayerattribute4ProtoArray tcpa, Func<TrankinggamePlayerattribute4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankinggamePlayerattributeItems == null || compareFunc == null)
            {
                // Null here signals bad input, whereas no matches gives an empty list.
                return null;
            }
            List<TrankinggamePlayerattribute4Proto> tcpaList = new List<TrankinggamePlayerattribute4Proto>();
            for (int i = 0; i < tcpa.trankinggamePlayerattributeItems.Count; i++)
            {
                TrankinggamePlayerattribute4Proto tcp = tcpa.trankinggamePlayerattributeItems[i];

                if (compareFunc(tcp))
                {
                    tcpaList.Add(tcp);
                }
            }
            return tcpaList;
        }

        public static TrankinggamePlayerattribute4Proto CloneTrankinggamePlayerattribute4Proto(TrankinggamePlayerattribute4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object by assigning each listed field, so edits to the copy's fields
            // leave the cached row unchanged, but any reference-typed field still points at the
            // same object.
            return new TrankinggamePlayerattribute4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                mechaName = src.mechaName,
                isSelectable = src.isSelectable,
                isRandom = src.isRandom,
                dengji = src.dengji,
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
                jinengdengji = src.jinengdengji,
                zhanlishuzhi = src.zhanlishuzhi,
                meimiaonenglianghuifulv = src.meimiaonenglianghuifulv,
                batizhi = src.batizhi,
                timeToQuick = src.timeToQuick,
                slowShiedRecoverSpeed = src.slowShiedRecoverSpeed,
                fastShiedRecoverSpeed = src.fastShiedRecoverSpeed,
                timetofastrecover = src.timetofastrecover,
                pugonghuinengxishu = src.pugonghuinengxishu,
                slowShiedRecoverSpeedOff = src.slowShiedRecoverSpeedOff
            };
        }

        /*生成pb格式的二进制文件，碰到要读取csv数据在进行该方法时，请大家设置读csv配置为强制重新读取*/
        public static void saveProtobufBytes(TrankinggamePlayerattribute4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //安卓和IOS平台，不存数据
                return;
            }
            // Resets lastUpdateTime on the caller's object before serializing, so the passed array
            // changes as well as the file.
            tcpa.lastUpdateTime = 0;
            // Same path that loadProtobufBytes reads on Android and iOS.
            string pbfilePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TrankinggamePlayerattribute4ProtoArray" + ".bytes";
            FileInfo fileInf = new FileInfo(pbfilePath);
            string fullName = fileInf.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInf.Name + "|元素个数：" + tcpa.trankinggamePlayerattributeItems.Count + pbfilePath + "|" + fullName);

            net.telderix.common.util.FileUtil.WriteAllBytes(pbfilePath, ProtoBufUtil.ProtoBufToBytes(tcpa));
        }

        /*加载Progrem内的pb二级制文件*/

        public static void loadProtobufBytes(Action<TrankinggamePlayerattribute4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TrankinggamePlayerattribute4ProtoArray" + ".bytes";
                if (!filePath.Contains("://"))
                {//加载android必须加这句话
                    filePath = "file://" + filePath;
                }
                // Returns before the load finishes; one of the callbacks fires later.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrankinggamePlayerattribute4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off device the success callback runs synchronously, before this method returns,
                // with the cached array or a new one.
                TrankinggamePlayerattribute4ProtoArray tcpa = loadTrankinggamePlayerattribute4ProtoArrayFromCsvFile();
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
                        failCallBack("obj is null");
                }
            }
        }

    }
}
