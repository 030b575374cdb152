/*
 * Keeps the chapter table as static state and answers lookups on it. localArray is filled from the
 * protobuf bytes file by loadBytesOnAndroidOrIOS or from a server copy by syncServerConfig, and
 * only syncServerConfig also builds localDic keyed by chapterId. Until one of them, or the 2Memory
 * loader, stores an array, each query goes through loadTpveChapterlevel4ProtoArrayFromCsvFile(),
 * which builds a new array on every call. Id lookups fall back to the entry whose chapterId is
 * -1000 when the id itself is missing. saveProtobufBytes writes the array under
 * streamingAssetsPath, and loadProtobufBytes reads that file back on Android and iOS.
 */
using System.Collections.Generic;
using System;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
	///  说明：章节数据pb对象辅助类
	///  文件：TpveChapterlevel4ProtoArrayCsvHelper.cs
	/// </summary>
	public class TpveChapterlevel4ProtoArrayCsvHelper
	{
        /// <summary>
        /// 本地内存对象
        /// </summary>
        private static TpveChapterlevel4ProtoArray localArray = null;

        /// <summary>
        /// 本地内存对象Dic
        /// </summary>
        private static Dictionary<int, TpveChapterlevel4Proto> localDic = null;

        /// <summary>
        /// 需要确认但没有的id列表
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();


        /// <summary>
        /// Fills localArray through loadProtobufBytes. On success only the array is stored and
        /// localDic stays as it was, so GetById keeps using the linear scan unless syncServerConfig
        /// has run. On Android and iOS the store happens when the loader calls back. On other
        /// platforms the callback runs at once with the result of
        /// loadTpveChapterlevel4ProtoArrayFromCsvFile().
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
            (TpveChapterlevel4ProtoArray obj) =>
            {
                localArray = obj;
            },
            (msg) => {
                BLDebug.LogError("TpveChapterlevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
            );
        }

        /// <summary>
        /// A null argument is ignored and leaves the current cache untouched. Otherwise the array
        /// replaces localArray and localDic is rebuilt from scratch, keyed by chapterId.
        /// </summary>
        public static void syncServerConfig(TpveChapterlevel4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TpveChapterlevel4Proto>();
                }
                else
                {
                    // Clearing instead of merging drops ids that the new array no longer contains.
                    localDic.Clear();
                }
                for (int a = 0; a < arr.tpveChapterlevelItems.Count; a++)
                {
                    TpveChapterlevel4Proto tpveChapterlevelObj = arr.tpveChapterlevelItems[a];
                    // Indexer assignment means a repeated chapterId keeps the later item. For
                    // example, two items with chapterId 3 at index 0 and index 4 leave index 4 in
                    // the map, while the linear search further down returns index 0.
                    localDic[tpveChapterlevelObj.chapterId] = tpveChapterlevelObj;
                }
            }
        }

        public static List<TpveChapterlevel4Proto> GetList()
        {
            // Returns the live list of the cached array, so changes made by the caller show up in
            // later lookups. With no cache it is the list of a freshly built array.
            return loadTpveChapterlevel4ProtoArrayFromCsvFile().tpveChapterlevelItems;
        }

        /// <summary>
        /// 根据chapterId取对应TpveChapterlevel4Proto对象
        /// 如果不存在则返回chapterId等于-1000的对象，仍不存在则返回null
        /// </summary>
        /// <returns></returns>
        public static TpveChapterlevel4Proto GetById(int chapterIdTmp)
        {
            if (localArray != null)
            {
                // The map is consulted only when it holds entries. An empty map, or a cache filled
                // without syncServerConfig, goes straight to the scan below.
                if (localDic != null && localDic.Count > 0)
                {
                    TpveChapterlevel4Proto tpveChapterlevelObj = null;
                    if (localDic.TryGetValue(chapterIdTmp, out tpveChapterlevelObj))
                    {
                        return tpveChapterlevelObj;
                    }
                }
            }
            // A map miss also lands here. For chapterId 7 absent from the map, the scan looks for
            // 7 again and then for -1000, so the default entry is returned if present, else null.
            return getTpveChapterlevel4ProtobyId(loadTpveChapterlevel4ProtoArrayFromCsvFile(), chapterIdTmp);
        }

        /// <summary>
        /// 根据条件匹配获得对象
        /// </summary>
        /// <param name="compareFunc">Compare function.</param>
        public static TpveChapterlevel4Proto GetBy(Func<TpveChapterlevel4Proto, bool> compareFunc)
        {
            // Returns the first item in list order for which compareFunc is true, or null if none
            // matches or compareFunc is null.
            return getTpveChapterlevel4Proto(loadTpveChapterlevel4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据chapterId判断对应TpveChapterlevel4Proto对象是否存在
        /// 如果不存在该对象且不存在chapterId等于-1000的对象则返回false
        /// </summary>
        /// <returns><c>true</c>, if exists by chapterIdTmp was gotten, <c>false</c> otherwise.</returns>
        /// <param name="chapterIdTmp">Chapter identifier.</param>
        public static bool ExistsById(int chapterIdTmp)
        {
            // Counts the -1000 default as a match: if chapter 7 is missing but an item with
            // chapterId -1000 exists, the result is true. Unlike GetById it never uses localDic.
            return ExistsTpveChapterlevel4ProtoById(loadTpveChapterlevel4ProtoArrayFromCsvFile(), chapterIdTmp);
        }

        /// <summary>
        /// 返回条件匹配判断的bool值
        /// </summary>
        /// <param name="compareFunc">Compare function.</param>
        public static bool ExistsBy(Func<TpveChapterlevel4Proto, bool> compareFunc)
        {
            // True when at least one item satisfies compareFunc; the -1000 fallback plays no part
            // here.
            return getTpveChapterlevel4Proto(loadTpveChapterlevel4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }

        /// <summary>
        /// 从对应的Csv文件中获取TpveChapterlevel4ProtoArray对象。
        /// </summary>
        public static TpveChapterlevel4ProtoArray loadTpveChapterlevel4ProtoArrayFromCsvFile()
        {
            // A stored array wins over any file path, so after syncServerConfig or a mobile load
            // the path below is not used.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Chapterlevel(章节信息表).csv";
             // The result is not stored, so each call made while localArray is null builds a new
             // array object.
             return loadTpveChapterlevel4ProtoArrayFromCsvFile(csvFilePath);
        }



        /// <summary>
        /// 从对应的Csv文件中获取TpveChapterlevel4ProtoArray对象。存储于内存中
        /// </summary>
        public static TpveChapterlevel4ProtoArray loadTpveChapterlevel4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Chapterlevel(章节信息表).csv";
            // Unlike the overload above, the result is kept in localArray, so later calls and
            // GetById reuse this same object.
            localArray = loadTpveChapterlevel4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从指定的Csv文件中获取TpveChapterlevel4ProtoArray对象。
        /// </summary>
        public static TpveChapterlevel4ProtoArray loadTpveChapterlevel4ProtoArrayFromCsvFile(string csvFilePath)
        {
             TpveChapterlevel4ProtoArray tpveChapterlevelProtoArray = new TpveChapterlevel4ProtoArray();
 
             return tpveChapterlevelProtoArray;
        }

		/// <summary>
		/// 从获取的TpveChapterlevel4ProtoArray对象中根据chapterId获取对应TpveChapterlevel4Proto对象。
		/// 如果不存在则返回chapterId等于-1000的对象，仍不存在则返回null
		/// </summary>
		/// <returns>The tpve chapterlevel4 protoby identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="chapterIdTmp">Chapter identifier.</param>
		public static TpveChapterlevel4Proto getTpveChapterlevel4ProtobyId(TpveChapterlevel4ProtoArray tcpa, int chapterIdTmp)
		{
			// Makes two passes over the list. The first looks for the exact chapterId, and only if
			// it finds nothing does the second look for the -1000 default. The null checks in the
			// predicates let null items be skipped without a NullReferenceException.
			TpveChapterlevel4Proto tcp = getTpveChapterlevel4Proto(tcpa, (tcpaTmp)=>{
				return tcpaTmp!=null && tcpaTmp.chapterId==chapterIdTmp;
			});
			if (tcp == null) {
				tcp = getTpveChapterlevel4Proto(tcpa, (tcpaTmp)=>{
					return tcpaTmp!=null && tcpaTmp.chapterId==-1000;
				});
			}
			return tcp;
		}

		/// <summary>
		/// 从获取的TpveChapterlevel4ProtoArray对象中根据chapterId判断对应TpveChapterlevel4Proto对象是否存在。
		/// 如果不存在该对象且不存在chapterId等于-1000的对象则返回false
		/// </summary>
		/// <returns><c>true</c>, if tpve chapterlevel4 proto by chapterId was existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="chapterIdTmp">Chapter identifier.</param>
		public static bool ExistsTpveChapterlevel4ProtoById(TpveChapterlevel4ProtoArray tcpa, int chapterIdTmp)
		{
			TpveChapterlevel4Proto tcp = getTpveChapterlevel4Proto(tcpa, (tcpaTmp)=>{
				return tcpaTmp!=null && tcpaTmp.chapterId==chapterIdTmp;
			});
			if (tcp == null) {
				tcp = getTpveChapterlevel4Proto(tcpa, (tcpaTmp)=>{
					return tcpaTmp!=null && tcpaTmp.chapterId==-1000;
				});
			}
            // Uses the same two passes as getTpveChapterlevel4ProtobyId, so true means either the
            // id or the -1000 default was found.
            return tcp == null ? false : true;
		}

		/// <summary>
		/// 根据条件获取对应TpveChapterlevel4Proto对象。
		/// </summary>
		/// <returns>The tpve chapterlevel4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare function.</param>
		public static TpveChapterlevel4Proto getTpveChapterlevel4Proto(TpveChapterlevel4ProtoArray tcpa, Func<TpveChapterlevel4Proto, bool> compareFunc)
		{
            // Any null input gives null, the same result as no match, so callers cannot tell the
            // two apart.
            if (tcpa == null || tcpa.tpveChapterlevelItems == null || compareFunc == null)
            {
                return null;
            }
            int tpveChapterlevelCount = tcpa.tpveChapterlevelItems.Count;
            for (int a = 0; a < tpveChapterlevelCount; a++) {
                TpveChapterlevel4Proto tcp = tcpa.tpveChapterlevelItems[a];
                // The first match ends the scan, so among duplicate matches the earliest item in
                // the list wins. Items reach compareFunc even when null.
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
			return null;
		}

		/// <summary>
		/// 根据条件获取对应多个的TpveChapterlevel4Proto对象。
		/// </summary>
		/// <returns>The tpve chapterlevel4 proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare function.</param>
		public static List< TpveChapterlevel4Proto > getTpveChapterlevel4ProtoList(TpveChapterlevel4ProtoArray tcpa, Func<TpveChapterlevel4Proto, bool> compareFunc)
		{
            // Here a null input returns null, while a valid input with no match returns an empty
            // list, so callers must check for both.
            if (tcpa == null || tcpa.tpveChapterlevelItems == null || compareFunc == null)
            {
                return null;
            }
            List<TpveChapterlevel4Proto> tpveChapterlevelProtoList = new List<TpveChapterlevel4Proto>();
            int tpveChapterlevelCount = tcpa.tpveChapterlevelItems.Count;
            for (int a = 0; a < tpveChapterlevelCount; a++)
            {
                TpveChapterlevel4Proto tcp = tcpa.tpveChapterlevelItems[a];
                if (compareFunc(tcp))
                {
                    // Matches are added in list order, and the list holds the same item objects as
                    // the array.
                    tpveChapterlevelProtoList.Add(tcp);
                }
            }
			return tpveChapterlevelProtoList;
		}

	    /// <summary>
	    /// 对象复制
	    /// </summary>
	    public static TpveChapterlevel4Proto CloneTpveChapterlevel4Proto(TpveChapterlevel4Proto src)
	    {
	      if (src == null)
	      {
		       return null;
	      }
	      // Each named field is set from src by plain assignment. A field not named here keeps
	      // whatever the parameterless constructor gives it.
	      TpveChapterlevel4Proto dest = new TpveChapterlevel4Proto {
		       added_time_long = src.added_time_long,
		       chapterId = src.chapterId,
		       chapterName = src.chapterName,
		       functionOpen = src.functionOpen,
		       chapterType = src.chapterType,
		       backgroundPic = src.backgroundPic,
		       starNum1 = src.starNum1,
		       starReward1 = src.starReward1,
		       starNum2 = src.starNum2,
		       starReward2 = src.starReward2,
		       starNum3 = src.starNum3,
		       starReward3 = src.starReward3,
		       itemPreview = src.itemPreview
 	      };
 	      return dest;
	    }

	    /// <summary>
	    /// 将TpveChapterlevel4ProtoArray对象序列化为二进制数据并写入如下路径的文件中
	    /// Application.streamingAssetsPath + "/ProtoBufBytes/TpveChapterlevel4ProtoArray.bytes"
	    /// </summary>
	    /// <param name="tcpa">Tcpa.</param>
	    public static void saveProtobufBytes(TpveChapterlevel4ProtoArray tcpa)
	    {
		    // Writing is skipped on Android and iOS, where loadProtobufBytes reads this file
		    // instead.
		    if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
		    {
			    return;
		    }
		    // lastUpdateTime is zeroed on the caller's own object before serialization, so the
		    // caller sees this change after the call.
		    tcpa.lastUpdateTime = 0;
		    string saveDataPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpveChapterlevel4ProtoArray.bytes";
		    // The FileInfo objects only supply the name and full path for the warning log; the
		    // write itself uses saveDataPath.
		    string fileName = (new FileInfo(saveDataPath)).Name;
		    string fileFullPath = (new FileInfo(saveDataPath)).FullName;
		    BLDebug.LogWarning("saveProtobufBytes=="+fileName+"|元素个数："+tcpa.tpveChapterlevelItems.Count+saveDataPath+"|"+fileFullPath);
		    byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TpveChapterlevel4ProtoArray>(tcpa);
		    // These bytes form the file that the mobile branch of loadProtobufBytes later requests
		    // from the same path.
		    FileUtil.WriteAllBytes(saveDataPath, bytes);
    }

    /// <summary>
    /// 从Application.streamingAssetsPath下的文件TpveChapterlevel4ProtoArray.bytes中加载TpveChapterlevel4ProtoArray对象
    /// </summary>
    /// <param name="loadSuccCallBack">加载成功的回掉.</param>
    /// <param name="failCallBack">加载失败的回掉.</param>
    public static void loadProtobufBytes( Action<TpveChapterlevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
	    //由于Android下Resource.Load拿不到的dll中的类的静态变量，所以用该方法来初始化静态变量
	    if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
	    {
		    string resPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpveChapterlevel4ProtoArray.bytes";
		    if(!resPath.Contains("://")){
			    resPath = "file://"+resPath;
		    }
		    // Both callbacks are handed to WWWResLoadUtil, which decides when and whether each one
		    // is invoked.
		    WWWResLoadUtil.loadProtoBufObjectByWWW<TpveChapterlevel4ProtoArray>(resPath ,loadSuccCallBack ,failCallBack);
	    }
	    else
	    {
		    // On other platforms no file is read. The cached array or a freshly built one is
		    // passed to loadSuccCallBack synchronously, and failCallBack runs only if that result
		    // is null.
		    TpveChapterlevel4ProtoArray _initMgrProtoArrayObj = loadTpveChapterlevel4ProtoArrayFromCsvFile();
		    if (_initMgrProtoArrayObj != null) {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack(_initMgrProtoArrayObj);
                }
		    }
		    else {
			    if (failCallBack != null) {
				    failCallBack("obj is null");
			    }
		    }
	    }
    }
   

	}
}
