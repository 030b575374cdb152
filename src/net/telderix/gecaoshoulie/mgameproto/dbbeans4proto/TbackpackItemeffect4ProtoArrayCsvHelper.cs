/*
 * Caches the backpack item-effect table in static fields and serves lookups keyed by itemEffectId.
 * syncServerConfig stores an incoming array and indexes it by itemEffectId.
 * loadBytesOnAndroidOrIOS and loadProtobufBytes fill only the array. Queries go through
 * loadTbackpackItemeffect4ProtoArrayFromCsvFile, which hands back the cache when present, then
 * scan in list order; GetById checks the index first. Id searches that miss fall back to the row
 * with itemEffectId -1000. saveProtobufBytes writes an array as protobuf bytes into
 * StreamingAssets, except on Android and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using net.telderix.common.util;

    public class TbackpackItemeffect4ProtoArrayCsvHelper 
    {
        /// <summary>
        /// Array every query reads from. It is assigned by syncServerConfig, by the
        /// loadBytesOnAndroidOrIOS callback and by
        /// loadTbackpackItemeffect4ProtoArrayFromCsvFile2Memory.
        /// </summary>
        private static TbackpackItemeffect4ProtoArray localArray = null;
        /// <summary>
        /// Map from itemEffectId to row. Only syncServerConfig creates and fills it, so after the
        /// byte-loading path GetById always falls back to scanning.
        /// </summary>
        private static Dictionary<int,TbackpackItemeffect4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The success callback assigns its argument to localArray. On Android and iOS it fires
        /// once WWWResLoadUtil finishes, not during this call, so queries in between see no cache.
        /// Errors are logged and the existing cache stays.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TbackpackItemeffect4ProtoArrayCsvHelper.loadProtobufBytes(delegate (TbackpackItemeffect4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TbackpackItemeffect4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+ msg);
            });
        }

        /// <summary>
        /// Ignores null and keeps whatever is cached. For a non-null array, the cache and the index
        /// are both rebuilt from it, reusing the dictionary object when one exists.
        /// </summary>
        public static void syncServerConfig(TbackpackItemeffect4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                if(localDic == null)
                    localDic = new Dictionary<int,TbackpackItemeffect4Proto>();
                else
                    localDic.Clear();

                for (int i = 0;i < arr.tbackpackItemeffectItems.Count;i++)
                {
                    TbackpackItemeffect4Proto sc = arr.tbackpackItemeffectItems[i];
                    // Later rows overwrite earlier ones with the same id: two rows with
                    // itemEffectId 3 leave only the second in the map.
                    localDic[sc.itemEffectId] = sc;
                }
            }
        }

        /// <summary>
        /// Gives the list of the array the loader returns, which is the cached array when one is
        /// set.
        /// </summary>
        public static List<TbackpackItemeffect4Proto> GetList()
        {
            TbackpackItemeffect4ProtoArray tcpa = loadTbackpackItemeffect4ProtoArrayFromCsvFile();
            return tcpa.tbackpackItemeffectItems;
        }

        /// <summary>
        /// The index is used only when both the cache and a non-empty map exist. When the id is not
        /// in the map, the method goes on to the scan with its -1000 fallback rather than returning
        /// null.
        /// </summary>
        public static TbackpackItemeffect4Proto GetById(int itemEffectIdTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TbackpackItemeffect4Proto data = null;
                if (localDic.TryGetValue(itemEffectIdTmp, out data))
                    return data;
            }

            TbackpackItemeffect4ProtoArray tcpaTmp = loadTbackpackItemeffect4ProtoArrayFromCsvFile();
            return getTbackpackItemeffect4ProtobyId(tcpaTmp, itemEffectIdTmp);
        }

        /// <summary>
        /// Finds the earliest row in list order that satisfies compareFunc. The result is null when
        /// no row does or when compareFunc is null.
        /// </summary>
        public static TbackpackItemeffect4Proto GetBy(Func<TbackpackItemeffect4Proto,bool> compareFunc)
        {
            TbackpackItemeffect4ProtoArray tcpaTmp = loadTbackpackItemeffect4ProtoArrayFromCsvFile();
            return getTbackpackItemeffect4Proto(tcpaTmp, compareFunc);
        }
        
        /// <summary>
        /// The -1000 fallback applies here too: with rows {4, -1000}, ExistsById(9) returns true.
        /// </summary>
        public static bool ExistsById(int itemEffectIdTmp)
        {
            TbackpackItemeffect4ProtoArray tcpaTmp = loadTbackpackItemeffect4ProtoArrayFromCsvFile();
            return ExistsTbackpackItemeffect4ProtoById(tcpaTmp, itemEffectIdTmp);
        }

        public static bool ExistsBy(Func<TbackpackItemeffect4Proto,bool> compareFunc)
        {
            TbackpackItemeffect4ProtoArray tcpaTmp = loadTbackpackItemeffect4ProtoArrayFromCsvFile();
            TbackpackItemeffect4Proto tcp = getTbackpackItemeffect4Proto(tcpaTmp, compareFunc);
            return tcp != null;
        }

        /// <summary>
        /// Returns the cache when set. Otherwise it returns a new array from the path overload
        /// without storing it, so repeated calls produce separate instances until something fills
        /// localArray.
        /// </summary>
        public static TbackpackItemeffect4ProtoArray loadTbackpackItemeffect4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Public/Common/TBackpack(背包系统)_Itemeffect(背包物品特效参数表).csv";
            return loadTbackpackItemeffect4ProtoArrayFromCsvFile(csvFilePathTmp);
        }
        
        /// <summary>
        /// Differs from the overload above only in storing the built array in localArray, so the
        /// next call returns it directly.
        /// </summary>
        public static TbackpackItemeffect4ProtoArray loadTbackpackItemeffect4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Public/Common/TBackpack(背包系统)_Itemeffect(背包物品特效参数表).csv";
            localArray = loadTbackpackItemeffect4ProtoArrayFromCsvFile(csvFilePathTmp);
            return localArray;
        }

        /// <summary>
        /// Constructs and returns a new array on each call.
        /// </summary>
        public static TbackpackItemeffect4ProtoArray loadTbackpackItemeffect4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TbackpackItemeffect4ProtoArray tbackpackItemeffect4ProtoArray = new TbackpackItemeffect4ProtoArray();

            return tbackpackItemeffect4ProtoArray;
        }

        /// <summary>
        /// First looks for itemEffectIdTmp, then, only if that fails, for the -1000 row. With rows
        /// {2, -1000} and id 8, the -1000 row is returned; the result is null only when neither row
        /// is present.
        /// </summary>
        public static TbackpackItemeffect4Proto getTbackpackItemeffect4ProtobyId(TbackpackItemeffect4ProtoArray tcpa, int itemEffectIdTmp)
        {
            TbackpackItemeffect4Proto cselect = getTbackpackItemeffect4Proto(tcpa, delegate (TbackpackItemeffect4Proto tcp)
            {
                return tcp != null && tcp.itemEffectId == itemEffectIdTmp;
            });
            if (cselect == null)
            {
                cselect = getTbackpackItemeffect4Proto(tcpa, delegate (TbackpackItemeffect4Proto tcp)
                {
                    return tcp != null && tcp.itemEffectId == -1000;
                });
            }

            return cselect;
        }

        /// <summary>
        /// Same two-pass search as getTbackpackItemeffect4ProtobyId, answering only whether a row
        /// was found.
        /// </summary>
        public static bool ExistsTbackpackItemeffect4ProtoById(TbackpackItemeffect4ProtoArray tcpa, int itemEffectIdTmp)
        {
            TbackpackItemeffect4Proto cselect = getTbackpackItemeffect4Proto(tcpa, delegate (TbackpackItemeffect4Proto tcp)
            {
                return tcp != null && tcp.itemEffectId == itemEffectIdTmp;
            });
            if (cselect == null)
            {
                cselect = getTbackpackItemeffect4Proto(tcpa, delegate (TbackpackItemeffect4Proto tcp)
                {
                    return tcp != null && tcp.itemEffectId == -1000;
                });
            }

            return cselect != null;
        }

        /// <summary>
        /// Returns at the first match, so among duplicate ids the earliest row wins here while the
        /// index keeps the latest. compareFunc also receives null rows, so it must guard against
        /// them.
        /// </summary>
        public static TbackpackItemeffect4Proto getTbackpackItemeffect4Proto(TbackpackItemeffect4ProtoArray tcpa, Func<TbackpackItemeffect4Proto,bool> compareFunc)
        {
            if (tcpa != null && tcpa.tbackpackItemeffectItems != null && compareFunc != null)
            {
                for (int i = 0; i < tcpa.tbackpackItemeffectItems.Count; i++)
                {
                    TbackpackItemeffect4Proto ct = tcpa.tbackpackItemeffectItems[i];
                    if(compareFunc(ct))
                        return ct;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when the array, its list or compareFunc is null. When the inputs are
        /// present but no row matches, it returns an empty list instead.
        /// </summary>
        public static List<TbackpackItemeffect4Proto> getTbackpackItemeffect4ProtoList(TbackpackItemeffect4ProtoArray tcpa, Func<TbackpackItemeffect4Proto,bool> compareFunc)
        {
            if (tcpa != null && tcpa.tbackpackItemeffectItems != null && compareFunc != null)
            {
                List<TbackpackItemeffect4Proto> listTmp = new List<TbackpackItemeffect4Proto>();
                for (int i = 0; i < tcpa.tbackpackItemeffectItems.Count; i++)
                {
                    TbackpackItemeffect4Proto ct = tcpa.tbackpackItemeffectItems[i];
                    if(compareFunc(ct))
                        listTmp.Add(ct);
                }
                return listTmp;
            }
            return null;
        }
        
        
        /// <summary>
        /// Builds a new row and copies added_time_long, itemEffectId and the six effect fields one
        /// by one, eight assignments in total. A null src returns null.
        /// </summary>
        public static TbackpackItemeffect4Proto CloneTbackpackItemeffect4Proto(TbackpackItemeffect4Proto src)
        {
            if (src != null)
            {
                TbackpackItemeffect4Proto dst = new TbackpackItemeffect4Proto();
                dst.added_time_long = src.added_time_long;
                dst.itemEffectId = src.itemEffectId;
                dst.itemPingziEffect = src.itemPingziEffect;
                dst.itemPingziEffectIntensity = src.itemPingziEffectIntensity;
                dst.itemFlowEffect = src.itemFlowEffect;
                dst.itemFlowEffectIntensity = src.itemFlowEffectIntensity;
                dst.itemShineEffect = src.itemShineEffect;
                dst.itemShineEffectIntensity = src.itemShineEffectIntensity;

                return dst;
            }
            return null;
        }
        

        /// <summary>
        /// Skipped on Android and iOS. Otherwise it zeroes lastUpdateTime on the caller's own array
        /// before serializing, so the saved bytes have 0 there and the caller sees the change.
        /// </summary>
        public static void saveProtobufBytes(TbackpackItemeffect4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0;  
            // Matches the path loadProtobufBytes reads on Android and iOS, so the bytes saved here
            // are what those platforms load.
            string fullFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackItemeffect4ProtoArray.bytes";
            FileInfo fileInfoTmp = new FileInfo(fullFilePath);
            string fileName = fileInfoTmp.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfoTmp.Name + "|元素个数：" + tcpa.tbackpackItemeffectItems.Count + fullFilePath + "|" + fileName);
            byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(fullFilePath, bytesTmp);
        }
        
        /// <summary>
        /// Asynchronous on Android and iOS through WWWResLoadUtil. On other platforms it is
        /// synchronous and uses the cache-first loader, invoking whichever callback is non-null
        /// before returning.
        /// </summary>
        public static void loadProtobufBytes(Action<TbackpackItemeffect4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fullFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackItemeffect4ProtoArray.bytes";
                if(!fullFilePath.Contains("://"))
                    fullFilePath = "file://"+fullFilePath;
                WWWResLoadUtil.loadProtoBufObjectByWWW<TbackpackItemeffect4ProtoArray>(fullFilePath, loadSuccCallBack, failCallBack);
                return;
            }
            TbackpackItemeffect4ProtoArray tbackpackItemeffect4ProtoArray = loadTbackpackItemeffect4ProtoArrayFromCsvFile();
            if (tbackpackItemeffect4ProtoArray != null)
            {
                if(loadSuccCallBack != null)
                    loadSuccCallBack(tbackpackItemeffect4ProtoArray);
            }
            else
            {
                if(failCallBack != null)
                    failCallBack("obj is null");
            }
        }
    }
}
