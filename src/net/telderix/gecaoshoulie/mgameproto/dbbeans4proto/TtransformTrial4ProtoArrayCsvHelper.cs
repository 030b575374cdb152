/*
 * Serves the Trial model-display rows (TtransformTrial4Proto) from one static cache, localArray,
 * plus an id index, localDic, that only syncServerConfig builds. On iPhone and Android,
 * loadBytesOnAndroidOrIOS fills the cache from a protobuf bytes file in streaming assets. A
 * server-sent array passed to syncServerConfig replaces both the cache and the index. Each query
 * gets the array from loadTtransformTrial4ProtoArrayFromCsvFile, which returns the cache once it
 * is set, and then searches the list in order with a predicate through getTtransformTrial4Proto.
 * GetById falls back to the row with id -1000, but ExistsById reports only an exact id match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
/// <summary>
///
/// TtransformTrial4ProtoArray的CSV文件辅助类
///
/// 对应的CSV文件为：/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Trial(极限试炼关卡界面显示).csv
/// 数据结构为：TtransformTrial4ProtoArray
/// </summary>

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    public class TtransformTrial4ProtoArrayCsvHelper
    {

        /// <summary>
        /// A successful load becomes the new localArray. localDic is not rebuilt, so any index from
        /// an earlier syncServerConfig stays in use. A failure is only logged and leaves the old
        /// cache.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){
            TtransformTrial4ProtoArrayCsvHelper.loadProtobufBytes((obj)=>{
                TtransformTrial4ProtoArrayCsvHelper.localArray = obj;
            }, (msg)=>{
                BLDebug.LogError("TtransformTrial4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 运行时热修改覆盖本地配置
        /// </summary>
        /// <param name="arr">Arr.</param>
        public static void syncServerConfig(TtransformTrial4ProtoArray arr){
            // Null is ignored, so the existing cache and index are kept.
            if(arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TtransformTrial4Proto>();
                }
                else
                {
                    // Clearing drops ids that the incoming array no longer has.
                    localDic.Clear();
                }
                for (int indexTmp = 0; indexTmp< arr.ttransformTrialItems.Count; indexTmp++)
                {
                    TtransformTrial4Proto objTmp = arr.ttransformTrialItems[indexTmp];
                    // Duplicate ids resolve to the last row here, while list searches return the
                    // first. With rows [id 4 "X", id 4 "Y"], GetById through the index gives "Y"
                    // but GetBy with an id test gives "X".
                    localDic[objTmp.id] = objTmp;
                }
            }
        }

        //--------------------------------------== 快捷操作API ==---------------------------------------------------
        /// <summary>
        /// 获取TtransformTrial4ProtoArray中的内部队列
        /// </summary>
        /// <returns> 内部队列 </returns>
        public static List<TtransformTrial4Proto> GetList()
        {
            // The list handed out is the cached array's own list, so edits through it affect all
            // later lookups.
            return loadTtransformTrial4ProtoArrayFromCsvFile().ttransformTrialItems;
        }
        /// <summary>
        /// Read by every lookup. It is set by loadBytesOnAndroidOrIOS, syncServerConfig or
        /// loadTtransformTrial4ProtoArrayFromCsvFile2Memory, and stays null until then.
        /// </summary>
        private static TtransformTrial4ProtoArray localArray = null;
        /// <summary>
        /// Consulted by GetById only when it has at least one entry.
        /// </summary>
        private static Dictionary<int, TtransformTrial4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 根据id获取TtransformTrial4ProtoArray中TtransformTrial4Proto
        /// </summary>
        /// <returns> 匹配的数据，如果没有则返回null</returns>
        public static TtransformTrial4Proto GetById(int idTmp)
        {
            // Only a shortcut: a missing index or a missed id goes on to the linear search with
            // its -1000 default.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TtransformTrial4Proto objTmp = null;
                localDic.TryGetValue(idTmp,out objTmp);
                if(objTmp!=null)
                    return objTmp;
            }
            // Example: id 30 is absent everywhere but a -1000 row exists, so the -1000 row is
            // returned. If there is no -1000 row either, the result is null.
            return getTtransformTrial4ProtobyId(loadTtransformTrial4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据比较函数获取TtransformTrial4ProtoArray中TtransformTrial4Proto
        /// </summary>
        /// <returns> 匹配的数据，如果没有则返回null</returns>
        public static TtransformTrial4Proto GetBy(Func<TtransformTrial4Proto, bool> compareFunc)
        {
            // First row in list order for which compareFunc returns true. No default row is
            // substituted.
            return getTtransformTrial4Proto(loadTtransformTrial4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// 根据id判断TtransformTrial4ProtoArray中TtransformTrial4Proto是否存在
        /// </summary>
        /// <returns> 匹配的数据是否存在.</returns>
        public static bool ExistsById(int idTmp)
        {
            // Counts only an exact id match. Unlike GetById, it never treats the -1000 default as
            // a hit unless -1000 itself is asked for.
            return ExistsTtransformTrial4ProtoById(loadTtransformTrial4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据比较函数判断TtransformTrial4ProtoArray中TtransformTrial4Proto是否存在
        /// </summary>
        /// <returns> 匹配的数据是否存在.</returns>
        public static bool ExistsBy(Func<TtransformTrial4Proto, bool> compareFunc)
        {
            return getTtransformTrial4Proto(loadTtransformTrial4ProtoArrayFromCsvFile(), compareFunc)==null?false:true;
        }


        /// <summary>
        /// 从CSV文件中加载配置数据
        /// TtransformTrial4ProtoArray（csv数据）
        /// </summary>
        /// <returns> 返回查找到的TtransformTrial4ProtoArray对象</returns>
        public static TtransformTrial4ProtoArray loadTtransformTrial4ProtoArrayFromCsvFile()
        {
            // A set cache is returned as is. Otherwise the overload's result is returned without
            // being stored, so each call loads again.
            if(localArray != null) {
                return localArray;
            }
            string fileName = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Trial(极限试炼关卡界面显示).csv";

            return loadTtransformTrial4ProtoArrayFromCsvFile(fileName);
        }

        /// <summary>
        /// 从CSV文件中加载配置数据
        /// TtransformTrial4ProtoArray
        /// </summary>
        /// <returns> 返回查找到的TtransformTrial4ProtoArray对象</returns>
        public static TtransformTrial4ProtoArray loadTtransformTrial4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray != null) {
                return localArray;
            }
            string fileName = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Trial(极限试炼关卡界面显示).csv";

            // Keeping the result in localArray makes both loader methods return this same object
            // afterwards.
            localArray = loadTtransformTrial4ProtoArrayFromCsvFile(fileName);

            return localArray;
        }

        /// <summary>
        /// 从CSV文件中加载配置数据
        /// TtransformTrial4ProtoArray
        /// </summary>
        /// <param name="csvFilePath"> CSV数据文件路径.如："/config/sbb.csv"</param>
        /// <returns> 返回查找到的TtransformTrial4ProtoArray对象</returns>
        public static TtransformTrial4ProtoArray loadTtransformTrial4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TtransformTrial4ProtoArray tcpa = new TtransformTrial4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// 无第三方依赖的、根据id获取TtransformTrial4Proto对象
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static TtransformTrial4Proto getTtransformTrial4ProtobyId(TtransformTrial4ProtoArray tcpa, int idTmp)
        {
            // The null check matters because getTtransformTrial4Proto passes list elements to the
            // predicate unchecked.
            TtransformTrial4Proto objTmp= getTtransformTrial4Proto(tcpa, delegate(TtransformTrial4Proto tcp) {
                if(tcp != null && tcp.id == idTmp){
                return true;
                }else{
                return false;
                }
            });
            // Runs only when no row had the requested id, and picks the -1000 row as the default.
            if(objTmp==null){
                objTmp = getTtransformTrial4Proto(tcpa, delegate(TtransformTrial4Proto tcp) {
                    if(tcp != null && tcp.id == -1000){
                        return true;
                    }else{
                        return false;
                    }
                });
            }
            return objTmp;
        }

        /// <summary>
        /// 无第三方依赖的、根据id判断TtransformTrial4Proto对象是否存在
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static bool ExistsTtransformTrial4ProtoById(TtransformTrial4ProtoArray tcpa, int idTmp)
        {
            TtransformTrial4Proto objTmp= getTtransformTrial4Proto(tcpa, delegate(TtransformTrial4Proto tcp) {
                if(tcp != null && tcp.id == idTmp){
                return true;
                }else{
                return false;
                }
            });
            // The -1000 default entry below does not count as the id existing.
            if(objTmp==null){
                objTmp = getTtransformTrial4Proto(tcpa, delegate(TtransformTrial4Proto tcp) {
                    if(tcp != null && tcp.id == -1000){
                        return true;
                    }else{
                        return false;
                    }
                });
            }
            // Example: asking for 7 with no row 7 but a -1000 row present finds the -1000 row, yet
            // -1000 is not 7, so the result is false. Asking for -1000 itself gives true when that
            // row exists.
            return objTmp != null && objTmp.id == idTmp;
        }


        /// <summary>
        /// 无第三方依赖的、根据自定义的compareFunc比较器查找TtransformTrial4Proto对象
        /// </summary>
        /// <param name="tcpa"> TtransformTrial4ProtoArray对象</param>
        /// <returns> 返回查找到的TtransformTrial4Proto对象</returns>
        public static TtransformTrial4Proto getTtransformTrial4Proto(TtransformTrial4ProtoArray tcpa, Func<TtransformTrial4Proto, bool> compareFunc)
        {
            // Null array, null list or null predicate all yield null, the same result as no match.
            if(tcpa==null || tcpa.ttransformTrialItems==null || compareFunc==null)
            {
                return null;
            }

            for(int columnIndex = 0; columnIndex< tcpa.ttransformTrialItems.Count; columnIndex++)
            {
                TtransformTrial4Proto ttransformTrial4ProtoTmp=tcpa.ttransformTrialItems[columnIndex];
                // The first match ends the loop, so list order decides between several matching
                // rows.
                if(compareFunc(ttransformTrial4ProtoTmp))
                {
                    return ttransformTrial4ProtoTmp;
                }
            }

            return null;
        }

        /// <summary>
        /// 无第三方依赖的、根据自定义的compareFunc比较器查找TtransformTrial4Proto对象
        /// </summary>
        /// <param name="tcpa"> TtransformTrial4ProtoArray对象</param>
        /// <returns> 返回查找到的TtransformTrial4Proto列表</returns>
        public static List<TtransformTrial4Proto> getTtransformTrial4ProtoList(TtransformTrial4ProtoArray tcpa, Func<TtransformTrial4Proto, bool> compareFunc)
        {
            // Invalid input yields null, while a valid search with no match yields an empty list.
            if(tcpa==null || tcpa.ttransformTrialItems==null || compareFunc==null)
            {
                return null;
            }
            List<TtransformTrial4Proto> tctpList = new List<TtransformTrial4Proto>();
            for(int columnIndex = 0; columnIndex< tcpa.ttransformTrialItems.Count; columnIndex++)
            {
                TtransformTrial4Proto ttransformTrial4ProtoTmp=tcpa.ttransformTrialItems[columnIndex];
                if(compareFunc(ttransformTrial4ProtoTmp))
                {
                    tctpList.Add(ttransformTrial4ProtoTmp);
                }
            }

            return tctpList;
        }

        /// <summary>
        /// Returns a new instance holding only added_time_long, id, modelName and localTransform
        /// from src, or null for a null src.
        /// </summary>
        public static TtransformTrial4Proto CloneTtransformTrial4Proto(TtransformTrial4Proto src){
            if (src == null)
                return null;

            TtransformTrial4Proto dest=new TtransformTrial4Proto();
            dest.added_time_long=src.added_time_long;
            dest.id=src.id;
            dest.modelName=src.modelName;
            dest.localTransform=src.localTransform;
            return dest;
        }

        /// <summary>
        /// TtransformTrial4ProtoArray转换数据为Protobuf格式
        /// TtransformTrial4ProtoArray 数据定义结构 用于存储静态数据数据为protobuf格式，减少文件大小。
        /// 在手机上优先级高于csv文件
        /// </summary>
        /// <param name="tcpa">要保存的数据.</param>
        public static void saveProtobufBytes(TtransformTrial4ProtoArray tcpa)
        {
            // No file is written on iPhone or Android players; they only read it via
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.Android
                )
            {
                return;
            }

            // Reset before serializing, so the written bytes hold 0 instead of the in-memory
            // value.
            tcpa.lastUpdateTime = 0;

            // Must be the same path that loadProtobufBytes reads on mobile.
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformTrial4ProtoArray.bytes";
            FileInfo fi = new FileInfo (path);
            string  str= fi.FullName;
            BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name +"|元素个数："+ tcpa.ttransformTrialItems.Count + path+"|"+str);

            byte[] bytes= ProtoBufUtil.ProtoBufToBytes(tcpa);

            //写入二进制数据到文件
            FileUtil.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// 从进制文件中读取TtransformTrial4ProtoArray
        /// </summary>
        public static void loadProtobufBytes(Action<TtransformTrial4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile builds receive the array only through the callbacks, loaded from the bytes
            // file. Other builds invoke the callbacks before this method returns.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.Android
                )
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformTrial4ProtoArray.bytes";

                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformTrial4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }else{

                // Outside iPhone and Android, the cached array or the loader's result is used
                // instead of the bytes file.
                TtransformTrial4ProtoArray obj= loadTtransformTrial4ProtoArrayFromCsvFile();

                if (obj != null ) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack.Invoke(obj);
                    }
                } else {
                    if (failCallBack != null) {
                        failCallBack.Invoke("obj is null");
                    }
                }
            }
        }


    }
}
