/*
 * Serves lookups over one cached table of TluckyLucky4Proto records, held in the static
 * localArray, plus an id-keyed dictionary localDic that only syncServerConfig fills. Every public
 * lookup goes through loadTluckyLucky4ProtoArrayFromCsvFile, which returns localArray once it is
 * set and otherwise builds a new array on each call without keeping it. The cache is set by
 * syncServerConfig, by loadBytesOnAndroidOrIOS through loadProtobufBytes, or by
 * loadTluckyLucky4ProtoArrayFromCsvFile2Memory. Id lookups scan the list in order and fall back to
 * the record whose id is -1000. saveProtobufBytes writes the serialized table under the streaming
 * assets folder on desktop, and loadProtobufBytes reads it there on Android and iOS.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.IO;
using net.telderix.common.util;
using Object = UnityEngine.Object;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
public class TluckyLucky4ProtoArrayCsvHelper {
    private static TluckyLucky4ProtoArray localArray = null;
    private static Dictionary<int, TluckyLucky4Proto> localDic = null;
    private static  HashSet<int> notExistIdList = new HashSet<int>();

    public static void loadBytesOnAndroidOrIOS() {
        // Sets only localArray, not localDic, so GetById keeps using the list scan after this
        // load.
        loadProtobufBytes((obj) => {
            localArray = obj;
        }, (msg) => { BLDebug.LogError("TluckyLucky4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg); });
    }

    /// <summary>
    /// Replaces the cache with the given table and rebuilds localDic from it; a null argument
    /// leaves both untouched. With duplicate ids the later item wins in localDic, while the list
    /// scan returns the first one.
    /// </summary>
    public static void syncServerConfig(TluckyLucky4ProtoArray arr) {
        if (arr != null) {
            localArray = arr;
            if (localDic == null) {
                localDic = new Dictionary<int, TluckyLucky4Proto>();
            }
            else {
                localDic.Clear();
            }
            for (int i = 0; i < arr.tluckyLuckyItems.Count; i++) {
                TluckyLucky4Proto item = arr.tluckyLuckyItems[i];
                localDic[item.id] = item;
            }
        }
    }

  /// <summary>
  /// Returns the cached list itself, so changes made to it alter the table that every other lookup
  /// sees.
  /// </summary>
  public static List<TluckyLucky4Proto> GetList() {
    return loadTluckyLucky4ProtoArrayFromCsvFile().tluckyLuckyItems;
  }
  /// <summary>
  /// The dictionary path is taken only after syncServerConfig has filled localDic. An id missing
  /// from it, or an empty dictionary, falls through to the list scan with its -1000 fallback.
  /// </summary>
  public static TluckyLucky4Proto GetById(int idTmp) {
    if (localArray != null && localDic != null && localDic.Count > 0) {
      TluckyLucky4Proto item = null;
      if (localDic.TryGetValue(idTmp, out item)) {
        return item;
      }
    }
    return getTluckyLucky4ProtobyId(loadTluckyLucky4ProtoArrayFromCsvFile(),idTmp);
  }

  public static TluckyLucky4Proto GetBy(Func<TluckyLucky4Proto, bool> compareFunc) {
    return getTluckyLucky4Proto(loadTluckyLucky4ProtoArrayFromCsvFile(),compareFunc);
  }

  /// <summary>
  /// Also true when the id is absent but a -1000 record exists: with ids {5, -1000}, ExistsById(7)
  /// returns true.
  /// </summary>
  public static bool ExistsById(int idTmp) {
    return ExistsTluckyLucky4ProtoById(loadTluckyLucky4ProtoArrayFromCsvFile(),idTmp);
  }
    
  public static bool ExistsBy(Func<TluckyLucky4Proto, bool> compareFunc) {
    return getTluckyLucky4Proto(loadTluckyLucky4ProtoArrayFromCsvFile(), compareFunc) != null;
  }

  /// <summary>
  /// Does not store what it builds, so while no cache is set each call here creates a new array.
  /// </summary>
  public static TluckyLucky4ProtoArray loadTluckyLucky4ProtoArrayFromCsvFile() {
    if (localArray != null) {
      return localArray;
    }
    string csvFilePath = "/csvfiles/Public/World/TLucky(招财进宝)_Lucky(招财进宝).csv";
    return loadTluckyLucky4ProtoArrayFromCsvFile(csvFilePath);
  }

  /// <summary>
  /// Same lookup as above, but the result is stored in localArray so later lookups reuse it.
  /// </summary>
  public static TluckyLucky4ProtoArray loadTluckyLucky4ProtoArrayFromCsvFile2Memory() {
    if (localArray != null) {
      return localArray;
    }
    string csvFilePath = "/csvfiles/Public/World/TLucky(招财进宝)_Lucky(招财进宝).csv";
            localArray = loadTluckyLucky4ProtoArrayFromCsvFile(csvFilePath);
    return localArray;
  }

  public static TluckyLucky4ProtoArray loadTluckyLucky4ProtoArrayFromCsvFile(string csvFilePath) {
    TluckyLucky4ProtoArray result = new TluckyLucky4ProtoArray();
    return result;
  }
   /// <summary>
   /// Works in two passes: first the exact id, then, only if nothing matched, the record with id
   /// -1000. Both predicates skip null items. With ids {3, -1000}, id 3 returns that item and id 9
   /// returns the -1000 item; if there is no -1000 record the result is null.
   /// </summary>
   public static TluckyLucky4Proto getTluckyLucky4ProtobyId(TluckyLucky4ProtoArray tcpa,int idTmp) {
     TluckyLucky4Proto result = getTluckyLucky4Proto(tcpa, delegate ( TluckyLucky4Proto tcp)  {
         if (tcp != null && tcp.id == idTmp)  {
            return  true;
        }
        return  false;
      });
      if (result == null) {
          result = getTluckyLucky4Proto(tcpa, delegate ( TluckyLucky4Proto tcp)  {
            if (tcp != null && tcp.id == -1000)  {
              return  true;
            }
            return  false;
          });
      }
      return  result;
   }

   public static bool ExistsTluckyLucky4ProtoById(TluckyLucky4ProtoArray tcpa,int idTmp) {
      TluckyLucky4Proto result = getTluckyLucky4Proto(tcpa, delegate ( TluckyLucky4Proto tcp)  {
         if (tcp != null && tcp.id == idTmp)  {
            return  true;
        }
        return  false;
      });
      if (result == null) {
          result = getTluckyLucky4Proto(tcpa, delegate ( TluckyLucky4Proto tcp)  {
            if (tcp != null && tcp.id == -1000)  {
              return  true;
            }
            return  false;
          });
      }
      return  result != null;
   }

  /// <summary>
  /// Returns the first item, in list order, for which compareFunc is true. A null table, a null
  /// list or a null predicate gives null.
  /// </summary>
  public static TluckyLucky4Proto getTluckyLucky4Proto(TluckyLucky4ProtoArray tcpa,Func<TluckyLucky4Proto,bool> compareFunc) {
    if (tcpa == null || tcpa.tluckyLuckyItems == null || compareFunc == null) {
      return  null;
    }
    for (int i = 0; i < tcpa.tluckyLuckyItems.Count; i++) {
      TluckyLucky4Proto tcp = tcpa.tluckyLuckyItems[i];
      if (compareFunc(tcp)) {
        return  tcp;
      }
    }
    return  null;
  }

  /// <summary>
  /// Unlike getTluckyLucky4Proto, this returns an empty list when nothing matches and gives null
  /// only for null inputs.
  /// </summary>
  public static List<TluckyLucky4Proto> getTluckyLucky4ProtoList(TluckyLucky4ProtoArray tcpa,Func<TluckyLucky4Proto,bool> compareFunc) {
    if (tcpa == null || tcpa.tluckyLuckyItems == null || compareFunc == null) {
      return  null;
    }
    List<TluckyLucky4Proto> ret = new List<TluckyLucky4Proto>();
    for (int i = 0; i < tcpa.tluckyLuckyItems.Count; i++) {
      TluckyLucky4Proto tcp = tcpa.tluckyLuckyItems[i];
      if (compareFunc(tcp)) {
        ret.Add(tcp);
      }
    }
    return  ret;
  }

  /// <summary>
  /// Copies each listed field into a new instance; a field not listed here keeps its default value
  /// in the clone.
  /// </summary>
  public static TluckyLucky4Proto CloneTluckyLucky4Proto(TluckyLucky4Proto src) {
    if(src == null){
      return  null;
    }
    TluckyLucky4Proto ret = new TluckyLucky4Proto();
    ret.added_time_long = src.added_time_long;
    ret.id = src.id;
    ret.vipNeed = src.vipNeed;
    ret.diamondCost = src.diamondCost;
    ret.sectionProbability1 = src.sectionProbability1;
    ret.getDiamondLowerLimit1 = src.getDiamondLowerLimit1;
    ret.getDiamondUpperLimit1 = src.getDiamondUpperLimit1;
    ret.sectionProbability2 = src.sectionProbability2;
    ret.getDiamondLowerLimit2 = src.getDiamondLowerLimit2;
    ret.getDiamondUpperLimit2 = src.getDiamondUpperLimit2;
    ret.sectionProbability3 = src.sectionProbability3;
    ret.getDiamondLowerLimit3 = src.getDiamondLowerLimit3;
    ret.getDiamondUpperLimit3 = src.getDiamondUpperLimit3;
    ret.sectionProbability4 = src.sectionProbability4;
    ret.getDiamondLowerLimit4 = src.getDiamondLowerLimit4;
    ret.getDiamondUpperLimit4 = src.getDiamondUpperLimit4;
    ret.sectionProbability5 = src.sectionProbability5;
    ret.getDiamondLowerLimit5 = src.getDiamondLowerLimit5;
    ret.getDiamondUpperLimit5 = src.getDiamondUpperLimit5;
    ret.sectionProbability6 = src.sectionProbability6;
    ret.getDiamondLowerLimit6 = src.getDiamondLowerLimit6;
    ret.getDiamondUpperLimit6 = src.getDiamondUpperLimit6;
    ret.returnId = src.returnId;
    ret.returnNum = src.returnNum;
    return ret;
  }

  /// <summary>
  /// Does nothing on Android or iOS. It resets lastUpdateTime on the caller's own object before
  /// serializing, so the written bytes carry 0 in that field.
  /// </summary>
  public static void saveProtobufBytes(TluckyLucky4ProtoArray tcpa) {
    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
      return;
    }
    tcpa.lastUpdateTime = 0;
    string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TluckyLucky4ProtoArray.bytes";
    FileInfo fileInfo = new FileInfo(filePath);
    string fullPath = fileInfo.FullName;
    BLDebug.LogWarning(("saveProtobufBytes==" + fileInfo.Name+"|元素个数："+tcpa.tluckyLuckyItems.Count) + filePath+"|"+ fullPath);
      byte[] arrBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
    FileUtil.WriteAllBytes(filePath, arrBytes);
  }

  /// <summary>
  /// On Android and iOS the table comes from the bytes file through WWWResLoadUtil. On other
  /// platforms it comes from loadTluckyLucky4ProtoArrayFromCsvFile, and the callback runs before
  /// this method returns.
  /// </summary>
  public static  void loadProtobufBytes(Action<TluckyLucky4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
      string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TluckyLucky4ProtoArray.bytes";
      // Adds the file scheme only when the path has none; a path that already contains "://" is
      // left unchanged.
      if(!filePath.Contains("://")){
        filePath = "file://" + filePath;
      }
      WWWResLoadUtil.loadProtoBufObjectByWWW(filePath, loadSuccCallBack,failCallBack);
    }else{
      TluckyLucky4ProtoArray obj = loadTluckyLucky4ProtoArrayFromCsvFile();
      // Either callback may be null, and a null callback is skipped rather than invoked.
      if(obj != null){
        if(loadSuccCallBack != null){
          loadSuccCallBack(obj);
        }
      }else{
        if(failCallBack != null){
          failCallBack("obj is null");
        }
      }
    }
  }
  
}
}
