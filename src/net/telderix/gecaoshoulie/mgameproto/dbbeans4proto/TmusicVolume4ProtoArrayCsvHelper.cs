/*
 * Keeps one static table of TnewerrewardNewerintegral4Proto rows (TmusicVolume4Proto rows in this
 * file) and answers lookups against it. The cache is filled in one of three ways. syncServerConfig
 * sets it and also builds an id dictionary. loadBytesOnAndroidOrIOS reads a protobuf bytes file
 * from streaming assets on Android and iOS. loadTmusicVolume4ProtoArrayFromCsvFile2Memory sets it
 * otherwise. Every lookup gets its array from loadTmusicVolume4ProtoArrayFromCsvFile, which
 * returns the cache once it is set. Id lookups fall back to the row with id -1000, and
 * saveProtobufBytes writes an array out as bytes except on Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
//TMusic(音乐配表)_Volume(音效)表格的CSV文件工具类
//自动生成结构
public class TmusicVolume4ProtoArrayCsvHelper {
    /// <summary>
    /// Shared by every lookup; once it is non-null, loadTmusicVolume4ProtoArrayFromCsvFile returns
    /// it instead of building a new array.
    /// </summary>
    private static TmusicVolume4ProtoArray localArray = null;
    /// <summary>
    /// Filled only by syncServerConfig; while it is null or empty, GetById skips it and scans the
    /// list instead.
    /// </summary>
    private static Dictionary<int, TmusicVolume4Proto> localDic = null;
    private static HashSet<int> notExistIdList = new HashSet<int>();
    public static void loadBytesOnAndroidOrIOS() {
        // Sets the cache but leaves localDic untouched, so GetById still falls back to the linear
        // scan after this load.
        loadProtobufBytes((obj) => {
            localArray = obj;
        }, (msg) => {
            BLDebug.LogError("TmusicVolume4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }

    /// <summary>
    /// A null arr is ignored and the previous cache stays. Otherwise the array replaces the cache
    /// and the dictionary is cleared and rebuilt; two rows with the same id leave the later one in
    /// the dictionary, because the indexer overwrites.
    /// </summary>
    public static void syncServerConfig(TmusicVolume4ProtoArray arr) {
        if (arr != null) {
            localArray = arr;
            //加载到字典
            if (localDic == null) {
                localDic = new Dictionary<int, TmusicVolume4Proto>();
            } else {
                localDic.Clear();
            }
            for (int i = 0; i < arr.tmusicVolumeItems.Count; i++) {
                TmusicVolume4Proto item = arr.tmusicVolumeItems[i];
                localDic[item.id] = item;
            }

        }
    }

    /// <summary>
    /// Returns the item list of the cached array, or of a newly built array when nothing is cached;
    /// the list itself is handed out, not a copy of it.
    /// </summary>
    public static List<TmusicVolume4Proto> GetList() {
        return loadTmusicVolume4ProtoArrayFromCsvFile().tmusicVolumeItems;
    }
    /// <summary>
    /// Tries the dictionary first, and a miss falls through to the scan, which also applies the
    /// -1000 fallback. Example: with dictionary ids {3, -1000}, GetById(7) misses, the scan finds
    /// no 7 and returns the -1000 row.
    /// </summary>
    public static TmusicVolume4Proto GetById(int idTmp) {
        if (localArray != null) {
            if (localDic != null) {
                if (localDic.Count > 0) {
                    TmusicVolume4Proto tmpVal = null;
                    if (localDic.TryGetValue(idTmp, out tmpVal)) {
                        return tmpVal;
                    }
                }
            }
        }
        return getTmusicVolume4ProtobyId(loadTmusicVolume4ProtoArrayFromCsvFile(), idTmp);
    }
    public static TmusicVolume4Proto GetBy(Func<TmusicVolume4Proto, bool> compareFunc) {
        return getTmusicVolume4Proto(loadTmusicVolume4ProtoArrayFromCsvFile(), compareFunc);
    }
    /// <summary>
    /// Because of the -1000 fallback, this is true for every id once any row has id -1000.
    /// </summary>
    public static bool ExistsById(int idTmp) {
        return ExistsTmusicVolume4ProtoById(loadTmusicVolume4ProtoArrayFromCsvFile(), idTmp);
    }
    public static bool ExistsBy(Func<TmusicVolume4Proto, bool> compareFunc) {
        return getTmusicVolume4Proto(loadTmusicVolume4ProtoArrayFromCsvFile(), compareFunc) != null;
    }

    /// <summary>
    /// Unlike the 2Memory variant, this does not store what it builds, so each call builds a new
    /// array until something sets localArray.
    /// </summary>
    public static TmusicVolume4ProtoArray loadTmusicVolume4ProtoArrayFromCsvFile() {
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/Common/TMusic(音乐配表)_Volume(音效).csv";
        return loadTmusicVolume4ProtoArrayFromCsvFile(csvFilePath);
    }

    /// <summary>
    /// Stores the built array, so later lookups reuse this same instance.
    /// </summary>
    public static TmusicVolume4ProtoArray loadTmusicVolume4ProtoArrayFromCsvFile2Memory() {
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/Common/TMusic(音乐配表)_Volume(音效).csv";
        localArray = loadTmusicVolume4ProtoArrayFromCsvFile(csvFilePath);
        return localArray;
    }

    public static TmusicVolume4ProtoArray loadTmusicVolume4ProtoArrayFromCsvFile(string csvFilePath) {
        TmusicVolume4ProtoArray tmusicVolume4ProtoArray = new TmusicVolume4ProtoArray();
        return tmusicVolume4ProtoArray;
    }

    //根据id获取唯一的行，如果没有，尝试取 -1000
    public static TmusicVolume4Proto getTmusicVolume4ProtobyId(TmusicVolume4ProtoArray tcpa, int idTmp) {
        // The first match in list order wins, and the second pass runs only when no row has idTmp.
        TmusicVolume4Proto tmusicVolume4Proto = getTmusicVolume4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
        if (tmusicVolume4Proto == null) {
            tmusicVolume4Proto = getTmusicVolume4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
        }
        return tmusicVolume4Proto;
    }

    //根据id获取唯一的行，如果没有，尝试取 -1000
    public static bool ExistsTmusicVolume4ProtoById(TmusicVolume4ProtoArray tcpa, int idTmp) {
        // Runs the same two passes as getTmusicVolume4ProtobyId and reduces them to whether either
        // found a row.
        TmusicVolume4Proto tmusicVolume4Proto = getTmusicVolume4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
        if (tmusicVolume4Proto == null) {
            tmusicVolume4Proto = getTmusicVolume4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
        }
        return tmusicVolume4Proto != null;
    }

    public static TmusicVolume4Proto getTmusicVolume4Proto(TmusicVolume4ProtoArray tcpa, Func<TmusicVolume4Proto, bool> compareFunc) {
        // A null array, a null item list or a null predicate yields null rather than an exception.
        if (tcpa == null || tcpa.tmusicVolumeItems == null || compareFunc == null) {
            return null;
        }
        for (int i = 0; i < tcpa.tmusicVolumeItems.Count; i++) {
            TmusicVolume4Proto tmp = tcpa.tmusicVolumeItems[i];
            // Stops at the first match, so later rows that also match are never returned here.
            if (compareFunc(tmp)) {
                return tmp;
            }
        }
        return null;
    }

    public static List<TmusicVolume4Proto> getTmusicVolume4ProtoList(TmusicVolume4ProtoArray tcpa, Func<TmusicVolume4Proto, bool> compareFunc) {
        // Returns null for such input but an empty list when nothing matches, so callers must
        // handle both cases.
        if (tcpa == null || tcpa.tmusicVolumeItems == null || compareFunc == null) {
            return null;
        }
        List<TmusicVolume4Proto> tmusicVolume4Protos = new List<TmusicVolume4Proto>();
        for (int i = 0; i < tcpa.tmusicVolumeItems.Count; i++) {
            TmusicVolume4Proto tmp = tcpa.tmusicVolumeItems[i];
            if (compareFunc(tmp)) {
                tmusicVolume4Protos.Add(tmp);
            }
        }
        return tmusicVolume4Protos;
    }

    public static TmusicVolume4Proto CloneTmusicVolume4Proto(TmusicVolume4Proto src) {
        if (src == null) {
            return null;
        }
        // Builds a new instance whose fields are assigned one by one from src; any field not named
        // here keeps its default value.
        return new TmusicVolume4Proto() {
            added_time_long = src.added_time_long, id = src.id, assetName = src.assetName, chineseName = src.chineseName, attackMusic1 = src.attackMusic1, attackMusicVolume1 = src.attackMusicVolume1, attackMusic2 = src.attackMusic2, attackMusicVolume2 = src.attackMusicVolume2, attackMusic3 = src.attackMusic3, attackMusicVolume3 = src.attackMusicVolume3, attackMusic4 = src.attackMusic4, attackMusicVolume4 = src.attackMusicVolume4, attackMusic5 = src.attackMusic5, attackMusicVolume5 = src.attackMusicVolume5, skillMisic1 = src.skillMisic1, skillMisicVolume1 = src.skillMisicVolume1, skillMisic2 = src.skillMisic2, skillMisicVolume2 = src.skillMisicVolume2, skillMisic3 = src.skillMisic3, skillMisicVolume3 = src.skillMisicVolume3, gethitMusic = src.gethitMusic, gethitMusicVolume = src.gethitMusicVolume,};
    }
    //保存二进制文件
    public static void saveProtobufBytes(TmusicVolume4ProtoArray tcpa) {
        // Android and iOS are skipped entirely, so nothing is written on those platforms.
        if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer)) {
            return;
        }
        // Changes the caller's array before serializing, so both the written bytes and the passed
        // object end up with lastUpdateTime 0.
        tcpa.lastUpdateTime = 0L;
        string path = Application.streamingAssetsPath + "/ProtoBufBytes/TmusicVolume4ProtoArray.bytes";
        System.IO.FileInfo fi = new System.IO.FileInfo(path);
        string FullName = fi.FullName;
        // Both tcpa and its item list must be non-null, since both are dereferenced here.
        BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tmusicVolumeItems.Count + path + "|" + FullName);
        byte[] bts = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
        net.telderix.common.util.FileUtil.WriteAllBytes(path, bts);
    }

    //载入 二进制序列化文件
    public static void loadProtobufBytes(Action<TmusicVolume4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
        if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer)) {
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TmusicVolume4ProtoArray.bytes";
            // Adds the file scheme only when the path does not already contain one.
            if (path.Contains("://") == false) {
                path = "file://" + path;
            }
            net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TmusicVolume4ProtoArray>(path,
                loadSuccCallBack, failCallBack);

        } else {
            // Other platforms never read the bytes file; they take the cached array or a newly
            // built one.
            TmusicVolume4ProtoArray tmusicVolume4ProtoArray = loadTmusicVolume4ProtoArrayFromCsvFile();
            if (tmusicVolume4ProtoArray != null) {
                if (loadSuccCallBack != null) {
                    loadSuccCallBack.Invoke(tmusicVolume4ProtoArray);
                }
            } else {
                // Reached only when the array is null; each callback is optional and skipped when
                // null.
                if (failCallBack != null) {
                    failCallBack.Invoke("obj is null");
                }
            }
        }
    }
}
}
