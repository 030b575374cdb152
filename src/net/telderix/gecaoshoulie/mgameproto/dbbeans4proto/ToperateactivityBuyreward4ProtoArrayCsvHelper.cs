/*
 * Keeps the buy-reward configuration rows, keyed by id, in one static cache: localArray for the
 * rows and an optional localDic for lookup by id. syncServerConfig installs a new array and
 * rebuilds localDic. The protobuf load route (loadBytesOnAndroidOrIOS through loadProtobufBytes)
 * sets only localArray, so id lookups scan the list until a sync has run. All queries read through
 * loadToperateactivityBuyreward4ProtoArrayFromCsvFile, which prefers localArray. saveProtobufBytes
 * produces, off mobile, the bytes file that mobile builds later load.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mgame.define;

/// <summary>
/// 说明: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityBuyreward4Proto 数据加载 来自csv文件
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// All state is static and shared by every caller, and loads and syncs replace it by plain
	/// assignment.
	/// </summary>
	public class ToperateactivityBuyreward4ProtoArrayCsvHelper 
	{
        /// <summary>
        /// While this is null, queries fall back to the path overload. After it is set, they all
        /// read this array.
        /// </summary>
        private static ToperateactivityBuyreward4ProtoArray localArray = null;//本地数据数组
        /// <summary>
        /// Built only in syncServerConfig, keyed by each row's id, and null until the first sync.
        /// </summary>
        private static Dictionary<int, ToperateactivityBuyreward4Proto> localDic = null;//本地字典加快索引访问
        private static HashSet<int> notExistIdList = new HashSet<int>();//已知不存在的配置数据ID集合，不建议使用，为了容错
        /// <summary>
        /// Runs loadProtobufBytes whatever the platform. Success replaces localArray but leaves
        /// localDic untouched. Failure only logs, keeping the old array.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                ToperateactivityBuyreward4ProtoArrayCsvHelper.localArray = obj;
            },
             (msg) =>
             {
                 BLDebug.LogError("ToperateactivityBuyreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
             }
            );
        }
        /// <summary>
        /// 同步服务器配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(ToperateactivityBuyreward4ProtoArray arr)
        {
            // A null array leaves the current cache unchanged.
            if (arr != null)
            {
                localArray = arr;
                // Clearing the dictionary drops ids that exist only in the previous sync.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityBuyreward4Proto>();
                }
                else {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.toperateactivityBuyrewardItems.Count; i++)
                {
                    ToperateactivityBuyreward4Proto tmpObj = arr.toperateactivityBuyrewardItems[i];
                    // Assigning by index means a repeated id replaces the earlier entry without an
                    // exception. For example, rows [7→A, 7→B] leave B in the dictionary, while a
                    // list scan finds A first.
                    localDic[tmpObj.id] = tmpObj;
                }
            }
        }
        /// <summary>
        /// 获取全部元素列表
        /// </summary>
        /// <returns></returns>
        public static List<ToperateactivityBuyreward4Proto> GetList() {
            // Goes through the loader, so it reflects localArray once it is set.
            return loadToperateactivityBuyreward4ProtoArrayFromCsvFile().toperateactivityBuyrewardItems;
        }
		
		/// <summary>
		/// 获取指定id对象
		/// </summary>
		/// <param name="idTmp"></param>
		/// <returns></returns>
		public static ToperateactivityBuyreward4Proto GetById(int idTmp)
        {
            //返回本地缓存的配置
            if (ToperateactivityBuyreward4ProtoArrayCsvHelper.localArray != null && ToperateactivityBuyreward4ProtoArrayCsvHelper.localDic != null && ToperateactivityBuyreward4ProtoArrayCsvHelper.localDic.Count > 0)
            {
                ToperateactivityBuyreward4Proto localObj = null;
                // Only a hit returns here. A miss, an empty dictionary or no dictionary at all
                // leads to the scan below, which can yield the -1000 default row.
                if (ToperateactivityBuyreward4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out localObj))
                {
                    return localObj;
                }
            }

            // Returns the first row whose id matches, else the row with id -1000, else null. For
            // example, rows {2, 4} give GetById(4) = row 4 and GetById(9) = null.
            return ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4ProtobyId(ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile(),idTmp);
		}
		
		/// <summary>
		///  获取一条配置数据
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static ToperateactivityBuyreward4Proto GetBy(Func<ToperateactivityBuyreward4Proto, bool> compareFunc)
        {
			// Returns the first row, in list order, that the predicate accepts. A null predicate
			// gives null.
			return ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4Proto(ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// 判定指定配置是否存在
		/// 有特殊需求之外一般应不会调用
		/// </summary>
		/// <param name="idTmp"></param>
		/// <returns></returns>
		public static bool ExistsById(int idTmp)
        {
			// Reads the list, not localDic. It reports true for any id once a row with id -1000
			// exists.
			return ToperateactivityBuyreward4ProtoArrayCsvHelper.ExistsToperateactivityBuyreward4ProtoById(ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile(), idTmp);
		}
		
		/// <summary>
		/// 判定指定配置是否存在
		/// 有特殊需求之外一般应不会调用
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(Func<ToperateactivityBuyreward4Proto, bool> compareFunc)
        {
			// There is no -1000 default here: the result is true only when some row satisfies the
			// predicate.
			return (ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4Proto(ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile(), compareFunc) == null) ? false : true;
		}
		

        /// <summary>
        /// 从文件加载 ToperateactivityBuyreward4ProtoArray
        /// </summary>
        /// <returns>The toperateactivity buyreward4 proto array from csv file.</returns>
        public static ToperateactivityBuyreward4ProtoArray loadToperateactivityBuyreward4ProtoArrayFromCsvFile()
        {
            //Android和IOS 直接读取本地变量值
            if (ToperateactivityBuyreward4ProtoArrayCsvHelper.localArray != null)
            {
                // Once localArray is set, the path below is never used.
                return ToperateactivityBuyreward4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Buyreward(购买有礼).csv";
            // Nothing is cached here, so until localArray is set each call runs the path overload
            // again.
            return ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从文件加载 ToperateactivityBuyreward4Proto
        /// </summary>
        /// <returns>The ToperateactivityBuyreward4ProtoArray from csv file to memory.</returns>
        public static ToperateactivityBuyreward4ProtoArray loadToperateactivityBuyreward4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Buyreward(购买有礼).csv";
            // Keeps the result in localArray for later queries, but does not build localDic.
            localArray = ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从csv文件加载对象
        /// </summary>
        /// <returns>The toperateactivity buyreward4 proto array from csv file.</returns>
        /// <param name="csvFilePath">Csv file path.</param>
        public static ToperateactivityBuyreward4ProtoArray loadToperateactivityBuyreward4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToperateactivityBuyreward4ProtoArray tcpta = new ToperateactivityBuyreward4ProtoArray();

 
            return tcpta;
        }

		/// <summary>
		/// 找到 ToperateactivityBuyreward4Proto 对象 typeid -> id
		/// </summary>
		/// <returns>The ToperateactivityBuyreward4Proto by typeid.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">typeid.</param>
		public static ToperateactivityBuyreward4Proto getToperateactivityBuyreward4ProtobyId(ToperateactivityBuyreward4ProtoArray tcpa, int idTmp){
            // Scans the list for the requested id first and, only if that finds nothing, a second
            // time for -1000.
            ToperateactivityBuyreward4Proto toperateactivityBuyreward4Proto1 =
                ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == idTmp;
                });//过滤
            if (toperateactivityBuyreward4Proto1 == null)
            {
                //查询不到则返回-1000
                toperateactivityBuyreward4Proto1 = ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4Proto(tcpa, (tcp) =>
                {
                    // A row with id -1000 serves as the fallback for any id missing from the list.
                    return tcp != null && tcp.id == -1000;
                });
            }
            return toperateactivityBuyreward4Proto1;
		}

		/// <summary>
		/// 是否存在 ToperateactivityBuyreward4Proto 对象 typeid -> id
		/// </summary>
		/// <returns>The ToperateactivityBuyreward4Proto by typeid.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">typeid.</param>
		public static bool ExistsToperateactivityBuyreward4ProtoById(ToperateactivityBuyreward4ProtoArray tcpa, int idTmp){
            ToperateactivityBuyreward4Proto toperateactivityBuyreward4Proto1 =
    ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4Proto(tcpa,
        (tcp) =>
        {
            return tcp != null && tcp.id == idTmp;
        });//过滤
            if (toperateactivityBuyreward4Proto1 == null)
            {
                //查询不到则返回-1000
                toperateactivityBuyreward4Proto1 = ToperateactivityBuyreward4ProtoArrayCsvHelper.getToperateactivityBuyreward4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            // The result is true exactly when getToperateactivityBuyreward4ProtobyId would return
            // non-null for the same arguments.
            return (toperateactivityBuyreward4Proto1 == null) ? false : true;
		}

		/// <summary>
		/// 找到 ToperateactivityBuyreward4Proto 对象
		/// </summary>
		/// <returns>The ToperateactivityBuyreward4Proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static ToperateactivityBuyreward4Proto getToperateactivityBuyreward4Proto(ToperateactivityBuyreward4ProtoArray tcpa, Func<ToperateactivityBuyreward4Proto, bool> compareFunc){
			// A null array, item list or predicate returns null rather than throwing.
			if (tcpa == null || tcpa.toperateactivityBuyrewardItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.toperateactivityBuyrewardItems.Count; i++) {
				ToperateactivityBuyreward4Proto tcp = tcpa.toperateactivityBuyrewardItems [i];
				// The predicate sees every entry, including null ones, and the first accepted
				// entry ends the loop.
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 找到 ToperateactivityBuyreward4Proto 对象列表
		/// </summary>
		/// <returns>The ToperateactivityBuyreward4Proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<ToperateactivityBuyreward4Proto> getToperateactivityBuyreward4ProtoList(ToperateactivityBuyreward4ProtoArray tcpa, Func<ToperateactivityBuyreward4Proto, bool> compareFunc){

			if (tcpa == null || tcpa.toperateactivityBuyrewardItems == null || compareFunc == null) {
				// Null inputs give null, while no matches give an empty list.
				return null;
			}
            List<ToperateactivityBuyreward4Proto> tcps = new List<ToperateactivityBuyreward4Proto> ();
			for (int i = 0; i < tcpa.toperateactivityBuyrewardItems.Count; i++) {
				ToperateactivityBuyreward4Proto tcp = tcpa.toperateactivityBuyrewardItems [i];
				if (compareFunc(tcp)) {
					tcps.Add (tcp);
				}
			}
			return tcps;
		}

        /// <summary>
        /// 克隆一个原始对象为一个新的对象
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static ToperateactivityBuyreward4Proto CloneToperateactivityBuyreward4Proto(ToperateactivityBuyreward4Proto src)
        {

            // Null in, null out.
            if (src == null)
            {
                return null;
            }
            // Only the fields listed here are carried over. A field added to the proto must be
            // added here too, or clones will hold its default.
            ToperateactivityBuyreward4Proto newTcp = new ToperateactivityBuyreward4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                buyItemId = src.buyItemId,
                buyNum = src.buyNum,
                txt = src.txt,
                url = src.url,
                itemReward = src.itemReward

            };//clone的时候可选择覆盖的初始参数
            return newTcp;
        }

        //protobuf加载 editorcode - start
        //editor - pb save code

        /// <summary>
        /// 保存数据成protobuf文件
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static void saveProtobufBytes(ToperateactivityBuyreward4ProtoArray tcpa)
        {
            // On iOS and Android this returns without saving.
            if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //这俩平台无法执行保存请调用另外一个function
                return;
            }
            //这个是让文件更小更容易应用增量热更的标志 editor控制台工具中使用
            tcpa.lastUpdateTime = 00L;
            // tcpa must not be null. Its lastUpdateTime is zeroed above on the passed object
            // itself, and the file goes to the path loadProtobufBytes uses on mobile.
            string toPath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityBuyreward4ProtoArray.bytes";
            FileInfo fi = new FileInfo(toPath);
            string fiFullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.toperateactivityBuyrewardItems.Count + toPath + "|" + fiFullName);
            // Serializes the array and then overwrites any existing file at toPath.
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<ToperateactivityBuyreward4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(toPath, bytes);
        }

        /// <summary>
        /// 加载数据从一个unity资源中
		/// 注意：进入游戏主界面时就该加载
        /// </summary>
        /// <param name="loadSuccCallBack">Load success callback.</param>
        /// <param name="failCallBack">Fail callback.</param>
        public static void loadProtobufBytes(Action<ToperateactivityBuyreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile builds load the bytes file from StreamingAssets through a URL instead of
            // through the path-based loader.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //直接从streamingAssetsPath加载，不可能缓存
                string tmpURL = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityBuyreward4ProtoArray.bytes";
                if (tmpURL.Contains("://") == false)
                {//android下必须增加 "file://"
                    tmpURL = "file://" + tmpURL;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(tmpURL, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile the loader runs inline, and the callbacks fire before this method
                // returns.
                ToperateactivityBuyreward4ProtoArray localTd = ToperateactivityBuyreward4ProtoArrayCsvHelper.loadToperateactivityBuyreward4ProtoArrayFromCsvFile();
                if (localTd != null){
                    // Null callbacks are simply not called.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(localTd);
                    }
                }else {
                    if (failCallBack != null)
                    {
                        // Reached only when the loader returns null.
                        failCallBack("obj is null");
                    }
                }
            }
        }

		//protobuf加载 editorcode - end

	}
}
