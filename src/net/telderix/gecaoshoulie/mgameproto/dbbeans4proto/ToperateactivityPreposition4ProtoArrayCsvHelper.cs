/*
 * Serves the client-side table of daily-recharge extra reward rows from a static cache shared by
 * every lookup. localArray is set by syncServerConfig, loadBytesOnAndroidOrIOS or the 2Memory
 * loader. While it stays null, loadToperateactivityPreposition4ProtoArrayFromCsvFile builds a
 * fresh array on each call. Only syncServerConfig fills the id index localDic that GetById tries
 * first, and id lookups that miss fall back to the row with id -1000. saveProtobufBytes writes the
 * bytes file that loadProtobufBytes reads on Android and iOS.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// TOperateActivity4(运营活动)_Preposition4(每日充值额外奖励)ArrayProto的CSV帮助类
	/// </summary>
	public class ToperateactivityPreposition4ProtoArrayCsvHelper {
        /// <summary>
        /// Active table; a null value sends each lookup to a freshly built array that is not kept.
        /// </summary>
        private static ToperateactivityPreposition4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig and used by GetById alone.
        /// </summary>
        private static Dictionary<int, ToperateactivityPreposition4Proto> localDic = null;//主键，物品对象
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 警告：为了项目性能：Android与IOS平台使用Bytes二进制文件读取配置文件
        /// 读取ProtoBufBytes文件同步放到数据源
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            // Only localArray is replaced and localDic keeps its entries from any earlier sync, so
            // GetById answers index hits from that synced data before it scans the loaded array.
            loadProtobufBytes(delegate(ToperateactivityPreposition4ProtoArray obj) {
                localArray = obj;
            }, delegate(String msg) {
                // A failed load is only logged, and the previous table stays in use.
                BLDebug.LogError("ToperateactivityPreposition4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 数据热更新：收到服务器修改配置通知的时候，同步该修改到本地数据源
        /// </summary>
        public static void syncServerConfig(ToperateactivityPreposition4ProtoArray arr) {
            // A null array leaves the table and the index untouched.
            if (arr != null) {
                localArray = arr;


			    // The index is created once, then cleared on each sync so it mirrors only the
			    // newest table.
			    if (localDic == null) {
				    localDic = new Dictionary<int, ToperateactivityPreposition4Proto>();
			    }
			    else {
				    localDic.Clear();
			    }

			    for (int i=0;i<arr.toperateactivityPrepositionItems.Count;i++) {
				    var tcpa = arr.toperateactivityPrepositionItems[i];
				    // Duplicate ids overwrite each other, so the index keeps the last row with a
				    // given id, while the scan keeps the first.
				    localDic[tcpa.id] = tcpa;
			    }
            }
        }

        /// <summary>
        /// 客户端列表
        /// </summary>
        public static List<ToperateactivityPreposition4Proto> GetList() {
            // The list comes from the cached table when set, or from a newly built array.
            return loadToperateactivityPreposition4ProtoArrayFromCsvFile().toperateactivityPrepositionItems;
        }

        /// <summary>
        /// 客户端获取
        /// </summary>
        public static ToperateactivityPreposition4Proto GetById(int idTmp) {
            //优先取本地
            if (localArray != null && localDic != null && localDic.Count > 0) {
                // The index is used only when it holds at least one entry and a table is cached.
                ToperateactivityPreposition4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result)) {
                    return result;
                }
            }

            // Index misses fall through to the scan, where an unknown id can still resolve to the
            // -1000 row.
            return getToperateactivityPreposition4ProtobyId(loadToperateactivityPreposition4ProtoArrayFromCsvFile(), idTmp);
        }


        /// <summary>
        /// 客户端获取
        /// </summary>
        public static ToperateactivityPreposition4Proto GetBy(Func<ToperateactivityPreposition4Proto, bool> compareFunc) {
            // First match in list order, or null; no fallback row applies.
            return getToperateactivityPreposition4Proto(loadToperateactivityPreposition4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 客户端获取
        /// </summary>
        public static bool ExistsById(int idTmp) {
            // For example, with rows 3 and -1000, ExistsById(9) is true because the fallback row
            // is found.
            return ExistsToperateactivityPreposition4ProtoById(loadToperateactivityPreposition4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 客户端获取
        /// </summary>
        public static bool ExistsBy(Func<ToperateactivityPreposition4Proto, bool> compareFunc) {
            // Plain predicate test: true only when some row satisfies compareFunc.
            return getToperateactivityPreposition4Proto(loadToperateactivityPreposition4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从CSV文件加载
        /// </summary>
        public static ToperateactivityPreposition4ProtoArray loadToperateactivityPreposition4ProtoArrayFromCsvFile() {
            // A cached table short-circuits loading; otherwise the built array is returned without
            // being stored.
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Preposition(每日充值额外奖励).csv";
            return loadToperateactivityPreposition4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从CSV文件加载到内存
        /// </summary>
        public static ToperateactivityPreposition4ProtoArray loadToperateactivityPreposition4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Preposition(每日充值额外奖励).csv";
            // Keeping the result here makes it the shared table for every later call.
            localArray = loadToperateactivityPreposition4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        /// <summary>
        /// 从CSV文件加载
        /// </summary>
	    public static ToperateactivityPreposition4ProtoArray loadToperateactivityPreposition4ProtoArrayFromCsvFile(string csvFilePath) {
            // Each call returns a new array object from the type's constructor, and this body does
            // not use csvFilePath.
            ToperateactivityPreposition4ProtoArray result = new ToperateactivityPreposition4ProtoArray();
	        return result;
	    }

        /// <summary>
        /// 根据id获取TOperateActivity(运营活动)_Preposition(每日充值额外奖励)ArrayProto数据行
        /// </summary>
	    public static ToperateactivityPreposition4Proto getToperateactivityPreposition4ProtobyId(ToperateactivityPreposition4ProtoArray tcpa, int idTmp) {
            //取数据
		    ToperateactivityPreposition4Proto result = getToperateactivityPreposition4Proto(tcpa, (tcp) => {
			    // The null check guards against null elements in the row list.
			    return tcp != null && tcp.id == idTmp;
		    });

            //取不到则取默认值
            if (result == null) {
                // The fallback runs only after the exact-id pass fails, so an exact match always
                // wins over the -1000 row.
                result = getToperateactivityPreposition4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
		    return result;
	    }

        /// <summary>
        /// 根据id判断存在否TOperateActivity(运营活动)_Preposition(每日充值额外奖励)ArrayProto数据行
        /// </summary>
        public static bool ExistsToperateactivityPreposition4ProtoById(ToperateactivityPreposition4ProtoArray tcpa, int idTmp) {
            //取数据
		    ToperateactivityPreposition4Proto result = getToperateactivityPreposition4Proto(tcpa, (tcp) => {
			    return tcp != null && tcp.id == idTmp;
		    });

            //取不到则取默认值
            if (result == null) {
                result = getToperateactivityPreposition4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
		    // Existence means an exact row or the -1000 row, matching getById.
		    return result != null;
	    }

        /// <summary>
        /// 通过条件取TOperateActivity(运营活动)_Preposition(每日充值额外奖励)ArrayProto数据行
        /// </summary>
        public static ToperateactivityPreposition4Proto getToperateactivityPreposition4Proto(ToperateactivityPreposition4ProtoArray tcpa, Func<ToperateactivityPreposition4Proto, bool> compareFunc) {
		    // Null table, null row list or null predicate all return null.
		    if(tcpa == null || tcpa.toperateactivityPrepositionItems == null || compareFunc == null) {
			    return null;
		    }

		    for(int i=0;i < tcpa.toperateactivityPrepositionItems.Count;i++) {
			    var tcp = tcpa.toperateactivityPrepositionItems[i];
			    // Stops at the first hit, so with duplicate matches the earliest row in the list
			    // is returned.
			    if(compareFunc(tcp)) {
				    return tcp;
			    }
		    }
		
		    return null;
	    }

        /// <summary>
        /// 通过条件取TOperateActivity(运营活动)_Preposition(每日充值额外奖励)ArrayProto数据行
        /// </summary>
	    public static List<ToperateactivityPreposition4Proto> getToperateactivityPreposition4ProtoList(ToperateactivityPreposition4ProtoArray tcpa, Func<ToperateactivityPreposition4Proto, bool> compareFunc) {
		    if(tcpa == null || tcpa.toperateactivityPrepositionItems == null || compareFunc == null) {
			    // Null here means invalid input; no match gives an empty list.
			    return null;
		    }
		
		    List<ToperateactivityPreposition4Proto> results = new List<ToperateactivityPreposition4Proto>();
		    for(int i=0;i < tcpa.toperateactivityPrepositionItems.Count;i++) {
			    var tcp = tcpa.toperateactivityPrepositionItems[i];
			    if(compareFunc(tcp)) {
				    results.Add(tcp);
			    }
		    }
		    // Results keep the table's row order.
		    return results;
	    }

        /// <summary>
        /// 复制对象
        /// </summary>
        public static ToperateactivityPreposition4Proto CloneToperateactivityPreposition4Proto(ToperateactivityPreposition4Proto src) {
            if (src == null) {
                // A null source clones to null.
                return null;
            }

            ToperateactivityPreposition4Proto result = new ToperateactivityPreposition4Proto();
		    result.added_time_long = src.added_time_long;
		    result.id = src.id;
		    // The new instance's own preposition collection is filled by appending src's elements
		    // rather than by taking src's collection.
		    result.preposition.AddRange(src.preposition);
		    result.extraItemReward = src.extraItemReward;

            // Only these four fields are carried over; any others keep the values a new instance
            // starts with.
            return result;
        }

        /// <summary>
        /// 警告：为了项目性能：Android与IOS平台使用Bytes二进制文件读取配置文件
        /// 生成TOperateActivity4(运营活动)_Preposition4(每日充值额外奖励)ArrayProto的二进制Bytes文件，放StreamingAssets目录下
        /// </summary>
	    public static void saveProtobufBytes(ToperateactivityPreposition4ProtoArray tcpa) {
            //Android与IOS平台不需要生成Bytes文件
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                // No bytes file is produced on Android or iOS, which only read it.
                return;
            }

			// The passed array is changed: lastUpdateTime becomes 0 and stays 0 after the call.
			tcpa.lastUpdateTime = 0;
            const string filePath = "/ProtoBufBytes/ToperateactivityPreposition4ProtoArray.bytes";
            FileInfo fi=new FileInfo(Application.streamingAssetsPath + filePath) ;
            string fff = fi.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.toperateactivityPrepositionItems.Count 
                + Application.streamingAssetsPath + filePath + "|" + fff);
			var data = ProtoBufUtil.ProtoBufToBytes<ToperateactivityPreposition4ProtoArray>(tcpa);
            // The target path matches the one loadProtobufBytes builds, so a saved file is what
            // mobile builds load.
            FileUtil.WriteAllBytes(Application.streamingAssetsPath + filePath, data);
	    }
        /// <summary>
        /// 警告：为了项目性能：Android与IOS平台使用Bytes二进制文件读取配置文件
        /// 加载ProtoBufBytes文件
        /// </summary>
        public static void loadProtobufBytes(Action<ToperateactivityPreposition4ProtoArray> loadSuccCallBack, Action<String> failCallBack) {
            //非Android与IOS平台不使用Bytes文件
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer) {
                //直接读取csv文件
                var obj = ToperateactivityPreposition4ProtoArrayCsvHelper.loadToperateactivityPreposition4ProtoArrayFromCsvFile();
                // Both callbacks are optional, and a null table leads to the failure message "obj
                // is null".
                if (obj != null) {
                    if (loadSuccCallBack != null) {
                        // On these platforms success is delivered synchronously, inside this call.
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
				const string namePath = "/ProtoBufBytes/ToperateactivityPreposition4ProtoArray.bytes";
                string filePath = Application.streamingAssetsPath + namePath;

                // bytes文件的url路径应该加上file://，这样才知道是从本地Streaming下读取文件
                if (filePath.Contains("://") == false) {
                    filePath = "file://" + filePath;
                }

                // The outcome reaches the caller only through the two callbacks handed on here.
                WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityPreposition4ProtoArray>(filePath,
                    loadSuccCallBack
                    , failCallBack);
            }
        }
    }
}
