/*
 * Keeps one process-wide cache of the cross-server war config table and answers lookups against
 * it: by id, by predicate, as a list, or as an existence check. The shared array cache is filled
 * in one of three ways: by syncServerConfig with server data, by loadBytesOnAndroidOrIOS through
 * loadProtobufBytes, or by the in-memory loader. Only syncServerConfig builds the id dictionary.
 * Every other query scans the array linearly. When no cache is set, the loaders return a freshly
 * constructed array, so queries see whatever items that new object holds.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;

using net.telderix.csv;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	// ========================================
	// CSV Data 文件 : TCrossServerWar(跨服争夺战)_Crossserverwar(跨服争夺战).csv
	// 为列表 class Proto 生成 Proto CsvHelper Class [数据表:{{TCrossServerWar(跨服争夺战)_Crossserverwar(跨服争夺战)}}]
	// ========================================

	public class TcrossserverwarCrossserverwar4ProtoArrayCsvHelper
	{
		// 基于安卓，ios系统的方法
		private static TcrossserverwarCrossserverwar4ProtoArray localArray = null;
		
		// 加载本地CSV的 Bytes 对象
		public static void loadBytesOnAndroidOrIOS() {
			// On mobile, the success callback runs whenever the WWW loader delivers the object. On
			// other platforms it runs synchronously, and it stores whatever the loader returned,
			// which is either the existing cache or a new array.
			loadProtobufBytes(
				(obj) => {
					localArray = obj;
				},
				(msg)=> {
					BLDebug.LogError("TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}
		
		// 本地缓存的快速查询字典
        private static Dictionary<int, TcrossserverwarCrossserverwar4Proto> localDic = null;
        private static HashSet<Int32> notExistIdList = new HashSet<Int32>();

		/// <summary>
		/// 应用 服务器下发的表数据
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TcrossserverwarCrossserverwar4ProtoArray arr)
        {
			// A null argument leaves both caches exactly as they were. Any previous server or
			// local data stays in use.
			if(arr != null)
            {
				localArray = arr;

				// The dictionary is reused and cleared rather than replaced, so ids from an
				// earlier sync never linger.
				if(localDic == null)
                {
					localDic = new Dictionary<int, TcrossserverwarCrossserverwar4Proto>();
				}
                else
                {
					localDic.Clear();
				}

				// Items are indexed by id with assignment, not Add. If two items share an id, the
				// later one wins. For example, items with ids 3, 3 and 8 leave two keys, and key 3
				// maps to the second item.
				for(int i = 0; i < arr.tcrossserverwarCrossserverwarItems.Count; i ++)
                {
					TcrossserverwarCrossserverwar4Proto tmpTcp = arr.tcrossserverwarCrossserverwarItems[i];
					localDic[tmpTcp.id] = tmpTcp;
                }
            }
        }
		
		// 获得列表
	    public static List<TcrossserverwarCrossserverwar4Proto> GetList() {
	        // Returns the live item list of the cached or newly built array, not a copy. Changing
	        // this list changes what later lookups see.
	        return loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile().tcrossserverwarCrossserverwarItems;
	    }
	    
		// 指定Id获得类实例
	    public static TcrossserverwarCrossserverwar4Proto GetById(int idTmp) {
			// The dictionary path is taken only after a non-empty syncServerConfig. After a byte
			// load on mobile, localDic is still null, so every call falls through to the linear
			// scan below.
			if(localArray != null && localDic != null && localDic.Count > 0)
            {
				TcrossserverwarCrossserverwar4Proto tmpTcp = null;
				if(localDic.TryGetValue(idTmp,out tmpTcp))
                {
					return tmpTcp;
                }
            }
			// A dictionary miss is not final. The scan below can still return the entry with id
			// -1000 in place of the missing id.
			return getTcrossserverwarCrossserverwar4ProtobyId(loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(),idTmp);
	    }
	    
		// 按复杂条件获得类实例
	    public static TcrossserverwarCrossserverwar4Proto GetBy(Func<TcrossserverwarCrossserverwar4Proto, bool> compareFunc) {
	        return getTcrossserverwarCrossserverwar4Proto(loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(),compareFunc);
	    }
		
	    public static bool ExistsById(int idTmp) {
			// This goes through the same -1000 fallback, so it reports true for any id once an
			// entry with id -1000 exists.
			return ExistsTcrossserverwarCrossserverwar4ProtoById(loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(),idTmp);
	    }
		
	    public static bool ExistsBy(Func<TcrossserverwarCrossserverwar4Proto, bool> compareFunc) {
			// This applies only the caller's predicate, with no -1000 fallback. That differs from
			// ExistsById.
			return (getTcrossserverwarCrossserverwar4Proto(loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(),compareFunc) != null) ? true : false;
	    }

        /// <summary>
        /// 缓存到内存
        /// 加载Csv文件，并构造完整的类链表
        /// </summary>
        /// <returns>对象数组</returns>
        public static TcrossserverwarCrossserverwar4ProtoArray loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile()
        {
			// This method does not store its result. If no cache is set, each call builds a
			// separate new array.
			if(localArray != null)
            {
				return localArray;
			}

			//'CSV文件路径
	        string csvFilePath = "/csvfiles" + "/Public/Common/TCrossServerWar(跨服争夺战)_Crossserverwar(跨服争夺战).csv";

			// The path is passed on, but the overload below builds its result without reading it.
			return loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(csvFilePath);
        }
	   
		/// <summary>
        /// 缓存到内存
        /// 加载Csv文件，并构造完整的类链表
        /// </summary>
        /// <returns>对象数组</returns>
        public static TcrossserverwarCrossserverwar4ProtoArray loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile2Memory()
        {
			if(localArray != null)
            {
				return localArray;
			}
	        
			//'CSV文件路径
	        string csvFilePath = "/csvfiles" + "/Public/Common/TCrossServerWar(跨服争夺战)_Crossserverwar(跨服争夺战).csv";
			// Unlike the method above, this assigns the result to localArray. Later calls and
			// GetById then reuse the same object.
			localArray = loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(csvFilePath);
	        return localArray;
        }

        
        /// <summary>
        /// 加载Csv文件，并构造完整的类链表
        /// </summary>
        /// <returns>对象数组</returns>
        public static TcrossserverwarCrossserverwar4ProtoArray loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile(string csvFilePath)
        {
	        // Returns a newly constructed array and ignores csvFilePath. As a result, this method
	        // never returns null.
	        TcrossserverwarCrossserverwar4ProtoArray tcpa = new TcrossserverwarCrossserverwar4ProtoArray();
	        return tcpa;
        }
        
        /// <summary>
        /// 寻找指定Id的类实例
        /// </summary>
        /// <param name="tcpa">类数组</param>
        /// <param name="idTmp">指定Id</param>
        /// <returns>类实例</returns>
	    public static TcrossserverwarCrossserverwar4Proto getTcrossserverwarCrossserverwar4ProtobyId(TcrossserverwarCrossserverwar4ProtoArray tcpa,int idTmp) {
	        // The first matching item in list order is returned, which may differ from the
	        // dictionary's last-wins choice when ids repeat.
	        TcrossserverwarCrossserverwar4Proto tcp = getTcrossserverwarCrossserverwar4Proto(tcpa, tcp2 => tcp2 != null && tcp2.id == idTmp);
			if(tcp == null)
            {
				// If the id is not found, the search is repeated for id -1000. With ids {5,
				// -1000}, asking for 7 yields the -1000 entry, and asking for 5 yields entry 5.
				tcp = getTcrossserverwarCrossserverwar4Proto(tcpa, tcp2 => tcp2 != null && tcp2.id == -1000);
			}
	        return tcp;
	    }
	    
        /// <summary>
        /// 寻找指定条件的对象是否存在
        /// </summary>
        /// <param name="tcpa">类数组</param>
        /// <param name="idTmp">指定Id</param>
        /// <returns>是否存在</returns>
	    public static bool ExistsTcrossserverwarCrossserverwar4ProtoById(TcrossserverwarCrossserverwar4ProtoArray tcpa,int idTmp) {
	        TcrossserverwarCrossserverwar4Proto tcp = getTcrossserverwarCrossserverwar4Proto(tcpa, tcp2 => tcp2 != null && tcp2.id == idTmp);
			if(tcp == null)
            {
				tcp = getTcrossserverwarCrossserverwar4Proto(tcpa, tcp2 => tcp2 != null && tcp2.id == -1000);
			}
	        // This is true when the requested id is found, or when the -1000 entry is present.
	        return (tcp != null) ? true : false;
	    }
	    
        /// <summary>
        /// 寻找指定条件的类实例
        /// </summary>
        /// <param name="tcpa">类数组</param>
        /// <param name="compareFunc">比较方法</param>
        /// <returns>类实例</returns>
	    public static TcrossserverwarCrossserverwar4Proto getTcrossserverwarCrossserverwar4Proto (TcrossserverwarCrossserverwar4ProtoArray tcpa, Func<TcrossserverwarCrossserverwar4Proto, bool> compareFunc)
	    {
	        // A null array, a null item list or a null predicate all give null, the same result as
	        // finding no match.
	        if (tcpa == null || tcpa.tcrossserverwarCrossserverwarItems == null || compareFunc == null)
            {
	            return null;
            }
	
	        for (int i = 0; i < tcpa.tcrossserverwarCrossserverwarItems.Count; i++)
	        {
	            TcrossserverwarCrossserverwar4Proto tcp = tcpa.tcrossserverwarCrossserverwarItems[i];
	            // Elements are passed to the predicate as they are, including null ones. The
	            // id-based predicates above test for null themselves.
	            if (compareFunc(tcp)){
	                return tcp;
	            }
	        }
	
	        return null;
	    }
	    
        /// <summary>
        /// 寻找指定条件的类实例列表
        /// </summary>
        /// <param name="tcpa">类数组</param>
        /// <param name="compareFunc">比较方法</param>
        /// <returns>类实例列表</returns>
	    public static List<TcrossserverwarCrossserverwar4Proto> getTcrossserverwarCrossserverwar4ProtoList (TcrossserverwarCrossserverwar4ProtoArray tcpa, Func<TcrossserverwarCrossserverwar4Proto, bool> compareFunc)
	    {
	        // Null input gives null, while valid input with no matches gives an empty list.
	        // Callers need to handle both.
	        if (tcpa == null || tcpa.tcrossserverwarCrossserverwarItems == null || compareFunc == null)
            {
	            return null;
            }
	
	        List<TcrossserverwarCrossserverwar4Proto> tcpList = new List<TcrossserverwarCrossserverwar4Proto>();
	        for (int i = 0; i < tcpa.tcrossserverwarCrossserverwarItems.Count; i++)
	        {
	            TcrossserverwarCrossserverwar4Proto tcp = tcpa.tcrossserverwarCrossserverwarItems[i];
	            if (compareFunc(tcp)){
	                tcpList.Add(tcp);
	            }
	        }
	
	        return tcpList;
	    }
	    

	    /// <summary>
	    /// 深度克隆
	    /// </summary>
	    /// <param name="src">原始数据</param>
	    public static TcrossserverwarCrossserverwar4Proto CloneTcrossserverwarCrossserverwar4Proto(TcrossserverwarCrossserverwar4Proto src)
	    {
	        if(src == null)
	            return null;
	        // This is field-by-field assignment into a new instance. Each listed field gets the
	        // source's value, and any field not listed keeps the new instance's default.
	        return new TcrossserverwarCrossserverwar4Proto()
	        {
	added_time_long = src.added_time_long,
	id = src.id,
	activityContinueTime = src.activityContinueTime,
	activityIntervalTime = src.activityIntervalTime,
	startTime = src.startTime,
	endTime = src.endTime,
	enemyCoefficient = src.enemyCoefficient,
	enemyLimitUp = src.enemyLimitUp,
	mapId = src.mapId,
	fightTime = src.fightTime,
	currencyTypeUpperLimit = src.currencyTypeUpperLimit,
	showRankNum = src.showRankNum,
	showRankUpperLimit = src.showRankUpperLimit,
	copyStartTime = src.copyStartTime,
	copyEndTime = src.copyEndTime,
	rarityItemReward = src.rarityItemReward,
	teamNum = src.teamNum,
	}
	;
	        
	    }
	    
        /// <summary>
        /// 保存本地缓存的Protobuf格式的二进制文件到默认的StreamingAssets文件夹
        /// 在批处理中运行脚本 arrayHelperScript 时，执行此方法保存二进制内容
        /// </summary>
        /// <param name="tcpa">类数组</param>
		public static void saveProtobufBytes(TcrossserverwarCrossserverwar4ProtoArray tcpa) {
            // This exits on Android and iPhone players before any change is made, so the passed
            // array is only modified on other platforms.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // 结束 手机平台下不支持如下操作
                return;
            }

			//'这样目的是在程序上线前更改 lastUpdateTime 以促使客户端强制更新配置缓存数据
			tcpa.lastUpdateTime = 0;
			
			// This is the same StreamingAssets path that loadProtobufBytes reads on mobile. A file
			// written here is what the mobile load picks up.
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarCrossserverwar4ProtoArray.bytes";
			FileInfo fi = new FileInfo(filePath);
			string fullPathName = fi.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+ fi.Name + "|元素个数：" + tcpa.tcrossserverwarCrossserverwarItems.Count + filePath + "|" + fullPathName);
			// Serialization happens after lastUpdateTime is reset. The reset also stays on the
			// caller's object after this method returns.
			byte[] bs = ProtoBufUtil.ProtoBufToBytes<TcrossserverwarCrossserverwar4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath,bs);
        }

        /// <summary>
        /// 从服务生成或本地加载的Protobuf格式的二进制字节码加载对象 及 设置静态字段
        /// </summary>
        /// <param name="loadSuccCallBack">加载成功回调</param>
        /// <param name="failCallBack">失败回调</param>
        public static void loadProtobufBytes(Action<TcrossserverwarCrossserverwar4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarCrossserverwar4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath = "file://" + filePath;
				}
				// 安卓平台下用 www 加载二进制 streamAsset 文件
				WWWResLoadUtil.loadProtoBufObjectByWWW(filePath, loadSuccCallBack, failCallBack);
                
            } else {
				// PC 平台下直接读取 CSV 文件
				TcrossserverwarCrossserverwar4ProtoArray tcpa = loadTcrossserverwarCrossserverwar4ProtoArrayFromCsvFile();
                // The object comes from the loader above, which returns the cache or a new array.
                // Success therefore receives that object, and either callback is skipped if it is
                // null.
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                } else
                {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }

	}
}
