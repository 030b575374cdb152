/*
 * Keeps one shared in-memory copy of the TtransformGuildboss4Proto table and answers lookups
 * against it. The table reaches localArray in three ways: syncServerConfig, which also builds an
 * id index; loadBytesOnAndroidOrIOS, which reads a protobuf bytes file from streaming assets on
 * Android and iOS; and the 2Memory loader. Every public lookup gets its table through
 * loadTtransformGuildboss4ProtoArrayFromCsvFile(), which returns the cached table when one is set,
 * and then scans it with getTtransformGuildboss4Proto. Id lookups fall back to the row whose id is
 * -1000 when the requested id is missing. saveProtobufBytes writes the bytes file that the mobile
 * load later reads.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
using net.telderix.common.util;
using net.telderix.common.util.Protobuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// TtransformGuildboss4ProtoArray表的辅助操作类
/// </summary>
public class TtransformGuildboss4ProtoArrayCsvHelper {
    /// <summary>
    /// The cached table shared by every lookup. It is set by syncServerConfig, by the
    /// loadBytesOnAndroidOrIOS callback and by the 2Memory loader. While it is null, lookups work
    /// on a freshly built table object.
    /// </summary>
    private static TtransformGuildboss4ProtoArray localArray = null;
    /// <summary>
    /// An id index that only syncServerConfig fills. A table loaded from bytes leaves this null, so
    /// GetById then falls back to a linear scan.
    /// </summary>
    private static System.Collections.Generic.Dictionary<int, TtransformGuildboss4Proto> localDic = null;
	private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

    /// <summary>
    /// On Android and iOS the success callback may run later, once the load finishes. Lookups made
    /// before then do not see this table. Failures are logged and leave localArray as it was.
    /// </summary>
    public static void loadBytesOnAndroidOrIOS() {
		loadProtobufBytes (delegate (TtransformGuildboss4ProtoArray obj) {
			localArray = obj;
		},delegate (string msg) {
			BLDebug.LogError("TtransformGuildboss4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

    /// <summary>
    /// 同步服务器下发的配置
    /// </summary>
    /// <param name="arr">服务器下发的配置</param>
    public static void syncServerConfig(TtransformGuildboss4ProtoArray arr) {
        // A null argument is ignored, so the current table and index stay in place.
        if(arr != null) {
            localArray = arr;
            if(localDic == null) {
                localDic = new System.Collections.Generic.Dictionary<int, TtransformGuildboss4Proto>();
            }else {
                // The same dictionary is reused, so ids from the previous table do not carry over
                // into the new index.
                localDic.Clear();
            }
            for(int i=0;i<arr.ttransformGuildbossItems.Count;i++) {
                TtransformGuildboss4Proto entityBean = arr.ttransformGuildbossItems[i];
                // If two rows share an id, the later row wins here. The linear scan used by
                // getTtransformGuildboss4ProtobyId returns the earlier row instead.
                localDic[entityBean.id] = entityBean;
            }
        }
    }

    public static List<TtransformGuildboss4Proto> GetList() {
        // Returns the table's own list, not a copy, so changes made to it also change the cached
        // table when one is set.
        return TtransformGuildboss4ProtoArrayCsvHelper.loadTtransformGuildboss4ProtoArrayFromCsvFile().ttransformGuildbossItems;
    }

	public static TtransformGuildboss4Proto GetById(int idTmp) {
        // The dictionary is used only when both caches are set and the index is non-empty. An id
        // missing from the index still goes on to the scan below, where it can resolve to the
        // -1000 row.
        if(TtransformGuildboss4ProtoArrayCsvHelper.localArray != null && TtransformGuildboss4ProtoArrayCsvHelper.localDic != null && TtransformGuildboss4ProtoArrayCsvHelper.localDic.Count > 0) {
            TtransformGuildboss4Proto tmp = null;
            if(TtransformGuildboss4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp,out tmp)) {
                return tmp;
            }
        }
        // Example: the ids are 7 and -1000 and the caller asks for id 9. The scan finds no 9, so
        // the -1000 row is returned.
        return getTtransformGuildboss4ProtobyId(TtransformGuildboss4ProtoArrayCsvHelper.loadTtransformGuildboss4ProtoArrayFromCsvFile(), idTmp);
	}

	public static TtransformGuildboss4Proto GetBy(System.Func<TtransformGuildboss4Proto, bool> compareFunc) {
        // Returns the first row, in list order, for which compareFunc is true. It returns null
        // when no row matches or when compareFunc is null.
        return getTtransformGuildboss4Proto(TtransformGuildboss4ProtoArrayCsvHelper.loadTtransformGuildboss4ProtoArrayFromCsvFile(), compareFunc);
	}

    /// <summary>
    /// 根据id判断是否存在
    /// </summary>
    /// <param name="idTmp">id.</param>
    public static bool ExistsById(int idTmp) {
        // Because of the -1000 fallback, this returns true for every id whenever the table has a
        // -1000 row.
        return ExistsTtransformGuildboss4ProtoById(TtransformGuildboss4ProtoArrayCsvHelper.loadTtransformGuildboss4ProtoArrayFromCsvFile(), idTmp);
			}

	public static bool ExistsBy(System.Func<TtransformGuildboss4Proto, bool> compareFunc) {
        return TtransformGuildboss4ProtoArrayCsvHelper.getTtransformGuildboss4Proto(TtransformGuildboss4ProtoArrayCsvHelper.loadTtransformGuildboss4ProtoArrayFromCsvFile(), compareFunc) != null;
	}

    /// <summary>
    /// 从CSV文件中加载资源配置表
    /// </summary>
    /// <returns></returns>
    public static TtransformGuildboss4ProtoArray loadTtransformGuildboss4ProtoArrayFromCsvFile(){
        if(TtransformGuildboss4ProtoArrayCsvHelper.localArray != null) {
            return TtransformGuildboss4ProtoArrayCsvHelper.localArray;
        }
        string csvFilePath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Guildboss(军团boss界面boss显示).csv";
        // The result is not stored, so each call made while localArray is null builds a new table
        // object.
        return loadTtransformGuildboss4ProtoArrayFromCsvFile(csvFilePath);
    }

    /// <summary>
    /// 从CSV文件中加载资源配置表(强制会保存到内存)
    /// </summary>
    /// <returns></returns>
    public static TtransformGuildboss4ProtoArray loadTtransformGuildboss4ProtoArrayFromCsvFile2Memory(){
        if(TtransformGuildboss4ProtoArrayCsvHelper.localArray != null) {
            return TtransformGuildboss4ProtoArrayCsvHelper.localArray;
        }
        string csvFilePath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Guildboss(军团boss界面boss显示).csv";
        // Unlike the loader above, this one stores its result, so later lookups reuse this object.
        TtransformGuildboss4ProtoArrayCsvHelper.localArray = loadTtransformGuildboss4ProtoArrayFromCsvFile(csvFilePath);
        return TtransformGuildboss4ProtoArrayCsvHelper.localArray;
    }
    
    /// <summary>
    /// 从CSV文件中加载资源配置表
    /// </summary>
    /// <param name="csvFilePath">文件路径</param>
    /// <returns></returns>
    public static TtransformGuildboss4ProtoArray loadTtransformGuildboss4ProtoArrayFromCsvFile(string csvFilePath){
        // A new table object is built on every call. A caller that wants to keep it must assign
        // it, as the 2Memory loader does.
        TtransformGuildboss4ProtoArray ret = new TtransformGuildboss4ProtoArray();
        return ret;
    }

    /// <summary>
    /// 在不同条件下获取 TtransformGuildboss4Proto
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="idTmp"></param>
    /// <returns></returns>
    public static TtransformGuildboss4Proto getTtransformGuildboss4ProtobyId(TtransformGuildboss4ProtoArray tcpa,int idTmp){
        // The null check lets the predicate skip null entries in the list instead of throwing on
        // them.
        TtransformGuildboss4Proto entityBean = TtransformGuildboss4ProtoArrayCsvHelper.getTtransformGuildboss4Proto(tcpa, delegate (TtransformGuildboss4Proto tcp) {
            return tcp != null && tcp.id == idTmp;
        });
        // An exact id match takes precedence. The -1000 row is searched for only when no row has
        // the requested id.
        if(entityBean == null) {
            entityBean = TtransformGuildboss4ProtoArrayCsvHelper.getTtransformGuildboss4Proto(tcpa, delegate (TtransformGuildboss4Proto tcp) {
                return tcp != null && tcp.id == -1000;
            });
        }

        return entityBean;
    }

    /// <summary>
    /// 根据id获取TtransformGuildboss4Proto是否存在
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="idTmp"></param>
    /// <returns></returns>
    public static bool ExistsTtransformGuildboss4ProtoById(TtransformGuildboss4ProtoArray tcpa, int idTmp) {
        TtransformGuildboss4Proto entityBean = TtransformGuildboss4ProtoArrayCsvHelper.getTtransformGuildboss4Proto(tcpa, delegate (TtransformGuildboss4Proto tcp) {
            return tcp != null && tcp.id == idTmp;
        });
        if (entityBean == null) {
            entityBean = TtransformGuildboss4ProtoArrayCsvHelper.getTtransformGuildboss4Proto(tcpa, delegate (TtransformGuildboss4Proto tcp) {
                return tcp != null && tcp.id == -1000;
            });
        }

        // Uses the same two-step search as getTtransformGuildboss4ProtobyId, so this is true
        // exactly when that method would return a row.
        return entityBean != null;
    }

    /**************************************************以上提供直接函数调用***************************************************/

    /// <summary>
    /// 通用的getTtransformGuildboss4Proto
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static TtransformGuildboss4Proto getTtransformGuildboss4Proto(TtransformGuildboss4ProtoArray tcpa,System.Func<TtransformGuildboss4Proto,bool> compareFunc){
        // A null table, a null item list or a null predicate yields null, the same result as
        // finding no match.
        if(tcpa == null || tcpa.ttransformGuildbossItems == null || compareFunc == null) {
            return null;
        }
        for(int i=0;i<tcpa.ttransformGuildbossItems.Count;i++) {
            TtransformGuildboss4Proto simple = tcpa.ttransformGuildbossItems[i];
            if(compareFunc(simple)) {
                return simple;
            }
        }
        return null;
    }

    /// <summary>
    /// 通用的获得TtransformGuildboss4Proto列表
    /// </summary>
    /// <param name="tcpa"></param>
    /// <param name="compareFunc"></param>
    /// <returns></returns>
    public static List<TtransformGuildboss4Proto> getTtransformGuildboss4ProtoList(TtransformGuildboss4ProtoArray tcpa,System.Func<TtransformGuildboss4Proto,bool> compareFunc){
        // The return value tells two cases apart: null means the input was unusable, and an empty
        // list means nothing matched.
        if(tcpa == null || tcpa.ttransformGuildbossItems == null || compareFunc == null) {
            return null;
        }
        List<TtransformGuildboss4Proto> multiList = new List<TtransformGuildboss4Proto>();
        for(int i=0;i<tcpa.ttransformGuildbossItems.Count;i++) {
            TtransformGuildboss4Proto simple = tcpa.ttransformGuildbossItems[i];
            if(compareFunc(simple)) {
                multiList.Add(simple);
            }
        }
        return multiList;
    }

    public static TtransformGuildboss4Proto CloneTtransformGuildboss4Proto(TtransformGuildboss4Proto src) {
        if(src == null) {
            return null;
        }
        // Copies the four listed fields into a new object. Any other field keeps the default from
        // the constructor.
        TtransformGuildboss4Proto res = new TtransformGuildboss4Proto() {
            added_time_long = src.added_time_long,
            id = src.id,
            modelName = src.modelName,
            localTransform = src.localTransform,
        };
        return res;
    }

    #region 序列化工具
    /// <summary>
    /// 保存TtransformGuildboss4ProtoArray对象到文件
    /// </summary>
    /// <param name="tcpa">TtransformGuildboss4ProtoArray对象</param>
    public static void saveProtobufBytes(TtransformGuildboss4ProtoArray tcpa) {
		// On Android and iOS nothing is written. Those builds only read this file.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}
        // This changes the caller's own object, and the zero is the value that gets serialized.
        tcpa.lastUpdateTime = 0L;
        string filePath = Application.streamingAssetsPath+"/ProtoBufBytes/TtransformGuildboss4ProtoArray.bytes";
        System.IO.FileInfo fileLoadInfo = new System.IO.FileInfo(filePath);
        string fullName = fileLoadInfo.FullName;
        // The FileInfo is used only to put the resolved full path into this log line.
        BLDebug.LogWarning("saveProtobufBytes==" + fileLoadInfo.Name + "|元素个数："+tcpa.ttransformGuildbossItems.Count + filePath + "|" + fullName);
        byte[] outByte = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(filePath, outByte);
    }

	/// <summary>
	/// 获取TtransformGuildboss4ProtoArray对象从文件
	/// </summary>
	public static void loadProtobufBytes(Action<TtransformGuildboss4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string filePath = Application.streamingAssetsPath+"/ProtoBufBytes/TtransformGuildboss4ProtoArray.bytes";
		    if(filePath.Contains("://") == false) {
		        filePath = "file://" + filePath;
		    }
		    WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformGuildboss4ProtoArray>(filePath, loadSuccCallBack,failCallBack);
		} else {
			// On other platforms nothing is read from disk. The table comes from the no-argument
			// loader, and the success callback runs before this method returns.
			TtransformGuildboss4ProtoArray obj = TtransformGuildboss4ProtoArrayCsvHelper.loadTtransformGuildboss4ProtoArrayFromCsvFile ();
			if (obj != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (obj);
				}
			} else {
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}
		}
	}
    #endregion
    }
}
