/*
 * Serves rows of one config table of TloadingLoading4Proto entries, looked up by id, from a
 * class-wide static cache. localArray holds the current table, and localDic is an id index that
 * only syncServerConfig fills. GetById tries that index first and otherwise scans the list in
 * order, falling back to a row whose id is -1000. On Android and iOS the table is loaded from a
 * protobuf .bytes file under StreamingAssets, and saveProtobufBytes writes that file on other
 * platforms.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{ 
    /// <summary>
    /// TloadingLoading4ProtoArrayCsvHelper
    /// </summary>
    public class TloadingLoading4ProtoArrayCsvHelper
    {
        private static System.Action<TloadingLoading4ProtoArray> OnLoadSucc;
        private static System.Action<string> OnFail;
        private static System.Func<TloadingLoading4Proto, bool> CompareFunc;
        private static System.Func<TloadingLoading4Proto, bool> SingleCompareFunc;

        /// <summary>
        /// Cached table. While it is null, accessors build a fresh array, and only the 2Memory
        /// loader keeps it.
        /// </summary>
        private static TloadingLoading4ProtoArray localArray = null;
        /// <summary>
        /// Maps id to row. It is null or empty except after syncServerConfig, and in that state
        /// GetById scans the list.
        /// </summary>
        private static Dictionary<int, TloadingLoading4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Despite the name, this runs on every platform. Off mobile, the success callback gets
            // the cached or new array synchronously.
            loadProtobufBytes((TloadingLoading4ProtoArray obj) => 
            {
                localArray = obj;
                // This drops the index object rather than clearing it. The next syncServerConfig
                // allocates a new one, and until then GetById cannot return rows of the replaced
                // table.
                localDic = null;
            },(string msg) =>
            {
                BLDebug.LogError("TloadingLoading4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TloadingLoading4ProtoArray arr)
        {
            // A null array leaves both the cache and the index unchanged.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TloadingLoading4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tloadingLoadingItems.Count; i++)
                {
                    TloadingLoading4Proto item = arr.tloadingLoadingItems[i];
                    // A duplicate id keeps the last row here, while the scan-based lookups return
                    // the first.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TloadingLoading4Proto> GetList()
        {
            // When nothing is cached, this is the list of a newly built array that is not stored.
            return loadTloadingLoading4ProtoArrayFromCsvFile().tloadingLoadingItems;
        }

        public static TloadingLoading4Proto GetById(int idTmp)
        {
            // An index miss falls through to the scan, which adds the -1000 fallback that the
            // index lacks.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TloadingLoading4Proto dic = null;
                if(localDic.TryGetValue(idTmp,out dic))
                {
                    return dic;
                }
            }
            // Example: if id 3 is missing, the scan looks for 3, then for id -1000, and returns
            // null if neither is found.
            return getTloadingLoading4ProtobyId(loadTloadingLoading4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TloadingLoading4Proto GetBy(System.Func<TloadingLoading4Proto, bool> compareFunc)
        {
            return getTloadingLoading4Proto(loadTloadingLoading4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // This is also true for an unknown id whenever a row with id -1000 exists.
            return ExistsTloadingLoading4ProtoById(loadTloadingLoading4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TloadingLoading4Proto, bool> compareFunc)
        {
            return getTloadingLoading4Proto(loadTloadingLoading4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TloadingLoading4ProtoArray loadTloadingLoading4ProtoArrayFromCsvFile()
        {
           // When the cache is empty, the result is returned but not stored, so each call builds
           // another array.
           if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLoading(loading功能)_Loading(loading功能).csv";
            return loadTloadingLoading4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TloadingLoading4ProtoArray loadTloadingLoading4ProtoArrayFromCsvFile2Memory()
        {
             if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLoading(loading功能)_Loading(loading功能).csv";
            // This stores the result so later calls share the same array.
            localArray = loadTloadingLoading4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TloadingLoading4ProtoArray loadTloadingLoading4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TloadingLoading4ProtoArray tloadingLoading4ProtoArray = new TloadingLoading4ProtoArray();
            return tloadingLoading4ProtoArray;
        }

        // Get tloadingLoading4Proto by id
        public static TloadingLoading4Proto getTloadingLoading4ProtobyId(TloadingLoading4ProtoArray tcpa, int idTmp)
        {
            // The exact id is tried first, and null rows are rejected in the predicate because
            // every element reaches it.
            TloadingLoading4Proto tloadingLoading4Proto=getTloadingLoading4Proto(tcpa, delegate(TloadingLoading4Proto tcp)
                                                                                {
                                                                                    return tcp != null && tcp.id == idTmp;
                                                                                }
                                                                );
            if (tloadingLoading4Proto == null)
            {
                // The fallback pass returns the row with id -1000, or null if there is none.
                tloadingLoading4Proto = getTloadingLoading4Proto(tcpa, delegate (TloadingLoading4Proto tcp)
                                                                                    {
                                                                                        return tcp != null && tcp.id == -1000;
                                                                                    }
                                                                        
                                                                          );
            } 
            return tloadingLoading4Proto;
        }

        // Check whether a tloadingLoading4Proto exists by id
        public static bool ExistsTloadingLoading4ProtoById(TloadingLoading4ProtoArray tcpa, int idTmp)
        {
            TloadingLoading4Proto tloadingLoading4Proto = getTloadingLoading4Proto(tcpa, delegate (TloadingLoading4Proto tcp)
                                                                                {
                                                                                    return tcp != null && tcp.id == idTmp;
                                                                                }
                                                );
            if (tloadingLoading4Proto == null)
            {
                tloadingLoading4Proto = getTloadingLoading4Proto(tcpa, delegate (TloadingLoading4Proto tcp)
                                                                                    {
                                                                                        return tcp != null && tcp.id == -1000;
                                                                                    }

                                                                          );
            }
            return tloadingLoading4Proto != null;
        }

        // Get tloadingLoading4Proto
        public static TloadingLoading4Proto getTloadingLoading4Proto(TloadingLoading4ProtoArray tcpa, System.Func<TloadingLoading4Proto, bool> compareFunc)
        {
            // Any null input, or a list with no match, yields null.
            if (tcpa == null || tcpa.tloadingLoadingItems == null || compareFunc == null)
            {
                return null;
            }

            // The first match in list order wins.
            for (int i = 0; i < tcpa.tloadingLoadingItems.Count; i++)
            {
                TloadingLoading4Proto tloadingLoading4Proto = tcpa.tloadingLoadingItems[i];
                //通过方法compareFunc来匹配element
                if(compareFunc(tloadingLoading4Proto)){
                    return tloadingLoading4Proto;
                }
            }
            return null;
        }

        // Get TloadingLoading4Proto list
        public static List<TloadingLoading4Proto> getTloadingLoading4ProtoList(TloadingLoading4ProtoArray tcpa, System.Func<TloadingLoading4Proto, bool> compareFunc)
        {
            // Null inputs give null, while no matches give an empty list.
            if (tcpa == null || tcpa.tloadingLoadingItems == null || compareFunc == null)
            {
                return null;
            }
            List<TloadingLoading4Proto> tloadingLoading4ProtoList = new List<TloadingLoading4Proto>();
            for (int i = 0; i < tcpa.tloadingLoadingItems.Count; i++)
            {
                TloadingLoading4Proto tloadingLoading4Proto = tcpa.tloadingLoadingItems[i];
                //通过方法compareFunc来匹配element
                if (compareFunc(tloadingLoading4Proto))
                {
                    tloadingLoading4ProtoList.Add(tloadingLoading4Proto);
                }
            }
            return tloadingLoading4ProtoList;
        }

        //clone TloadingLoading4Proto
        public static TloadingLoading4Proto CloneTloadingLoading4Proto(TloadingLoading4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Scalar fields are assigned one by one, so a newly added proto field must also be
            // added here.
            TloadingLoading4Proto ret = new TloadingLoading4Proto();
            ret.added_time_long=src. added_time_long;
            ret.id=src. id;
            ret.appearPosition=src. appearPosition;
            ret.intoScene=src. intoScene;
            ret.usePicture=src. usePicture;
            // src's elements are appended to ret's own lists instead of assigning src's lists, so
            // later changes to src's lists leave the clone unchanged.
            ret.usePictureIndex.AddRange(src.usePictureIndex);
            ret.promptTextId.AddRange(src.promptTextId);
            ret.intervalTime=src. intervalTime;
            // Unlike the two lists above, loadingFxList is assigned directly, like the scalar
            // fields.
            ret.loadingFxList=src. loadingFxList;
            return ret;
        }

        public static void saveProtobufBytes(TloadingLoading4ProtoArray tcpa)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;//ios,android平台不能写文件
            }

            // This sets lastUpdateTime to 0 on the caller's object before serializing, and tcpa
            // must be non-null.
            tcpa.lastUpdateTime = 0;
            //序列化、写成bytes文件
            string streamingAssetsPath = UnityEngine.Application.streamingAssetsPath;
            // This must stay in step with the URL that loadProtobufBytes builds for mobile.
            string filePath = streamingAssetsPath + "/ProtoBufBytes/TloadingLoading4ProtoArray.bytes";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            string filenameFullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tloadingLoadingItems.Count + filePath + "|" + filenameFullName);

            byte[] fileData = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TloadingLoading4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(filePath, fileData);
        }

        public static void loadProtobufBytes(System.Action<TloadingLoading4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
        {
		  if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
		  {
            string url = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TloadingLoading4ProtoArray.bytes";
            if (!url.Contains("://"))
            {
                url = "file://" + url;
            }
            // WWWResLoadUtil receives both callbacks and reports the outcome itself.
            net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TloadingLoading4ProtoArray>(url, loadSuccCallBack, failCallBack);
		  }else
		  {
			  // This is either the cache or a new array, so it is non-null and success is reported
			  // synchronously.
			  TloadingLoading4ProtoArray tloadingLoading4ProtoArray = loadTloadingLoading4ProtoArrayFromCsvFile();
			  if(tloadingLoading4ProtoArray != null)
			  {
           		  if(loadSuccCallBack != null)
           		  {
           		      loadSuccCallBack(tloadingLoading4ProtoArray);
           		  }
			  }else
			  {
			  	 if(failCallBack != null)
			  	 {
			  	     failCallBack("obj is null");
			  	 }
			  }
		  }
        }

    }
}
