/*
 * Holds a single static, shared array of logic scene rows and serves lookups by id or by predicate
 * over it. syncServerConfig replaces the array with server data and also indexes it by id.
 * loadBytesOnAndroidOrIOS instead fills the array from a protobuf bytes file on mobile and leaves
 * the index alone. Id lookups scan the list when the index is absent or misses, and they return
 * the row with id -1000 when no row has the requested id. saveProtobufBytes produces the bytes
 * file the mobile path loads.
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
    public class TcommLogicsceneinfo4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared snapshot checked before any rebuild. It is replaced by syncServerConfig, the
        /// byte-load success delegate or the 2Memory loader.
        /// </summary>
        private static TcommLogicsceneinfo4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig. The byte and CSV paths never touch it, so it
        /// can be null or describe an older array.
        /// </summary>
        private static Dictionary<int, TcommLogicsceneinfo4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On mobile the success delegate fires later from WWW, so lookups made in between
            // still see the old array. Elsewhere it fires during this call.
            loadProtobufBytes(
            delegate(TcommLogicsceneinfo4ProtoArray obj) {
                localArray = obj;
            },
            delegate(string msg) {
                // The error is only logged, and whatever localArray held before is kept.
                BLDebug.LogError("TcommLogicsceneinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }

        public static void syncServerConfig(TcommLogicsceneinfo4ProtoArray arr)
        {
            // Null input is ignored, so the existing cache and index survive.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcommLogicsceneinfo4Proto>();
                }else{
                    // The dictionary is reused but emptied, so ids missing from the new array no
                    // longer hit.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcommLogicsceneinfoItems.Count; i++)
                {
                    TcommLogicsceneinfo4Proto tcp = arr.tcommLogicsceneinfoItems[i];
                    // Later rows overwrite earlier ones with the same id. For rows [9→X, 9→Y] the
                    // index gives Y, whereas getTcommLogicsceneinfo4ProtobyId, scanning from the
                    // start, gives X.
                    localDic[tcp.id] = tcp;
                }

            }

        }

        public static List<TcommLogicsceneinfo4Proto> GetList()
        {
            // When nothing is cached, the list belongs to a new array that is discarded after the
            // call.
            return loadTcommLogicsceneinfo4ProtoArrayFromCsvFile().tcommLogicsceneinfoItems;
        }

        public static TcommLogicsceneinfo4Proto GetById(int idTmp)
        {
            
            // The index is consulted only when it exists and is non-empty. Misses continue to the
            // linear search with its -1000 fallback.
            if (localArray != null && ( localDic != null && localDic.Count > 0))
            {
                TcommLogicsceneinfo4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            return getTcommLogicsceneinfo4ProtobyId(loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TcommLogicsceneinfo4Proto GetBy(System.Func<TcommLogicsceneinfo4Proto, bool> compareFunc)
        {
            return getTcommLogicsceneinfo4Proto(loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTcommLogicsceneinfo4ProtoById(loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TcommLogicsceneinfo4Proto, bool> compareFunc)
        {
            return getTcommLogicsceneinfo4Proto(loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TcommLogicsceneinfo4ProtoArray loadTcommLogicsceneinfo4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant, a freshly built array is not assigned to localArray, so
            // repeated uncached calls each build their own.
            if (localArray != null){
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Logicsceneinfo(逻辑场景信息).csv";
            return loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TcommLogicsceneinfo4ProtoArray loadTcommLogicsceneinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null){
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Logicsceneinfo(逻辑场景信息).csv";
            // Caching here makes every later lookup share this instance.
            localArray = loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TcommLogicsceneinfo4ProtoArray loadTcommLogicsceneinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TcommLogicsceneinfo4ProtoArray tcpa = new TcommLogicsceneinfo4ProtoArray();
            return tcpa;
        }
        public static TcommLogicsceneinfo4Proto getTcommLogicsceneinfo4ProtobyId(TcommLogicsceneinfo4ProtoArray tcpa, int idTmp)
        {
            // The scan stops at the first row whose id matches.
            TcommLogicsceneinfo4Proto p = getTcommLogicsceneinfo4Proto(tcpa,delegate(TcommLogicsceneinfo4Proto tcp){
                return tcp != null && tcp.id == idTmp;
            });
            // If no row has the id, the row with id -1000 is looked up instead. Rows {2, -1000}
            // and id 4 give the -1000 row; rows {2} and id 4 give null.
            if(p == null)
            {
                p = getTcommLogicsceneinfo4Proto(tcpa,delegate(TcommLogicsceneinfo4Proto tcp){
                    return tcp != null && tcp.id == -1000;
                });
            }
            return p;
        }

        public static bool ExistsTcommLogicsceneinfo4ProtoById(TcommLogicsceneinfo4ProtoArray tcpa, int idTmp)
        {
            TcommLogicsceneinfo4Proto p = getTcommLogicsceneinfo4Proto(tcpa,delegate(TcommLogicsceneinfo4Proto tcp){
                return tcp != null && tcp.id == idTmp;
            });
            if(p == null)
            {
                p = getTcommLogicsceneinfo4Proto(tcpa,delegate(TcommLogicsceneinfo4Proto tcp){
                    return tcp != null && tcp.id == -1000;
                });
            }
            // Mirrors the fallback above, so every id reports true while a -1000 row exists.
            return p != null;
        }
        public static TcommLogicsceneinfo4Proto getTcommLogicsceneinfo4Proto(TcommLogicsceneinfo4ProtoArray tcpa, System.Func<TcommLogicsceneinfo4Proto, bool> compareFunc)
        {
            // Any null input short-circuits to null with no exception.
            if (tcpa == null || tcpa.tcommLogicsceneinfoItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tcommLogicsceneinfoItems.Count; i++)
            {
                TcommLogicsceneinfo4Proto tcp = tcpa.tcommLogicsceneinfoItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TcommLogicsceneinfo4Proto> getTcommLogicsceneinfo4ProtoList(TcommLogicsceneinfo4ProtoArray tcpa, System.Func<TcommLogicsceneinfo4Proto, bool> compareFunc)
        {
            // Null inputs give null, while zero matches give an empty list.
            if (tcpa == null || tcpa.tcommLogicsceneinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TcommLogicsceneinfo4Proto> result = new List<TcommLogicsceneinfo4Proto>();
            for (int i = 0; i < tcpa.tcommLogicsceneinfoItems.Count; i++)
            {
                TcommLogicsceneinfo4Proto tcp = tcpa.tcommLogicsceneinfoItems[i];
                if (compareFunc(tcp))
                {
                    result.Add(tcp);
                }
            }
            return result;
        }

        public static TcommLogicsceneinfo4Proto CloneTcommLogicsceneinfo4Proto(TcommLogicsceneinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Creates a new object and copies over only the fields listed here from src.
            return new TcommLogicsceneinfo4Proto{
                added_time_long = src.added_time_long,
                lastupdated_time_long = src.lastupdated_time_long,
                del_flag = src.del_flag,
                id = src.id,
                sceneName = src.sceneName,
                moduleName = src.moduleName,
                unitySceneName = src.unitySceneName,
                debugMenu = src.debugMenu,
                sceneTitle = src.sceneTitle,
                sceneDesc = src.sceneDesc,
                rtx = src.rtx,
                reqStartDay = src.reqStartDay,
                reqEndDay = src.reqEndDay,
                additionalSceneName1 = src.additionalSceneName1,
                additionalSceneName2 = src.additionalSceneName2,
                bgSound = src.bgSound
            };
        }

        /////////////////////////////protobuf bytes 开始///////////////////////////
        
        public static void saveProtobufBytes(TcommLogicsceneinfo4ProtoArray tcpa)
        {
            // On Android/iOS players this returns at once, so the bytes file is written only from
            // other platforms.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // The argument is changed in place: lastUpdateTime is set to 0 before serialization
            // and stays 0 for the caller too.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath+"/ProtoBufBytes/TcommLogicsceneinfo4ProtoArray.bytes";
            FileInfo t = new FileInfo(path);
            string FileName = t.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tcommLogicsceneinfoItems.Count + path + "|" + FileName);

            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path, bytes);
            
        }

        public static void loadProtobufBytes(System.Action<TcommLogicsceneinfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {

                string path = Application.streamingAssetsPath+"/ProtoBufBytes/TcommLogicsceneinfo4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack,failCallBack);
            }
            else
            {
                // On other platforms the bytes file is not read. The cached or newly built array
                // is handed straight to the callbacks within this call.
                TcommLogicsceneinfo4ProtoArray obj = loadTcommLogicsceneinfo4ProtoArrayFromCsvFile();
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
