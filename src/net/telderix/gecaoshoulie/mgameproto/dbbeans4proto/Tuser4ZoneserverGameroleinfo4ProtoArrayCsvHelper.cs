/*
 * Keeps one static table of Tuser4ZoneserverGameroleinfo4Proto records, keyed by gameRoleSeq, and
 * serves queries on it by id or by predicate. The table is filled in one of three ways:
 * syncServerConfig (which also builds the gameRoleSeq dictionary), the success callback of
 * loadBytesOnAndroidOrIOS, or the 2Memory loader. Every query obtains the table from
 * loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(), which returns the cached array if
 * there is one and a fresh one if not. When an id has no exact match, id lookups return the record
 * with gameRoleSeq -1000. The protobuf bytes file under StreamingAssets is written only off
 * Android and iPhone and read by URL only on them.
 */
using net.telderix.common.util;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class Tuser4ZoneserverGameroleinfo4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Cached table returned as is by both parameterless loaders once it is non-null, so all
        /// queries read the most recently assigned array.
        /// </summary>
        private static Tuser4ZoneserverGameroleinfo4ProtoArray localArray = null;

        /// <summary>
        /// Dictionary from gameRoleSeq to record, filled only by syncServerConfig; assigning
        /// localArray anywhere else does not update it.
        /// </summary>
        private static Dictionary<int, Tuser4ZoneserverGameroleinfo4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The callback stores the loaded array without indexing it, so until syncServerConfig
        /// runs, GetById answers by scanning; a failure is only logged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (Tuser4ZoneserverGameroleinfo4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("Tuser4ZoneserverGameroleinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Swaps in arr and rebuilds the dictionary after clearing or creating it; a null arr
        /// leaves the cache alone. With duplicate gameRoleSeq values the later item ends up in the
        /// dictionary: for [C(9), D(9)], 9 maps to D, whereas the scans would find C.
        /// </summary>
        public static void syncServerConfig(Tuser4ZoneserverGameroleinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, Tuser4ZoneserverGameroleinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tuser4ZoneserverGameroleinfoItems.Count; i++)
                {
                    Tuser4ZoneserverGameroleinfo4Proto tuser4ZoneserverGameroleinfo4Proto = arr.tuser4ZoneserverGameroleinfoItems[i];
                    localDic[tuser4ZoneserverGameroleinfo4Proto.gameRoleSeq] = tuser4ZoneserverGameroleinfo4Proto;
                }
            }
        }

        public static List<Tuser4ZoneserverGameroleinfo4Proto> GetList()
        {
            return loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile().tuser4ZoneserverGameroleinfoItems;
        }

        /// <summary>
        /// The dictionary is used only when localArray and localDic are set and localDic has
        /// entries. Otherwise, or on a miss, the table is scanned. Example: the dictionary holds 1
        /// and 2, so GetById(4) misses, the scan finds no 4, and the record with gameRoleSeq -1000
        /// is returned, or null if there is none.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4Proto GetById(int gameRoleSeqTmp)
        {
            if ((localArray != null && localDic != null) && localDic.Count > 0)
            {
                Tuser4ZoneserverGameroleinfo4Proto result = null;
                if (localDic.TryGetValue(gameRoleSeqTmp, out result))
                {
                    return result;
                }
            }
            return getTuser4ZoneserverGameroleinfo4ProtobyId(loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(), gameRoleSeqTmp);
        }

        /// <summary>
        /// Returns the first record in list order that compareFunc accepts, or null.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4Proto GetBy(global::System.Func<Tuser4ZoneserverGameroleinfo4Proto, bool> compareFunc)
        {
            return getTuser4ZoneserverGameroleinfo4Proto(loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this is true for any id once a -1000 record exists: with
        /// records 2 and -1000, ExistsById(6) is true.
        /// </summary>
        public static bool ExistsById(int gameRoleSeqTmp)
        {
            return ExistsTuser4ZoneserverGameroleinfo4ProtoById(loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(), gameRoleSeqTmp);
        }

        /// <summary>
        /// Counts only predicate matches, with no -1000 fallback.
        /// </summary>
        public static bool ExistsBy(global::System.Func<Tuser4ZoneserverGameroleinfo4Proto, bool> compareFunc)
        {
            return getTuser4ZoneserverGameroleinfo4Proto(loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// The result is not kept. When localArray is null, each call builds a separate new array,
        /// so edits to it are lost to later queries.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4ProtoArray loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/ZoneServer/TUser4ZoneServer(服务区内用户信息)_Gameroleinfo(服务区内玩家召唤的角色的信息).csv";
            Tuser4ZoneserverGameroleinfo4ProtoArray tuser4ZoneserverGameroleinfo4ProtoArray = loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(csvFilePath);
            return tuser4ZoneserverGameroleinfo4ProtoArray;
        }

        /// <summary>
        /// Behaves like the parameterless loader but assigns its result to localArray, so every
        /// later call shares that object.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4ProtoArray loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/ZoneServer/TUser4ZoneServer(服务区内用户信息)_Gameroleinfo(服务区内玩家召唤的角色的信息).csv";
            localArray = loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static Tuser4ZoneserverGameroleinfo4ProtoArray loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            Tuser4ZoneserverGameroleinfo4ProtoArray tuser4ZoneserverGameroleinfo4ProtoArray = new Tuser4ZoneserverGameroleinfo4ProtoArray();
            return tuser4ZoneserverGameroleinfo4ProtoArray;
        }

        /// <summary>
        /// First searches for gameRoleSeqTmp, then, if that fails, for gameRoleSeq -1000; it
        /// returns null only when both searches come up empty. Null entries are ignored by the
        /// lambdas.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4Proto getTuser4ZoneserverGameroleinfo4ProtobyId(Tuser4ZoneserverGameroleinfo4ProtoArray tcpa, int gameRoleSeqTmp)
        {
            Tuser4ZoneserverGameroleinfo4Proto tuser4ZoneserverGameroleinfo4Proto = getTuser4ZoneserverGameroleinfo4Proto(tcpa, (Tuser4ZoneserverGameroleinfo4Proto tcp) => tcp != null && tcp.gameRoleSeq == gameRoleSeqTmp);
            if (tuser4ZoneserverGameroleinfo4Proto == null)
            {
                tuser4ZoneserverGameroleinfo4Proto = getTuser4ZoneserverGameroleinfo4Proto(tcpa, (Tuser4ZoneserverGameroleinfo4Proto tcp) => tcp != null && tcp.gameRoleSeq == -1000);
            }
            return tuser4ZoneserverGameroleinfo4Proto;
        }

        public static bool ExistsTuser4ZoneserverGameroleinfo4ProtoById(Tuser4ZoneserverGameroleinfo4ProtoArray tcpa, int gameRoleSeqTmp)
        {
            Tuser4ZoneserverGameroleinfo4Proto tuser4ZoneserverGameroleinfo4Proto = getTuser4ZoneserverGameroleinfo4Proto(tcpa, (Tuser4ZoneserverGameroleinfo4Proto tcp) => tcp != null && tcp.gameRoleSeq == gameRoleSeqTmp);
            if (tuser4ZoneserverGameroleinfo4Proto == null)
            {
                tuser4ZoneserverGameroleinfo4Proto = getTuser4ZoneserverGameroleinfo4Proto(tcpa, (Tuser4ZoneserverGameroleinfo4Proto tcp) => tcp != null && tcp.gameRoleSeq == -1000);
            }
            return tuser4ZoneserverGameroleinfo4Proto != null;
        }

        /// <summary>
        /// Walks the list in order and returns the first record that compareFunc accepts; a null
        /// table, null list or null predicate, or no match, gives null. Null entries are passed to
        /// compareFunc as well, hence the tcp != null checks in the id lambdas.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4Proto getTuser4ZoneserverGameroleinfo4Proto(Tuser4ZoneserverGameroleinfo4ProtoArray tcpa, global::System.Func<Tuser4ZoneserverGameroleinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4ZoneserverGameroleinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tuser4ZoneserverGameroleinfoItems.Count; i++)
            {
                Tuser4ZoneserverGameroleinfo4Proto obj = tcpa.tuser4ZoneserverGameroleinfoItems[i];
                if (compareFunc(obj))
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Yields null when the table, its list or the predicate is null, and an empty list when
        /// nothing matches; matches stay in list order, and there is no -1000 fallback.
        /// </summary>
        public static List<Tuser4ZoneserverGameroleinfo4Proto> getTuser4ZoneserverGameroleinfo4ProtoList(Tuser4ZoneserverGameroleinfo4ProtoArray tcpa, global::System.Func<Tuser4ZoneserverGameroleinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tuser4ZoneserverGameroleinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<Tuser4ZoneserverGameroleinfo4Proto> list = new List<Tuser4ZoneserverGameroleinfo4Proto>();
            for (int i = 0; i < tcpa.tuser4ZoneserverGameroleinfoItems.Count; i++)
            {
                Tuser4ZoneserverGameroleinfo4Proto tuser4ZoneserverGameroleinfo4Proto = tcpa.tuser4ZoneserverGameroleinfoItems[i];
                if (compareFunc(tuser4ZoneserverGameroleinfo4Proto))
                {
                    list.Add(tuser4ZoneserverGameroleinfo4Proto);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns a new record holding the values of src's listed fields, so changing fields on
        /// the result does not alter src or the cached table; a null src gives null.
        /// </summary>
        public static Tuser4ZoneserverGameroleinfo4Proto CloneTuser4ZoneserverGameroleinfo4Proto(Tuser4ZoneserverGameroleinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new Tuser4ZoneserverGameroleinfo4Proto
            {
                added_time_long = src.added_time_long,
                gameRoleSeq = src.gameRoleSeq,
                playerId = src.playerId,
                userid = src.userid,
                zoneId = src.zoneId,
                roleId = src.roleId,
                regTimeLong = src.regTimeLong,
                crtLevel = src.crtLevel,
                lastUplevelTimeLong = src.lastUplevelTimeLong
            };
        }

        public static void saveProtobufBytes(Tuser4ZoneserverGameroleinfo4ProtoArray tcpa)
        {
            // Android and iPhone skip the write entirely.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Sets the stored value to 0 before serializing; this mutates the tcpa passed in.
            tcpa.lastUpdateTime = 0L;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4ZoneserverGameroleinfo4ProtoArray.bytes";
            global::System.IO.FileInfo fileInfo = new global::System.IO.FileInfo(path);
            string fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuser4ZoneserverGameroleinfoItems.Count + path + "|" + fullName);
            byte[] data = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, data);
        }

        /// <summary>
        /// On Android and iPhone the file is fetched by URL through WWWResLoadUtil, and the outcome
        /// arrives only through the callbacks. Elsewhere the table comes from the parameterless
        /// loader and goes to loadSuccCallBack if that callback is non-null.
        /// </summary>
        public static void loadProtobufBytes(global::System.Action<Tuser4ZoneserverGameroleinfo4ProtoArray> loadSuccCallBack, global::System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string text = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4ZoneserverGameroleinfo4ProtoArray.bytes";
                if (!text.Contains("://"))
                {
                    text = "file://" + text;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(text, loadSuccCallBack, failCallBack);
                return;
            }
            Tuser4ZoneserverGameroleinfo4ProtoArray tuser4ZoneserverGameroleinfo4ProtoArray = loadTuser4ZoneserverGameroleinfo4ProtoArrayFromCsvFile();
            if (tuser4ZoneserverGameroleinfo4ProtoArray != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack(tuser4ZoneserverGameroleinfo4ProtoArray);
                }
            }
            else if (failCallBack != null)
            {
                failCallBack("obj is null");
            }
        }
    }
}
