/*
 * Holds the TnewerrewardNewerintegral4Proto table in static fields and serves lookups from it.
 * syncServerConfig installs a server-provided array and indexes it by id. loadBytesOnAndroidOrIOS
 * installs the result of loadProtobufBytes, which on Android and iOS fetches a protobuf bytes file
 * from streaming assets and elsewhere reuses the cached or a freshly built array. All public
 * lookups obtain their array through loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile, which
 * prefers the cache. Lookups by id return the row with id -1000 when the requested id is absent,
 * and saveProtobufBytes serializes an array to the streaming assets folder except on Android and
 * iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
//TNewerReward(新手福利)_Newerintegral(新手福利积分奖励)表格的CSV文件工具类
//自动生成结构
public class TnewerrewardNewerintegral4ProtoArrayCsvHelper {
    /// <summary>
    /// The cache every lookup reads; while it stays null, each lookup works on a newly built array.
    /// </summary>
    private static TnewerrewardNewerintegral4ProtoArray localArray = null;
    /// <summary>
    /// Only syncServerConfig fills this index, so it stays null after the other loaders run, and
    /// GetById then scans the list.
    /// </summary>
    private static Dictionary<int, TnewerrewardNewerintegral4Proto> localDic = null;
    private static HashSet<int> notExistIdList = new HashSet<int>();
    public static void loadBytesOnAndroidOrIOS() {
        // Installs whatever array the loader hands back, without indexing it into localDic.
        loadProtobufBytes((obj) => {
            localArray = obj;
        }, (msg) => {
            // On failure the cache is left as it was, and the message is only logged.
            BLDebug.LogError("TnewerrewardNewerintegral4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }

    /// <summary>
    /// Passing null is a no-op. Otherwise the cache is replaced and the dictionary is cleared
    /// before refilling, so ids from an earlier sync cannot linger; with duplicate ids, the last
    /// row in list order is the one indexed.
    /// </summary>
    public static void syncServerConfig(TnewerrewardNewerintegral4ProtoArray arr) {
        if (arr != null) {
            localArray = arr;
            //加载到字典
            if (localDic == null) {
                localDic = new Dictionary<int, TnewerrewardNewerintegral4Proto>();
            } else {
                localDic.Clear();
            }
            for (int i = 0; i < arr.tnewerrewardNewerintegralItems.Count; i++) {
                TnewerrewardNewerintegral4Proto item = arr.tnewerrewardNewerintegralItems[i];
                localDic[item.id] = item;
            }

        }
    }

    /// <summary>
    /// Hands back the underlying list of whichever array is current, so adding or removing items
    /// changes what later lookups see.
    /// </summary>
    public static List<TnewerrewardNewerintegral4Proto> GetList() {
        return loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile().tnewerrewardNewerintegralItems;
    }
    /// <summary>
    /// The dictionary serves hits directly; only a miss, or an empty or missing dictionary, reaches
    /// the scan with its -1000 fallback. Example: with only rows 5 and -1000 indexed, GetById(5)
    /// returns row 5 from the dictionary, and GetById(9) returns row -1000 via the scan.
    /// </summary>
    public static TnewerrewardNewerintegral4Proto GetById(int idTmp) {
        if (localArray != null) {
            if (localDic != null) {
                if (localDic.Count > 0) {
                    TnewerrewardNewerintegral4Proto tmpVal = null;
                    if (localDic.TryGetValue(idTmp, out tmpVal)) {
                        return tmpVal;
                    }
                }
            }
        }
        return getTnewerrewardNewerintegral4ProtobyId(loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(), idTmp);
    }
    public static TnewerrewardNewerintegral4Proto GetBy(Func<TnewerrewardNewerintegral4Proto, bool> compareFunc) {
        return getTnewerrewardNewerintegral4Proto(loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(), compareFunc);
    }
    /// <summary>
    /// The -1000 fallback applies here too, so ExistsById(9) is true whenever a row with id -1000
    /// exists, even if no row 9 does.
    /// </summary>
    public static bool ExistsById(int idTmp) {
        return ExistsTnewerrewardNewerintegral4ProtoById(loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(), idTmp);
    }
    /// <summary>
    /// True exactly when the predicate matches some row; no -1000 fallback is involved.
    /// </summary>
    public static bool ExistsBy(Func<TnewerrewardNewerintegral4Proto, bool> compareFunc) {
        return getTnewerrewardNewerintegral4Proto(loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(), compareFunc) != null;
    }

    /// <summary>
    /// Returns the cache when set; otherwise it builds an array but leaves localArray null, so the
    /// next call builds another.
    /// </summary>
    public static TnewerrewardNewerintegral4ProtoArray loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile() {
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerintegral(新手福利积分奖励).csv";
        return loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(csvFilePath);
    }

    /// <summary>
    /// Same lookup as the parameterless loader, but the built array is kept in localArray for every
    /// later call.
    /// </summary>
    public static TnewerrewardNewerintegral4ProtoArray loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile2Memory() {
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/Common/TNewerReward(新手福利)_Newerintegral(新手福利积分奖励).csv";
        localArray = loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(csvFilePath);
        return localArray;
    }

    public static TnewerrewardNewerintegral4ProtoArray loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile(string csvFilePath) {
        TnewerrewardNewerintegral4ProtoArray tnewerrewardNewerintegral4ProtoArray = new TnewerrewardNewerintegral4ProtoArray();
        return tnewerrewardNewerintegral4ProtoArray;
    }

    //根据id获取唯一的行，如果没有，尝试取 -1000
    public static TnewerrewardNewerintegral4Proto getTnewerrewardNewerintegral4ProtobyId(TnewerrewardNewerintegral4ProtoArray tcpa, int idTmp) {
        // Scans in list order for idTmp; a row with that id earlier in the list beats any later
        // one.
        TnewerrewardNewerintegral4Proto tnewerrewardNewerintegral4Proto = getTnewerrewardNewerintegral4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
        if (tnewerrewardNewerintegral4Proto == null) {
            // The fallback pass runs only when the first pass found nothing, so an existing idTmp
            // row always takes precedence over -1000.
            tnewerrewardNewerintegral4Proto = getTnewerrewardNewerintegral4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
        }
        return tnewerrewardNewerintegral4Proto;
    }

    //根据id获取唯一的行，如果没有，尝试取 -1000
    public static bool ExistsTnewerrewardNewerintegral4ProtoById(TnewerrewardNewerintegral4ProtoArray tcpa, int idTmp) {
        // Repeats the two-pass search of getTnewerrewardNewerintegral4ProtobyId and returns only
        // whether a row came back.
        TnewerrewardNewerintegral4Proto tnewerrewardNewerintegral4Proto = getTnewerrewardNewerintegral4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
        if (tnewerrewardNewerintegral4Proto == null) {
            tnewerrewardNewerintegral4Proto = getTnewerrewardNewerintegral4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
        }
        return tnewerrewardNewerintegral4Proto != null;
    }

    public static TnewerrewardNewerintegral4Proto getTnewerrewardNewerintegral4Proto(TnewerrewardNewerintegral4ProtoArray tcpa, Func<TnewerrewardNewerintegral4Proto, bool> compareFunc) {
        // Any null input gives null here instead of throwing.
        if (tcpa == null || tcpa.tnewerrewardNewerintegralItems == null || compareFunc == null) {
            return null;
        }
        for (int i = 0; i < tcpa.tnewerrewardNewerintegralItems.Count; i++) {
            TnewerrewardNewerintegral4Proto tmp = tcpa.tnewerrewardNewerintegralItems[i];
            // Each row, including a null one, is passed to the predicate, so the predicate must
            // cope with null rows itself; the id lambdas above check for null first.
            if (compareFunc(tmp)) {
                return tmp;
            }
        }
        return null;
    }

    public static List<TnewerrewardNewerintegral4Proto> getTnewerrewardNewerintegral4ProtoList(TnewerrewardNewerintegral4ProtoArray tcpa, Func<TnewerrewardNewerintegral4Proto, bool> compareFunc) {
        // Null input gives null, while valid input with no matches gives an empty list.
        if (tcpa == null || tcpa.tnewerrewardNewerintegralItems == null || compareFunc == null) {
            return null;
        }
        List<TnewerrewardNewerintegral4Proto> tnewerrewardNewerintegral4Protos = new List<TnewerrewardNewerintegral4Proto>();
        for (int i = 0; i < tcpa.tnewerrewardNewerintegralItems.Count; i++) {
            TnewerrewardNewerintegral4Proto tmp = tcpa.tnewerrewardNewerintegralItems[i];
            // Keeps every matching row in list order, unlike getTnewerrewardNewerintegral4Proto,
            // which stops at the first.
            if (compareFunc(tmp)) {
                tnewerrewardNewerintegral4Protos.Add(tmp);
            }
        }
        return tnewerrewardNewerintegral4Protos;
    }

    public static TnewerrewardNewerintegral4Proto CloneTnewerrewardNewerintegral4Proto(TnewerrewardNewerintegral4Proto src) {
        if (src == null) {
            return null;
        }
        // The copy gets the four fields listed here assigned from src; a null src returns null.
        return new TnewerrewardNewerintegral4Proto() {
            added_time_long = src.added_time_long, id = src.id, active = src.active, itemReward = src.itemReward,};
    }
    //保存二进制文件
    public static void saveProtobufBytes(TnewerrewardNewerintegral4ProtoArray tcpa) {
        // Writing is skipped on Android and iOS, so there this method has no effect.
        if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer)) {
            return;
        }
        // Mutates the caller's array, so it too keeps lastUpdateTime 0 after the save.
        tcpa.lastUpdateTime = 0L;
        string path = Application.streamingAssetsPath + "/ProtoBufBytes/TnewerrewardNewerintegral4ProtoArray.bytes";
        System.IO.FileInfo fi = new System.IO.FileInfo(path);
        string FullName = fi.FullName;
        // Dereferences tcpa and its item list, so neither may be null.
        BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tnewerrewardNewerintegralItems.Count + path + "|" + FullName);
        byte[] bts = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
        net.telderix.common.util.FileUtil.WriteAllBytes(path, bts);
    }

    //载入 二进制序列化文件
    public static void loadProtobufBytes(Action<TnewerrewardNewerintegral4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
        if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer)) {
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TnewerrewardNewerintegral4ProtoArray.bytes";
            // A path that already carries a scheme is passed through unchanged.
            if (path.Contains("://") == false) {
                path = "file://" + path;
            }
            net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TnewerrewardNewerintegral4ProtoArray>(path,
                loadSuccCallBack, failCallBack);

        } else {
            // Outside Android and iOS the bytes file is not read; the cached or a newly built
            // array is passed to the success callback.
            TnewerrewardNewerintegral4ProtoArray tnewerrewardNewerintegral4ProtoArray = loadTnewerrewardNewerintegral4ProtoArrayFromCsvFile();
            if (tnewerrewardNewerintegral4ProtoArray != null) {
                if (loadSuccCallBack != null) {
                    loadSuccCallBack.Invoke(tnewerrewardNewerintegral4ProtoArray);
                }
            } else {
                // Only a null array leads here, and the failure callback is invoked only when one
                // was supplied.
                if (failCallBack != null) {
                    failCallBack.Invoke("obj is null");
                }
            }
        }
    }
}
}
