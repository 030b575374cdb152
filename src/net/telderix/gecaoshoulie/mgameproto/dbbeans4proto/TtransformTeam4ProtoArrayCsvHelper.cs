/*
 * Serves the Team model-display rows (TtransformTeam4Proto) from one static cache, localArray,
 * with an optional id index, localDic. The cache is filled by loadBytesOnAndroidOrIOS, which on
 * iPhone and Android reads a protobuf bytes file from streaming assets. It can also be filled by
 * syncServerConfig, which replaces it with a server-sent array and rebuilds the index. Every query
 * asks loadTtransformTeam4ProtoArrayFromCsvFile for the array, which returns the cache when it is
 * set, and then scans the list with a predicate through getTtransformTeam4Proto. Id lookups fall
 * back to the row whose id is -1000 when the requested id is missing. saveProtobufBytes writes the
 * bytes file on platforms other than iPhone and Android.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
/// <summary>
///
/// TtransformTeam4ProtoArray的CSV文件辅助类
///
/// 对应的CSV文件为：/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Team(级队界面显示).csv
/// 数据结构为：TtransformTeam4ProtoArray
/// </summary>

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    public class TtransformTeam4ProtoArrayCsvHelper
    {

        /// <summary>
        /// On success, the loaded array replaces localArray, so later lookups read it. localDic is
        /// left as it was, so GetById keeps whatever index an earlier syncServerConfig built, or
        /// uses the linear scan if there is none. On failure it only logs, and the previous cache
        /// stays.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){
            TtransformTeam4ProtoArrayCsvHelper.loadProtobufBytes((obj)=>{
                TtransformTeam4ProtoArrayCsvHelper.localArray = obj;
            }, (msg)=>{
                BLDebug.LogError("TtransformTeam4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 运行时热修改覆盖本地配置
        /// </summary>
        /// <param name="arr">Arr.</param>
        public static void syncServerConfig(TtransformTeam4ProtoArray arr){
            // A null array is ignored, so the current cache and index stay as they are.
            if(arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TtransformTeam4Proto>();
                }
                else
                {
                    // Clearing first drops ids that the new array no longer contains.
                    localDic.Clear();
                }
                for (int indexTmp = 0; indexTmp< arr.ttransformTeamItems.Count; indexTmp++)
                {
                    TtransformTeam4Proto objTmp = arr.ttransformTeamItems[indexTmp];
                    // With duplicate ids the later row wins here. For rows [id 3 "A", id 3 "B"],
                    // the index maps 3 to "B", while the linear scan would return "A".
                    localDic[objTmp.id] = objTmp;
                }
            }
        }

        //--------------------------------------== 快捷操作API ==---------------------------------------------------
        /// <summary>
        /// 获取TtransformTeam4ProtoArray中的内部队列
        /// </summary>
        /// <returns> 内部队列 </returns>
        public static List<TtransformTeam4Proto> GetList()
        {
            // Returns the cached array's own list, so changes made through it are seen by every
            // other lookup.
            return loadTtransformTeam4ProtoArrayFromCsvFile().ttransformTeamItems;
        }
        /// <summary>
        /// Shared cache read by all lookups. It stays null until loadBytesOnAndroidOrIOS succeeds,
        /// syncServerConfig runs, or the 2Memory loader stores a result.
        /// </summary>
        private static TtransformTeam4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig. GetById uses it only when it holds at least one entry.
        /// </summary>
        private static Dictionary<int, TtransformTeam4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 根据id获取TtransformTeam4ProtoArray中TtransformTeam4Proto
        /// </summary>
        /// <returns> 匹配的数据，如果没有则返回null</returns>
        public static TtransformTeam4Proto GetById(int idTmp)
        {
            // The index is only a fast path. A miss, or an index that was never built, falls
            // through to the linear search below, which can also return the -1000 default row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TtransformTeam4Proto objTmp = null;
                localDic.TryGetValue(idTmp,out objTmp);
                if(objTmp!=null)
                    return objTmp;
            }
            // Example: id 12 is in neither the index nor the list, but a row with id -1000 exists,
            // so that row is returned. Without the -1000 row the result is null.
            return getTtransformTeam4ProtobyId(loadTtransformTeam4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据比较函数获取TtransformTeam4ProtoArray中TtransformTeam4Proto
        /// </summary>
        /// <returns> 匹配的数据，如果没有则返回null</returns>
        public static TtransformTeam4Proto GetBy(Func<TtransformTeam4Proto, bool> compareFunc)
        {
            // Returns the first row in list order that satisfies compareFunc, with no -1000
            // fallback.
            return getTtransformTeam4Proto(loadTtransformTeam4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// 根据id判断TtransformTeam4ProtoArray中TtransformTeam4Proto是否存在
        /// </summary>
        /// <returns> 匹配的数据是否存在.</returns>
        public static bool ExistsById(int idTmp)
        {
            // Unlike ExistsBy, this goes through the -1000 fallback, so any id counts as existing
            // whenever a -1000 row is present.
            return ExistsTtransformTeam4ProtoById(loadTtransformTeam4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据比较函数判断TtransformTeam4ProtoArray中TtransformTeam4Proto是否存在
        /// </summary>
        /// <returns> 匹配的数据是否存在.</returns>
        public static bool ExistsBy(Func<TtransformTeam4Proto, bool> compareFunc)
        {
            return getTtransformTeam4Proto(loadTtransformTeam4ProtoArrayFromCsvFile(), compareFunc)==null?false:true;
        }


        /// <summary>
        /// 从CSV文件中加载配置数据
        /// TtransformTeam4ProtoArray（csv数据）
        /// </summary>
        /// <returns> 返回查找到的TtransformTeam4ProtoArray对象</returns>
        public static TtransformTeam4ProtoArray loadTtransformTeam4ProtoArrayFromCsvFile()
        {
            // On a cache hit the shared array is returned. Otherwise the path-taking overload's
            // result is returned without being stored, so every call repeats the load until
            // something sets localArray.
            if(localArray != null) {
                return localArray;
            }
            string fileName = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Team(级队界面显示).csv";

            return loadTtransformTeam4ProtoArrayFromCsvFile(fileName);
        }

        /// <summary>
        /// 从CSV文件中加载配置数据
        /// TtransformTeam4ProtoArray
        /// </summary>
        /// <returns> 返回查找到的TtransformTeam4ProtoArray对象</returns>
        public static TtransformTeam4ProtoArray loadTtransformTeam4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray != null) {
                return localArray;
            }
            string fileName = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Team(级队界面显示).csv";

            // Storing the result here is what sets this apart from the parameterless loader: later
            // calls of either method return this same object.
            localArray = loadTtransformTeam4ProtoArrayFromCsvFile(fileName);

            return localArray;
        }

        /// <summary>
        /// 从CSV文件中加载配置数据
        /// TtransformTeam4ProtoArray
        /// </summary>
        /// <param name="csvFilePath"> CSV数据文件路径.如："/config/sbb.csv"</param>
        /// <returns> 返回查找到的TtransformTeam4ProtoArray对象</returns>
        public static TtransformTeam4ProtoArray loadTtransformTeam4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TtransformTeam4ProtoArray tcpa = new TtransformTeam4ProtoArray();

            return tcpa;
        }

        /// <summary>
        /// 无第三方依赖的、根据id获取TtransformTeam4Proto对象
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static TtransformTeam4Proto getTtransformTeam4ProtobyId(TtransformTeam4ProtoArray tcpa, int idTmp)
        {
            // The predicate skips null rows, because getTtransformTeam4Proto hands each list
            // element to it without checking.
            TtransformTeam4Proto objTmp= getTtransformTeam4Proto(tcpa, delegate(TtransformTeam4Proto tcp) {
                if(tcp != null && tcp.id == idTmp){
                return true;
                }else{
                return false;
                }
            });
            // This second pass runs only on a miss and takes the -1000 row as a default, so a real
            // row with the requested id always wins over it.
            if(objTmp==null){
                objTmp = getTtransformTeam4Proto(tcpa, delegate(TtransformTeam4Proto tcp) {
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
        /// 无第三方依赖的、根据id判断TtransformTeam4Proto对象是否存在
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static bool ExistsTtransformTeam4ProtoById(TtransformTeam4ProtoArray tcpa, int idTmp)
        {
            TtransformTeam4Proto objTmp= getTtransformTeam4Proto(tcpa, delegate(TtransformTeam4Proto tcp) {
                if(tcp != null && tcp.id == idTmp){
                return true;
                }else{
                return false;
                }
            });
            if(objTmp==null){
                objTmp = getTtransformTeam4Proto(tcpa, delegate(TtransformTeam4Proto tcp) {
                    if(tcp != null && tcp.id == -1000){
                        return true;
                    }else{
                        return false;
                    }
                });
            }
            // True when either pass found a row. For example, asking for 99 with no row 99 but a
            // -1000 row present gives true.
            return objTmp==null? false:true;
        }


        /// <summary>
        /// 无第三方依赖的、根据自定义的compareFunc比较器查找TtransformTeam4Proto对象
        /// </summary>
        /// <param name="tcpa"> TtransformTeam4ProtoArray对象</param>
        /// <returns> 返回查找到的TtransformTeam4Proto对象</returns>
        public static TtransformTeam4Proto getTtransformTeam4Proto(TtransformTeam4ProtoArray tcpa, Func<TtransformTeam4Proto, bool> compareFunc)
        {
            // Any null input yields null instead of an exception, the same value as no match.
            if(tcpa==null || tcpa.ttransformTeamItems==null || compareFunc==null)
            {
                return null;
            }

            for(int columnIndex = 0; columnIndex< tcpa.ttransformTeamItems.Count; columnIndex++)
            {
                TtransformTeam4Proto ttransformTeam4ProtoTmp=tcpa.ttransformTeamItems[columnIndex];
                // Stops at the first match, so list order decides which of several matching rows
                // is returned.
                if(compareFunc(ttransformTeam4ProtoTmp))
                {
                    return ttransformTeam4ProtoTmp;
                }
            }

            return null;
        }

        /// <summary>
        /// 无第三方依赖的、根据自定义的compareFunc比较器查找TtransformTeam4Proto对象
        /// </summary>
        /// <param name="tcpa"> TtransformTeam4ProtoArray对象</param>
        /// <returns> 返回查找到的TtransformTeam4Proto列表</returns>
        public static List<TtransformTeam4Proto> getTtransformTeam4ProtoList(TtransformTeam4ProtoArray tcpa, Func<TtransformTeam4Proto, bool> compareFunc)
        {
            // Null input gives null, while valid input with no match gives an empty list, so
            // callers have to handle both.
            if(tcpa==null || tcpa.ttransformTeamItems==null || compareFunc==null)
            {
                return null;
            }
            List<TtransformTeam4Proto> tctpList = new List<TtransformTeam4Proto>();
            for(int columnIndex = 0; columnIndex< tcpa.ttransformTeamItems.Count; columnIndex++)
            {
                TtransformTeam4Proto ttransformTeam4ProtoTmp=tcpa.ttransformTeamItems[columnIndex];
                if(compareFunc(ttransformTeam4ProtoTmp))
                {
                    tctpList.Add(ttransformTeam4ProtoTmp);
                }
            }

            return tctpList;
        }

        /// <summary>
        /// Builds a new instance and copies only added_time_long, id, modelName and localTransform.
        /// A null source gives null.
        /// </summary>
        public static TtransformTeam4Proto CloneTtransformTeam4Proto(TtransformTeam4Proto src){
            if (src == null)
                return null;

            TtransformTeam4Proto dest=new TtransformTeam4Proto();
            dest.added_time_long=src.added_time_long;
            dest.id=src.id;
            dest.modelName=src.modelName;
            dest.localTransform=src.localTransform;
            return dest;
        }

        /// <summary>
        /// TtransformTeam4ProtoArray转换数据为Protobuf格式
        /// TtransformTeam4ProtoArray 数据定义结构 用于存储静态数据数据为protobuf格式，减少文件大小。
        /// 在手机上优先级高于csv文件
        /// </summary>
        /// <param name="tcpa">要保存的数据.</param>
        public static void saveProtobufBytes(TtransformTeam4ProtoArray tcpa)
        {
            // On iPhone and Android players nothing is written; those devices only read the bytes
            // file, through loadProtobufBytes.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.Android
                )
            {
                return;
            }

            // Zeroed before serializing, so the saved bytes carry 0 rather than whatever the
            // in-memory array held.
            tcpa.lastUpdateTime = 0;

            // This must match the path loadProtobufBytes reads on mobile.
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformTeam4ProtoArray.bytes";
            FileInfo fi = new FileInfo (path);
            string  str= fi.FullName;
            BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name +"|元素个数："+ tcpa.ttransformTeamItems.Count + path+"|"+str);

            byte[] bytes= ProtoBufUtil.ProtoBufToBytes(tcpa);

            //写入二进制数据到文件
            FileUtil.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// 从进制文件中读取TtransformTeam4ProtoArray
        /// </summary>
        public static void loadProtobufBytes(Action<TtransformTeam4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // On iPhone and Android the array comes from the bytes file and reaches the caller
            // only through the callbacks. On other platforms the callbacks run before this method
            // returns.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.Android
                )
            {
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformTeam4ProtoArray.bytes";

                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformTeam4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }else{

                // Other platforms hand back the cached array, or the loader's result, instead of
                // reading the bytes file.
                TtransformTeam4ProtoArray obj= loadTtransformTeam4ProtoArrayFromCsvFile();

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
