/*
 * Serves the client-side table of new-server integral reward rows from one static cache.
 * localArray holds the active table, and syncServerConfig, loadBytesOnAndroidOrIOS or the 2Memory
 * loader can fill it. Every lookup gets the table through
 * loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile, which returns that cache, or a
 * freshly built array on each call while the cache is null. syncServerConfig also indexes rows by
 * id in localDic so GetById can skip the linear scan, and id lookups that miss fall back to a row
 * whose id is -1000. saveProtobufBytes writes the protobuf bytes file that loadProtobufBytes reads
 * back on Android and iOS.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// TOperateActivity4(运营活动)_Newserverintegral4(新服积分奖励)ArrayProto的CSV帮助类
	/// </summary>
	public class ToperateactivityNewserverintegral4ProtoArrayCsvHelper {
        /// <summary>
        /// Shared table for all lookups; while it is null, each lookup gets a newly built array,
        /// and nothing is kept unless the 2Memory loader, a sync or a bytes load sets it.
        /// </summary>
        private static ToperateactivityNewserverintegral4ProtoArray localArray = null;
        /// <summary>
        /// Id index rebuilt only by syncServerConfig; GetById consults it only when localArray is
        /// also set and the index is not empty.
        /// </summary>
        private static Dictionary<int, ToperateactivityNewserverintegral4Proto> localDic = null;//主键，物品对象
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 警告：为了项目性能：Android与IOS平台使用Bytes二进制文件读取配置文件
        /// 读取ProtoBufBytes文件同步放到数据源
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            // The loaded array replaces localArray and any dictionary from an earlier sync is
            // dropped, so GetById scans the loaded array.
            loadProtobufBytes(delegate(ToperateactivityNewserverintegral4ProtoArray obj) {
                localArray = obj;
                localDic = null;
            }, delegate(String msg) {
                // Failures are only logged, and localArray keeps its earlier value, so lookups go
                // on with the old table or with freshly built arrays.
                BLDebug.LogError("ToperateactivityNewserverintegral4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 数据热更新：收到服务器修改配置通知的时候，同步该修改到本地数据源
        /// </summary>
        public static void syncServerConfig(ToperateactivityNewserverintegral4ProtoArray arr) {
            // A null array is ignored, leaving both the cached table and the index unchanged.
            if (arr != null) {
                localArray = arr;


			    // The index object is reused across syncs and cleared first, so ids dropped from
			    // the new table stop resolving through it.
			    if (localDic == null) {
				    localDic = new Dictionary<int, ToperateactivityNewserverintegral4Proto>();
			    }
			    else {
				    localDic.Clear();
			    }

			    for (int i=0;i<arr.toperateactivityNewserverintegralItems.Count;i++) {
				    var tcpa = arr.toperateactivityNewserverintegralItems[i];
				    // Indexer assignment means duplicate ids do not throw and the later row wins:
				    // with two rows of id 7, the index holds the second, while the linear scan in
				    // getById returns the first.
				    localDic[tcpa.id] = tcpa;
			    }
            }
        }

        /// <summary>
        /// 客户端列表
        /// </summary>
        public static List<ToperateactivityNewserverintegral4Proto> GetList() {
            // Uses the same loader as the lookups, so the list comes from the cached table when
            // one is set and from a newly built array otherwise.
            return loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile().toperateactivityNewserverintegralItems;
        }

        /// <summary>
        /// 客户端获取
        /// </summary>
        public static ToperateactivityNewserverintegral4Proto GetById(int idTmp) {
            //优先取本地
            if (localArray != null && localDic != null && localDic.Count > 0) {
                ToperateactivityNewserverintegral4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result)) {
                    return result;
                }
            }

            // Reached when no sync has filled the index, when the index is empty, or on an index
            // miss.
            return getToperateactivityNewserverintegral4ProtobyId(loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(), idTmp);
        }


        /// <summary>
        /// 客户端获取
        /// </summary>
        public static ToperateactivityNewserverintegral4Proto GetBy(Func<ToperateactivityNewserverintegral4Proto, bool> compareFunc) {
            // Returns the first row in list order that satisfies compareFunc, or null; unlike
            // GetById, there is no -1000 fallback.
            return getToperateactivityNewserverintegral4Proto(loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 客户端获取
        /// </summary>
        public static bool ExistsById(int idTmp) {
            // Because of the fallback, this is true for any id once the table contains a row with
            // id -1000.
            return ExistsToperateactivityNewserverintegral4ProtoById(loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 客户端获取
        /// </summary>
        public static bool ExistsBy(Func<ToperateactivityNewserverintegral4Proto, bool> compareFunc) {
            // True when at least one row matches; no fallback row counts here.
            return getToperateactivityNewserverintegral4Proto(loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从CSV文件加载
        /// </summary>
        public static ToperateactivityNewserverintegral4ProtoArray loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile() {
            // Unlike the 2Memory variant, the built array is not stored, so repeated calls made
            // before any cache is set each build a new one.
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Newserverintegral(新服积分奖励).csv";
            return loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从CSV文件加载到内存
        /// </summary>
        public static ToperateactivityNewserverintegral4ProtoArray loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Newserverintegral(新服积分奖励).csv";
            // Storing the result makes later lookups share this one table until a sync or a bytes
            // load replaces it.
            localArray = loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        /// <summary>
        /// 从CSV文件加载
        /// </summary>
	    public static ToperateactivityNewserverintegral4ProtoArray loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile(string csvFilePath) {
            // Returns a new array object on each call, built by the type's constructor, and reads
            // nothing from csvFilePath in this body.
            ToperateactivityNewserverintegral4ProtoArray result = new ToperateactivityNewserverintegral4ProtoArray();
	        return result;
	    }

        /// <summary>
        /// 根据id获取TOperateActivity(运营活动)_Newserverintegral(新服积分奖励)ArrayProto数据行
        /// </summary>
	    public static ToperateactivityNewserverintegral4Proto getToperateactivityNewserverintegral4ProtobyId(ToperateactivityNewserverintegral4ProtoArray tcpa, int idTmp) {
            //取数据
		    ToperateactivityNewserverintegral4Proto result = getToperateactivityNewserverintegral4Proto(tcpa, (tcp) => {
			    // Null rows are skipped so the predicate never dereferences one.
			    return tcp != null && tcp.id == idTmp;
		    });

            //取不到则取默认值
            if (result == null) {
                // Second full pass over the rows: with ids 1, 2 and -1000, asking for 5 returns
                // the -1000 row and asking for 2 returns row 2; with no -1000 row, a miss gives
                // null.
                result = getToperateactivityNewserverintegral4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
		    return result;
	    }

        /// <summary>
        /// 根据id判断存在否TOperateActivity(运营活动)_Newserverintegral(新服积分奖励)ArrayProto数据行
        /// </summary>
        public static bool ExistsToperateactivityNewserverintegral4ProtoById(ToperateactivityNewserverintegral4ProtoArray tcpa, int idTmp) {
            //取数据
		    ToperateactivityNewserverintegral4Proto result = getToperateactivityNewserverintegral4Proto(tcpa, (tcp) => {
			    return tcp != null && tcp.id == idTmp;
		    });

            //取不到则取默认值
            if (result == null) {
                result = getToperateactivityNewserverintegral4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
		    // Follows getById, so a miss still reports true when the -1000 row exists.
		    return result != null;
	    }

        /// <summary>
        /// 通过条件取TOperateActivity(运营活动)_Newserverintegral(新服积分奖励)ArrayProto数据行
        /// </summary>
        public static ToperateactivityNewserverintegral4Proto getToperateactivityNewserverintegral4Proto(ToperateactivityNewserverintegral4ProtoArray tcpa, Func<ToperateactivityNewserverintegral4Proto, bool> compareFunc) {
		    // Any null input yields null rather than an exception.
		    if(tcpa == null || tcpa.toperateactivityNewserverintegralItems == null || compareFunc == null) {
			    return null;
		    }

		    for(int i=0;i < tcpa.toperateactivityNewserverintegralItems.Count;i++) {
			    var tcp = tcpa.toperateactivityNewserverintegralItems[i];
			    // compareFunc receives each element as stored, null ones included, so a predicate
			    // must allow for null rows.
			    if(compareFunc(tcp)) {
				    return tcp;
			    }
		    }
		
		    return null;
	    }

        /// <summary>
        /// 通过条件取TOperateActivity(运营活动)_Newserverintegral(新服积分奖励)ArrayProto数据行
        /// </summary>
	    public static List<ToperateactivityNewserverintegral4Proto> getToperateactivityNewserverintegral4ProtoList(ToperateactivityNewserverintegral4ProtoArray tcpa, Func<ToperateactivityNewserverintegral4Proto, bool> compareFunc) {
		    if(tcpa == null || tcpa.toperateactivityNewserverintegralItems == null || compareFunc == null) {
			    // Null marks bad input, while a valid table with no match yields an empty list.
			    return null;
		    }
		
		    List<ToperateactivityNewserverintegral4Proto> results = new List<ToperateactivityNewserverintegral4Proto>();
		    for(int i=0;i < tcpa.toperateactivityNewserverintegralItems.Count;i++) {
			    var tcp = tcpa.toperateactivityNewserverintegralItems[i];
			    if(compareFunc(tcp)) {
				    results.Add(tcp);
			    }
		    }
		    // Matches keep their list order.
		    return results;
	    }

        /// <summary>
        /// 复制对象
        /// </summary>
        public static ToperateactivityNewserverintegral4Proto CloneToperateactivityNewserverintegral4Proto(ToperateactivityNewserverintegral4Proto src) {
            if (src == null) {
                // Cloning null gives null.
                return null;
            }

            ToperateactivityNewserverintegral4Proto result = new ToperateactivityNewserverintegral4Proto();
		    result.added_time_long = src.added_time_long;
		    result.id = src.id;
		    result.active = src.active;
		    // Only these four fields are set; any other field on the type keeps the value a new
		    // instance starts with.
		    result.itemReward = src.itemReward;

            return result;
        }

        /// <summary>
        /// 警告：为了项目性能：Android与IOS平台使用Bytes二进制文件读取配置文件
        /// 生成TOperateActivity4(运营活动)_Newserverintegral4(新服积分奖励)ArrayProto的二进制Bytes文件，放StreamingAssets目录下
        /// </summary>
	    public static void saveProtobufBytes(ToperateactivityNewserverintegral4ProtoArray tcpa) {
            //Android与IOS平台不需要生成Bytes文件
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                // Mobile builds only read the bytes file, so writing is skipped there.
                return;
            }

			// Changes the caller's array: lastUpdateTime is zeroed before serialising, so both the
			// written file and the passed object carry 0.
			tcpa.lastUpdateTime = 0;
            const string filePath = "/ProtoBufBytes/ToperateactivityNewserverintegral4ProtoArray.bytes";
            FileInfo fi=new FileInfo(Application.streamingAssetsPath + filePath) ;
            string fff = fi.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.toperateactivityNewserverintegralItems.Count 
                + Application.streamingAssetsPath + filePath + "|" + fff);
			var data = ProtoBufUtil.ProtoBufToBytes<ToperateactivityNewserverintegral4ProtoArray>(tcpa);
            // Written to the same streaming-assets path that loadProtobufBytes reads on Android
            // and iOS.
            FileUtil.WriteAllBytes(Application.streamingAssetsPath + filePath, data);
	    }
        /// <summary>
        /// 警告：为了项目性能：Android与IOS平台使用Bytes二进制文件读取配置文件
        /// 加载ProtoBufBytes文件
        /// </summary>
        public static void loadProtobufBytes(Action<ToperateactivityNewserverintegral4ProtoArray> loadSuccCallBack, Action<String> failCallBack) {
            //非Android与IOS平台不使用Bytes文件
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer) {
                //直接读取csv文件
                var obj = ToperateactivityNewserverintegral4ProtoArrayCsvHelper.loadToperateactivityNewserverintegral4ProtoArrayFromCsvFile();
                // A null table is reported through the message "obj is null", and each callback is
                // skipped when it is null.
                if (obj != null) {
                    if (loadSuccCallBack != null) {
                        // On these platforms the success callback runs before loadProtobufBytes
                        // returns.
                        loadSuccCallBack(obj);
                    }
                }
                else {
                    if (failCallBack != null) {
                        failCallBack("obj is null");
                    }
                }
            }
            else {
                //读取二进制bytes数据文件
				const string namePath = "/ProtoBufBytes/ToperateactivityNewserverintegral4ProtoArray.bytes";
                string filePath = Application.streamingAssetsPath + namePath;

                // bytes文件的url路径应该加上file://，这样才知道是从本地Streaming下读取文件
                if (filePath.Contains("://") == false) {
                    filePath = "file://" + filePath;
                }

                // Both callbacks are passed through unchanged, so the caller learns the result or
                // the failure message only through them.
                WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityNewserverintegral4ProtoArray>(filePath,
                    loadSuccCallBack
                    , failCallBack);
            }
        }
    }
}
