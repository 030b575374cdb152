/*
 * Serves rows of the tlocale_collect table from a static, process-wide cache, and writes or reads
 * that table as a protobuf bytes file under streaming assets. localArray holds the cached table.
 * localDic is an id index that only syncServerConfig builds, so GetById uses the index when it
 * exists and otherwise scans the table. The short query methods all obtain the table through
 * loadTlocaleCollect4ProtoArrayFromCsvFile(), which returns the cache whenever it is set. On
 * Android and iOS, loadBytesOnAndroidOrIOS fills the cache from the bytes file; on other platforms
 * saveProtobufBytes writes that file.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.datetime;
using DG.Tweening;
using RenderHeads.Media.AVProVideo;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TlocaleCollect4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Runs on every platform: loadProtobufBytes uses the WWW path on Android/iOS and the
		/// in-memory path elsewhere. On success it replaces localArray but does not rebuild
		/// localDic.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(
				delegate(TlocaleCollect4ProtoArray obj)
				{
					localArray = obj;
				},
				delegate(string msg)
				{
					BLDebug.LogError("TlocaleCollect4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}
		
		/// <summary>
		/// Shared cached table read by every lookup; null means nothing is cached yet.
		/// </summary>
		private static TlocaleCollect4ProtoArray localArray = null;
		
		//用于数据同步后，动态替换本地配置数据
		public static void syncServerConfig(TlocaleCollect4ProtoArray arr)
		{
			if(arr != null)
			{
				// A null argument is ignored, so the previous cache and index stay. Otherwise the
				// index is cleared, not replaced, and then refilled from the new items.
				localArray = arr;
				if(localDic == null)
				{
					localDic = new Dictionary<int, TlocaleCollect4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for(int i = 0;i < arr.tlocaleCollectItems.Count;i ++)
				{
					TlocaleCollect4Proto tp = arr.tlocaleCollectItems[i];
					// Indexer assignment keeps the last row for a repeated id, while the linear
					// scan returns the first. Example: rows id 7 (A) then id 7 (B) give B from the
					// index and A from getTlocaleCollect4ProtobyId.
					localDic[tp.id] = tp;
				}
			}
		}
		
		/// <summary>
		/// Stays null until the first non-null syncServerConfig call; GetById uses it only when it
		/// and localArray are both set and it is non-empty.
		/// </summary>
		private static Dictionary<int, TlocaleCollect4Proto> localDic = null;
		
		//方便夹具调用接口
		public static List<TlocaleCollect4Proto> GetList()
		{
			// Returns the array's own item list, not a copy, so when the table is cached callers
			// share and can change its rows.
			return loadTlocaleCollect4ProtoArrayFromCsvFile().tlocaleCollectItems;
		}
		
		//按Id获取记录
		public static TlocaleCollect4Proto GetById(int idTmp)
		{
			// An index hit returns the exact row. A miss does not return null; it falls through to
			// the scan, which can yield the id -1000 default row.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TlocaleCollect4Proto proto = null;
				if(localDic.TryGetValue(idTmp, out proto))
				{
					return proto;
				}
			}
			return getTlocaleCollect4ProtobyId(loadTlocaleCollect4ProtoArrayFromCsvFile(), idTmp);
		}
		
		//方便夹具调用接口
		public static TlocaleCollect4Proto GetBy(Func<TlocaleCollect4Proto, bool> compareFunc)
		{
			return getTlocaleCollect4Proto(loadTlocaleCollect4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		//方便查询，按Id，记录是否存在
		public static bool ExistsById(int idTmp)
		{
			return ExistsTlocaleCollect4ProtoById(loadTlocaleCollect4ProtoArrayFromCsvFile(), idTmp);
		}
		
		//方便夹具调用接口
		public static bool ExistsBy(Func<TlocaleCollect4Proto, bool> compareFunc)
		{
			return getTlocaleCollect4Proto(loadTlocaleCollect4ProtoArrayFromCsvFile(), compareFunc) != null;
		}
              
        /// <summary>
        /// Does not fill the cache. While localArray is null, each call builds a new array and
        /// discards it; the 2Memory variant below keeps it.
        /// </summary>
        public static TlocaleCollect4ProtoArray loadTlocaleCollect4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string filePath = "/csvfiles/I18Ncsv/TLocale(文本本地化)_Collect(表字段汇总).csv";
			return loadTlocaleCollect4ProtoArrayFromCsvFile(filePath);
		}
		
		/// <summary>
		/// Same lookup, but stores the result in localArray, so later queries reuse this instance.
		/// </summary>
		public static TlocaleCollect4ProtoArray loadTlocaleCollect4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string filePath = "/csvfiles/I18Ncsv/TLocale(文本本地化)_Collect(表字段汇总).csv";
			localArray = loadTlocaleCollect4ProtoArrayFromCsvFile(filePath);
			return localArray;
		}

		public static TlocaleCollect4ProtoArray loadTlocaleCollect4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TlocaleCollect4ProtoArray tcpa = new TlocaleCollect4ProtoArray();
			return tcpa;
		}
		
		//按Id获取记录
		public static TlocaleCollect4Proto getTlocaleCollect4ProtobyId(TlocaleCollect4ProtoArray tcpa, int idTmp)
		{
			// Result order: the exact id match, else the first row with id -1000, else null, which
			// is also returned for a null array or item list.
			TlocaleCollect4Proto tlocaleCollect4ProtoTmp = getTlocaleCollect4Proto(tcpa, delegate (TlocaleCollect4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			//如果真找不到对应ID的数据，则尝试读取默认数据，（id="-1000"那条数据）
			if(tlocaleCollect4ProtoTmp == null)
			{
				//读取默认数据
				tlocaleCollect4ProtoTmp = getTlocaleCollect4Proto(tcpa, delegate (TlocaleCollect4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tlocaleCollect4ProtoTmp;
		}
		
		//方便查询，按Id，记录是否存在
		public static bool ExistsTlocaleCollect4ProtoById(TlocaleCollect4ProtoArray tcpa, int idTmp)
		{
			TlocaleCollect4Proto tlocaleCollect4ProtoTmp = getTlocaleCollect4Proto(tcpa, delegate (TlocaleCollect4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			//如果真找不到对应ID的数据，则尝试读取默认数据，（id="-1000"那条数据）
			if(tlocaleCollect4ProtoTmp == null)
			{
				//读取默认数据
				tlocaleCollect4ProtoTmp = getTlocaleCollect4Proto(tcpa, delegate (TlocaleCollect4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			// The -1000 fallback record counts only when it carries the requested id, so this is
			// true only when a record with that id exists.
			return tlocaleCollect4ProtoTmp != null && tlocaleCollect4ProtoTmp.id == idTmp;
		}
		
		//按比较函数，获取第一条
		public static TlocaleCollect4Proto getTlocaleCollect4Proto(TlocaleCollect4ProtoArray tcpa, Func<TlocaleCollect4Proto, bool> compareFunc)
		{
			// Each guard returns null, so a missing table looks the same as no match. Items are
			// tested in list order, null entries included, and the first true result wins.
			if(tcpa == null)
			{
				return null;
			}
			if(tcpa.tlocaleCollectItems == null)
			{
				return null;
			}
			if(compareFunc == null)
			{
				return null;
			}
			
			for(int i = 0;i < tcpa.tlocaleCollectItems.Count;i ++)
			{
				TlocaleCollect4Proto tcpTmp = tcpa.tlocaleCollectItems[i];
				if(compareFunc(tcpTmp))
				{
					return tcpTmp;
				}
			}

			return null;
		}
		
		//按比较函数，获取一堆
		public static List<TlocaleCollect4Proto> getTlocaleCollect4ProtoList(TlocaleCollect4ProtoArray tcpa, Func<TlocaleCollect4Proto, bool> compareFunc)
		{
			if(tcpa == null)
			{
				return null;
			}
			if(tcpa.tlocaleCollectItems == null)
			{
				return null;
			}
			if(compareFunc == null)
			{
				return null;
			}

			// A new list is built on every call; no match gives an empty list, whereas a null
			// array, list or predicate gives null.
			List<TlocaleCollect4Proto> retList = new List<TlocaleCollect4Proto>();
			for(int i = 0;i < tcpa.tlocaleCollectItems.Count;i ++)
			{
				TlocaleCollect4Proto tcpTmp = tcpa.tlocaleCollectItems[i];
				if(compareFunc(tcpTmp))
				{
					retList.Add(tcpTmp);
				}
			}

			return retList;
		}
		
		/// <summary>
		/// Assigns each listed field directly into a new object, so any reference-typed field value
		/// is shared with src rather than duplicated.
		/// </summary>
		public static TlocaleCollect4Proto CloneTlocaleCollect4Proto(TlocaleCollect4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			return new TlocaleCollect4Proto()
			{
              added_time_long = src.added_time_long,
			id = src.id,
			localeKey = src.localeKey,
			label = src.label,
			rtx = src.rtx,
			cmt = src.cmt,
			enumName = src.enumName
			};
		}
		
		
		
		//保存tlocale_collect信息为特定的二进制文件
		public static void saveProtobufBytes(TlocaleCollect4ProtoArray tcpa)
		{
			// On Android and iOS it returns before touching the object or the file.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Sets the caller's lastUpdateTime to 0 before serialising, so the saved bytes always
			// hold 0 and the passed object stays changed afterwards.
			tcpa.lastUpdateTime = 0;
			string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlocaleCollect4ProtoArray.bytes";
			System.IO.FileInfo fileInfoTmp = new System.IO.FileInfo(saveFilePath);
   			// The FileInfo is used only to log the file name and the resolved full path.
   			string strFullName = fileInfoTmp.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfoTmp.Name + "|元素个数：" + tcpa.tlocaleCollectItems.Count + saveFilePath + "|" + strFullName);
			
			//转换成二进制
			byte[] bs = ProtoBufUtil.ProtoBufToBytes<TlocaleCollect4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(saveFilePath, bs);
		}
		
		//从二进制文件进行加载
		public static void loadProtobufBytes(Action<TlocaleCollect4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string url = Application.streamingAssetsPath + "/ProtoBufBytes/TlocaleCollect4ProtoArray.bytes";
				if(!url.Contains("://")) //如果本身已经是url路径了，就不再加前缀了
				{
					url = "file://" + url;
				}
				// Hands the URL and both callbacks to WWWResLoadUtil, which decides when each
				// callback fires.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlocaleCollect4ProtoArray>(url, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile it answers at once from the cache or from a newly built array. That
				// array is not stored here unless the success callback stores it.
				TlocaleCollect4ProtoArray obj = loadTlocaleCollect4ProtoArrayFromCsvFile();
				if(obj != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
				else 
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
