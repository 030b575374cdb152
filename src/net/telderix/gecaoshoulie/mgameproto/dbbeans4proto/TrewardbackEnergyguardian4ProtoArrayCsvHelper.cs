/*
 * Keeps one cached table of reward records, keyed by an int serialNumber, and answers lookups
 * against it. The table reaches localArray in three ways. syncServerConfig sets it and also builds
 * localDic. loadBytesOnAndroidOrIOS sets it through WWWResLoadUtil on iOS and Android, or through
 * the parameterless loader elsewhere. The 2Memory loader also sets it. Every lookup gets its table
 * from loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile, which returns localArray when set and
 * otherwise a newly built array that is not kept. Only GetById uses localDic, and id lookups that
 * miss fall back to the record whose serialNumber is -1000.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /**
 * 该对象序列化成的Byte[]文件才是运行时真正需要的文件，在硬盘上的文件只是用来方便加载本地文件的
	 */
    public class TrewardbackEnergyguardian4ProtoArrayCsvHelper
    {

        /// <summary>
        /// Shared cached table. It stays null until syncServerConfig, the loadBytesOnAndroidOrIOS
        /// success callback or the 2Memory loader assigns it, and from then on every loader returns
        /// it unchanged.
        /// </summary>
        private static TrewardbackEnergyguardian4ProtoArray localArray = null;

        /// <summary>
        /// Index from serialNumber to record, built only by syncServerConfig. Once created it stays
        /// non-null; a later sync clears and refills the same dictionary.
        /// </summary>
        private static Dictionary<int, TrewardbackEnergyguardian4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        //网络请求后进行设置
        public static void loadBytesOnAndroidOrIOS()
        {
            // On PC this callback runs inside the call with whatever the parameterless loader
            // returns. On iOS and Android it is handed to WWWResLoadUtil. It replaces localArray
            // even after a server sync and leaves localDic alone, so GetById can still answer from
            // the synced dictionary while the other lookups read this array.
            loadProtobufBytes((TrewardbackEnergyguardian4ProtoArray obj) =>
           {
               localArray = obj;
           }, (string msg) =>
           {
               BLDebug.LogError("TrewardbackEnergyguardian4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
           });
        }

        /// <summary>
        /// 同步服务端配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrewardbackEnergyguardian4ProtoArray arr)
        {
            // A null argument leaves both the cached array and the dictionary as they were.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrewardbackEnergyguardian4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // With duplicate serialNumbers the dictionary keeps the last item, while the
                // linear scans return the first. For example, items [5:a, 5:b] give GetById(5) = b
                // but GetBy(x => x.serialNumber == 5) = a.
                for (int i = 0; i < arr.trewardbackEnergyguardianItems.Count; i++)
                {
                    TrewardbackEnergyguardian4Proto _trewardbackEnergyguardian4Proto = arr.trewardbackEnergyguardianItems[i];
                    localDic[_trewardbackEnergyguardian4Proto.serialNumber] = _trewardbackEnergyguardian4Proto;
                }
            }
        }

        /// <summary>
        /// Returns the table's own list, not a copy, so changes to it alter the cached table when
        /// localArray is set.
        /// </summary>
        public static List<TrewardbackEnergyguardian4Proto> GetList()
        {
            TrewardbackEnergyguardian4ProtoArray obj = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile();
            return obj.trewardbackEnergyguardianItems;
        }

        /// <summary>
        /// The dictionary is used only when a synced, non-empty one exists; a miss there falls
        /// through to a scan of the table with the -1000 fallback. For example, after syncing
        /// serials 5 and -1000, GetById(7) misses the dictionary and returns the -1000 record, or
        /// null if that record is absent too.
        /// </summary>
        public static TrewardbackEnergyguardian4Proto GetById(int serialNumberTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrewardbackEnergyguardian4Proto trewardbackEnergyguardian4Proto = null;
                if (localDic.TryGetValue(serialNumberTmp, out trewardbackEnergyguardian4Proto))
                {
                    return trewardbackEnergyguardian4Proto;
                }
            }
            TrewardbackEnergyguardian4ProtoArray obj = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile();
            return getTrewardbackEnergyguardian4ProtobyId(obj, serialNumberTmp);

        }

        public static TrewardbackEnergyguardian4Proto GetBy(Func<TrewardbackEnergyguardian4Proto, bool> compareFunc)
        {
            TrewardbackEnergyguardian4ProtoArray obj = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile();
            return getTrewardbackEnergyguardian4Proto(obj, compareFunc);
        }

        /// <summary>
        /// Uses the same -1000 fallback as the id lookup, so it answers true for an unknown id
        /// whenever the table holds a -1000 record.
        /// </summary>
        public static bool ExistsById(int serialNumberTmp)
        {
            TrewardbackEnergyguardian4ProtoArray obj = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile();
            return ExistsTrewardbackEnergyguardian4ProtoById(obj, serialNumberTmp);
        }

        public static bool ExistsBy(Func<TrewardbackEnergyguardian4Proto, bool> compareFunc)
        {
            TrewardbackEnergyguardian4ProtoArray obj = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile();
            return getTrewardbackEnergyguardian4Proto(obj, compareFunc) != null;
        }

        /// <summary>
        /// Does not store its result. While localArray is null, each call yields a different new
        /// array, so separate lookups share no table until something assigns localArray.
        /// </summary>
        public static TrewardbackEnergyguardian4ProtoArray loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Energyguardian(能量守护).csv";
            return loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Like the parameterless loader, but keeps the result in localArray. Afterwards every
        /// loader and lookup returns this same object.
        /// </summary>
        public static TrewardbackEnergyguardian4ProtoArray loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Energyguardian(能量守护).csv";
            localArray = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Constructs and returns a new array on every call; nothing is cached here.
        /// </summary>
        public static TrewardbackEnergyguardian4ProtoArray loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile(string csvFilePath)
        {

            TrewardbackEnergyguardian4ProtoArray tcpa = new TrewardbackEnergyguardian4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Runs two linear scans: first for the exact serialNumber, then, if none matched, for
        /// serialNumber -1000. Returns null only when neither record exists or the table or its
        /// item list is null.
        /// </summary>
        public static TrewardbackEnergyguardian4Proto getTrewardbackEnergyguardian4ProtobyId(TrewardbackEnergyguardian4ProtoArray tcpa, int serialNumberTmp)
        {
            TrewardbackEnergyguardian4Proto result = getTrewardbackEnergyguardian4Proto(tcpa, delegate (TrewardbackEnergyguardian4Proto tcp)
            {
                return (tcp != null) && (tcp.serialNumber == serialNumberTmp);
            });
            if (result == null)
            {
                result = getTrewardbackEnergyguardian4Proto(tcpa, delegate (TrewardbackEnergyguardian4Proto tcp)
                {
                    return (tcp != null) && (tcp.serialNumber == -1000);
                });
            }
            return result;
        }

        public static bool ExistsTrewardbackEnergyguardian4ProtoById(TrewardbackEnergyguardian4ProtoArray tcpa, int serialNumberTmp)
        {
            TrewardbackEnergyguardian4Proto result = getTrewardbackEnergyguardian4Proto(tcpa, delegate (TrewardbackEnergyguardian4Proto tcp)
            {
                return (tcp != null) && (tcp.serialNumber == serialNumberTmp);
            });
            if (result == null)
            {
                result = getTrewardbackEnergyguardian4Proto(tcpa, delegate (TrewardbackEnergyguardian4Proto tcp)
                {
                    return (tcp != null) && (tcp.serialNumber == -1000);
                });
            }
            return result != null;
        }

        /// <summary>
        /// Returns the first item in list order that the predicate accepts. It returns null when
        /// nothing matches or when the table, its item list or the predicate is null. Items reach
        /// the predicate as stored, null ones included, which is why the id predicates test tcp !=
        /// null.
        /// </summary>
        public static TrewardbackEnergyguardian4Proto getTrewardbackEnergyguardian4Proto(TrewardbackEnergyguardian4ProtoArray tcpa, Func<TrewardbackEnergyguardian4Proto, bool> compareFunc)
        {
            if ((tcpa == null) || (tcpa.trewardbackEnergyguardianItems == null) || (compareFunc == null))
            {
                return null;
            }
            for (int i = 0; i < tcpa.trewardbackEnergyguardianItems.Count; i++)
            {
                TrewardbackEnergyguardian4Proto tcp = tcpa.trewardbackEnergyguardianItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Null inputs give null, but a valid table with no matches gives an empty list; matches
        /// keep list order.
        /// </summary>
        public static List<TrewardbackEnergyguardian4Proto> getTrewardbackEnergyguardian4ProtoList(TrewardbackEnergyguardian4ProtoArray tcpa, Func<TrewardbackEnergyguardian4Proto, bool> compareFunc)
        {
            if ((tcpa == null) || (tcpa.trewardbackEnergyguardianItems == null) || (compareFunc == null))
            {
                return null;
            }
            List<TrewardbackEnergyguardian4Proto> list = new List<TrewardbackEnergyguardian4Proto>();
            for (int i = 0; i < tcpa.trewardbackEnergyguardianItems.Count; i++)
            {
                TrewardbackEnergyguardian4Proto tcp = tcpa.trewardbackEnergyguardianItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        /// <summary>
        /// Copies the listed fields into a new record, so reference-typed fields such as the
        /// strings are shared with the source. A null source gives null.
        /// </summary>
        public static TrewardbackEnergyguardian4Proto CloneTrewardbackEnergyguardian4Proto(TrewardbackEnergyguardian4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TrewardbackEnergyguardian4Proto trewardbackEnergyguardian4Proto = new TrewardbackEnergyguardian4Proto();
            trewardbackEnergyguardian4Proto.added_time_long = src.added_time_long;
            trewardbackEnergyguardian4Proto.serialNumber = src.serialNumber;
            trewardbackEnergyguardian4Proto.rewardBackType = src.rewardBackType;
            trewardbackEnergyguardian4Proto.playerLevel = src.playerLevel;
            trewardbackEnergyguardian4Proto.subCopyId = src.subCopyId;
            trewardbackEnergyguardian4Proto.subCopyName = src.subCopyName;
            trewardbackEnergyguardian4Proto.rewardBackDescribe = src.rewardBackDescribe;
            trewardbackEnergyguardian4Proto.backDiamondsCost = src.backDiamondsCost;
            trewardbackEnergyguardian4Proto.backDiamondsReward = src.backDiamondsReward;
            trewardbackEnergyguardian4Proto.backGoldCost = src.backGoldCost;
            trewardbackEnergyguardian4Proto.backGoldReward = src.backGoldReward;

            return trewardbackEnergyguardian4Proto;
        }


        /// <summary>
        /// Does nothing on iOS and Android. Elsewhere it sets lastUpdateTime to 0 on the caller's
        /// own object, serialises the whole table with ProtoBufUtil, and writes it to the path
        /// loadProtobufBytes reads on mobile.
        /// </summary>
        public static void saveProtobufBytes(TrewardbackEnergyguardian4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            tcpa.lastUpdateTime = 0;

            string protoBufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackEnergyguardian4ProtoArray.bytes";
            FileInfo fileinfo = new FileInfo(protoBufFilePath);
            string txt = fileinfo.FullName;
            // Reads the item list's Count, so a null list throws here, before anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + fileinfo.Name + "|元素个数：" + tcpa.trewardbackEnergyguardianItems.Count + protoBufFilePath + "|" + txt);
            byte[] protobufBytes = ProtoBufUtil.ProtoBufToBytes<TrewardbackEnergyguardian4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protoBufFilePath, protobufBytes);
        }

        /// <summary>
        /// On iOS and Android both callbacks go straight to WWWResLoadUtil. Elsewhere the
        /// parameterless loader runs and the result is reported before this method returns, and
        /// either callback may be null.
        /// </summary>
        public static void loadProtobufBytes(Action<TrewardbackEnergyguardian4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.Android)
            {
                string wwwBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackEnergyguardian4ProtoArray.bytes";

                if (!wwwBytesFilePath.Contains("://"))
                {
                    wwwBytesFilePath = "file://" + wwwBytesFilePath;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackEnergyguardian4ProtoArray>(wwwBytesFilePath, loadSuccCallBack, failCallBack);

            }
            else
            {
                #region PC版直接使用csv文件

                // Yields the cached table if set, otherwise a new array; the failure callback runs
                // only if this is null.
                TrewardbackEnergyguardian4ProtoArray obj = loadTrewardbackEnergyguardian4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }


                #endregion PC版直接使用csv文件
            }
        }

    }

}
