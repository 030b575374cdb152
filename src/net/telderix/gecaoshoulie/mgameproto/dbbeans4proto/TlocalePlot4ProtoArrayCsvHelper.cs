/*
 * Gives lookup access to the tlocale_plot table through a static cache and persists the table as a
 * protobuf bytes file in streaming assets. Two pieces of static state work together: localArray,
 * the cached table, and localDic, an id index built only by syncServerConfig. GetById tries the
 * index first and otherwise scans the table with a fallback to the id -1000 row. The remaining
 * shortcuts read the table via loadTlocalePlot4ProtoArrayFromCsvFile(), which prefers the cache.
 * loadBytesOnAndroidOrIOS fills the cache from the bytes file on mobile, and saveProtobufBytes
 * writes that file on other platforms.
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
	public class TlocalePlot4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Works on any platform, because loadProtobufBytes branches internally. Its success
		/// callback swaps localArray only; localDic keeps whatever it held.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(
				delegate(TlocalePlot4ProtoArray obj)
				{
					localArray = obj;
				},
				delegate(string msg)
				{
					BLDebug.LogError("TlocalePlot4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}
		
		/// <summary>
		/// Cached table used by all lookups; a null value makes loaders build a fresh array
		/// instead.
		/// </summary>
		private static TlocalePlot4ProtoArray localArray = null;
		
		//用于数据同步后，动态替换本地配置数据
		public static void syncServerConfig(TlocalePlot4ProtoArray arr)
		{
			if(arr != null)
			{
				// Null input leaves both cache and index untouched. Otherwise the existing
				// dictionary is emptied and then repopulated from the new rows.
				localArray = arr;
				if(localDic == null)
				{
					localDic = new Dictionary<int, TlocalePlot4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for(int i = 0;i < arr.tlocalePlotItems.Count;i ++)
				{
					TlocalePlot4Proto tp = arr.tlocalePlotItems[i];
					// Later rows overwrite earlier ones with the same id, so the index keeps the
					// last duplicate while the scan-based lookups return the first.
					localDic[tp.id] = tp;
				}
			}
		}
		
		/// <summary>
		/// Null until syncServerConfig first gets a non-null array; only trusted by GetById when it
		/// is non-empty and localArray is set.
		/// </summary>
		private static Dictionary<int, TlocalePlot4Proto> localDic = null;
		
		//方便夹具调用接口
		public static List<TlocalePlot4Proto> GetList()
		{
			// Hands back the live item list of the table, so edits by the caller reach the shared
			// cached rows.
			return loadTlocalePlot4ProtoArrayFromCsvFile().tlocalePlotItems;
		}
		
		//按Id获取记录
		public static TlocalePlot4Proto GetById(int idTmp)
		{
			// A miss in the index falls through to the scan below rather than returning null, so
			// an unknown id can come back as the id -1000 row.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TlocalePlot4Proto proto = null;
				if(localDic.TryGetValue(idTmp, out proto))
				{
					return proto;
				}
			}
			return getTlocalePlot4ProtobyId(loadTlocalePlot4ProtoArrayFromCsvFile(), idTmp);
		}
		
		//方便夹具调用接口
		public static TlocalePlot4Proto GetBy(Func<TlocalePlot4Proto, bool> compareFunc)
		{
			return getTlocalePlot4Proto(loadTlocalePlot4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		//方便查询，按Id，记录是否存在
		public static bool ExistsById(int idTmp)
		{
			return ExistsTlocalePlot4ProtoById(loadTlocalePlot4ProtoArrayFromCsvFile(), idTmp);
		}
		
		//方便夹具调用接口
		public static bool ExistsBy(Func<TlocalePlot4Proto, bool> compareFunc)
		{
			return getTlocalePlot4Proto(loadTlocalePlot4ProtoArrayFromCsvFile(), compareFunc) != null;
		}
              
        /// <summary>
        /// Returns the cache if present; otherwise builds a new array on every call without caching
        /// it.
        /// </summary>
        public static TlocalePlot4ProtoArray loadTlocalePlot4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string filePath = "/csvfiles/Public/World/TLocale(文本本地化)_Plot(中文剧情).csv";
			return loadTlocalePlot4ProtoArrayFromCsvFile(filePath);
		}
		
		/// <summary>
		/// Like the loader above, but the result is kept in localArray for all later queries.
		/// </summary>
		public static TlocalePlot4ProtoArray loadTlocalePlot4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string filePath = "/csvfiles/Public/World/TLocale(文本本地化)_Plot(中文剧情).csv";
			localArray = loadTlocalePlot4ProtoArrayFromCsvFile(filePath);
			return localArray;
		}

		public static TlocalePlot4ProtoArray loadTlocalePlot4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TlocalePlot4ProtoArray tcpa = new TlocalePlot4ProtoArray();
			return tcpa;
		}
		
		//按Id获取记录
		public static TlocalePlot4Proto getTlocalePlot4ProtobyId(TlocalePlot4ProtoArray tcpa, int idTmp)
		{
			// The exact match wins; otherwise the first row with id -1000 is returned, or null
			// when neither exists or the table is null.
			TlocalePlot4Proto tlocalePlot4ProtoTmp = getTlocalePlot4Proto(tcpa, delegate (TlocalePlot4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			//如果真找不到对应ID的数据，则尝试读取默认数据，（id="-1000"那条数据）
			if(tlocalePlot4ProtoTmp == null)
			{
				//读取默认数据
				tlocalePlot4ProtoTmp = getTlocalePlot4Proto(tcpa, delegate (TlocalePlot4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tlocalePlot4ProtoTmp;
		}
		
		//方便查询，按Id，记录是否存在
		public static bool ExistsTlocalePlot4ProtoById(TlocalePlot4ProtoArray tcpa, int idTmp)
		{
			TlocalePlot4Proto tlocalePlot4ProtoTmp = getTlocalePlot4Proto(tcpa, delegate (TlocalePlot4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			//如果真找不到对应ID的数据，则尝试读取默认数据，（id="-1000"那条数据）
			if(tlocalePlot4ProtoTmp == null)
			{
				//读取默认数据
				tlocalePlot4ProtoTmp = getTlocalePlot4Proto(tcpa, delegate (TlocalePlot4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			// This is true only when a record with the requested id itself is present.
			return tlocalePlot4ProtoTmp != null && tlocalePlot4ProtoTmp.id == idTmp;
		}
		
		//按比较函数，获取第一条
		public static TlocalePlot4Proto getTlocalePlot4Proto(TlocalePlot4ProtoArray tcpa, Func<TlocalePlot4Proto, bool> compareFunc)
		{
			// Any null input gives null, indistinguishable from no match. Rows, including null
			// entries, are passed to the predicate in list order, and the first accepted row is
			// returned.
			if(tcpa == null)
			{
				return null;
			}
			if(tcpa.tlocalePlotItems == null)
			{
				return null;
			}
			if(compareFunc == null)
			{
				return null;
			}
			
			for(int i = 0;i < tcpa.tlocalePlotItems.Count;i ++)
			{
				TlocalePlot4Proto tcpTmp = tcpa.tlocalePlotItems[i];
				if(compareFunc(tcpTmp))
				{
					return tcpTmp;
				}
			}

			return null;
		}
		
		//按比较函数，获取一堆
		public static List<TlocalePlot4Proto> getTlocalePlot4ProtoList(TlocalePlot4ProtoArray tcpa, Func<TlocalePlot4Proto, bool> compareFunc)
		{
			if(tcpa == null)
			{
				return null;
			}
			if(tcpa.tlocalePlotItems == null)
			{
				return null;
			}
			if(compareFunc == null)
			{
				return null;
			}

			// Built fresh per call: no match yields an empty list, while null inputs yield null.
			List<TlocalePlot4Proto> retList = new List<TlocalePlot4Proto>();
			for(int i = 0;i < tcpa.tlocalePlotItems.Count;i ++)
			{
				TlocalePlot4Proto tcpTmp = tcpa.tlocalePlotItems[i];
				if(compareFunc(tcpTmp))
				{
					retList.Add(tcpTmp);
				}
			}

			return retList;
		}
		
		/// <summary>
		/// Copies each listed field value into a new instance; reference-typed values end up shared
		/// with src.
		/// </summary>
		public static TlocalePlot4Proto CloneTlocalePlot4Proto(TlocalePlot4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			return new TlocalePlot4Proto()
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
		
		
		
		//保存tlocale_plot信息为特定的二进制文件
		public static void saveProtobufBytes(TlocalePlot4ProtoArray tcpa)
		{
			// Mobile platforms exit before any field change or file write.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Changes the caller's object: lastUpdateTime is 0 in both the written bytes and the
			// passed instance.
			tcpa.lastUpdateTime = 0;
			string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlocalePlot4ProtoArray.bytes";
			System.IO.FileInfo fileInfoTmp = new System.IO.FileInfo(saveFilePath);
   			// Only the log line reads the FileInfo name and full path.
   			string strFullName = fileInfoTmp.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfoTmp.Name + "|元素个数：" + tcpa.tlocalePlotItems.Count + saveFilePath + "|" + strFullName);
			
			//转换成二进制
			byte[] bs = ProtoBufUtil.ProtoBufToBytes<TlocalePlot4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(saveFilePath, bs);
		}
		
		//从二进制文件进行加载
		public static void loadProtobufBytes(Action<TlocalePlot4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string url = Application.streamingAssetsPath + "/ProtoBufBytes/TlocalePlot4ProtoArray.bytes";
				if(!url.Contains("://")) //如果本身已经是url路径了，就不再加前缀了
				{
					url = "file://" + url;
				}
				// WWWResLoadUtil receives the URL and both callbacks and decides when each
				// callback is invoked.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlocalePlot4ProtoArray>(url, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Non-mobile platforms answer immediately from the cache or a newly built array,
				// which is cached only if the success callback stores it.
				TlocalePlot4ProtoArray obj = loadTlocalePlot4ProtoArrayFromCsvFile();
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
