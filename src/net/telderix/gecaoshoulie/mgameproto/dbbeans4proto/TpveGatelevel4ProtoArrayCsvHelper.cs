/*
 * Keeps the gate table as static state and answers lookups on it. localArray comes from the
 * protobuf bytes file through loadBytesOnAndroidOrIOS or from a server copy through
 * syncServerConfig, and only syncServerConfig fills localDic keyed by gateId. While nothing is
 * stored, every query calls loadTpveGatelevel4ProtoArrayFromCsvFile(), which builds a new array
 * each time. Id lookups return the entry whose gateId is -1000 when the requested id is absent.
 * saveProtobufBytes writes the array to streamingAssetsPath, and loadProtobufBytes reads it back
 * on Android and iOS.
 */
using System.Collections.Generic;
using System;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
	///  说明：(配置描述)门卡数据pb对象辅助类
	///  文件：TpveGatelevel4ProtoArrayCsvHelper.cs
	/// </summary>
	public class TpveGatelevel4ProtoArrayCsvHelper
	{
        /// <summary>
        /// 本地内存对象
        /// </summary>
        private static TpveGatelevel4ProtoArray localArray = null;

        /// <summary>
        /// 本地内存对象Dic
        /// </summary>
        private static Dictionary<int, TpveGatelevel4Proto> localDic = null;

        /// <summary>
        /// 需要确认但没有的id列表
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();


        /// <summary>
        /// Stores whatever loadProtobufBytes delivers into localArray but leaves localDic alone, so
        /// GetById uses the linear scan until syncServerConfig runs. Failures are only logged, and
        /// localArray then keeps its previous value.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(
            (TpveGatelevel4ProtoArray obj) =>
            {
                localArray = obj;
            },
            (msg) => {
                BLDebug.LogError("TpveGatelevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
            );
        }

        /// <summary>
        /// Null is ignored. A non-null array replaces localArray, and localDic is rebuilt so that
        /// it matches that array exactly.
        /// </summary>
        public static void syncServerConfig(TpveGatelevel4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TpveGatelevel4Proto>();
                }
                else
                {
                    // Clearing makes sure gate ids that were dropped from the new array can no
                    // longer be found through the map.
                    localDic.Clear();
                }
                for (int a = 0; a < arr.tpveGatelevelItems.Count; a++)
                {
                    TpveGatelevel4Proto tpveGatelevelObj = arr.tpveGatelevelItems[a];
                    // For a repeated gateId the last item assigned stays in the map. The linear
                    // search returns the first such item instead, so the two paths can disagree on
                    // duplicates.
                    localDic[tpveGatelevelObj.gateId] = tpveGatelevelObj;
                }
            }
        }

        public static List<TpveGatelevel4Proto> GetList()
        {
            // Gives out the array's own list, not a copy; with no cache, the list belongs to a
            // freshly built array.
            return loadTpveGatelevel4ProtoArrayFromCsvFile().tpveGatelevelItems;
        }

        /// <summary>
        /// 根据gateId取对应TpveGatelevel4Proto对象
        /// 如果不存在则返回gateId等于-1000的对象，仍不存在则返回null
        /// </summary>
        /// <returns></returns>
        public static TpveGatelevel4Proto GetById(int gateIdTmp)
        {
            if (localArray != null)
            {
                // An empty map is treated like no map at all, and the lookup drops to the scan
                // below.
                if (localDic != null && localDic.Count > 0)
                {
                    TpveGatelevel4Proto tpveGatelevelObj = null;
                    if (localDic.TryGetValue(gateIdTmp, out tpveGatelevelObj))
                    {
                        return tpveGatelevelObj;
                    }
                }
            }
            // Reached on a map miss too. For gateId 12 not in the map, the scan searches for 12
            // and then for -1000, returning the default entry or null.
            return getTpveGatelevel4ProtobyId(loadTpveGatelevel4ProtoArrayFromCsvFile(), gateIdTmp);
        }

        /// <summary>
        /// 根据条件匹配获得对象
        /// </summary>
        /// <param name="compareFunc">Compare function.</param>
        public static TpveGatelevel4Proto GetBy(Func<TpveGatelevel4Proto, bool> compareFunc)
        {
            // Returns the first item in list order that satisfies compareFunc, or null when none
            // does or compareFunc is null.
            return getTpveGatelevel4Proto(loadTpveGatelevel4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据gateId判断对应TpveGatelevel4Proto对象是否存在
        /// 如果不存在该对象且不存在gateId等于-1000的对象则返回false
        /// </summary>
        /// <returns><c>true</c>, if exists by gateIdTmp was gotten, <c>false</c> otherwise.</returns>
        /// <param name="gateIdTmp">Gate identifier.</param>
        public static bool ExistsById(int gateIdTmp)
        {
            // True also when only the -1000 default exists: with no gate 12 but an item with
            // gateId -1000, gate 12 counts as existing. localDic is not used.
            return ExistsTpveGatelevel4ProtoById(loadTpveGatelevel4ProtoArrayFromCsvFile(), gateIdTmp);
        }

        /// <summary>
        /// 返回条件匹配判断的bool值
        /// </summary>
        /// <param name="compareFunc">Compare function.</param>
        public static bool ExistsBy(Func<TpveGatelevel4Proto, bool> compareFunc)
        {
            // Tests compareFunc alone, without any -1000 fallback.
            return getTpveGatelevel4Proto(loadTpveGatelevel4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }

        /// <summary>
        /// 从对应的Csv文件中获取TpveGatelevel4ProtoArray对象。
        /// </summary>
        public static TpveGatelevel4ProtoArray loadTpveGatelevel4ProtoArrayFromCsvFile()
        {
            // A stored array always takes precedence over the path below.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Gatelevel(门卡信息表).csv";
             // This result is not cached, so calls made while localArray is null each build a new
             // array object.
             return loadTpveGatelevel4ProtoArrayFromCsvFile(csvFilePath);
        }



        /// <summary>
        /// 从对应的Csv文件中获取TpveGatelevel4ProtoArray对象。存储于内存中
        /// </summary>
        public static TpveGatelevel4ProtoArray loadTpveGatelevel4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TPVE(PVE推图)_Gatelevel(门卡信息表).csv";
            // Storing the result here makes later lookups and GetById share this object.
            localArray = loadTpveGatelevel4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从指定的Csv文件中获取TpveGatelevel4ProtoArray对象。
        /// </summary>
        public static TpveGatelevel4ProtoArray loadTpveGatelevel4ProtoArrayFromCsvFile(string csvFilePath)
        {
             TpveGatelevel4ProtoArray tpveGatelevelProtoArray = new TpveGatelevel4ProtoArray();
 
             return tpveGatelevelProtoArray;
        }

		/// <summary>
		/// 从获取的TpveGatelevel4ProtoArray对象中根据gateId获取对应TpveGatelevel4Proto对象。
		/// 如果不存在则返回gateId等于-1000的对象，仍不存在则返回null
		/// </summary>
		/// <returns>The tpve gatelevel4 protoby identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="gateIdTmp">Gate identifier.</param>
		public static TpveGatelevel4Proto getTpveGatelevel4ProtobyId(TpveGatelevel4ProtoArray tcpa, int gateIdTmp)
		{
			// The exact gateId is searched first, and the -1000 default only when that finds
			// nothing. The predicates skip null items safely.
			TpveGatelevel4Proto tcp = getTpveGatelevel4Proto(tcpa, (tcpaTmp)=>{
				return tcpaTmp!=null && tcpaTmp.gateId==gateIdTmp;
			});
			if (tcp == null) {
				tcp = getTpveGatelevel4Proto(tcpa, (tcpaTmp)=>{
					return tcpaTmp!=null && tcpaTmp.gateId==-1000;
				});
			}
			return tcp;
		}

		/// <summary>
		/// 从获取的TpveGatelevel4ProtoArray对象中根据gateId判断对应TpveGatelevel4Proto对象是否存在。
		/// 如果不存在该对象且不存在gateId等于-1000的对象则返回false
		/// </summary>
		/// <returns><c>true</c>, if tpve gatelevel4 proto by gateId was existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="gateIdTmp">Gate identifier.</param>
		public static bool ExistsTpveGatelevel4ProtoById(TpveGatelevel4ProtoArray tcpa, int gateIdTmp)
		{
			TpveGatelevel4Proto tcp = getTpveGatelevel4Proto(tcpa, (tcpaTmp)=>{
				return tcpaTmp!=null && tcpaTmp.gateId==gateIdTmp;
			});
			if (tcp == null) {
				tcp = getTpveGatelevel4Proto(tcpa, (tcpaTmp)=>{
					return tcpaTmp!=null && tcpaTmp.gateId==-1000;
				});
			}
            // Uses the same two passes as getTpveGatelevel4ProtobyId, so a hit on the -1000
            // default also yields true.
            return tcp == null ? false : true;
		}

		/// <summary>
		/// 根据条件获取对应TpveGatelevel4Proto对象。
		/// </summary>
		/// <returns>The tpve gatelevel4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare function.</param>
		public static TpveGatelevel4Proto getTpveGatelevel4Proto(TpveGatelevel4ProtoArray tcpa, Func<TpveGatelevel4Proto, bool> compareFunc)
		{
            // Null array, null list or null compareFunc all return null, the same as finding
            // nothing.
            if (tcpa == null || tcpa.tpveGatelevelItems == null || compareFunc == null)
            {
                return null;
            }
            int tpveGatelevelCount = tcpa.tpveGatelevelItems.Count;
            for (int a = 0; a < tpveGatelevelCount; a++) {
                TpveGatelevel4Proto tcp = tcpa.tpveGatelevelItems[a];
                // Stops at the first match, so the earliest item in list order wins. Null items
                // are passed to compareFunc as they are.
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
			return null;
		}

		/// <summary>
		/// 根据条件获取对应多个的TpveGatelevel4Proto对象。
		/// </summary>
		/// <returns>The tpve gatelevel4 proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare function.</param>
		public static List< TpveGatelevel4Proto > getTpveGatelevel4ProtoList(TpveGatelevel4ProtoArray tcpa, Func<TpveGatelevel4Proto, bool> compareFunc)
		{
            // A null input returns null, but a valid input without matches returns an empty list.
            if (tcpa == null || tcpa.tpveGatelevelItems == null || compareFunc == null)
            {
                return null;
            }
            List<TpveGatelevel4Proto> tpveGatelevelProtoList = new List<TpveGatelevel4Proto>();
            int tpveGatelevelCount = tcpa.tpveGatelevelItems.Count;
            for (int a = 0; a < tpveGatelevelCount; a++)
            {
                TpveGatelevel4Proto tcp = tcpa.tpveGatelevelItems[a];
                if (compareFunc(tcp))
                {
                    // Matches are kept in list order and refer to the array's own item objects.
                    tpveGatelevelProtoList.Add(tcp);
                }
            }
			return tpveGatelevelProtoList;
		}

	    /// <summary>
	    /// 对象复制
	    /// </summary>
	    public static TpveGatelevel4Proto CloneTpveGatelevel4Proto(TpveGatelevel4Proto src)
	    {
	      if (src == null)
	      {
		       return null;
	      }
	      // Copies each named field by assignment. Any field not named keeps the value from the
	      // parameterless constructor.
	      TpveGatelevel4Proto dest = new TpveGatelevel4Proto {
		       added_time_long = src.added_time_long,
		       gateId = src.gateId,
		       levelId = src.levelId,
		       monsterBatchSeq = src.monsterBatchSeq,
		       gateNo = src.gateNo,
		       unlockMat = src.unlockMat
 	      };
 	      return dest;
	    }

	    /// <summary>
	    /// 将TpveGatelevel4ProtoArray对象序列化为二进制数据并写入如下路径的文件中
	    /// Application.streamingAssetsPath + "/ProtoBufBytes/TpveGatelevel4ProtoArray.bytes"
	    /// </summary>
	    /// <param name="tcpa">Tcpa.</param>
	    public static void saveProtobufBytes(TpveGatelevel4ProtoArray tcpa)
	    {
		    // Skipped on Android and iOS, where this file is read instead of written.
		    if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
		    {
			    return;
		    }
		    // lastUpdateTime is set to zero on the passed object itself before it is serialized.
		    tcpa.lastUpdateTime = 0;
		    string saveDataPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpveGatelevel4ProtoArray.bytes";
		    // Name and full path are only used in the log line below; the bytes go to
		    // saveDataPath.
		    string fileName = (new FileInfo(saveDataPath)).Name;
		    string fileFullPath = (new FileInfo(saveDataPath)).FullName;
		    BLDebug.LogWarning("saveProtobufBytes=="+fileName+"|元素个数："+tcpa.tpveGatelevelItems.Count+saveDataPath+"|"+fileFullPath);
		    byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TpveGatelevel4ProtoArray>(tcpa);
		    // Produces the file that the mobile branch of loadProtobufBytes later requests from
		    // the same path.
		    FileUtil.WriteAllBytes(saveDataPath, bytes);
    }

    /// <summary>
    /// 从Application.streamingAssetsPath下的文件TpveGatelevel4ProtoArray.bytes中加载TpveGatelevel4ProtoArray对象
    /// </summary>
    /// <param name="loadSuccCallBack">加载成功的回掉.</param>
    /// <param name="failCallBack">加载失败的回掉.</param>
    public static void loadProtobufBytes( Action<TpveGatelevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
    {
	    //由于Android下Resource.Load拿不到的dll中的类的静态变量，所以用该方法来初始化静态变量
	    if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
	    {
		    string resPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TpveGatelevel4ProtoArray.bytes";
		    if(!resPath.Contains("://")){
			    resPath = "file://"+resPath;
		    }
		    // Both callbacks go to WWWResLoadUtil, which decides when and whether each one is
		    // called.
		    WWWResLoadUtil.loadProtoBufObjectByWWW<TpveGatelevel4ProtoArray>(resPath ,loadSuccCallBack ,failCallBack);
	    }
	    else
	    {
		    // On other platforms the cached or freshly built array is handed to loadSuccCallBack
		    // at once, and failCallBack fires only if it is null.
		    TpveGatelevel4ProtoArray _initMgrProtoArrayObj = loadTpveGatelevel4ProtoArrayFromCsvFile();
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
