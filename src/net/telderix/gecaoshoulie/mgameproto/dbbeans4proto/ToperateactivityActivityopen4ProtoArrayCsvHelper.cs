/*
 * Holds the activity-open configuration rows, keyed by activityTypeId, in one static cache:
 * localArray for the rows and localDic for fast lookup by id. syncServerConfig replaces localArray
 * and rebuilds localDic. loadBytesOnAndroidOrIOS sets only localArray, so GetById keeps scanning
 * the list until a server sync has run. Every query goes through
 * loadToperateactivityActivityopen4ProtoArrayFromCsvFile, which returns localArray once it is set.
 * saveProtobufBytes writes the bytes file that loadProtobufBytes reads back on iOS and Android.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mgame.define;

/// <summary>
/// 说明: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivityopen4Proto 数据加载 来自csv文件
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Every member and field is static, so all callers share one cache, and each load or sync
	/// replaces it by plain assignment.
	/// </summary>
	public class ToperateactivityActivityopen4ProtoArrayCsvHelper 
	{
        /// <summary>
        /// Null means nothing has been loaded yet. Once it is non-null, every query reads this
        /// array and the path-based loader is not called again.
        /// </summary>
        private static ToperateactivityActivityopen4ProtoArray localArray = null;//本地数据数组
        /// <summary>
        /// Only syncServerConfig creates and fills this dictionary. After a protobuf load alone it
        /// stays null, and GetById then takes the scan path.
        /// </summary>
        private static Dictionary<int, ToperateactivityActivityopen4Proto> localDic = null;//本地字典加快索引访问
        private static HashSet<int> notExistIdList = new HashSet<int>();//已知不存在的配置数据ID集合，不建议使用，为了容错
        /// <summary>
        /// Calls loadProtobufBytes on any platform, not only on mobile. On success the delivered
        /// array becomes localArray, while localDic is left as it was. On failure only an error is
        /// logged and the previous localArray stays in place.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                ToperateactivityActivityopen4ProtoArrayCsvHelper.localArray = obj;
            },
             (msg) =>
             {
                 BLDebug.LogError("ToperateactivityActivityopen4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
             }
            );
        }
        /// <summary>
        /// 同步服务器配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(ToperateactivityActivityopen4ProtoArray arr)
        {
            // A null argument is ignored, so the previous cache stays in use.
            if (arr != null)
            {
                localArray = arr;
                // The existing dictionary is cleared rather than kept, so ids from an earlier sync
                // cannot outlive the new array.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityActivityopen4Proto>();
                }
                else {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.toperateactivityActivityopenItems.Count; i++)
                {
                    ToperateactivityActivityopen4Proto tmpObj = arr.toperateactivityActivityopenItems[i];
                    // The indexer overwrites instead of throwing on a duplicate key, so the later
                    // row wins. For example, with rows [3→A, 3→B], GetById(3) returns B from the
                    // dictionary, while a list scan returns A.
                    localDic[tmpObj.activityTypeId] = tmpObj;
                }
            }
        }
        /// <summary>
        /// 获取全部元素列表
        /// </summary>
        /// <returns></returns>
        public static List<ToperateactivityActivityopen4Proto> GetList() {
            // Reads through the loader, so the result comes from localArray whenever a load or
            // sync has set it.
            return loadToperateactivityActivityopen4ProtoArrayFromCsvFile().toperateactivityActivityopenItems;
        }
		
		/// <summary>
		/// 获取指定id对象
		/// </summary>
		/// <param name="activityTypeIdTmp"></param>
		/// <returns></returns>
		public static ToperateactivityActivityopen4Proto GetById(int activityTypeIdTmp)
        {
            //返回本地缓存的配置
            if (ToperateactivityActivityopen4ProtoArrayCsvHelper.localArray != null && ToperateactivityActivityopen4ProtoArrayCsvHelper.localDic != null && ToperateactivityActivityopen4ProtoArrayCsvHelper.localDic.Count > 0)
            {
                ToperateactivityActivityopen4Proto localObj = null;
                // A hit returns at once. A miss does not return null: it falls through to the list
                // scan below, which can also return the -1000 row. The Count > 0 test means a sync
                // with an empty list also uses the scan.
                if (ToperateactivityActivityopen4ProtoArrayCsvHelper.localDic.TryGetValue(activityTypeIdTmp, out localObj))
                {
                    return localObj;
                }
            }

            // Scans in list order and returns the first row with the id, then the -1000 row if
            // there is none, then null. For example, rows {5, -1000} give GetById(5) = row 5 and
            // GetById(7) = the -1000 row.
            return ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4ProtobyId(ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile(),activityTypeIdTmp);
		}
		
		/// <summary>
		///  获取一条配置数据
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static ToperateactivityActivityopen4Proto GetBy(Func<ToperateactivityActivityopen4Proto, bool> compareFunc)
        {
			// Returns the first row in list order for which the predicate is true. A null
			// predicate yields null.
			return ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4Proto(ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// 判定指定配置是否存在
		/// 有特殊需求之外一般应不会调用
		/// </summary>
		/// <param name="activityTypeIdTmp"></param>
		/// <returns></returns>
		public static bool ExistsById(int activityTypeIdTmp)
        {
			// Never consults localDic. It is true even for an absent id whenever a row with id
			// -1000 exists.
			return ToperateactivityActivityopen4ProtoArrayCsvHelper.ExistsToperateactivityActivityopen4ProtoById(ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile(), activityTypeIdTmp);
		}
		
		/// <summary>
		/// 判定指定配置是否存在
		/// 有特殊需求之外一般应不会调用
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(Func<ToperateactivityActivityopen4Proto, bool> compareFunc)
        {
			// Unlike ExistsById there is no -1000 fallback: the result is true only if some row
			// satisfies the predicate.
			return (ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4Proto(ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile(), compareFunc) == null) ? false : true;
		}
		

        /// <summary>
        /// 从文件加载 ToperateactivityActivityopen4ProtoArray
        /// </summary>
        /// <returns>The toperateactivity activityopen4 proto array from csv file.</returns>
        public static ToperateactivityActivityopen4ProtoArray loadToperateactivityActivityopen4ProtoArrayFromCsvFile()
        {
            //Android和IOS 直接读取本地变量值
            if (ToperateactivityActivityopen4ProtoArrayCsvHelper.localArray != null)
            {
                // Once localArray is set, csvFilePath below is never used.
                return ToperateactivityActivityopen4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Activityopen(活动开启控制表).csv";
            // The result is not stored, so every call made before the cache is set runs the path
            // overload again. The 2Memory variant stores it instead.
            return ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从文件加载 ToperateactivityActivityopen4Proto
        /// </summary>
        /// <returns>The ToperateactivityActivityopen4ProtoArray from csv file to memory.</returns>
        public static ToperateactivityActivityopen4ProtoArray loadToperateactivityActivityopen4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Activityopen(活动开启控制表).csv";
            // Stores the result so that later queries reuse it. localDic is not built here, so
            // GetById still scans.
            localArray = ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 从csv文件加载对象
        /// </summary>
        /// <returns>The toperateactivity activityopen4 proto array from csv file.</returns>
        /// <param name="csvFilePath">Csv file path.</param>
        public static ToperateactivityActivityopen4ProtoArray loadToperateactivityActivityopen4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToperateactivityActivityopen4ProtoArray tcpta = new ToperateactivityActivityopen4ProtoArray();

 
            return tcpta;
        }

		/// <summary>
		/// 找到 ToperateactivityActivityopen4Proto 对象 typeid -> activityTypeId
		/// </summary>
		/// <returns>The ToperateactivityActivityopen4Proto by typeid.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="activityTypeIdTmp">typeid.</param>
		public static ToperateactivityActivityopen4Proto getToperateactivityActivityopen4ProtobyId(ToperateactivityActivityopen4ProtoArray tcpa, int activityTypeIdTmp){
            // Makes at most two passes over the list: one for the requested id and one for the
            // -1000 default. The null check lets list entries be null.
            ToperateactivityActivityopen4Proto toperateactivityActivityopen4Proto1 =
                ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.activityTypeId == activityTypeIdTmp;
                });//过滤
            if (toperateactivityActivityopen4Proto1 == null)
            {
                //查询不到则返回-1000
                toperateactivityActivityopen4Proto1 = ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4Proto(tcpa, (tcp) =>
                {
                    // A row with activityTypeId -1000 acts as the default returned for any unknown
                    // id.
                    return tcp != null && tcp.activityTypeId == -1000;
                });
            }
            return toperateactivityActivityopen4Proto1;
		}

		/// <summary>
		/// 是否存在 ToperateactivityActivityopen4Proto 对象 typeid -> activityTypeId
		/// </summary>
		/// <returns>The ToperateactivityActivityopen4Proto by typeid.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="activityTypeIdTmp">typeid.</param>
		public static bool ExistsToperateactivityActivityopen4ProtoById(ToperateactivityActivityopen4ProtoArray tcpa, int activityTypeIdTmp){
            ToperateactivityActivityopen4Proto toperateactivityActivityopen4Proto1 =
    ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4Proto(tcpa,
        (tcp) =>
        {
            return tcp != null && tcp.activityTypeId == activityTypeIdTmp;
        });//过滤
            if (toperateactivityActivityopen4Proto1 == null)
            {
                //查询不到则返回-1000
                toperateactivityActivityopen4Proto1 = ToperateactivityActivityopen4ProtoArrayCsvHelper.getToperateactivityActivityopen4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.activityTypeId == -1000;
                });
            }
            // The result is true exactly when getToperateactivityActivityopen4ProtobyId would
            // return a non-null row for the same inputs, including the -1000 default.
            return (toperateactivityActivityopen4Proto1 == null) ? false : true;
		}

		/// <summary>
		/// 找到 ToperateactivityActivityopen4Proto 对象
		/// </summary>
		/// <returns>The ToperateactivityActivityopen4Proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static ToperateactivityActivityopen4Proto getToperateactivityActivityopen4Proto(ToperateactivityActivityopen4ProtoArray tcpa, Func<ToperateactivityActivityopen4Proto, bool> compareFunc){
			// A null array, null item list or null predicate yields null instead of throwing.
			if (tcpa == null || tcpa.toperateactivityActivityopenItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.toperateactivityActivityopenItems.Count; i++) {
				ToperateactivityActivityopen4Proto tcp = tcpa.toperateactivityActivityopenItems [i];
				// Each list entry is passed to the predicate, null entries included, so a
				// predicate that reads fields must check for null itself.
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 找到 ToperateactivityActivityopen4Proto 对象列表
		/// </summary>
		/// <returns>The ToperateactivityActivityopen4Proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<ToperateactivityActivityopen4Proto> getToperateactivityActivityopen4ProtoList(ToperateactivityActivityopen4ProtoArray tcpa, Func<ToperateactivityActivityopen4Proto, bool> compareFunc){

			if (tcpa == null || tcpa.toperateactivityActivityopenItems == null || compareFunc == null) {
				// Null inputs yield null, while inputs that match nothing yield an empty list, so
				// callers must handle both results.
				return null;
			}
            List<ToperateactivityActivityopen4Proto> tcps = new List<ToperateactivityActivityopen4Proto> ();
			for (int i = 0; i < tcpa.toperateactivityActivityopenItems.Count; i++) {
				ToperateactivityActivityopen4Proto tcp = tcpa.toperateactivityActivityopenItems [i];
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
        public static ToperateactivityActivityopen4Proto CloneToperateactivityActivityopen4Proto(ToperateactivityActivityopen4Proto src)
        {

            // A null source gives null.
            if (src == null)
            {
                return null;
            }
            // Copies exactly the fields listed here. A field added to the proto but not listed
            // keeps its default value in the clone.
            ToperateactivityActivityopen4Proto newTcp = new ToperateactivityActivityopen4Proto
            {
                added_time_long = src.added_time_long,
                activityTypeId = src.activityTypeId,
                activityIcon = src.activityIcon,
                activityTitle = src.activityTitle,
                activityDesc = src.activityDesc,
                openTimeType = src.openTimeType,
                openTime = src.openTime,
                continueTime = src.continueTime,
                startTime = src.startTime,
                endTime = src.endTime,
                hot = src.hot,
                sortingOrder = src.sortingOrder,
                openLevel = src.openLevel

            };//clone的时候可选择覆盖的初始参数
            return newTcp;
        }

        //protobuf加载 editorcode - start
        //editor - pb save code

        /// <summary>
        /// 保存数据成protobuf文件
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static void saveProtobufBytes(ToperateactivityActivityopen4ProtoArray tcpa)
        {
            // On iOS and Android it returns without writing anything.
            if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //这俩平台无法执行保存请调用另外一个function
                return;
            }
            //这个是让文件更小更容易应用增量热更的标志 editor控制台工具中使用
            tcpa.lastUpdateTime = 00L;
            // This is the same StreamingAssets path that loadProtobufBytes reads on mobile. tcpa
            // must be non-null, and the lastUpdateTime reset above changes the caller's own
            // object.
            string toPath = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityActivityopen4ProtoArray.bytes";
            FileInfo fi = new FileInfo(toPath);
            string fiFullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.toperateactivityActivityopenItems.Count + toPath + "|" + fiFullName);
            // The whole array, with its lastUpdateTime now zero, is serialized and then written
            // over any existing file.
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<ToperateactivityActivityopen4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(toPath, bytes);
        }

        /// <summary>
        /// 加载数据从一个unity资源中
		/// 注意：进入游戏主界面时就该加载
        /// </summary>
        /// <param name="loadSuccCallBack">Load success callback.</param>
        /// <param name="failCallBack">Fail callback.</param>
        public static void loadProtobufBytes(Action<ToperateactivityActivityopen4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile builds read the serialized bytes file through a URL loader instead of using
            // the path-based loader.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //直接从streamingAssetsPath加载，不可能缓存
                string tmpURL = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityActivityopen4ProtoArray.bytes";
                if (tmpURL.Contains("://") == false)
                {//android下必须增加 "file://"
                    tmpURL = "file://" + tmpURL;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(tmpURL, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the result is produced and delivered to a callback before
                // this method returns.
                ToperateactivityActivityopen4ProtoArray localTd = ToperateactivityActivityopen4ProtoArrayCsvHelper.loadToperateactivityActivityopen4ProtoArrayFromCsvFile();
                if (localTd != null){
                    // Null callbacks are skipped rather than invoked.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(localTd);
                    }
                }else {
                    if (failCallBack != null)
                    {
                        // The failure callback fires only when the loader returns null.
                        failCallBack("obj is null");
                    }
                }
            }
        }

		//protobuf加载 editorcode - end

	}
}
