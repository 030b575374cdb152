/*
 * Keeps the update-notice table in a static cache and finds rows by id; each row holds id,
 * updateTxt and added_time_long. syncServerConfig replaces localArray and rebuilds the localDic
 * index from a server array. loadBytesOnAndroidOrIOS sets only localArray, from protobuf bytes on
 * Android and iOS or from the path-based loader elsewhere. GetById prefers the index, then scans
 * the array, and finally falls back to the row with id -1000. saveProtobufBytes writes the .bytes
 * file that mobile builds later load through loadProtobufBytes.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Updatenotice(客户端)对应的帮助类
    /// 所有上表-->中Updatenotice发生修改的时候，才重新生成该类并覆写
    /// 该类：每个都各不相同，不要覆盖
    /// </summary>
    public class TwebadminUpdatenotice4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache for every lookup; while it is set, both parameterless loaders return it
        /// unchanged.
        /// </summary>
        private static TwebadminUpdatenotice4ProtoArray localArray = null;
        /// <summary>
        /// Id index read only by GetById and built only by syncServerConfig; loading from bytes
        /// leaves it untouched.
        /// </summary>
        private static Dictionary<int, TwebadminUpdatenotice4Proto> localDic = null;

        //不存在的数据ID列表,过滤掉该列表，可以提高一些性能
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Success replaces localArray only, so any index from an earlier sync is kept as it was;
        /// errors are only logged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TwebadminUpdatenotice4ProtoArray obj)=> {
                localArray=obj;
            },(string msg)=> {
                BLDebug.LogError("TwebadminUpdatenotice4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }
        //接收来自服务器的配置数据
        public static void syncServerConfig(TwebadminUpdatenotice4ProtoArray arr)
        {
            // Passing null changes nothing; the earlier array and index remain.
            if(arr!=null)
            {
               localArray = arr;
                if(localDic==null)
                {
                    localDic = new Dictionary<int, TwebadminUpdatenotice4Proto>();
                }
                else
                {
                    // Old ids are dropped from the index, not merged with the new ones.
                    localDic.Clear();
                }
                for(int i=0;i<arr.twebadminUpdatenoticeItems.Count;i++)
                {
                    var item = arr.twebadminUpdatenoticeItems[i];
                    // If two rows share an id, the later one wins here, while the list scan
                    // returns the earlier one. With id 3 at indexes 1 and 4, the index gives index
                    // 4 and the scan gives index 1.
                    localDic[item.id] = item;
                }
            }
        }
        public static List<TwebadminUpdatenotice4Proto> GetList()
        {
            return loadTwebadminUpdatenotice4ProtoArrayFromCsvFile().twebadminUpdatenoticeItems;
        }
        public static TwebadminUpdatenotice4Proto GetById(int idTmp)
        {
            // The index is skipped while it is empty or either cache is null, so every lookup then
            // falls through to the scan.
            if((localArray!=null)&&(localDic!=null)&&(localDic.Count>0))
            {
                TwebadminUpdatenotice4Proto localChar = null;
                var hasit = localDic.TryGetValue(idTmp, out localChar);
                if (hasit == true)
                {
                    return localChar;
                }
            }
            // Index misses land here as well: the scan runs over the cached array and can return
            // the -1000 row. For example, a missing id 9 yields that row if it exists, and null
            // otherwise.
            return getTwebadminUpdatenotice4ProtobyId(loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(),  idTmp);
        }
        public static TwebadminUpdatenotice4Proto GetBy(Func<TwebadminUpdatenotice4Proto, bool> compareFunc)
        {
            return getTwebadminUpdatenotice4Proto(loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int idTmp)
        {
            // Because of the -1000 fallback, this returns true for any id once such a row exists.
            return ExistsTwebadminUpdatenotice4ProtoById(loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<TwebadminUpdatenotice4Proto, bool> compareFunc)
        {
            return getTwebadminUpdatenotice4Proto(loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(), compareFunc)!=null;
        }
        /// <summary>
        /// Without a cache, each call returns a fresh array that is not stored.
        /// </summary>
        public static TwebadminUpdatenotice4ProtoArray loadTwebadminUpdatenotice4ProtoArrayFromCsvFile()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            var csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Updatenotice(更新公告).csv";
            return loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(csvFilePath);
        }
        //把表格数据装载到内存
        public static TwebadminUpdatenotice4ProtoArray loadTwebadminUpdatenotice4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            var csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Updatenotice(更新公告).csv";
            // The loaded array is kept in localArray here, unlike in the parameterless loader
            // above.
            localArray = loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        /// <summary>
        /// csvFilePath is not used; a new empty-constructed array is returned each time.
        /// </summary>
        public static TwebadminUpdatenotice4ProtoArray loadTwebadminUpdatenotice4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwebadminUpdatenotice4ProtoArray tcpa=new TwebadminUpdatenotice4ProtoArray();
            return tcpa;
        }
			
			
        /// <summary>
        /// Searches for the exact id first, and only then for id -1000; it returns null if both
        /// searches fail.
        /// </summary>
        public static TwebadminUpdatenotice4Proto getTwebadminUpdatenotice4ProtobyId(TwebadminUpdatenotice4ProtoArray tcpa, int idTmp)
        {
            TwebadminUpdatenotice4Proto result = getTwebadminUpdatenotice4Proto(tcpa, (TwebadminUpdatenotice4Proto tcp)=> { return (tcp!=null)&&(tcp.id==idTmp); } );
            if(result==null)
            {
                result=getTwebadminUpdatenotice4Proto(tcpa, (TwebadminUpdatenotice4Proto tcp)=> { return (tcp!=null)&&(tcp.id==-1000); } );
            }
            return result;
            
        }
        public static bool ExistsTwebadminUpdatenotice4ProtoById(TwebadminUpdatenotice4ProtoArray tcpa, int idTmp)
        {
            TwebadminUpdatenotice4Proto result = getTwebadminUpdatenotice4Proto(tcpa, (TwebadminUpdatenotice4Proto tcp)=> { return (tcp!=null)&&(tcp.id==idTmp); } );
            if(result==null)
            {
                result=getTwebadminUpdatenotice4Proto(tcpa, (TwebadminUpdatenotice4Proto tcp)=> { return (tcp!=null)&&(tcp.id==-1000); } );
            }
            return result!=null;
        }
			
			
        
        /// <summary>
        /// Linear scan in list order that stops at the first accepted row. A null array, a null
        /// list or a null compareFunc gives null. Entries passed to the predicate may be null.
        /// </summary>
        public static TwebadminUpdatenotice4Proto getTwebadminUpdatenotice4Proto(TwebadminUpdatenotice4ProtoArray tcpa, Func<TwebadminUpdatenotice4Proto, bool> compareFunc)
        {
            if((tcpa!=null)&&(tcpa.twebadminUpdatenoticeItems!=null)&&(compareFunc!=null))
            {
                for(var i=0;i<tcpa.twebadminUpdatenoticeItems.Count;i++)
                {
                    TwebadminUpdatenotice4Proto proto = tcpa.twebadminUpdatenoticeItems[i];
                    if(compareFunc(proto))
                    {
                        return proto;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every accepted row in list order. It returns an empty list when nothing
        /// matches, but null when the array, its list or compareFunc is null.
        /// </summary>
        public static List<TwebadminUpdatenotice4Proto> getTwebadminUpdatenotice4ProtoList(TwebadminUpdatenotice4ProtoArray tcpa, Func<TwebadminUpdatenotice4Proto, bool> compareFunc)
        {
            if((tcpa!=null)&&(tcpa.twebadminUpdatenoticeItems!=null)&&(compareFunc!=null))
            {
                List<TwebadminUpdatenotice4Proto> result=new List<TwebadminUpdatenotice4Proto>();
                for(var i=0;i<tcpa.twebadminUpdatenoticeItems.Count;i++)
                {
                    TwebadminUpdatenotice4Proto proto = tcpa.twebadminUpdatenoticeItems[i];
                    if(compareFunc(proto))
                    {
                        result.Add(proto);
                    }
                }
                return result;
            }
            return null;
        }
        public static  TwebadminUpdatenotice4Proto CloneTwebadminUpdatenotice4Proto(TwebadminUpdatenotice4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            TwebadminUpdatenotice4Proto arg = new TwebadminUpdatenotice4Proto();
            // All three fields are copied one by one onto a new object; a null source gives null.
            arg.added_time_long = src.added_time_long;
            arg.id = src.id;
            arg.updateTxt = src.updateTxt;
            return arg;
        }
        //将TwebadminUpdatenotice4ProtoArray对象保存为protobuf二进制文件
        public static void saveProtobufBytes(TwebadminUpdatenotice4ProtoArray tcpa)
        {
            // On Android and iPhone nothing is written and tcpa is left unmodified.
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            
            //为了数据对齐，对时间赋值为0
            tcpa.lastUpdateTime = 0;
            // This path matches the one loadProtobufBytes reads on mobile.
            string tapw = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminUpdatenotice4ProtoArray.bytes";
            var fileInfo = new System.IO.FileInfo(tapw);
            var fullPath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.twebadminUpdatenoticeItems.Count+tapw+"|"+fullPath);
            // The bytes include lastUpdateTime after it was zeroed on the caller's array, which
            // keeps that zero after saving.
            var bytes = ProtoBufUtil.ProtoBufToBytes<TwebadminUpdatenotice4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(tapw,bytes);
        }
        //加载通过Unity3d的www类加载protobuf二进制文件
        public static void loadProtobufBytes( Action<TwebadminUpdatenotice4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                var twtcpaFilePath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TwebadminUpdatenotice4ProtoArray.bytes";
                if(!twtcpaFilePath.Contains("://"))
                {
                    twtcpaFilePath = "file://"+twtcpaFilePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(twtcpaFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Desktop and editor builds take the cached array or a new one instead of reading
                // the bytes file, and they skip any callback that is null.
                TwebadminUpdatenotice4ProtoArray obj = loadTwebadminUpdatenotice4ProtoArrayFromCsvFile();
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
