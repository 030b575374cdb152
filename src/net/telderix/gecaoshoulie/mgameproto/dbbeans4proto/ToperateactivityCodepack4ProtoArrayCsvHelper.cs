/*
 * Serves client lookups of code-pack records from one shared ToperateactivityCodepack4ProtoArray
 * held in localArray, with localDic as a codePackId index. Data gets in through syncServerConfig,
 * which replaces the array and rebuilds the index. It also gets in through
 * loadBytesOnAndroidOrIOS, which on phones reads the protobuf bytes file from streaming assets and
 * elsewhere takes the parameterless CSV loader's result. Every public query starts from that
 * parameterless loader, so it sees the cached array, or a freshly built one when nothing is
 * cached. Single-id lookups fall back to the record whose codePackId is -1000, and
 * saveProtobufBytes writes the bytes file that the phone path reads.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;


 namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

/// <summary>
/// All members are static, so localArray and localDic are shared by every caller; localDic is
/// filled only by syncServerConfig.
/// </summary>
public class ToperateactivityCodepack4ProtoArrayCsvHelper {
    //客户端本地配置
    private static ToperateactivityCodepack4ProtoArray localArray = null;
    //客户端本地配置字典
    private static  Dictionary<int, ToperateactivityCodepack4Proto> localDic = null;
    //不存在的主键id
    private static HashSet<int> notExistIdList = new HashSet<int>();
    /// <summary>
    /// 本地安卓手机或ios加载字节编译文件
    /// </summary>
    public static void loadBytesOnAndroidOrIOS() {
        // The success callback replaces only localArray; localDic keeps whatever syncServerConfig
        // last built, so GetById still tries that index before scanning the new array.
        ToperateactivityCodepack4ProtoArrayCsvHelper.loadProtobufBytes((obj) => {
            ToperateactivityCodepack4ProtoArrayCsvHelper.localArray = obj;
        }, (msg) => {
            // A failed load is only logged, and localArray keeps its previous value.
            BLDebug.LogError("ToperateactivityCodepack4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }
    /// <summary>
    /// 同步服务器最新数据
    /// </summary>
    public static void syncServerConfig(ToperateactivityCodepack4ProtoArray arr) {
        // A null argument is ignored, leaving the previous array and index in place.
        if (arr != null) {
           //覆盖旧数据
            localArray = arr;
            // The existing dictionary is reused and cleared, so keys absent from the new array
            // stop resolving.
            if (localDic == null) {
                localDic = new Dictionary<int, ToperateactivityCodepack4Proto>();
            } else {
                localDic.Clear();
            }
            for (int i = 0; i < arr.toperateactivityCodepackItems.Count; i++) {
                ToperateactivityCodepack4Proto pcp = arr.toperateactivityCodepackItems[i];
                // The indexer overwrites on a repeated key: with two items both carrying
                // codePackId 5, the second one ends up in the index, while the linear scans below
                // return the first.
                localDic[pcp.codePackId] = pcp;
            }
        }
    }

    /// <summary>
    /// 获取对象列表
    /// </summary>
    public static List<ToperateactivityCodepack4Proto> GetList() {
        return ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile().toperateactivityCodepackItems;
    }
    /// <summary>
    /// 通过codePackIdTmp获取对应的对象信息
    /// </summary>
    public static ToperateactivityCodepack4Proto GetById(int codePackIdTmp) {
        // The index is consulted only when the array and dictionary are set and the dictionary
        // holds at least one entry; otherwise the lookup goes straight to the scan.
        if (localArray != null && localDic != null && localDic.Count > 0) {
            ToperateactivityCodepack4Proto cp4p = null;
            // On a miss TryGetValue leaves cp4p null, so control falls through to the scan.
            localDic.TryGetValue(codePackIdTmp, out cp4p);
            if (cp4p != null) {
                return cp4p;
            }
        }
        // Scans the loaded array, returning the codePackId match, else the -1000 record, else
        // null. For example, asking for 7 when only 3 and -1000 exist returns the -1000 record.
        return ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4ProtobyId(ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile(), codePackIdTmp);
    }

    /// <summary>
    /// 通过自定义查询条件获取一个匹配对象信息
    /// 例子：
    /// var idToQuery=5;
    /// ToperateactivityCodepack4Proto obj= ToperateactivityCodepack4ProtoArrayCsvHelper.GetBy((x)=>{ return x.codePackId==idToQuery;}); 
    /// </summary>
    public static ToperateactivityCodepack4Proto GetBy(System.Func<ToperateactivityCodepack4Proto,bool> compareFunc) {
        // Returns the first item in list order for which compareFunc is true, or null when nothing
        // matches or compareFunc is null.
        return ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4Proto(ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile(),compareFunc);
    }
    /// <summary>
    /// 判断数据库里是否存在目标codePackIdTmp对象
    /// </summary>
    public static bool ExistsById(int codePackIdTmp) {
        return ToperateactivityCodepack4ProtoArrayCsvHelper.ExistsToperateactivityCodepack4ProtoById(ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile(), codePackIdTmp);
    }

    /// <summary>
    /// 通过自定义查询条件判断目标对象是否存在
    /// 例子：
    /// var idToQuery=5;
    /// bool exists= ToperateactivityCodepack4ProtoArrayCsvHelper.ExistsBy((x)=>{ return x.codePackId==idToQuery;}); 
    /// </summary>
    public static bool ExistsBy(System.Func<ToperateactivityCodepack4Proto, bool> compareFunc) {
        // Unlike GetById there is no -1000 fallback here; the result is true only when some item
        // satisfies compareFunc.
        return ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4Proto(ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile(), compareFunc) != null;
    }

     /// <summary>
     /// 从csv文档里读取数据
     /// </summary>
     public static ToperateactivityCodepack4ProtoArray loadToperateactivityCodepack4ProtoArrayFromCsvFile() {
        // Once an array is cached, every query reads it and no path is consulted.
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Codepack(密码礼包).csv";
        // The built array is not stored in localArray, so each call made before caching produces a
        // separate object; the 2Memory variant below stores it.
        return ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile(csvFilePath);
    }
    /// <summary>
    /// 从csv文档里读取数据 [2019年9月11日18:40:25:此方法已经改版control4server。请不要频繁调用该方法，请用loadToperateactivityCodepack4ProtoArrayFromCsvFile()方法替代。
    /// </summary>
    public static ToperateactivityCodepack4ProtoArray loadToperateactivityCodepack4ProtoArrayFromCsvFile2Memory() {
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Codepack(密码礼包).csv";
        // Stores the result so later calls to either loader return this same array.
        localArray = ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile(csvFilePath);
        return localArray;
    }
    /// <summary>
    /// The path argument is not read; the method returns a newly constructed array object.
    /// </summary>
    public static ToperateactivityCodepack4ProtoArray loadToperateactivityCodepack4ProtoArrayFromCsvFile(string csvFilePath) { 
        ToperateactivityCodepack4ProtoArray arrayRetObj=new ToperateactivityCodepack4ProtoArray();
        return arrayRetObj;
    }
    public static  ToperateactivityCodepack4Proto getToperateactivityCodepack4ProtobyId(ToperateactivityCodepack4ProtoArray tcpa, int codePackIdTmp) {
        ToperateactivityCodepack4Proto pab= ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4Proto(tcpa, 
            (tcp)=> { return tcp!=null && tcp.codePackId == codePackIdTmp; });
        if (pab == null) {
            // Second scan, reached only on a miss, looks for the record with codePackId -1000; if
            // that is also absent the result is null.
            pab = ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4Proto(tcpa,
            (tcp) => { return tcp != null && tcp.codePackId == -1000; });//此处查询条件不要修改，默认给一个对象避免该方法给空值而导致客户端崩溃
        }
        return pab;
    }
    public static bool ExistsToperateactivityCodepack4ProtoById(ToperateactivityCodepack4ProtoArray tcpa, int codePackIdTmp) {
        ToperateactivityCodepack4Proto pab = ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4Proto(tcpa,
            (tcp) => { return tcp != null && tcp.codePackId== codePackIdTmp; });
        if (pab == null) { 
            pab = ToperateactivityCodepack4ProtoArrayCsvHelper.getToperateactivityCodepack4Proto(tcpa,
            (tcp) => { return tcp != null && tcp.codePackId == -1000; });//此处查询条件不要修改，默认给一个对象避免该方法给空值而导致客户端崩溃
        }
        // The -1000 fallback row counts only when it is the row that was asked for.
        return pab!=null && pab.codePackId == codePackIdTmp;
    }

     /// <summary>
     /// Returns null when the array, its item list or the predicate is null; items are passed to
     /// compareFunc as they are, including null ones, which is why the id lambdas check tcp != null
     /// first.
     /// </summary>
     public static ToperateactivityCodepack4Proto getToperateactivityCodepack4Proto( ToperateactivityCodepack4ProtoArray tcpa, System.Func<ToperateactivityCodepack4Proto, bool> compareFunc) {
        if (tcpa == null || tcpa.toperateactivityCodepackItems == null || compareFunc==null) {
            return null;
        }
        for (int i = 0; i < tcpa.toperateactivityCodepackItems.Count; i++) {
             ToperateactivityCodepack4Proto t= tcpa.toperateactivityCodepackItems[i];
             if (compareFunc(t)) {
                return t;
             }
        }
        return null;
    }
    /// <summary>
    /// Collects every match in list order into a new list; the list is empty when nothing matches,
    /// and null is returned only for null inputs.
    /// </summary>
    public static List<ToperateactivityCodepack4Proto> getToperateactivityCodepack4ProtoList(ToperateactivityCodepack4ProtoArray tcpa, System.Func<ToperateactivityCodepack4Proto, bool> compareFunc) {
        if (tcpa == null || tcpa.toperateactivityCodepackItems == null || compareFunc == null) {
            return null;
        }
        List<ToperateactivityCodepack4Proto> retTLst = new List<ToperateactivityCodepack4Proto>();
        for (int i = 0; i < tcpa.toperateactivityCodepackItems.Count; i++) {
            ToperateactivityCodepack4Proto t = tcpa.toperateactivityCodepackItems[i];
            if (compareFunc(t)) {
                retTLst.Add(t);
            }
        }
        return retTLst;
    }
    /// <summary>
    /// Copies the five fields one by one into a new object; a null source gives null.
    /// </summary>
    public static ToperateactivityCodepack4Proto CloneToperateactivityCodepack4Proto(ToperateactivityCodepack4Proto src) {
        if (src == null) { 
            return null;
        }
        ToperateactivityCodepack4Proto pab = new ToperateactivityCodepack4Proto();
            pab.added_time_long=src.added_time_long;
            pab.codePackId=src.codePackId;
            pab.zoneId=src.zoneId;
            pab.codePackCode=src.codePackCode;
            pab.codePackType=src.codePackType;
        return pab;
    }
    public static void saveProtobufBytes(ToperateactivityCodepack4ProtoArray tcpa) {
        // Phones return here without writing, since the file is packaged inside the app.
        if (Application.platform== RuntimePlatform.Android || Application.platform== RuntimePlatform.IPhonePlayer) {
            //在安卓或ios手机上，文件是包含在apk里的，无法写入
            return;
        }
        // This changes the caller's object, so lastUpdateTime is 0 both in the written bytes and
        // in tcpa afterwards.
        tcpa.lastUpdateTime = 0;//写的时候不要记录版本号
        // The file name comes from the array type's Name, giving
        // ToperateactivityCodepack4ProtoArray.bytes under the ProtoBufBytes folder, the same path
        // loadProtobufBytes reads on phones.
        string ProtoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(ToperateactivityCodepack4ProtoArray).Name + ".bytes";
        System.IO.FileInfo f=new System.IO.FileInfo(ProtoBufBytesPath);
        string fFullName = f.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.toperateactivityCodepackItems.Count + ProtoBufBytesPath+"|"+ fFullName);
        byte[] bs= ProtoBufUtil.ProtoBufToBytes<ToperateactivityCodepack4ProtoArray>(tcpa);
        // Serializes the whole array with ProtoBufUtil and writes the bytes to that file.
        FileUtil.WriteAllBytes(ProtoBufBytesPath, bs);
    }
    /// <summary>
    /// 加载protobuf字节编译文件
    /// </summary>
    public static void loadProtobufBytes(System.Action<ToperateactivityCodepack4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack) {
        if (Application.platform== RuntimePlatform.Android || Application.platform== RuntimePlatform.IPhonePlayer) {
            string ProtoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(ToperateactivityCodepack4ProtoArray).Name + ".bytes";
            if (!ProtoBufBytesPath.Contains("://")) {
                ProtoBufBytesPath = "file://" + ProtoBufBytesPath;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityCodepack4ProtoArray>(ProtoBufBytesPath, loadSuccCallBack,failCallBack);
        }else{ //如果在电脑windows上，则直接与csv文档交互
            // Off the phone the cached array is used, or a freshly built one when nothing is
            // cached, and the success callback runs directly in this call.
            ToperateactivityCodepack4ProtoArray arr= ToperateactivityCodepack4ProtoArrayCsvHelper.loadToperateactivityCodepack4ProtoArrayFromCsvFile();
            if(arr != null){
               if(loadSuccCallBack!=null){
                   loadSuccCallBack(arr);
                }
            }else{
                // The failure callback, when supplied, receives the fixed message "obj is null".
                if (failCallBack != null) {
                    failCallBack.Invoke("obj is null");
                }
            }
        }
    }
}
}
