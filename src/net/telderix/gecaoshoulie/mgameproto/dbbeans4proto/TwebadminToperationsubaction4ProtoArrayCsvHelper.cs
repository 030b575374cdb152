/*
 * Serves rows of the operation sub-action table from a static cache, looked up by subAtionId. Data
 * arrives through syncServerConfig, which replaces localArray and rebuilds the localDic index, or
 * through loadBytesOnAndroidOrIOS, which sets only localArray: from the protobuf bytes on Android
 * and iOS, or from the path-based loader on other platforms. GetById tries the index first. It
 * then scans the array the loaders return, and takes the row whose subAtionId is -1000 when
 * nothing matches. saveProtobufBytes writes the same .bytes file under streamingAssets that
 * loadProtobufBytes reads on mobile, and it writes nothing on those platforms.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Toperationsubaction(客户端)对应的帮助类
    /// 所有上表-->中Toperationsubaction发生修改的时候，才重新生成该类并覆写
    /// 该类：每个都各不相同，不要覆盖
    /// </summary>
    public class TwebadminToperationsubaction4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Cached table shared by every lookup; once it is non-null, both parameterless loaders
        /// return it instead of building a new array.
        /// </summary>
        private static TwebadminToperationsubaction4ProtoArray localArray = null;
        /// <summary>
        /// Index consulted only by GetById and filled only in syncServerConfig, so after
        /// loadBytesOnAndroidOrIOS alone it stays null and GetById scans the list.
        /// </summary>
        private static Dictionary<int, TwebadminToperationsubaction4Proto> localDic = null;

        //不存在的数据ID列表,过滤掉该列表，可以提高一些性能
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// On success only localArray is set; a failure is logged and leaves the previous cache in
        /// place. Off Android and iOS the success callback runs before this method returns.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TwebadminToperationsubaction4ProtoArray obj)=> {
                localArray=obj;
            },(string msg)=> {
                BLDebug.LogError("TwebadminToperationsubaction4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }
        //接收来自服务器的配置数据
        public static void syncServerConfig(TwebadminToperationsubaction4ProtoArray arr)
        {
            // A null array is ignored, so the previous array and index both stay as they were.
            if(arr!=null)
            {
               localArray = arr;
                if(localDic==null)
                {
                    localDic = new Dictionary<int, TwebadminToperationsubaction4Proto>();
                }
                else
                {
                    // The index is cleared rather than merged, so ids missing from the new array
                    // are no longer found through it.
                    localDic.Clear();
                }
                for(int i=0;i<arr.twebadminToperationsubactionItems.Count;i++)
                {
                    var item = arr.twebadminToperationsubactionItems[i];
                    // Indexer assignment lets a repeated subAtionId overwrite the earlier row.
                    // With id 5 at index 0 and again at index 3, the index holds index 3, while
                    // the linear scan would return index 0.
                    localDic[item.subAtionId] = item;
                }
            }
        }
        public static List<TwebadminToperationsubaction4Proto> GetList()
        {
            return loadTwebadminToperationsubaction4ProtoArrayFromCsvFile().twebadminToperationsubactionItems;
        }
        public static TwebadminToperationsubaction4Proto GetById(int subAtionIdTmp)
        {
            // The index is used only when both caches exist and it has entries; after syncing an
            // empty array, lookups fall through to the scan.
            if((localArray!=null)&&(localDic!=null)&&(localDic.Count>0))
            {
                TwebadminToperationsubaction4Proto localChar = null;
                var hasit = localDic.TryGetValue(subAtionIdTmp, out localChar);
                if (hasit == true)
                {
                    return localChar;
                }
            }
            // An index miss also ends up here. The cached array is scanned, and the -1000 row can
            // come back: for a missing id 7 with a -1000 row present, that row is returned, and
            // with neither, null.
            return getTwebadminToperationsubaction4ProtobyId(loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(),  subAtionIdTmp);
        }
        public static TwebadminToperationsubaction4Proto GetBy(Func<TwebadminToperationsubaction4Proto, bool> compareFunc)
        {
            return getTwebadminToperationsubaction4Proto(loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int subAtionIdTmp)
        {
            // Goes through the id lookup with its fallback, so this is true even for an absent id
            // whenever a row with subAtionId -1000 exists.
            return ExistsTwebadminToperationsubaction4ProtoById(loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(), subAtionIdTmp);
        }
        public static bool ExistsBy(Func<TwebadminToperationsubaction4Proto, bool> compareFunc)
        {
            // Only a first match is needed, so the scan stops at the first row the predicate
            // accepts.
            return getTwebadminToperationsubaction4Proto(loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(), compareFunc)!=null;
        }
        /// <summary>
        /// Does not store its result: while localArray is null, each call builds a new array
        /// through the path overload.
        /// </summary>
        public static TwebadminToperationsubaction4ProtoArray loadTwebadminToperationsubaction4ProtoArrayFromCsvFile()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            var csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Toperationsubaction(运营操作子任务状态).csv";
            return loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(csvFilePath);
        }
        //把表格数据装载到内存
        public static TwebadminToperationsubaction4ProtoArray loadTwebadminToperationsubaction4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            var csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Toperationsubaction(运营操作子任务状态).csv";
            // Unlike the overload above, this keeps the loaded array in localArray, so later
            // lookups reuse it instead of rebuilding.
            localArray = loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        /// <summary>
        /// The path argument is not read by this body; each call returns a newly constructed array.
        /// </summary>
        public static TwebadminToperationsubaction4ProtoArray loadTwebadminToperationsubaction4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwebadminToperationsubaction4ProtoArray tcpa=new TwebadminToperationsubaction4ProtoArray();
            return tcpa;
        }
			
			
        /// <summary>
        /// Makes two passes over the list, first for the requested id and then for the row whose
        /// subAtionId is -1000. It returns null only if neither row exists or if the array or its
        /// list is null.
        /// </summary>
        public static TwebadminToperationsubaction4Proto getTwebadminToperationsubaction4ProtobyId(TwebadminToperationsubaction4ProtoArray tcpa, int subAtionIdTmp)
        {
            TwebadminToperationsubaction4Proto result = getTwebadminToperationsubaction4Proto(tcpa, (TwebadminToperationsubaction4Proto tcp)=> { return (tcp!=null)&&(tcp.subAtionId==subAtionIdTmp); } );
            if(result==null)
            {
                result=getTwebadminToperationsubaction4Proto(tcpa, (TwebadminToperationsubaction4Proto tcp)=> { return (tcp!=null)&&(tcp.subAtionId==-1000); } );
            }
            return result;
            
        }
        public static bool ExistsTwebadminToperationsubaction4ProtoById(TwebadminToperationsubaction4ProtoArray tcpa, int subAtionIdTmp)
        {
            TwebadminToperationsubaction4Proto result = getTwebadminToperationsubaction4Proto(tcpa, (TwebadminToperationsubaction4Proto tcp)=> { return (tcp!=null)&&(tcp.subAtionId==subAtionIdTmp); } );
            if(result==null)
            {
                result=getTwebadminToperationsubaction4Proto(tcpa, (TwebadminToperationsubaction4Proto tcp)=> { return (tcp!=null)&&(tcp.subAtionId==-1000); } );
            }
            return result!=null;
        }
			
			
        
        /// <summary>
        /// Returns the first match in list order. Returns null when the array, its list or
        /// compareFunc is null, or when nothing matches. The predicate can receive null entries,
        /// which is why the id predicates test tcp!=null.
        /// </summary>
        public static TwebadminToperationsubaction4Proto getTwebadminToperationsubaction4Proto(TwebadminToperationsubaction4ProtoArray tcpa, Func<TwebadminToperationsubaction4Proto, bool> compareFunc)
        {
            if((tcpa!=null)&&(tcpa.twebadminToperationsubactionItems!=null)&&(compareFunc!=null))
            {
                for(var i=0;i<tcpa.twebadminToperationsubactionItems.Count;i++)
                {
                    TwebadminToperationsubaction4Proto proto = tcpa.twebadminToperationsubactionItems[i];
                    if(compareFunc(proto))
                    {
                        return proto;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns an empty list when the inputs are present but nothing matches, and null when the
        /// array, its list or compareFunc is null, so callers can tell the two cases apart.
        /// </summary>
        public static List<TwebadminToperationsubaction4Proto> getTwebadminToperationsubaction4ProtoList(TwebadminToperationsubaction4ProtoArray tcpa, Func<TwebadminToperationsubaction4Proto, bool> compareFunc)
        {
            if((tcpa!=null)&&(tcpa.twebadminToperationsubactionItems!=null)&&(compareFunc!=null))
            {
                List<TwebadminToperationsubaction4Proto> result=new List<TwebadminToperationsubaction4Proto>();
                for(var i=0;i<tcpa.twebadminToperationsubactionItems.Count;i++)
                {
                    TwebadminToperationsubaction4Proto proto = tcpa.twebadminToperationsubactionItems[i];
                    if(compareFunc(proto))
                    {
                        result.Add(proto);
                    }
                }
                return result;
            }
            return null;
        }
        public static  TwebadminToperationsubaction4Proto CloneTwebadminToperationsubaction4Proto(TwebadminToperationsubaction4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            TwebadminToperationsubaction4Proto arg = new TwebadminToperationsubaction4Proto();
            arg.added_time_long = src.added_time_long;
            arg.subAtionId = src.subAtionId;
            arg.subActionType = src.subActionType;
            arg.actionSeq = src.actionSeq;
            arg.status = src.status;
            arg.actionTime = src.actionTime;
            arg.lastActionTime = src.lastActionTime;
            arg.actionEndTime = src.actionEndTime;
            arg.cancelTime = src.cancelTime;
            arg.canceler = src.canceler;
            arg.zoneId = src.zoneId;
            // targetPlayerid is filled with AddRange instead of by assigning the source's
            // collection; the elements are copied as they are.
            arg.targetPlayerid.AddRange(src.targetPlayerid);
            return arg;
        }
        //将TwebadminToperationsubaction4ProtoArray对象保存为protobuf二进制文件
        public static void saveProtobufBytes(TwebadminToperationsubaction4ProtoArray tcpa)
        {
            // On Android and iPhone this returns before touching the array or any file, so the
            // bytes file is produced only on other platforms.
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            
            //为了数据对齐，对时间赋值为0
            tcpa.lastUpdateTime = 0;
            // This is the same path loadProtobufBytes reads on Android and iOS, so a file saved
            // here is what mobile builds load.
            string tapw = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminToperationsubaction4ProtoArray.bytes";
            var fileInfo = new System.IO.FileInfo(tapw);
            var fullPath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.twebadminToperationsubactionItems.Count+tapw+"|"+fullPath);
            // The serialized bytes carry the zeroed lastUpdateTime, and the caller's array keeps
            // that zero after this returns.
            var bytes = ProtoBufUtil.ProtoBufToBytes<TwebadminToperationsubaction4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(tapw,bytes);
        }
        //加载通过Unity3d的www类加载protobuf二进制文件
        public static void loadProtobufBytes( Action<TwebadminToperationsubaction4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                var twtcpaFilePath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminToperationsubaction4ProtoArray.bytes";
                if(!twtcpaFilePath.Contains("://"))
                {
                    twtcpaFilePath = "file://"+twtcpaFilePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(twtcpaFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Other platforms skip the bytes file and use the cached array or a newly built
                // one; a callback that is null is simply not called.
                TwebadminToperationsubaction4ProtoArray obj = loadTwebadminToperationsubaction4ProtoArrayFromCsvFile();
                if(obj!=null)
                {
                    if(loadSuccCallBack!=null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if(failCallBack!=null)
                    {
                        failCallBack("obj is null");
                    }
                    
                }
                
            }
            
        }
    }
}
