/*
 * Holds a static table of Tuser4ZoneserverGameplayer4Proto records and answers lookups by playerId
 * or by predicate. The table sits in localArray, which is set by syncServerConfig (which also
 * indexes it into localDic), by the success callback of loadBytesOnAndroidOrIOS, or by the 2Memory
 * loader. Every query reaches the table through
 * loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(), which returns localArray when it is set
 * and a new array otherwise. Id lookups fall back to the record whose playerId is -1000.
 * saveProtobufBytes writes the table under StreamingAssets except on Android and iPhone, where
 * loadProtobufBytes reads it back by URL.
 */
using net.telderix.common.util;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class Tuser4ZoneserverGameplayer4ProtoArrayCsvHelper
    {
        /// <summary>
        /// This is the shared table. Once it is non-null, both parameterless loaders return it
        /// unchanged, so every query sees whatever was last assigned here.
        /// </summary>
        private static Tuser4ZoneserverGameplayer4ProtoArray localArray = null;

        /// <summary>
        /// Index from playerId to record over localArray, rebuilt only in syncServerConfig; the
        /// other places that assign localArray leave it as it is.
        /// </summary>
        private static Dictionary<int, Tuser4ZoneserverGameplayer4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On success the array is stored in localArray; on failure the message is only logged.
        /// localDic is not built here, so GetById scans the table unless syncServerConfig has
        /// already filled the index.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (Tuser4ZoneserverGameplayer4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("Tuser4ZoneserverGameplayer4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Replaces the cached table with arr and rebuilds the index from scratch; a null arr
        /// changes nothing. With duplicate playerIds the last item wins in the index: for [A(3),
        /// B(3)] the index maps 3 to B, while the linear scans return A.
        /// </summary>
        public static void syncServerConfig(Tuser4ZoneserverGameplayer4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, Tuser4ZoneserverGameplayer4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tuser4ZoneserverGameplayerItems.Count; i++)
                {
                    Tuser4ZoneserverGameplayer4Proto tuser4ZoneserverGameplayer4Proto = arr.tuser4ZoneserverGameplayerItems[i];
                    localDic[tuser4ZoneserverGameplayer4Proto.playerId] = tuser4ZoneserverGameplayer4Proto;
                }
            }
        }

        public static List<Tuser4ZoneserverGameplayer4Proto> GetList()
        {
            return loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile().tuser4ZoneserverGameplayerItems;
        }

        /// <summary>
        /// The index is consulted only when both caches exist and it is non-empty. A miss falls
        /// through to a scan of the table, which adds the -1000 fallback. Example: the index holds
        /// 5 and 8, so GetById(7) misses, then scans and returns the -1000 record if one exists,
        /// else null.
        /// </summary>
        public static Tuser4ZoneserverGameplayer4Proto GetById(int playerIdTmp)
        {
            if ((localArray != null && localDic != null) && localDic.Count > 0)
            {
                Tuser4ZoneserverGameplayer4Proto result = null;
                if (localDic.TryGetValue(playerIdTmp, out result))
                {
                    return result;
                }
            }
            return getTuser4ZoneserverGameplayer4ProtobyId(loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(), playerIdTmp);
        }

        public static Tuser4ZoneserverGameplayer4Proto GetBy(global::System.Func<Tuser4ZoneserverGameplayer4Proto, bool> compareFunc)
        {
            return getTuser4ZoneserverGameplayer4Proto(loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Returns true for an exact match, and also whenever a -1000 record exists: with items 5
        /// and -1000, ExistsById(7) returns true.
        /// </summary>
        public static bool ExistsById(int playerIdTmp)
        {
            return ExistsTuser4ZoneserverGameplayer4ProtoById(loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(), playerIdTmp);
        }

        /// <summary>
        /// There is no -1000 fallback here; only items that compareFunc accepts count.
        /// </summary>
        public static bool ExistsBy(global::System.Func<Tuser4ZoneserverGameplayer4Proto, bool> compareFunc)
        {
            return getTuser4ZoneserverGameplayer4Proto(loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// The result is not cached. While localArray is null, each call yields a separate new
        /// array, and changes made to it are not seen by later calls.
        /// </summary>
        public static Tuser4ZoneserverGameplayer4ProtoArray loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/ZoneServer/TUser4ZoneServer(服务区内用户信息)_Gameplayer(服务区内游戏玩家信息).csv";
            Tuser4ZoneserverGameplayer4ProtoArray tuser4ZoneserverGameplayer4ProtoArray = loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(csvFilePath);
            return tuser4ZoneserverGameplayer4ProtoArray;
        }

        /// <summary>
        /// Does the same lookup but stores the result in localArray, so later loaders and queries
        /// reuse that one object.
        /// </summary>
        public static Tuser4ZoneserverGameplayer4ProtoArray loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/ZoneServer/TUser4ZoneServer(服务区内用户信息)_Gameplayer(服务区内游戏玩家信息).csv";
            localArray = loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static Tuser4ZoneserverGameplayer4ProtoArray loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile(string csvFilePath)
        {
            Tuser4ZoneserverGameplayer4ProtoArray tuser4ZoneserverGameplayer4ProtoArray = new Tuser4ZoneserverGameplayer4ProtoArray();
            return tuser4ZoneserverGameplayer4ProtoArray;
        }

        /// <summary>
        /// Makes two linear passes: it returns the first item with playerIdTmp, else the first with
        /// playerId -1000, else null. The lambdas skip null items.
        /// </summary>
        public static Tuser4ZoneserverGameplayer4Proto getTuser4ZoneserverGameplayer4ProtobyId(Tuser4ZoneserverGameplayer4ProtoArray tcpa, int playerIdTmp)
        {
            Tuser4ZoneserverGameplayer4Proto tuser4ZoneserverGameplayer4Proto = getTuser4ZoneserverGameplayer4Proto(tcpa, (Tuser4ZoneserverGameplayer4Proto tcp) => tcp != null && tcp.playerId == playerIdTmp);
            if (tuser4ZoneserverGameplayer4Proto == null)
            {
                tuser4ZoneserverGameplayer4Proto = getTuser4ZoneserverGameplayer4Proto(tcpa, (Tuser4ZoneserverGameplayer4Proto tcp) => tcp != null && tcp.playerId == -1000);
            }
            return tuser4ZoneserverGameplayer4Proto;
        }

        public static bool ExistsTuser4ZoneserverGameplayer4ProtoById(Tuser4ZoneserverGameplayer4ProtoArray tcpa, int playerIdTmp)
        {
            Tuser4ZoneserverGameplayer4Proto tuser4ZoneserverGameplayer4Proto = getTuser4ZoneserverGameplayer4Proto(tcpa, (Tuser4ZoneserverGameplayer4Proto tcp) => tcp != null && tcp.playerId == playerIdTmp);
            if (tuser4ZoneserverGameplayer4Proto == null)
            {
                tuser4ZoneserverGameplayer4Proto = getTuser4ZoneserverGameplayer4Proto(tcpa, (Tuser4ZoneserverGameplayer4Proto tcp) => tcp != null && tcp.playerId == -1000);
            }
            return tuser4ZoneserverGameplayer4Proto != null;
        }

        /// <summary>
        /// Returns the first item in list order that compareFunc accepts; a null table, null list,
        /// null predicate or no match gives null. compareFunc is called on null items too, which is
        /// why the id lambdas test tcp != null.
        /// </summary>
        public static Tuser4ZoneserverGameplayer4Proto getTuser4ZoneserverGameplayer4Proto(Tuser4ZoneserverGameplayer4ProtoArray tcpa, global::System.Func<Tuser4ZoneserverGameplayer4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4ZoneserverGameplayerItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tuser4ZoneserverGameplayerItems.Count; i++)
            {
                Tuser4ZoneserverGameplayer4Proto obj = tcpa.tuser4ZoneserverGameplayerItems[i];
                if (compareFunc(obj))
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null table, list or predicate, but an empty list when nothing
        /// matches, so callers must handle both. Matches keep their list order, and there is no
        /// -1000 fallback.
        /// </summary>
        public static List<Tuser4ZoneserverGameplayer4Proto> getTuser4ZoneserverGameplayer4ProtoList(Tuser4ZoneserverGameplayer4ProtoArray tcpa, global::System.Func<Tuser4ZoneserverGameplayer4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4ZoneserverGameplayerItems == null || compareFunc == null)
            {
                return null;
            }
            List<Tuser4ZoneserverGameplayer4Proto> list = new List<Tuser4ZoneserverGameplayer4Proto>();
            for (int i = 0; i < tcpa.tuser4ZoneserverGameplayerItems.Count; i++)
            {
                Tuser4ZoneserverGameplayer4Proto tuser4ZoneserverGameplayer4Proto = tcpa.tuser4ZoneserverGameplayerItems[i];
                if (compareFunc(tuser4ZoneserverGameplayer4Proto))
                {
                    list.Add(tuser4ZoneserverGameplayer4Proto);
                }
            }
            return list;
        }

        /// <summary>
        /// Copies the listed fields of src into a new record, so assigning fields on the copy
        /// leaves src and the cached table untouched; a null src gives null.
        /// </summary>
        public static Tuser4ZoneserverGameplayer4Proto CloneTuser4ZoneserverGameplayer4Proto(Tuser4ZoneserverGameplayer4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new Tuser4ZoneserverGameplayer4Proto
            {
                added_time_long = src.added_time_long,
                playerId = src.playerId,
                userid = src.userid,
                zoneId = src.zoneId,
                playerNickName = src.playerNickName,
                regTimeLong = src.regTimeLong,
                lastEnterTimeLong = src.lastEnterTimeLong,
                avatarIndex = src.avatarIndex,
                vipLevel = src.vipLevel,
                experience = src.experience,
                experienceLevel = src.experienceLevel,
                resWoodCount = src.resWoodCount,
                resStoneCount = src.resStoneCount,
                resDiamondCount = src.resDiamondCount,
                resCrystalCount = src.resCrystalCount
            };
        }

        public static void saveProtobufBytes(Tuser4ZoneserverGameplayer4ProtoArray tcpa)
        {
            // On Android and iPhone nothing is written.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // The file always stores 0 here, and the caller's tcpa is changed as well.
            tcpa.lastUpdateTime = 0L;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4ZoneserverGameplayer4ProtoArray.bytes";
            global::System.IO.FileInfo fileInfo = new global::System.IO.FileInfo(path);
            string fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuser4ZoneserverGameplayerItems.Count + path + "|" + fullName);
            byte[] data = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, data);
        }

        /// <summary>
        /// On mobile the bytes file is read by URL and the result comes back only through the
        /// callbacks. On other platforms the bytes file is not read, and loadSuccCallBack receives
        /// the table from the parameterless loader; null callbacks are skipped on that path.
        /// </summary>
        public static void loadProtobufBytes(global::System.Action<Tuser4ZoneserverGameplayer4ProtoArray> loadSuccCallBack, global::System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string text = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4ZoneserverGameplayer4ProtoArray.bytes";
                if (!text.Contains("://"))
                {
                    text = "file://" + text;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(text, loadSuccCallBack, failCallBack);
                return;
            }
            Tuser4ZoneserverGameplayer4ProtoArray tuser4ZoneserverGameplayer4ProtoArray = loadTuser4ZoneserverGameplayer4ProtoArrayFromCsvFile();
            if (tuser4ZoneserverGameplayer4ProtoArray != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack(tuser4ZoneserverGameplayer4ProtoArray);
                }
            }
            else if (failCallBack != null)
            {
                failCallBack("obj is null");
            }
        }
    }
}
