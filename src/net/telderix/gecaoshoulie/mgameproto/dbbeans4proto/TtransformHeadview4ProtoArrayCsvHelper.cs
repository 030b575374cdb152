/*
 * Keeps one shared in-memory copy of the TtransformHeadview4Proto table and resolves rows by id or
 * by predicate. localArray is filled by syncServerConfig, which also rebuilds the localDic index;
 * by loadBytesOnAndroidOrIOS, which reads a streaming-assets protobuf file on Android and iOS; or
 * by the 2Memory loader. Each lookup obtains its table from
 * loadTtransformHeadview4ProtoArrayFromCsvFile(), which prefers the cached table, and then walks
 * it with getTtransformHeadview4Proto. Id lookups use the row whose id is -1000 when the id is
 * absent. saveProtobufBytes produces the bytes file that the mobile path consumes.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{	
using net.telderix.common.util;
using net.telderix.common.util.Protobuf;

/// <summary>
/// TtransformHeadview4ProtoArray表的辅助操作类
/// </summary>
public class TtransformHeadview4ProtoArrayCsvHelper {
    /// <summary>
    /// The cached table read by all lookups. It is assigned by syncServerConfig, by the
    /// loadBytesOnAndroidOrIOS callback or by the 2Memory loader. While it is null, each lookup
    /// gets a newly built table.
    /// </summary>
    private static TtransformHeadview4ProtoArray localArray = null;
    /// <summary>
    /// An id-to-row index. Only syncServerConfig creates and fills it, so a table loaded from bytes
    /// alone leaves GetById scanning the list.
    /// </summary>
    private static System.Collections.Generic.Dictionary<int, TtransformHeadview4Proto> localDic = null;
	private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

    /// <summary>
    /// On mobile, loading runs through WWWResLoadUtil and assigns localArray in its callback,
    /// possibly after this method has returned. Errors are logged only, and the previous table is
    /// kept.
    /// </summary>
    public static void loadBytesOnAndroidOrIOS() {
		loadProtobufBytes (delegate (TtransformHeadview4ProtoArray obj) {
			localArray = obj;
		},delegate (string msg) {
			BLDebug.LogError("TtransformHeadview4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

    /// <summary>
    /// 同步服务器下发的配置
    /// </summary>
    /// <param name="arr">服务器下发的配置</param>
    public static void syncServerConfig(TtransformHeadview4ProtoArray arr) {
        // Passing null changes nothing. The existing table and index stay as they were.
        if(arr != null) {
            localArray = arr;
            if(localDic == null) {
                localDic = new System.Collections.Generic.Dictionary<int, TtransformHeadview4Proto>();
            }else {
                // Clearing instead of reallocating keeps one dictionary, and it drops ids that the
                // new table no longer contains.
                localDic.Clear();
            }
            for(int i=0;i<arr.ttransformHeadviewItems.Count;i++) {
                TtransformHeadview4Proto entityBean = arr.ttransformHeadviewItems[i];
                // With duplicate ids the last row wins in the index, whereas the linear scan in
                // getTtransformHeadview4ProtobyId stops at the first.
                localDic[entityBean.id] = entityBean;
            }
        }
    }

    public static List<TtransformHeadview4Proto> GetList() {
        // Hands out the table's list itself. Adding or removing items through it affects every
        // later lookup when the table is cached.
        return TtransformHeadview4ProtoArrayCsvHelper.loadTtransformHeadview4ProtoArrayFromCsvFile().ttransformHeadviewItems;
    }

	public static TtransformHeadview4Proto GetById(int idTmp) {
        // The index is consulted only when localArray and localDic are both set and localDic has
        // entries. A miss in the index does not return null directly but falls through to the scan
        // with its -1000 fallback.
        if(TtransformHeadview4ProtoArrayCsvHelper.localArray != null && TtransformHeadview4ProtoArrayCsvHelper.localDic != null && TtransformHeadview4ProtoArrayCsvHelper.localDic.Count > 0) {
            TtransformHeadview4Proto tmp = null;
            if(TtransformHeadview4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp,out tmp)) {
                return tmp;
            }
        }
        // Example: the rows have ids 3, 4 and -1000, and the caller asks for 8. No row has 8, so
        // the -1000 row comes back. If there were no -1000 row, the result would be null.
        return getTtransformHeadview4ProtobyId(TtransformHeadview4ProtoArrayCsvHelper.loadTtransformHeadview4ProtoArrayFromCsvFile(), idTmp);
	}

	public static TtransformHeadview4Proto GetBy(System.Func<TtransformHeadview4Proto, bool> compareFunc) {
        // Yields the earliest matching row in list order, or null when nothing matches or
        // compareFunc is null.
        return getTtransformHeadview4Proto(TtransformHeadview4ProtoArrayCsvHelper.loadTtransformHeadview4ProtoArrayFromCsvFile(), compareFunc);
	}

    /// <summary>
    /// 根据id判断是否存在
    /// </summary>
    /// <param name="idTmp">id.</param>
    public static bool ExistsById(int idTmp) {
        // This is true for any id once the table contains a -1000 row, since that row is accepted
        // in place of a missing id.
        return ExistsTtransformHeadview4ProtoById(TtransformHeadview4ProtoArrayCsvHelper.loadTtransformHeadview4ProtoArrayFromCsvFile(), idTmp);
			}

	public static bool ExistsBy(System.Func<TtransformHeadview4Proto, bool> compareFunc) {
        return TtransformHeadview4ProtoArrayCsvHelper.getTtransformHeadview4Proto(TtransformHeadview4ProtoArrayCsvHelper.loadTtransformHeadview4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

    /// <summary>
    /// 从CSV文件中加载资源配置表
    /// </summary>
    /// <returns></returns>
    public static TtransformHeadview4ProtoArray loadTtransformHeadview4ProtoArrayFromCsvFile(){
        if(TtransformHeadview4ProtoArrayCsvHelper.localArray != null) {
            return TtransformHeadview4ProtoArrayCsvHelper.localArray;
        }
        string csvFilePath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Headview(模型头顶信息面板位置).csv";
        // Nothing is cached here, so repeated calls while localArray is null each return a
        // separate new table object.
        return loadTtransformHeadview4ProtoArrayFromCsvFile(csvFilePath);
    }

    /// <summary>
    /// 从CSV文件中加载资源配置表(强制会保存到内存)
    /// </summary>
    /// <returns></returns>
    public static TtransformHeadview4ProtoArray loadTtransformHeadview4ProtoArrayFromCsvFile2Memory(){
        if(TtransformHeadview4ProtoArrayCsvHelper.localArray != null) {
            return TtransformHeadview4ProtoArrayCsvHelper.localArray;
        }
        string csvFilePath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Headview(模型头顶信息面板位置).csv";
        // Storing the result here is what makes later calls return this same object.
        TtransformHeadview4ProtoArrayCsvHelper.localArray = loadTtransformHeadview4ProtoArrayFromCsvFile(csvFilePath);
        return TtransformHeadview4ProtoArrayCsvHelper.localArray;
    }
    
    /// <summary>
    /// 从CSV文件中加载资源配置表
    /// </summary>
    /// <param name="csvFilePath">文件路径</param>
    /// <returns></returns>
    public static TtransformHeadview4ProtoArray loadTtransformHeadview4ProtoArrayFromCsvFile(string csvFilePath){
        // Each call constructs a new table object. Only the 2Memory loader keeps the result.
        TtransformHeadview4ProtoArray ret = new TtransformHeadview4ProtoArray();
        return ret;
    }

    /// <summary>
    /// 在不同条件下获取 TtransformHeadview4Proto
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="idTmp"></param>
    /// <returns></returns>
    public static TtransformHeadview4Proto getTtransformHeadview4ProtobyId(TtransformHeadview4ProtoArray tcpa,int idTmp){
        // Checking tcp for null lets a list with null entries be searched without an exception.
        TtransformHeadview4Proto entityBean = TtransformHeadview4ProtoArrayCsvHelper.getTtransformHeadview4Proto(tcpa, delegate (TtransformHeadview4Proto tcp) {
            return tcp != null && tcp.id == idTmp;
        });
        // The -1000 row is a second search, used only when no row carries the exact id.
        if(entityBean == null) {
            entityBean = TtransformHeadview4ProtoArrayCsvHelper.getTtransformHeadview4Proto(tcpa, delegate (TtransformHeadview4Proto tcp) {
                return tcp != null && tcp.id == -1000;
            });
        }

        return entityBean;
    }

    /// <summary>
    /// 根据id获取TtransformHeadview4Proto是否存在
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="idTmp"></param>
    /// <returns></returns>
    public static bool ExistsTtransformHeadview4ProtoById(TtransformHeadview4ProtoArray tcpa, int idTmp) {
        TtransformHeadview4Proto entityBean = TtransformHeadview4ProtoArrayCsvHelper.getTtransformHeadview4Proto(tcpa, delegate (TtransformHeadview4Proto tcp) {
            return tcp != null && tcp.id == idTmp;
        });
        if (entityBean == null) {
            entityBean = TtransformHeadview4ProtoArrayCsvHelper.getTtransformHeadview4Proto(tcpa, delegate (TtransformHeadview4Proto tcp) {
                return tcp != null && tcp.id == -1000;
            });
        }

        // Mirrors getTtransformHeadview4ProtobyId, so this is true exactly when that method would
        // return a row.
        return entityBean != null;
    }

    /**************************************************以上提供直接函数调用***************************************************/

    /// <summary>
    /// 通用的getTtransformHeadview4Proto
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static TtransformHeadview4Proto getTtransformHeadview4Proto(TtransformHeadview4ProtoArray tcpa,System.Func<TtransformHeadview4Proto,bool> compareFunc){
        // Any null among the table, its item list or the predicate returns null, just as a search
        // with no match does.
        if(tcpa == null || tcpa.ttransformHeadviewItems == null || compareFunc == null) {
            return null;
        }
        for(int i=0;i<tcpa.ttransformHeadviewItems.Count;i++) {
            TtransformHeadview4Proto simple = tcpa.ttransformHeadviewItems[i];
            if(compareFunc(simple)) {
                return simple;
            }
        }
        return null;
    }

    /// <summary>
    /// 通用的获得TtransformHeadview4Proto列表
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static List<TtransformHeadview4Proto> getTtransformHeadview4ProtoList(TtransformHeadview4ProtoArray tcpa,System.Func<TtransformHeadview4Proto,bool> compareFunc){
        // Null signals unusable input, while a search with no match returns an empty list.
        if(tcpa == null || tcpa.ttransformHeadviewItems == null || compareFunc == null) {
            return null;
        }
        List<TtransformHeadview4Proto> multiList = new List<TtransformHeadview4Proto>();
        for(int i=0;i<tcpa.ttransformHeadviewItems.Count;i++) {
            TtransformHeadview4Proto simple = tcpa.ttransformHeadviewItems[i];
            if(compareFunc(simple)) {
                multiList.Add(simple);
            }
        }
        return multiList;
    }

    public static TtransformHeadview4Proto CloneTtransformHeadview4Proto(TtransformHeadview4Proto src) {
        if(src == null) {
            return null;
        }
        // Only these seven fields are carried over into the new object. A field added to the proto
        // must also be listed here, or the copy gets the constructor default for it.
        TtransformHeadview4Proto res = new TtransformHeadview4Proto() {
            added_time_long = src.added_time_long,
            id = src.id,
            modelName = src.modelName,
            followNode = src.followNode,
            modelTop = src.modelTop,
            jiantouUpOffset = src.jiantouUpOffset,
            jiantouForwardOffset = src.jiantouForwardOffset,
        };
        return res;
    }

    #region 序列化工具
    /// <summary>
    /// 保存TtransformHeadview4ProtoArray对象到文件
    /// </summary>
    /// <param name="tcpa">TtransformHeadview4ProtoArray对象</param>
    public static void saveProtobufBytes(TtransformHeadview4ProtoArray tcpa) {
		// Mobile builds return without writing. They only load this file.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}
        // The lastUpdateTime field of the passed object is overwritten with zero, and that value
        // is what gets written to the file.
        tcpa.lastUpdateTime = 0L;
        string filePath = Application.streamingAssetsPath+"/ProtoBufBytes/TtransformHeadview4ProtoArray.bytes";
        System.IO.FileInfo fileLoadInfo = new System.IO.FileInfo(filePath);
        string fullName = fileLoadInfo.FullName;
        // The FileInfo exists only to report the resolved full path in this warning.
        BLDebug.LogWarning("saveProtobufBytes==" + fileLoadInfo.Name + "|元素个数："+tcpa.ttransformHeadviewItems.Count + filePath + "|" + fullName);
        byte[] outByte = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(filePath, outByte);
    }

	/// <summary>
	/// 获取TtransformHeadview4ProtoArray对象从文件
	/// </summary>
	public static void loadProtobufBytes(Action<TtransformHeadview4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string filePath = Application.streamingAssetsPath+"/ProtoBufBytes/TtransformHeadview4ProtoArray.bytes";
		    if(filePath.Contains("://") == false) {
		        filePath = "file://" + filePath;
		    }
		    WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformHeadview4ProtoArray>(filePath, loadSuccCallBack,failCallBack);
		} else {
			// On other platforms the table comes from the no-argument loader, and the callbacks
			// run synchronously.
			TtransformHeadview4ProtoArray obj = TtransformHeadview4ProtoArrayCsvHelper.loadTtransformHeadview4ProtoArrayFromCsvFile ();
			if (obj != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (obj);
				}
			} else {
				// The failure callback is invoked only when that loader returns null.
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}
		}
	}
    #endregion
    }
}
