/*
 * Serves client lookups of code-pack fetch records, keyed by their id field, from one shared
 * ToperateactivityCodepackfetchrecord4ProtoArray kept in localArray. localDic is an id index that
 * syncServerConfig rebuilds and that loadBytesOnAndroidOrIOS discards on a successful load. Every
 * public query first calls the parameterless CSV loader, which returns the cached array or builds
 * a new one. Single-id lookups use the index when it is populated, then scan the array and fall
 * back to the record with id -1000. saveProtobufBytes and loadProtobufBytes write and read one
 * bytes file in streaming assets named after the array type.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;


 namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

/// <summary>
/// Every member is static, so the cached array and its index are shared process-wide by all callers
/// of this helper.
/// </summary>
public class ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper {
    //客户端本地配置
    private static ToperateactivityCodepackfetchrecord4ProtoArray localArray = null;
    //客户端本地配置字典
    private static  Dictionary<int, ToperateactivityCodepackfetchrecord4Proto> localDic = null;
    //不存在的主键id
    private static HashSet<int> notExistIdList = new HashSet<int>();
    /// <summary>
    /// 本地安卓手机或ios加载字节编译文件
    /// </summary>
    public static void loadBytesOnAndroidOrIOS() {
        // The success callback replaces localArray and drops localDic, so GetById reads the
        // newly loaded records.
        ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadProtobufBytes((obj) => {
            ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.localArray = obj;
            // With localDic null, GetById skips the index and scans the newly loaded array,
            // including the -1000 fallback, until syncServerConfig builds a fresh index.
            ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.localDic = null;
        }, (msg) => {
            // On failure nothing is replaced, so the previously cached array and index stay in
            // use.
            BLDebug.LogError("ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
        });
    }
    /// <summary>
    /// 同步服务器最新数据
    /// </summary>
    public static void syncServerConfig(ToperateactivityCodepackfetchrecord4ProtoArray arr) {
        // A null array is ignored, leaving the current data untouched.
        if (arr != null) {
           //覆盖旧数据
            localArray = arr;
            // The dictionary is created on first sync and cleared on later ones, so ids that
            // vanished from the server data no longer resolve through it.
            if (localDic == null) {
                localDic = new Dictionary<int, ToperateactivityCodepackfetchrecord4Proto>();
            } else {
                localDic.Clear();
            }
            for (int i = 0; i < arr.toperateactivityCodepackfetchrecordItems.Count; i++) {
                ToperateactivityCodepackfetchrecord4Proto pcp = arr.toperateactivityCodepackfetchrecordItems[i];
                // Records are keyed by id; if two records share an id the later one overwrites the
                // earlier in the index, whereas the linear scans return the earlier one.
                localDic[pcp.id] = pcp;
            }
        }
    }

    /// <summary>
    /// 获取对象列表
    /// </summary>
    public static List<ToperateactivityCodepackfetchrecord4Proto> GetList() {
        // GetList reads the items of whichever array the parameterless loader returns, so after a
        // sync it reflects the server data.
        return ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile().toperateactivityCodepackfetchrecordItems;
    }
    /// <summary>
    /// 通过idTmp获取对应的对象信息
    /// </summary>
    public static ToperateactivityCodepackfetchrecord4Proto GetById(int idTmp) {
        // All three conditions must hold before the index is tried; an empty or missing dictionary
        // sends the lookup straight to the linear scan.
        if (localArray != null && localDic != null && localDic.Count > 0) {
            ToperateactivityCodepackfetchrecord4Proto cp4p = null;
            // A miss leaves cp4p null, which falls through to the scan rather than returning null.
            localDic.TryGetValue(idTmp, out cp4p);
            if (cp4p != null) {
                return cp4p;
            }
        }
        // The scan returns the record with id idTmp, else the id -1000 record, else null. For
        // example, idTmp 12 with records 3 and -1000 returns the -1000 record.
        return ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4ProtobyId(ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(), idTmp);
    }

    /// <summary>
    /// 通过自定义查询条件获取一个匹配对象信息
    /// 例子：
    /// var idToQuery=5;
    /// ToperateactivityCodepackfetchrecord4Proto obj= ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.GetBy((x)=>{ return x.id==idToQuery;}); 
    /// </summary>
    public static ToperateactivityCodepackfetchrecord4Proto GetBy(System.Func<ToperateactivityCodepackfetchrecord4Proto,bool> compareFunc) {
        // First record in list order accepted by compareFunc; a null predicate or a missing item
        // list gives null.
        return ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4Proto(ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(),compareFunc);
    }
    /// <summary>
    /// 判断数据库里是否存在目标idTmp对象
    /// </summary>
    public static bool ExistsById(int idTmp) {
        // ExistsById reports only a true id match; the existing check below rejects the -1000
        // fallback unless -1000 was the id asked for.
        return ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.ExistsToperateactivityCodepackfetchrecord4ProtoById(ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(), idTmp);
    }

    /// <summary>
    /// 通过自定义查询条件判断目标对象是否存在
    /// 例子：
    /// var idToQuery=5;
    /// bool exists= ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.ExistsBy((x)=>{ return x.id==idToQuery;}); 
    /// </summary>
    public static bool ExistsBy(System.Func<ToperateactivityCodepackfetchrecord4Proto, bool> compareFunc) {
        // Unlike GetById this has no fallback, so the answer is true only when some record
        // satisfies compareFunc.
        return ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4Proto(ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(), compareFunc) != null;
    }

     /// <summary>
     /// 从csv文档里读取数据
     /// </summary>
     public static ToperateactivityCodepackfetchrecord4ProtoArray loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile() {
        // A cached array short-circuits the load, so the path below is reached only while
        // localArray is null.
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Codepackfetchrecord(领礼包记录).csv";
        // The result is returned without caching, so repeated calls before any load or sync each
        // build a new array object.
        return ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(csvFilePath);
    }
    /// <summary>
    /// 从csv文档里读取数据 [2019年9月11日18:40:25:此方法已经改版control4server。请不要频繁调用该方法，请用loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile()方法替代。
    /// </summary>
    public static ToperateactivityCodepackfetchrecord4ProtoArray loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile2Memory() {
        if (localArray != null) {
            return localArray;
        }
        string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Codepackfetchrecord(领礼包记录).csv";
        // This variant caches the built array in localArray, after which both parameterless
        // loaders return it.
        localArray = ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(csvFilePath);
        return localArray;
    }
    /// <summary>
    /// The path argument is not read; a newly constructed array object is returned.
    /// </summary>
    public static ToperateactivityCodepackfetchrecord4ProtoArray loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile(string csvFilePath) { 
        ToperateactivityCodepackfetchrecord4ProtoArray arrayRetObj=new ToperateactivityCodepackfetchrecord4ProtoArray();
        return arrayRetObj;
    }
    public static  ToperateactivityCodepackfetchrecord4Proto getToperateactivityCodepackfetchrecord4ProtobyId(ToperateactivityCodepackfetchrecord4ProtoArray tcpa, int idTmp) {
        ToperateactivityCodepackfetchrecord4Proto pab= ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4Proto(tcpa, 
            (tcp)=> { return tcp!=null && tcp.id == idTmp; });
        if (pab == null) {
            // Reached only when no record has id idTmp; looks for the id -1000 record, and leaves
            // pab null if there is none.
            pab = ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4Proto(tcpa,
            (tcp) => { return tcp != null && tcp.id == -1000; });//此处查询条件不要修改，默认给一个对象避免该方法给空值而导致客户端崩溃
        }
        return pab;
    }
    public static bool ExistsToperateactivityCodepackfetchrecord4ProtoById(ToperateactivityCodepackfetchrecord4ProtoArray tcpa, int idTmp) {
        ToperateactivityCodepackfetchrecord4Proto pab = ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4Proto(tcpa,
            (tcp) => { return tcp != null && tcp.id== idTmp; });
        if (pab == null) { 
            pab = ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.getToperateactivityCodepackfetchrecord4Proto(tcpa,
            (tcp) => { return tcp != null && tcp.id == -1000; });//此处查询条件不要修改，默认给一个对象避免该方法给空值而导致客户端崩溃
        }
        // The -1000 fallback record counts only when its own id is the one asked for.
        return pab!=null && pab.id == idTmp;
    }

     /// <summary>
     /// Null array, null item list or null predicate all give null; null entries are still handed
     /// to compareFunc, so predicates here guard with tcp != null.
     /// </summary>
     public static ToperateactivityCodepackfetchrecord4Proto getToperateactivityCodepackfetchrecord4Proto( ToperateactivityCodepackfetchrecord4ProtoArray tcpa, System.Func<ToperateactivityCodepackfetchrecord4Proto, bool> compareFunc) {
        if (tcpa == null || tcpa.toperateactivityCodepackfetchrecordItems == null || compareFunc==null) {
            return null;
        }
        for (int i = 0; i < tcpa.toperateactivityCodepackfetchrecordItems.Count; i++) {
             ToperateactivityCodepackfetchrecord4Proto t= tcpa.toperateactivityCodepackfetchrecordItems[i];
             if (compareFunc(t)) {
                return t;
             }
        }
        return null;
    }
    /// <summary>
    /// Builds a new list of every matching record in list order, empty when none match; null only
    /// when an input is null.
    /// </summary>
    public static List<ToperateactivityCodepackfetchrecord4Proto> getToperateactivityCodepackfetchrecord4ProtoList(ToperateactivityCodepackfetchrecord4ProtoArray tcpa, System.Func<ToperateactivityCodepackfetchrecord4Proto, bool> compareFunc) {
        if (tcpa == null || tcpa.toperateactivityCodepackfetchrecordItems == null || compareFunc == null) {
            return null;
        }
        List<ToperateactivityCodepackfetchrecord4Proto> retTLst = new List<ToperateactivityCodepackfetchrecord4Proto>();
        for (int i = 0; i < tcpa.toperateactivityCodepackfetchrecordItems.Count; i++) {
            ToperateactivityCodepackfetchrecord4Proto t = tcpa.toperateactivityCodepackfetchrecordItems[i];
            if (compareFunc(t)) {
                retTLst.Add(t);
            }
        }
        return retTLst;
    }
    /// <summary>
    /// Produces a new record with its seven fields copied individually from src; a null src yields
    /// null.
    /// </summary>
    public static ToperateactivityCodepackfetchrecord4Proto CloneToperateactivityCodepackfetchrecord4Proto(ToperateactivityCodepackfetchrecord4Proto src) {
        if (src == null) { 
            return null;
        }
        ToperateactivityCodepackfetchrecord4Proto pab = new ToperateactivityCodepackfetchrecord4Proto();
            pab.added_time_long=src.added_time_long;
            pab.lastupdated_time_long=src.lastupdated_time_long;
            pab.del_flag=src.del_flag;
            pab.id=src.id;
            pab.fetcher=src.fetcher;
            pab.zoneId=src.zoneId;
            pab.codePackId=src.codePackId;
        return pab;
    }
    public static void saveProtobufBytes(ToperateactivityCodepackfetchrecord4ProtoArray tcpa) {
        // On Android or iPhone the bytes file sits inside the installed package and is not
        // written, so the method returns.
        if (Application.platform== RuntimePlatform.Android || Application.platform== RuntimePlatform.IPhonePlayer) {
            //在安卓或ios手机上，文件是包含在apk里的，无法写入
            return;
        }
        // The caller's array is modified here: its lastUpdateTime stays 0 after the call as well
        // as in the saved bytes.
        tcpa.lastUpdateTime = 0;//写的时候不要记录版本号
        // The path is the streaming assets folder plus ProtoBufBytes/ plus the array type name and
        // .bytes, matching the path loadProtobufBytes builds on phones.
        string ProtoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(ToperateactivityCodepackfetchrecord4ProtoArray).Name + ".bytes";
        System.IO.FileInfo f=new System.IO.FileInfo(ProtoBufBytesPath);
        string fFullName = f.FullName;
        // Logs the file name, the record count, and both the built and the full path before
        // writing.
        BLDebug.LogWarning("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.toperateactivityCodepackfetchrecordItems.Count + ProtoBufBytesPath+"|"+ fFullName);
        byte[] bs= ProtoBufUtil.ProtoBufToBytes<ToperateactivityCodepackfetchrecord4ProtoArray>(tcpa);
        // The serialized array is written to the path built above.
        FileUtil.WriteAllBytes(ProtoBufBytesPath, bs);
    }
    /// <summary>
    /// 加载protobuf字节编译文件
    /// </summary>
    public static void loadProtobufBytes(System.Action<ToperateactivityCodepackfetchrecord4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack) {
        // Phone branch: the file must be read through WWWResLoadUtil, which receives both
        // callbacks unchanged.
        if (Application.platform== RuntimePlatform.Android || Application.platform== RuntimePlatform.IPhonePlayer) {
            string ProtoBufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(ToperateactivityCodepackfetchrecord4ProtoArray).Name + ".bytes";
            if (!ProtoBufBytesPath.Contains("://")) {
                ProtoBufBytesPath = "file://" + ProtoBufBytesPath;
            }
            WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityCodepackfetchrecord4ProtoArray>(ProtoBufBytesPath, loadSuccCallBack,failCallBack);
        }else{ //如果在电脑windows上，则直接与csv文档交互
            // On other platforms the parameterless loader supplies the array, either the cached
            // one or a new one, and the success callback is called directly in this call.
            ToperateactivityCodepackfetchrecord4ProtoArray arr= ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.loadToperateactivityCodepackfetchrecord4ProtoArrayFromCsvFile();
            if(arr != null){
               if(loadSuccCallBack!=null){
                   loadSuccCallBack(arr);
                }
            }else{
                // When the array is null and a failure callback exists, it is called with the
                // message "obj is null".
                if (failCallBack != null) {
                    failCallBack.Invoke("obj is null");
                }
            }
        }
    }
}
}
