/*
 * Keeps one static, shared copy of the whitelist rows and answers lookups against it by player id
 * or by caller-supplied predicate. The copy can come from the server through syncServerConfig,
 * from a protobuf bytes file on Android/iOS through loadBytesOnAndroidOrIOS, or from the
 * parameterless loaders. Only syncServerConfig also builds the player-id dictionary. Every other
 * path leaves lookups to scan the list. Id lookups fall back to a row whose playerId is -1000 when
 * the requested id has no row. saveProtobufBytes writes the bytes file that the mobile load path
 * reads back.
 */
using com.jalberix.gecaoshoulie.net;
using jalberix.gecaoshoulie.proto.dbbeans;
using net.telderix.common.util;
using ProtoBuf;
using ICSharpCode.SharpZipLib.Core;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TcommGmcommandwhitelist4ProtoArrayCsvHelper
    {
        /// <summary>
        /// The snapshot every lookup reads first. Once non-null it is returned as is until
        /// syncServerConfig, the byte-load callback or the 2Memory loader replaces it.
        /// </summary>
        private static TcommGmcommandwhitelist4ProtoArray localArray = null;
        /// <summary>
        /// Index of localArray by playerId. It is built only in syncServerConfig, so after a byte
        /// or CSV load it stays null or stale and GetById scans the list instead.
        /// </summary>
        private static Dictionary<int, TcommGmcommandwhitelist4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android/iOS the load goes through WWW asynchronously, so localArray keeps its old
            // value until the success delegate runs. On other platforms the delegate runs before
            // this method returns.
            loadProtobufBytes(
            delegate(TcommGmcommandwhitelist4ProtoArray obj) {
                localArray = obj;
            },
            delegate(string msg) {
                // Failure is only logged, and the previous localArray stays in place.
                BLDebug.LogError("TcommGmcommandwhitelist4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }

        public static void syncServerConfig(TcommGmcommandwhitelist4ProtoArray arr)
        {
            // A null argument is ignored, leaving both the cache and the index untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommGmcommandwhitelist4Proto>();
                }else{
                    // Clearing drops ids that the new array no longer contains, so they stop
                    // resolving through the index.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcommGmcommandwhitelistItems.Count; i++)
                {
                    TcommGmcommandwhitelist4Proto tcp = arr.tcommGmcommandwhitelistItems[i];
                    // The indexer overwrites, so a duplicate playerId keeps the last row. With
                    // items [3→A, 3→B], the index maps 3 to B, while the linear scan used
                    // elsewhere returns A.
                    localDic[tcp.playerId] = tcp;
                }

            }

        }

        public static List<TcommGmcommandwhitelist4Proto> GetList()
        {
            // With no cached array, this returns the list of a freshly built array that is not
            // kept.
            return loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile().tcommGmcommandwhitelistItems;
        }

        public static TcommGmcommandwhitelist4Proto GetById(int playerIdTmp)
        {
            
            // The dictionary is used only after syncServerConfig has indexed a non-empty array. A
            // miss there still falls through to the scan, which may return the -1000 row.
            if (localArray != null && ( localDic != null && localDic.Count > 0))
            {
                TcommGmcommandwhitelist4Proto result = null;
                if (localDic.TryGetValue(playerIdTmp, out result))
                {
                    return result;
                }
            }
            return getTcommGmcommandwhitelist4ProtobyId(loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(), playerIdTmp);
        }

        public static TcommGmcommandwhitelist4Proto GetBy(System.Func<TcommGmcommandwhitelist4Proto, bool> compareFunc)
        {
            return getTcommGmcommandwhitelist4Proto(loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int playerIdTmp)
        {
            return ExistsTcommGmcommandwhitelist4ProtoById(loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(), playerIdTmp);
        }

        public static bool ExistsBy(System.Func<TcommGmcommandwhitelist4Proto, bool> compareFunc)
        {
            return getTcommGmcommandwhitelist4Proto(loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TcommGmcommandwhitelist4ProtoArray loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile()
        {
            // This overload does not store what it builds. Until something caches an array, each
            // call creates a new one; the 2Memory variant below keeps its result.
            if (localArray != null){
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Gmcommandwhitelist(gm命令玩家白名单).csv";
            return loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TcommGmcommandwhitelist4ProtoArray loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null){
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Gmcommandwhitelist(gm命令玩家白名单).csv";
            // Stores the result so later lookups reuse this same instance.
            localArray = loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TcommGmcommandwhitelist4ProtoArray loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TcommGmcommandwhitelist4ProtoArray tcpa = new TcommGmcommandwhitelist4ProtoArray();
            return tcpa;
        }
        public static TcommGmcommandwhitelist4Proto getTcommGmcommandwhitelist4ProtobyId(TcommGmcommandwhitelist4ProtoArray tcpa, int playerIdTmp)
        {
            // The first match in list order wins.
            TcommGmcommandwhitelist4Proto p = getTcommGmcommandwhitelist4Proto(tcpa,delegate(TcommGmcommandwhitelist4Proto tcp){
                return tcp != null && tcp.playerId == playerIdTmp;
            });
            // With no row for the id, the row whose playerId is -1000 is returned if present. With
            // rows 5 and -1000, asking for 7 yields the -1000 row; with only row 5 it yields null.
            if(p == null)
            {
                p = getTcommGmcommandwhitelist4Proto(tcpa,delegate(TcommGmcommandwhitelist4Proto tcp){
                    return tcp != null && tcp.playerId == -1000;
                });
            }
            return p;
        }

        public static bool ExistsTcommGmcommandwhitelist4ProtoById(TcommGmcommandwhitelist4ProtoArray tcpa, int playerIdTmp)
        {
            TcommGmcommandwhitelist4Proto p = getTcommGmcommandwhitelist4Proto(tcpa,delegate(TcommGmcommandwhitelist4Proto tcp){
                return tcp != null && tcp.playerId == playerIdTmp;
            });
            if(p == null)
            {
                p = getTcommGmcommandwhitelist4Proto(tcpa,delegate(TcommGmcommandwhitelist4Proto tcp){
                    return tcp != null && tcp.playerId == -1000;
                });
            }
            // Because of the same fallback, any id reports true once a -1000 row is in the array.
            return p != null;
        }
        public static TcommGmcommandwhitelist4Proto getTcommGmcommandwhitelist4Proto(TcommGmcommandwhitelist4ProtoArray tcpa, System.Func<TcommGmcommandwhitelist4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate gives null instead of throwing.
            if (tcpa == null || tcpa.tcommGmcommandwhitelistItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tcommGmcommandwhitelistItems.Count; i++)
            {
                TcommGmcommandwhitelist4Proto tcp = tcpa.tcommGmcommandwhitelistItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TcommGmcommandwhitelist4Proto> getTcommGmcommandwhitelist4ProtoList(TcommGmcommandwhitelist4ProtoArray tcpa, System.Func<TcommGmcommandwhitelist4Proto, bool> compareFunc)
        {
            // Missing inputs give null but no matches give an empty list, so callers must handle
            // both.
            if (tcpa == null || tcpa.tcommGmcommandwhitelistItems == null || compareFunc == null)
            {
                return null;
            }
            List<TcommGmcommandwhitelist4Proto> result = new List<TcommGmcommandwhitelist4Proto>();
            for (int i = 0; i < tcpa.tcommGmcommandwhitelistItems.Count; i++)
            {
                TcommGmcommandwhitelist4Proto tcp = tcpa.tcommGmcommandwhitelistItems[i];
                if (compareFunc(tcp))
                {
                    result.Add(tcp);
                }
            }
            return result;
        }

        public static TcommGmcommandwhitelist4Proto CloneTcommGmcommandwhitelist4Proto(TcommGmcommandwhitelist4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a separate instance carrying only these four fields from src.
            return new TcommGmcommandwhitelist4Proto{
                added_time_long = src.added_time_long,
                playerId = src.playerId,
                userId = src.userId,
                zoneId = src.zoneId
            };
        }

        /////////////////////////////protobuf bytes 开始///////////////////////////
        
        public static void saveProtobufBytes(TcommGmcommandwhitelist4ProtoArray tcpa)
        {
            // Writing is skipped on Android/iOS players, so the file is produced only on other
            // platforms.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Mutates the caller's array: lastUpdateTime is zeroed before serializing, so the
            // written bytes always hold 0 there.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath+"/ProtoBufBytes/TcommGmcommandwhitelist4ProtoArray.bytes";
            FileInfo t = new FileInfo(path);
            string FileName = t.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tcommGmcommandwhitelistItems.Count + path + "|" + FileName);

            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
            
        }

        public static void loadProtobufBytes(System.Action<TcommGmcommandwhitelist4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {

                string path = Application.streamingAssetsPath+"/ProtoBufBytes/TcommGmcommandwhitelist4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack,failCallBack);
            }
            else
            {
                // Off Android/iOS no bytes file is read. The result comes from the cache or a new
                // array, and the callbacks run synchronously.
                TcommGmcommandwhitelist4ProtoArray obj = loadTcommGmcommandwhitelist4ProtoArrayFromCsvFile();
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


        /////////////////////////////protobuf bytes 结束///////////////////////////

    }

}
