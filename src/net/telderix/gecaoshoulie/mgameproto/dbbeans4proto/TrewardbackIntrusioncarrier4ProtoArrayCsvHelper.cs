/*
 * Serves rows of the reward-back intrusion-carrier table by serial number or by predicate, all of
 * them held in the static localArray cache. Data enters that cache in one of three ways:
 * syncServerConfig installs a server-sent array and indexes it, loadBytesOnAndroidOrIOS stores
 * whatever loadProtobufBytes delivers, and
 * loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile2Memory stores the path-based loader's
 * result. Lookups read localArray through the parameterless loader, so they see whichever of these
 * ran last. GetById alone uses the localDic index, and only syncServerConfig fills that index.
 * saveProtobufBytes writes the serialized array to StreamingAssets, and loadProtobufBytes reads
 * that file back on mobile.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrewardbackIntrusioncarrier4ProtoArrayCsvHelper
    {
        /// <summary>
        /// The success callback replaces localArray but leaves localDic alone, so GetById falls
        /// back to linear scans after this. On non-mobile platforms the callback can fire
        /// synchronously, before this method returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TrewardbackIntrusioncarrier4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument is ignored and the previous cache stays in place. Items with the same
        /// serialNumber overwrite each other in the index, so the later one wins: for items 3, 3',
        /// 8 the key 3 maps to 3'.
        /// </summary>
        public static void syncServerConfig(TrewardbackIntrusioncarrier4ProtoArray arr)
        {
            if (arr == null)
            {
                return;
            }
            localArray = arr;
            // The dictionary is reused and cleared rather than replaced, so stale keys from an
            // earlier sync cannot survive.
            if (localDic == null)
            {
                localDic = new Dictionary<int, TrewardbackIntrusioncarrier4Proto>();
            }
            else
            {
                localDic.Clear();
            }
            for (int i = 0; i < arr.trewardbackIntrusioncarrierItems.Count; i++)
            {
                var proto = arr.trewardbackIntrusioncarrierItems[i];
                localDic[proto.serialNumber] = proto;
            }
        }

        static TrewardbackIntrusioncarrier4ProtoArray localArray = null;
        static Dictionary<int, TrewardbackIntrusioncarrier4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        public static List<TrewardbackIntrusioncarrier4Proto> GetList()
        {
            return loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile().trewardbackIntrusioncarrierItems;
        }

        /// <summary>
        /// The dictionary is used only when both caches are set and the index is non-empty. On a
        /// miss, including an id absent from the index, the method scans the array and can return
        /// the -1000 fallback row.
        /// </summary>
        public static TrewardbackIntrusioncarrier4Proto GetById(int serialNumberTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrewardbackIntrusioncarrier4Proto result = null;
                if (localDic.TryGetValue(serialNumberTmp, out result))
                {
                    return result;
                }
            }
            return getTrewardbackIntrusioncarrier4ProtobyId(loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(), serialNumberTmp);
        }

        public static TrewardbackIntrusioncarrier4Proto GetBy(System.Func<TrewardbackIntrusioncarrier4Proto, bool> compareFunc)
        {
            return getTrewardbackIntrusioncarrier4Proto(loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// This also returns true for an unknown id whenever a -1000 row exists, so it does not
        /// prove that the exact id is present.
        /// </summary>
        public static bool ExistsById(int serialNumberTmp)
        {
            return ExistsTrewardbackIntrusioncarrier4ProtoById(loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(), serialNumberTmp);
        }

        public static bool ExistsBy(System.Func<TrewardbackIntrusioncarrier4Proto, bool> compareFunc)
        {
            return getTrewardbackIntrusioncarrier4Proto(loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(), compareFunc) != null ? true : false;
        }

        /// <summary>
        /// Once localArray is set it is returned as is. Until then each call goes through the path
        /// overload and gets a new array, because this method does not store the result.
        /// </summary>
        public static TrewardbackIntrusioncarrier4ProtoArray loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Intrusioncarrier(入侵敌方母舰).csv";
            return loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// This is the same as the method above, except that the result is stored in localArray, so
        /// later calls and all lookups reuse it.
        /// </summary>
        public static TrewardbackIntrusioncarrier4ProtoArray loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRewardBack(奖励找回)_Intrusioncarrier(入侵敌方母舰).csv";
            localArray = loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Each call constructs and returns a new TrewardbackIntrusioncarrier4ProtoArray instance.
        /// </summary>
        public static TrewardbackIntrusioncarrier4ProtoArray loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrewardbackIntrusioncarrier4ProtoArray tplpsp = new TrewardbackIntrusioncarrier4ProtoArray();
            return tplpsp;
        }

        /// <summary>
        /// The first exact match wins. If none exists, the first row with serialNumber -1000 is
        /// returned. For example, with rows 5 and -1000, asking for 7 yields the -1000 row, and if
        /// there is no such row the result is null.
        /// </summary>
        public static TrewardbackIntrusioncarrier4Proto getTrewardbackIntrusioncarrier4ProtobyId(TrewardbackIntrusioncarrier4ProtoArray tcpa, int serialNumberTmp)
        {
            TrewardbackIntrusioncarrier4Proto curr = getTrewardbackIntrusioncarrier4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.serialNumber == serialNumberTmp;
            });

            if (curr == null)
            {
                curr = getTrewardbackIntrusioncarrier4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.serialNumber == -1000;
                });
            }
            return curr;
        }

        public static bool ExistsTrewardbackIntrusioncarrier4ProtoById(TrewardbackIntrusioncarrier4ProtoArray tcpa, int serialNumberTmp)
        {
            TrewardbackIntrusioncarrier4Proto curr = getTrewardbackIntrusioncarrier4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.serialNumber == serialNumberTmp;
            });
            if (curr == null)
            {
                curr = getTrewardbackIntrusioncarrier4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.serialNumber == -1000;
                });
            }
            return curr != null ? true : false;
        }

        /// <summary>
        /// This is a linear scan that returns the first item the predicate accepts. A null array,
        /// null item list or null predicate yields null, not an exception. Items passed to the
        /// predicate may be null, which is why the id predicates test for null.
        /// </summary>
        public static TrewardbackIntrusioncarrier4Proto getTrewardbackIntrusioncarrier4Proto(TrewardbackIntrusioncarrier4ProtoArray tcpa, System.Func<TrewardbackIntrusioncarrier4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trewardbackIntrusioncarrierItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.trewardbackIntrusioncarrierItems.Count; i++)
            {
                var curr = tcpa.trewardbackIntrusioncarrierItems[i];
                if (compareFunc(curr))
                {
                    return curr;
                }
            }
            return null;
        }

        /// <summary>
        /// A null array, item list or predicate returns null, whereas no match returns an empty
        /// list. Callers must handle both cases.
        /// </summary>
        public static List<TrewardbackIntrusioncarrier4Proto> getTrewardbackIntrusioncarrier4ProtoList(TrewardbackIntrusioncarrier4ProtoArray tcpa, System.Func<TrewardbackIntrusioncarrier4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trewardbackIntrusioncarrierItems == null || compareFunc == null)
            {
                return null;
            }
            List<TrewardbackIntrusioncarrier4Proto> rtnList = new List<TrewardbackIntrusioncarrier4Proto>();
            for (int i = 0; i < tcpa.trewardbackIntrusioncarrierItems.Count; i++)
            {
                var curr = tcpa.trewardbackIntrusioncarrierItems[i];
                if (compareFunc(curr))
                {
                    rtnList.Add(curr);
                }
            }
            return rtnList;
        }

        /// <summary>
        /// This makes a new instance with each listed field copied by assignment. A null source
        /// returns null.
        /// </summary>
        public static TrewardbackIntrusioncarrier4Proto CloneTrewardbackIntrusioncarrier4Proto(TrewardbackIntrusioncarrier4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TrewardbackIntrusioncarrier4Proto()
            {
                added_time_long = src.added_time_long,
                serialNumber = src.serialNumber,
                rewardBackType = src.rewardBackType,
                playerLevel = src.playerLevel,
                subCopyId = src.subCopyId,
                subCopyName = src.subCopyName,
                rewardBackDescribe = src.rewardBackDescribe,
                backDiamondsCost = src.backDiamondsCost,
                backDiamondsReward = src.backDiamondsReward,
                backGoldCost = src.backGoldCost,
                backGoldReward = src.backGoldReward,
            };
        }


        /// <summary>
        /// This does nothing on iOS and Android. Elsewhere tcpa and its item list must be non-null,
        /// because the log line dereferences both.
        /// </summary>
        public static void saveProtobufBytes(TrewardbackIntrusioncarrier4ProtoArray tcpa)
        {

            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // This changes the caller's object, not a copy, before it is serialized, so
            // lastUpdateTime stays 0 after the call.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackIntrusioncarrier4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(path);
            string tfs = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trewardbackIntrusioncarrierItems.Count + path + "|" + tfs);
            var byteArray = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, byteArray);
        }

        /// <summary>
        /// The callbacks may be null, because the non-mobile branch invokes them with ?. operators.
        /// </summary>
        public static void loadProtobufBytes(System.Action<TrewardbackIntrusioncarrier4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                var path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardbackIntrusioncarrier4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardbackIntrusioncarrier4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Desktop and editor builds do not read the bytes file here. They return the
                // cached array or a newly built one synchronously, and the fail callback fires
                // only if that result is null.
                var obj = TrewardbackIntrusioncarrier4ProtoArrayCsvHelper.loadTrewardbackIntrusioncarrier4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    loadSuccCallBack?.Invoke(obj);
                }
                else
                {
                    failCallBack?.Invoke("obj is null");
                }
            }
        }
    }
}
