/*
 * Keeps one process-wide cached array of TzidanchushoudianChushoudian4Proto records and answers
 * lookups against it by id or by predicate. The cache can be filled by syncServerConfig, which
 * sets both the array and an id dictionary, or by loadBytesOnAndroidOrIOS, which sets only the
 * array. It can also be filled by the loader methods. Lookups use the cache when it is present and
 * otherwise scan an array in list order. saveProtobufBytes writes the array as protobuf bytes
 * under streaming assets on desktop platforms, and loadProtobufBytes reads them back through WWW
 * on Android and iPhone.
 */
using UnityEngine ;
using System.Collections.Generic;
using System;
using net.telderix.common.util ;
using System.IO ;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	public class TzidanchushoudianChushoudian4ProtoArrayCsvHelper
	{

		public TzidanchushoudianChushoudian4ProtoArrayCsvHelper ()
		{

		}

		//本地配置全数据

		private static TzidanchushoudianChushoudian4ProtoArray localArray = null;

		/// <summary>
		/// Id index that only syncServerConfig builds; GetById uses it as its fast path.
		/// </summary>
		private static Dictionary<int, TzidanchushoudianChushoudian4Proto> localDic = null;

        //防止客户端反复向服务端请求本地不存在的数据，该列表存储这些数据的Id
        //由ResourceCache使用
        private static HashSet<int> notExistIdList = new HashSet<int>() ;

        #region Android或iPhone等非个人电脑上使用的方法--由LoadGameResManager调用

        /// <summary>
        /// The array arrives in a callback after the WWW load finishes, so localArray can still be
        /// null when this returns. The dictionary is not rebuilt here, so GetById keeps using
        /// linear scans.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
		{
            
            loadProtobufBytes((TzidanchushoudianChushoudian4ProtoArray obj) =>
            {
                localArray = obj ;
            }, 
            (string msg) =>
            {
                BLDebug.LogError("TzidanchushoudianChushoudian4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg) ;
            }) ;
        }

		/// <summary>
		/// A null argument leaves the previous cache untouched. The dictionary is reused and
		/// cleared rather than replaced. With duplicate ids the later item wins: items with ids 3,
		/// 5, 3 leave two keys, and 3 maps to the third item.
		/// </summary>
		public static void syncServerConfig(TzidanchushoudianChushoudian4ProtoArray arr)
		{
			if(arr != null)
			{
				localArray = arr ;

				if(localDic == null)
				{
					localDic = new Dictionary<int, TzidanchushoudianChushoudian4Proto>() ;
				}
				else
				{
					localDic.Clear() ;
				}
					
				for(int i = 0 ; i < arr.tzidanchushoudianChushoudianItems.Count ; i ++)
				{
					TzidanchushoudianChushoudian4Proto tcp = arr.tzidanchushoudianChushoudianItems[i] ;
					localDic[tcp.id] = tcp ;
				}
			}
		}

		#endregion

		#region 对外调用的方法

		public static List<TzidanchushoudianChushoudian4Proto> GetList()
		{
			return loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile().tzidanchushoudianChushoudianItems;
		}

		/// <summary>
		/// For example, GetById(7) with 7 missing from the dictionary scans the array. If no item
		/// has id 7, the item with id -1000 is returned if there is one, otherwise null.
		/// </summary>
		public static TzidanchushoudianChushoudian4Proto GetById(int idTmp)
		{
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TzidanchushoudianChushoudian4Proto item = null ;
                if(localDic.TryGetValue(idTmp, out item))
                {
                    return item ;
                }
            }
			return getTzidanchushoudianChushoudian4ProtobyId(loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TzidanchushoudianChushoudian4Proto GetBy(Func<TzidanchushoudianChushoudian4Proto, bool> compareFunc)
		{
			return getTzidanchushoudianChushoudian4Proto(loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// This returns true whenever an item with id -1000 exists, even if idTmp itself is absent.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			return ExistsTzidanchushoudianChushoudian4ProtoById(loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// Unlike the id lookups, there is no -1000 fallback here.
		/// </summary>
		public static bool ExistsBy(Func<TzidanchushoudianChushoudian4Proto, bool> compareFunc)
		{
			return getTzidanchushoudianChushoudian4Proto(loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		#endregion

		#region 加载csv方法

		/// <summary>
		/// The result is not stored, so while localArray is null each call returns a separate new
		/// array.
		/// </summary>
		public static TzidanchushoudianChushoudian4ProtoArray loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile()
		{
            if(localArray != null)
            {
                return localArray;
            }

			string csvFilePath = "/csvfiles/Client/TZidanChushoudian(子弹出手点配置)_Chushoudian(出手点).csv" ;

			return loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(csvFilePath);
		}

        //为了提高效率使用了缓存，请谨慎使用
		public static TzidanchushoudianChushoudian4ProtoArray loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile2Memory()
		{
            if (localArray != null)
            {
                return localArray;
            }

			string csvFilePath = "/csvfiles/Client/TZidanChushoudian(子弹出手点配置)_Chushoudian(出手点).csv" ;

			localArray = loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(csvFilePath);

			return localArray;
		}

		/// <summary>
		/// Returns a newly constructed array object on every call.
		/// </summary>
		public static TzidanchushoudianChushoudian4ProtoArray loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TzidanchushoudianChushoudian4ProtoArray tcpa = new TzidanchushoudianChushoudian4ProtoArray() ;

			return tcpa;
		}

		#endregion

		#region 查询工具方法

		/// <summary>
		/// Tries an exact id match first, then falls back to the item with id -1000. The predicates
		/// skip null entries in the list.
		/// </summary>
		public static TzidanchushoudianChushoudian4Proto getTzidanchushoudianChushoudian4ProtobyId(TzidanchushoudianChushoudian4ProtoArray tcpa, int idTmp)
		{
			TzidanchushoudianChushoudian4Proto item = getTzidanchushoudianChushoudian4Proto(tcpa, (tcp) =>
				{
					return tcp != null && tcp.id == idTmp;
				}) ;
			
			if(item == null)
			{
				item = getTzidanchushoudianChushoudian4Proto(tcpa, (tcp) =>
					{
						return tcp != null && tcp.id == -1000;
					}) ;
			}

			return item ;
		}

		public static bool ExistsTzidanchushoudianChushoudian4ProtoById(TzidanchushoudianChushoudian4ProtoArray tcpa, int idTmp)
		{
			TzidanchushoudianChushoudian4Proto item = getTzidanchushoudianChushoudian4Proto(tcpa, (tcp) =>
				{
					return tcp != null && tcp.id == idTmp;
				}) ;
			
			if(item == null)
			{
				item = getTzidanchushoudianChushoudian4Proto(tcpa, (tcp) =>
					{
						return tcp != null && tcp.id == -1000;
					}) ;
			}

			return item != null ;
		}

		/// <summary>
		/// Returns null when any input is null. Otherwise it returns the first item in list order
		/// that satisfies compareFunc.
		/// </summary>
		public static TzidanchushoudianChushoudian4Proto getTzidanchushoudianChushoudian4Proto(TzidanchushoudianChushoudian4ProtoArray tcpa, Func<TzidanchushoudianChushoudian4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tzidanchushoudianChushoudianItems == null || compareFunc == null)
			{
				return null ;
			}

			for (int i = 0; i < tcpa.tzidanchushoudianChushoudianItems.Count; i++)
			{
				TzidanchushoudianChushoudian4Proto tcp = tcpa.tzidanchushoudianChushoudianItems[i];

				if (compareFunc(tcp))
				{
					return tcp;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns null rather than an empty list when any input is null, and an empty list when
		/// nothing matches.
		/// </summary>
		public static List<TzidanchushoudianChushoudian4Proto> getTzidanchushoudianChushoudian4ProtoList(TzidanchushoudianChushoudian4ProtoArray tcpa, Func<TzidanchushoudianChushoudian4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tzidanchushoudianChushoudianItems == null || compareFunc == null)
			{
				return null ;
			}

			List<TzidanchushoudianChushoudian4Proto> list = new List<TzidanchushoudianChushoudian4Proto>();

			for (int i = 0; i < tcpa.tzidanchushoudianChushoudianItems.Count; i++)
			{
				TzidanchushoudianChushoudian4Proto tcp = tcpa.tzidanchushoudianChushoudianItems[i];

				if (compareFunc(tcp))
				{
					list.Add(tcp);
				}
			}

			return list;
		}

		/// <summary>
		/// A field-by-field copy of the listed members only; any other member of the new object
		/// keeps its default.
		/// </summary>
		public static TzidanchushoudianChushoudian4Proto CloneTzidanchushoudianChushoudian4Proto(TzidanchushoudianChushoudian4Proto src)
		{
			if(src == null)
			{
				return null ;
			}

			return new TzidanchushoudianChushoudian4Proto(){
				added_time_long = src.added_time_long,
				id = src.id,
				modelName = src.modelName,
				tagTou = src.tagTou,
				tagZuoshou = src.tagZuoshou,
				tagYoushou = src.tagYoushou,
				tagQugan = src.tagQugan,
				tagZuojiao = src.tagZuojiao,
				tagYoujiao = src.tagYoujiao,
				tagWuqi = src.tagWuqi,
			};
		}

		#endregion

		#region 保存文件和加载方法

		public static void saveProtobufBytes(TzidanchushoudianChushoudian4ProtoArray tcpa)
        {
			//Android和iPhone不能写文件
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return ;
			}

			// This changes the caller's array before it is serialized, so the caller sees
			// lastUpdateTime as 0 afterwards.
			tcpa.lastUpdateTime = 0 ;

			string os = Application.streamingAssetsPath + "/ProtoBufBytes/TzidanchushoudianChushoudian4ProtoArray.bytes" ;

			FileInfo fi = new FileInfo(os);

			string absPath = fi.FullName ;

			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tzidanchushoudianChushoudianItems.Count + os + "|" + absPath);
			
			byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TzidanchushoudianChushoudian4ProtoArray>(tcpa) ;
			
			FileUtil.WriteAllBytes(os, buffer) ;
		}

		public static void loadProtobufBytes(System.Action<TzidanchushoudianChushoudian4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string os = Application.streamingAssetsPath + "/ProtoBufBytes/TzidanchushoudianChushoudian4ProtoArray.bytes";

				if(!os.Contains("://"))
				{
					os = "file://" + os ;
				}
	
				// The load is asynchronous, so one of the callbacks fires later, after this method
				// has returned.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TzidanchushoudianChushoudian4ProtoArray>(os, loadSuccCallBack, failCallBack);
				return ;
			}

			// On other platforms the array comes from the loader itself, either the cached array
			// or a new one, and the callback runs before the method returns.
			TzidanchushoudianChushoudian4ProtoArray obj = loadTzidanchushoudianChushoudian4ProtoArrayFromCsvFile() ;

			if(obj != null)
			{
				if(loadSuccCallBack != null)
				{
					loadSuccCallBack(obj) ;
				}
			}
			else
			{
				if(failCallBack != null)
				{
					failCallBack("obj is null") ;
				}
			}
			return ;
		}
        #endregion
    }
}
