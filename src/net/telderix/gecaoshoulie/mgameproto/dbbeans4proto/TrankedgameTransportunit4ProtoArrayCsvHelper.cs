/*
 * Serves transport-unit records for ranked games from a static cache and looks them up by id or by
 * predicate. The cache in localArray is filled by syncServerConfig, by the success callback of
 * loadBytesOnAndroidOrIOS, or by the 2Memory loader. Of these, only syncServerConfig also builds
 * the id dictionary. Every query first goes through the no-argument loader, which returns the
 * cache when it is set and otherwise a new array that is not stored. Id lookups fall back to an
 * entry whose id is -1000 when the requested id is absent. On platforms other than Android and
 * iPhone, the array can be serialized to a .bytes file under streaming assets, which the mobile
 * load path reads.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;
using LitJson;
using DG.Tweening;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
public class TrankedgameTransportunit4ProtoArrayCsvHelper {
        /// <summary>
        /// Shared cache that every query reads once it is set. It is replaced as a whole by
        /// syncServerConfig, by the success callback of loadBytesOnAndroidOrIOS, and by the 2Memory
        /// loader.
        /// </summary>
        private static TrankedgameTransportunit4ProtoArray localArray = null;
        /// <summary>
        /// Id index read only by GetById. Only syncServerConfig rebuilds it; the other loaders set
        /// localArray without touching it.
        /// </summary>
        private static Dictionary<int, TrankedgameTransportunit4Proto> localDic = null;
        private static  HashSet<int> notExistIdList = new HashSet<int>();
        
        /// <summary>
        /// A successful load only sets localArray and leaves localDic as it was, so GetById then
        /// depends on the linear scan. A failure just logs the message and leaves the cache
        /// unchanged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
                loadProtobufBytes((TrankedgameTransportunit4ProtoArray obj) => {
                        localArray = obj;
                },(string msg) => {
                        BLDebug.LogError("TrankedgameTransportunit4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                });
        }

        /// <summary>
        /// A null argument is ignored, and the cache and index stay as they were. The dictionary is
        /// cleared and reused rather than reallocated.
        /// </summary>
        public static void syncServerConfig(TrankedgameTransportunit4ProtoArray arr) {
                if(arr != null) {
                        localArray = arr;
                        if(localDic == null) {
                                localDic = new Dictionary<int, TrankedgameTransportunit4Proto>();
                        }else {
                                localDic.Clear();
                        }

                        int count = arr.trankedgameTransportunitItems.Count;
                        for(int i = 0; i < count; i++) {
                                TrankedgameTransportunit4Proto tcp = arr.trankedgameTransportunitItems[i];
                                // The indexer overwrites, so with duplicate ids the later item
                                // wins. For example, with two items of id 5, localDic keeps the
                                // second one, while the linear scans below return the first.
                                localDic[tcp.id] = tcp;
                        }  
                }
        }
        
        public static List<TrankedgameTransportunit4Proto> GetList() {
                // Goes through the no-argument loader, so before any cache is set each call works
                // on a newly built array.
                TrankedgameTransportunit4ProtoArray array = loadTrankedgameTransportunit4ProtoArrayFromCsvFile();
                return array.trankedgameTransportunitItems;
        }
        
        /// <summary>
        /// The dictionary is used only when localArray is set and localDic has entries. On a miss,
        /// control falls through to the linear scan, which applies the -1000 fallback. For example,
        /// after a sync with ids [3, -1000], GetById(7) misses the dictionary and returns the -1000
        /// entry.
        /// </summary>
        public static TrankedgameTransportunit4Proto GetById(int idTmp){
                //首先在以加载的本服务器数据寻找
                if(localArray != null 
                && localDic != null && localDic.Count > 0) {
                        TrankedgameTransportunit4Proto t = null;
                        if(localDic.TryGetValue(idTmp,out t)) {
                                return t;
                        }
                }

                TrankedgameTransportunit4ProtoArray tcpa = loadTrankedgameTransportunit4ProtoArrayFromCsvFile();
                TrankedgameTransportunit4Proto obj = getTrankedgameTransportunit4ProtobyId(tcpa,idTmp);
                return obj;
        }

        public static TrankedgameTransportunit4Proto GetBy(Func<TrankedgameTransportunit4Proto, bool> compareFunc) {
                TrankedgameTransportunit4ProtoArray tcpa = loadTrankedgameTransportunit4ProtoArrayFromCsvFile();
                // Returns the first match in list order, or null when nothing matches.
                TrankedgameTransportunit4Proto obj = getTrankedgameTransportunit4Proto(tcpa,compareFunc);

                return obj;
        }

        public static bool ExistsById(int idTmp) {
                TrankedgameTransportunit4ProtoArray tcpa = loadTrankedgameTransportunit4ProtoArrayFromCsvFile();
                // Also returns true when idTmp is absent but an entry with id -1000 exists, so a
                // true result does not prove the id itself is present.
                bool flag = ExistsTrankedgameTransportunit4ProtoById(tcpa,idTmp);
                return flag;
        }

        public static bool ExistsBy(Func<TrankedgameTransportunit4Proto, bool> compareFunc) {
                TrankedgameTransportunit4ProtoArray tcpa = loadTrankedgameTransportunit4ProtoArrayFromCsvFile();
                // Unlike ExistsById, there is no -1000 fallback here; only the predicate decides.
                TrankedgameTransportunit4Proto obj = getTrankedgameTransportunit4Proto(tcpa,compareFunc);
                return obj != null;
        }

        public static TrankedgameTransportunit4ProtoArray loadTrankedgameTransportunit4ProtoArrayFromCsvFile() {
                        // Returns the cache when it is set. Otherwise the result of the path
                        // overload is returned without being stored, so each call keeps building a
                        // new array until something sets localArray.
                        if(localArray != null) {
                                 return localArray;
                        }

                        string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Transportunit(传送装置).csv";
                        return loadTrankedgameTransportunit4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same lookup as the loader above, but the result is stored in localArray so later queries
        /// reuse it. It does not build localDic.
        /// </summary>
        public static TrankedgameTransportunit4ProtoArray loadTrankedgameTransportunit4ProtoArrayFromCsvFile2Memory() {
                        if(localArray != null) {
                                 return localArray;
                        }
                        
                        string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Transportunit(传送装置).csv";
                        localArray = loadTrankedgameTransportunit4ProtoArrayFromCsvFile(csvFilePath);
                        return localArray;
        }

        public static TrankedgameTransportunit4ProtoArray loadTrankedgameTransportunit4ProtoArrayFromCsvFile(string csvFilePath) {
                        // Each call constructs and returns a new array instance.
                        TrankedgameTransportunit4ProtoArray tcpa = new TrankedgameTransportunit4ProtoArray();
                       
                        return tcpa;
        }
        //----------------------------------
        public static TrankedgameTransportunit4Proto getTrankedgameTransportunit4Proto(TrankedgameTransportunit4ProtoArray tcpa,Func<TrankedgameTransportunit4Proto, bool> compareFunc) {
                // Null for a null array, a null item list or a null predicate, which is the same
                // result as "no match".
                if(tcpa == null || tcpa.trankedgameTransportunitItems == null || compareFunc == null) {
                        return null;
                }
                int count = tcpa.trankedgameTransportunitItems.Count;
                for(int i = 0; i < count; i++) {
                        TrankedgameTransportunit4Proto tcp = tcpa.trankedgameTransportunitItems[i];
                        // The predicate receives the raw elements; the id predicates below check
                        // for null elements themselves.
                        bool flag = compareFunc(tcp);
                        if(flag) {
                                return tcp;
                        }
                }
                return null;
        }
        
        public static List<TrankedgameTransportunit4Proto> getTrankedgameTransportunit4ProtoList(TrankedgameTransportunit4ProtoArray tcpa,Func<TrankedgameTransportunit4Proto, bool> compareFunc) {
                // Returns null for invalid input but an empty list when nothing matches, so
                // callers must handle both.
                if(tcpa == null || tcpa.trankedgameTransportunitItems == null || compareFunc == null) {
                        return null;
                }
                // Matches are collected into a new list in their original order, so adding to or
                // removing from the result leaves the array's list unchanged.
                List<TrankedgameTransportunit4Proto> trankedgameTransportunitItems = new List<TrankedgameTransportunit4Proto>();

                int count = tcpa.trankedgameTransportunitItems.Count;  
                for(int i = 0; i < count; i++) {
                        TrankedgameTransportunit4Proto tcp = tcpa.trankedgameTransportunitItems[i];
                        bool flag = compareFunc(tcp);
                        if(flag) {
                                trankedgameTransportunitItems.Add(tcp);
                        }
                }

                return trankedgameTransportunitItems;
        }
        //----------------------------------

        public static TrankedgameTransportunit4Proto getTrankedgameTransportunit4ProtobyId(TrankedgameTransportunit4ProtoArray tcpa,int idTmp) {
                // First pass: exact id match, taking the first one in list order.
                TrankedgameTransportunit4Proto tcp = getTrankedgameTransportunit4Proto(tcpa,(TrankedgameTransportunit4Proto tcp2) => {
                        return tcp2 != null && tcp2.id == idTmp;
                });
                           
                if(tcp == null) {
                       // Second pass runs only on a miss: the entry with id -1000 acts as the
                       // default record. For example, with ids [3, -1000], a query for 7 returns
                       // the -1000 entry; with no -1000 entry the result is null.
                       tcp = getTrankedgameTransportunit4Proto(tcpa,(TrankedgameTransportunit4Proto tcp2) => {
                                return tcp2 != null && tcp2.id == -1000;
                        });
                }
                
                return tcp;
        }
        
        public static bool ExistsTrankedgameTransportunit4ProtoById(TrankedgameTransportunit4ProtoArray tcpa,int idTmp) {
                TrankedgameTransportunit4Proto tcp = getTrankedgameTransportunit4Proto(tcpa,(TrankedgameTransportunit4Proto tcp2) => {
                        return tcp2 != null && tcp2.id == idTmp;
                });
                           
                if(tcp == null) {
                       // Same two-pass rule as getTrankedgameTransportunit4ProtobyId, so the
                       // result is true whenever a -1000 entry exists.
                       tcp = getTrankedgameTransportunit4Proto(tcpa,(TrankedgameTransportunit4Proto tcp2) => {
                                return tcp2 != null && tcp2.id == -1000;
                        });
                }
                
                return tcp != null;
        }

        //----------------------------------

        public static TrankedgameTransportunit4Proto CloneTrankedgameTransportunit4Proto(TrankedgameTransportunit4Proto src){
                // A null source yields null instead of an empty record.
                if(src == null) {
                        return null;
                }
                TrankedgameTransportunit4Proto copy = new TrankedgameTransportunit4Proto();
                copy.added_time_long = src.added_time_long;
                copy.id = src.id;
                copy.positionX = src.positionX;
                copy.positionZ = src.positionZ;
                copy.forwardX = src.forwardX;
                copy.forwardZ = src.forwardZ;
                copy.tuWidth = src.tuWidth;
                copy.tuLenght = src.tuLenght;
                copy.doorOpenAction = src.doorOpenAction;
                copy.doorCloseAction = src.doorCloseAction;
                copy.actionName = src.actionName;
                copy.animationLength = src.animationLength;
                // List fields are appended into the new object's own lists instead of being
                // assigned, so the copy does not share the source's list objects. This relies on
                // the constructor creating those lists, since they are used without a null check.
                copy.animationPostionXIntangent.AddRange(src.animationPostionXIntangent);
                copy.animationPostionXOuttangent.AddRange(src.animationPostionXOuttangent);
                copy.animationPostionXTime.AddRange(src.animationPostionXTime);
                copy.animationPostionXValue.AddRange(src.animationPostionXValue);
                copy.animationPostionZIntangent.AddRange(src.animationPostionZIntangent);
                copy.animationPostionZOuttangent.AddRange(src.animationPostionZOuttangent);
                copy.animationPostionZTime.AddRange(src.animationPostionZTime);
                copy.animationPostionZValue.AddRange(src.animationPostionZValue);

                return copy;
        }

        public static void saveProtobufBytes(TrankedgameTransportunit4ProtoArray tcpa) {
                // Writing is skipped on Android and iPhone; bytes are produced only on the other
                // platforms.
                if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer ) {
                        return;
                }
                // This changes the caller's object: lastUpdateTime stays 0 on tcpa after the call,
                // and the saved bytes carry 0. A null tcpa throws here.
                tcpa.lastUpdateTime = 0;
                string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TrankedgameTransportunit4ProtoArray.bytes";
                // The FileInfo is used only to log the file name and the resolved full path.
                FileInfo file = new FileInfo(savePath);
                string savefile = file.FullName;
                
                BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.trankedgameTransportunitItems.Count + savePath + "|" + savefile);
                byte[] bArr = ProtoBufUtil.ProtoBufToBytes<TrankedgameTransportunit4ProtoArray>(tcpa);
                // Writes to the same streaming-assets path that loadProtobufBytes reads on Android
                // and iPhone.
                FileUtil.WriteAllBytes(savePath, bArr);
        }

        public static void loadProtobufBytes(Action<TrankedgameTransportunit4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
                // On Android and iPhone, the bytes are read through the WWW-based loader from
                // streaming assets, and results arrive only through the callbacks.
                if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer ) {
                        string loadPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TrankedgameTransportunit4ProtoArray.bytes";
                        if(!loadPath.Contains("://")) {
                                loadPath = "file://" + loadPath;
                        }
                        WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameTransportunit4ProtoArray>(loadPath,loadSuccCallBack,failCallBack);
                }else {
                        // On other platforms the call is synchronous: the success callback runs
                        // before this method returns, with either the cache or a new array. Null
                        // callbacks are tolerated.
                        TrankedgameTransportunit4ProtoArray tcpa = loadTrankedgameTransportunit4ProtoArrayFromCsvFile();
                        if(tcpa != null) {
                                if(loadSuccCallBack != null) {
                                        loadSuccCallBack(tcpa);
                                }
                        }else {
                                if(failCallBack != null) {
                                        failCallBack("obj is null");
                                }
                        }
                }
        }
}
}
