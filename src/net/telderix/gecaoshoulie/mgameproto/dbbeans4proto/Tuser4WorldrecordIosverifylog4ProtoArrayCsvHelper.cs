/*
 * Keeps a process-wide cache of iOS receipt-verification log records and answers lookups against
 * it. The cached array, localArray, is filled in one of three ways: by syncServerConfig, which
 * also rebuilds the iaplogId dictionary; by loadBytesOnAndroidOrIOS, from the bytes file in
 * StreamingAssets; or by the ...2Memory loader. Apart from dictionary hits in GetById, every query
 * goes through loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile, which returns the cached
 * array once it is set. Id lookups fall back to the record whose iaplogId is -1000 when the id is
 * absent. Off-device, saveProtobufBytes writes an array as protobuf bytes, and the device path of
 * loadProtobufBytes reads that file back.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class Tuser4WorldrecordIosverifylog4ProtoArrayCsvHelper
	{
        #region Load2MemoryEventHandle
        /// <summary>
        /// Replaces the cached array with arr and rebuilds localDic from its items so GetById can
        /// answer by key. A null arr leaves both caches untouched. An existing dictionary is
        /// cleared rather than recreated.
        /// </summary>
        public static void syncServerConfig(Tuser4WorldrecordIosverifylog4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, Tuser4WorldrecordIosverifylog4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tuser4WorldrecordIosverifylogItems.Count; i++)
                {
                    Tuser4WorldrecordIosverifylog4Proto tcp = arr.tuser4WorldrecordIosverifylogItems[i];
                    // Indexer assignment, not Add, so duplicate ids do not throw and the later
                    // item wins. For example, items with ids 5, 7, 5 leave two keys, and key 5
                    // maps to the third item.
                    localDic[tcp.iaplogId] = tcp;
                }
            }
        }
        #endregion
        //------------------------------以下供客户端游戏模块使用--------------------------------------------------------
        #region forGameModle
        private static Tuser4WorldrecordIosverifylog4ProtoArray localArray = null;
        private static Dictionary<int, Tuser4WorldrecordIosverifylog4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Returns the cached array's own list rather than a copy, so adding or removing items
        /// through it changes what later lookups see.
        /// </summary>
        public static List<Tuser4WorldrecordIosverifylog4Proto> GetList()
        {
            Tuser4WorldrecordIosverifylog4ProtoArray array = loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile();
            return array.tuser4WorldrecordIosverifylogItems;
        }

        //通过static会合并本地csv表和热更新服务器的TUser4WorldrecordIosverifylog4ProtoArray对象
        public static Tuser4WorldrecordIosverifylog4Proto GetById(int iaplogIdTmp)
        {
            // The dictionary is used only once syncServerConfig has filled it. Setting localArray
            // through loadBytesOnAndroidOrIOS alone leaves localDic null, so lookups take the
            // scanning branches below.
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                Tuser4WorldrecordIosverifylog4Proto target = null;
                if (localDic.TryGetValue(iaplogIdTmp, out target))
                {
                    return target;
                }
                else
                {
                    // On a dictionary miss, the load call returns the same cached localArray.
                    // Unless the list has changed since syncServerConfig, the scan cannot find the
                    // id either and in effect only applies the -1000 fallback.
                    return getTuser4WorldrecordIosverifylog4ProtobyId(loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile(), iaplogIdTmp);
                }
            }
            else
            {
                return getTuser4WorldrecordIosverifylog4ProtobyId(loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile(), iaplogIdTmp);
            }
        }

        /// <summary>
        /// Returns the first item in list order for which compareFunc is true. Returns null when
        /// nothing matches or compareFunc is null.
        /// </summary>
        public static Tuser4WorldrecordIosverifylog4Proto GetBy(Func<Tuser4WorldrecordIosverifylog4Proto, bool> compareFunc)
        {
            Tuser4WorldrecordIosverifylog4ProtoArray tcpa = loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile();
            return getTuser4WorldrecordIosverifylog4Proto(tcpa, compareFunc);
        }

        /// <summary>
        /// Also true when the id is absent but a record with iaplogId -1000 exists, since it uses
        /// the same fallback rule as the by-id getter.
        /// </summary>
        public static bool ExistsById(int iaplogIdTmp)
        {
            Tuser4WorldrecordIosverifylog4ProtoArray tcpa = loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile();
			return ExistsTuser4WorldrecordIosverifylog4ProtoById(tcpa, iaplogIdTmp);
        }

        /// <summary>
        /// Unlike ExistsById, this applies no -1000 fallback: only a real predicate match counts.
        /// </summary>
        public static bool ExistsBy(Func<Tuser4WorldrecordIosverifylog4Proto, bool> compareFunc)
        {
            Tuser4WorldrecordIosverifylog4ProtoArray tcpa = loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile();
            return getTuser4WorldrecordIosverifylog4Proto(tcpa, compareFunc) != null;
        }
        #endregion

        //------------------------------以下供开发者工具保存文件用，由于银弹的需要不能转到web-rhino，GlobalDataManager.proto工程管理TUser4WorldrecordIosverifylog4ProtoArray
        #region forDevTool
        public static void loadBytesOnAndroidOrIOS()
        {
            // On devices this completes later through WWW, so localArray is set only when the
            // success callback runs. localDic is not rebuilt here.
            loadProtobufBytes((TUser4WorldrecordIosverifylog4ProtoArray) =>
            {
                localArray = TUser4WorldrecordIosverifylog4ProtoArray;
            },
            (msg) =>
            {
                BLDebug.LogError("Tuser4WorldrecordIosverifylog4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
            );
        }

        /// <summary>
        /// Cache-first: once localArray is set, this never reloads. Otherwise it returns the path
        /// overload's result without storing it, so each call before caching builds a new array.
        /// </summary>
        public static Tuser4WorldrecordIosverifylog4ProtoArray loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
		    string file_path = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Iosverifylog(ios支付票据校验日志).csv";
            return loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile(file_path);
        }

        /// <summary>
        /// Same as the loader above, but it stores the result in localArray, so later calls and
        /// every array-based query reuse it.
        /// </summary>
        public static Tuser4WorldrecordIosverifylog4ProtoArray loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
		    string file_path = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Iosverifylog(ios支付票据校验日志).csv";
            localArray = loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile(file_path);
            return localArray;
        }

        public static Tuser4WorldrecordIosverifylog4ProtoArray loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile(string csvFilePath)
        {
            Tuser4WorldrecordIosverifylog4ProtoArray tcpa = new Tuser4WorldrecordIosverifylog4ProtoArray();
            return tcpa;
        }

        public static Tuser4WorldrecordIosverifylog4Proto getTuser4WorldrecordIosverifylog4ProtobyId(Tuser4WorldrecordIosverifylog4ProtoArray tcpa, int iaplogIdTmp)
        {
            // The first exact match wins. For id 12 with no item 12 but an item with id -1000, the
            // -1000 record is returned; with neither present, the result is null.
            Tuser4WorldrecordIosverifylog4Proto target = getTuser4WorldrecordIosverifylog4Proto(tcpa, tcp => (tcp != null && tcp.iaplogId == iaplogIdTmp));
            if (target == null)
            {
                target = getTuser4WorldrecordIosverifylog4Proto(tcpa, tcp => (tcp != null && tcp.iaplogId == -1000));
            }
            return target;
        }
		
        public static bool ExistsTuser4WorldrecordIosverifylog4ProtoById(Tuser4WorldrecordIosverifylog4ProtoArray tcpa, int iaplogIdTmp)
        {
            Tuser4WorldrecordIosverifylog4Proto target = getTuser4WorldrecordIosverifylog4Proto(tcpa, tcp => (tcp != null && tcp.iaplogId == iaplogIdTmp));
            if (target == null)
            {
                target = getTuser4WorldrecordIosverifylog4Proto(tcpa, tcp => (tcp != null && tcp.iaplogId == -1000));
            }
            return target != null;
        }

        public static Tuser4WorldrecordIosverifylog4Proto getTuser4WorldrecordIosverifylog4Proto(Tuser4WorldrecordIosverifylog4ProtoArray tcpa, Func<Tuser4WorldrecordIosverifylog4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null instead of throwing. Null
            // items inside the list are still passed to compareFunc, which is why the id
            // predicates test tcp != null.
            if (tcpa == null || tcpa.tuser4WorldrecordIosverifylogItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tuser4WorldrecordIosverifylogItems.Count; i++)
            {
                Tuser4WorldrecordIosverifylog4Proto tcp = tcpa.tuser4WorldrecordIosverifylogItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for invalid input but an empty list when the input is valid and nothing
        /// matches, so callers can tell the two cases apart.
        /// </summary>
        public static List<Tuser4WorldrecordIosverifylog4Proto> getTuser4WorldrecordIosverifylog4ProtoList(Tuser4WorldrecordIosverifylog4ProtoArray tcpa, Func<Tuser4WorldrecordIosverifylog4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4WorldrecordIosverifylogItems == null || compareFunc == null)
            {
                return null;
            }
            List<Tuser4WorldrecordIosverifylog4Proto> targetList = new List<Tuser4WorldrecordIosverifylog4Proto>();
            for (int i = 0; i < tcpa.tuser4WorldrecordIosverifylogItems.Count; i++)
            {
                Tuser4WorldrecordIosverifylog4Proto tcp = tcpa.tuser4WorldrecordIosverifylogItems[i];
                if (compareFunc(tcp))
                {
                    targetList.Add(tcp);
                }
            }
            return targetList;
        }

        /// <summary>
        /// Copies field by field into a new object. Any proto field not listed below keeps its
        /// default value in the copy.
        /// </summary>
        public static Tuser4WorldrecordIosverifylog4Proto CloneTuser4WorldrecordIosverifylog4Proto(Tuser4WorldrecordIosverifylog4Proto src)
        {
            if (src == null) return null;
            return new Tuser4WorldrecordIosverifylog4Proto()
            {
                added_time_long = src.added_time_long,
                iaplogId = src.iaplogId,
                zoneId = src.zoneId,
                playerId = src.playerId,
                userId = src.userId,
                receiptMd5 = src.receiptMd5,
                receiptString = src.receiptString,
                receiptVerifyStatus = src.receiptVerifyStatus,
				sendMoneyLogid = src.sendMoneyLogid,
                sendMoneyTimeLong = src.sendMoneyTimeLong,
                transactionId = src.transactionId,
                originalPurchaseDate = src.originalPurchaseDate,
                quantity = src.quantity,
                originalTransactionId = src.originalTransactionId,
                purchaseDatePst = src.purchaseDatePst,
                originalPurchaseDateMs = src.originalPurchaseDateMs,
                purchaseDateMs = src.purchaseDateMs,
                productId = src.productId,
                originalPurchaseDatePst = src.originalPurchaseDatePst,
                isTrialPeriod = src.isTrialPeriod,
                purchaseDate = src.purchaseDate,
            };
        }

        //---------------------------------------------------------------------------
        public static void saveProtobufBytes(Tuser4WorldrecordIosverifylog4ProtoArray tcpa)
        {
            // Writing into StreamingAssets happens only off-device. On iPhone and Android players
            // the call returns without writing anything.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // Mutates the caller's object before serializing, so the saved bytes always carry
            // lastUpdateTime 0 whatever the in-memory value was.
            tcpa.lastUpdateTime = 0;
            string fileName = "Tuser4WorldrecordIosverifylog4ProtoArray.bytes";
            string folderPath = Application.streamingAssetsPath + "/ProtoBufBytes";
            string file_path = folderPath + "/" + fileName;
            // FileInfo only supplies the absolute path and name for the log message. The write
            // itself uses file_path as built above.
            System.IO.FileInfo file = new System.IO.FileInfo(file_path);
            string fullFilePath = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tuser4WorldrecordIosverifylogItems.Count
                + file_path + "|" + fullFilePath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(file_path, bytes);
        }

        public static void loadProtobufBytes(Action<Tuser4WorldrecordIosverifylog4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string url = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordIosverifylog4ProtoArray" + ".bytes";
                if (!url.Contains("://"))
                {
                    url = "file://" + url;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordIosverifylog4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                Tuser4WorldrecordIosverifylog4ProtoArray obj = loadTuser4WorldrecordIosverifylog4ProtoArrayFromCsvFile();
                // failCallBack fires only when the load returns null. Either callback may be null,
                // in which case it is simply skipped.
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
            }
        }
        #endregion
    }
}
