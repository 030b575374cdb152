/*
 * Serves TblfightDamageenlarge4Proto rows from a TblfightDamageenlarge4ProtoArray held in static
 * fields shared by every method. syncServerConfig stores an array and builds an id dictionary.
 * loadBytesOnAndroidOrIOS replaces the array with one loaded from a StreamingAssets bytes file on
 * Android and iOS, or with the cached or an empty array elsewhere, and drops the dictionary. Id
 * lookups try the dictionary first, then scan the list with a fallback to the row whose id is
 * -1000. saveProtobufBytes serializes an array back to that bytes file except on mobile.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/* 
	  工具生成代码不得修改 
	 
	*/ 
	public class TblfightDamageenlarge4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Single cached table read by every accessor. Until it is set, readers each receive a
		/// newly created empty array.
		/// </summary>
		private static TblfightDamageenlarge4ProtoArray localArray = null;
		/// <summary>
		/// Id index built only by syncServerConfig and cleared to null by loadBytesOnAndroidOrIOS.
		/// </summary>
		private static Dictionary<int, TblfightDamageenlarge4Proto> localDic = null;
		/// <summary>
		/// Loads through loadProtobufBytes. On success it replaces the cached array and nulls the
		/// dictionary, so GetById scans the new list until syncServerConfig runs again. On failure
		/// only an error is logged.
		/// </summary>
		private static HashSet<int> notExistIdList = new HashSet<int>();		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TblfightDamageenlarge4ProtoArray obj){				localArray = obj;
				localDic = null;
			},delegate(string msg){				BLDebug.LogError("TblfightDamageenlarge4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		// setserverconfig
		public static void syncServerConfig(TblfightDamageenlarge4ProtoArray arr)
		{
			// A null argument changes nothing.
			if(arr != null)
			{
				localArray = arr;
				// An existing dictionary is cleared and refilled, so only ids from arr remain.
				if(localDic == null)
				{
					localDic = new Dictionary<int, TblfightDamageenlarge4Proto>();
				}else{
					localDic.Clear();
				}
				
				for (int i = 0; i < arr.tblfightDamageenlargeItems.Count; i++)
				{
					TblfightDamageenlarge4Proto item = arr.tblfightDamageenlargeItems[i];
					// Assignment means a repeated id overwrites the earlier one. Ids 3, 3, 9 leave
					// keys 3 and 9, with 3 holding the second row.
					localDic[item.id] = item;
				}
			}
			
			
		}
				
		/// <summary>
		/// 获得一个列表，来源于TblfightDamageenlarge4ProtoArray的tblfightDamageenlargeItems属性
		/// </summary>
		/// <returns></returns>
		public static List<TblfightDamageenlarge4Proto> GetList()
		{
			// Items of the cached array. With nothing cached, these are the items of an empty
			// array created for this call.
			TblfightDamageenlarge4ProtoArray tblfightDamageenlarge4ProtoArrayFromCsvFile = loadTblfightDamageenlarge4ProtoArrayFromCsvFile();
			return tblfightDamageenlarge4ProtoArrayFromCsvFile.tblfightDamageenlargeItems;
		}
		
		/// <summary>
		/// 根据ID取出TblfightDamageenlarge4Proto对象，即tblfightDamageenlargeItems元素
		/// </summary>
		/// <param name="idTmp"></param>
		public static TblfightDamageenlarge4Proto GetById(int idTmp)
		{
			// The dictionary is used only when it exists and has at least one entry. A miss here
			// still goes on to the scan below.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TblfightDamageenlarge4Proto temp = null;
				if(localDic.TryGetValue(idTmp,out temp)){
				   return temp;
				}
			}
			
			
		
			// The scan applies the -1000 default. An id of 8 with no row returns the -1000 row if
			// one exists, else null.
			TblfightDamageenlarge4ProtoArray tblfightDamageenlarge4ProtoArrayFromCsvFile = loadTblfightDamageenlarge4ProtoArrayFromCsvFile();
			TblfightDamageenlarge4Proto tblfightDamageenlarge4ProtoById = getTblfightDamageenlarge4ProtobyId(tblfightDamageenlarge4ProtoArrayFromCsvFile,idTmp);
			return tblfightDamageenlarge4ProtoById;
		}
		
		/// <summary>
		/// 根据用户户传入的查询要求来取得满足查询条件的TblfightDamageenlarge4Proto对象，即tblfightDamageenlargeItems元素
		/// </summary>
		/// <returns></returns>
		public static TblfightDamageenlarge4Proto GetBy(Func<TblfightDamageenlarge4Proto, bool> compareFunc )
		{
			// First row in stored order for which compareFunc is true, or null.
			TblfightDamageenlarge4ProtoArray array = loadTblfightDamageenlarge4ProtoArrayFromCsvFile();
			TblfightDamageenlarge4Proto tblfightDamageenlarge4Proto = getTblfightDamageenlarge4Proto(array,compareFunc);
			return tblfightDamageenlarge4Proto;
		}
		
		
		/// <summary>
		/// 该id对应的TblfightDamageenlarge4Proto在TblfightDamageenlarge4ProtoArray对象的tblfightDamageenlargeItems数组列表中是否存在
		/// </summary>
		/// <param name="idTmp"></param>
		public static bool ExistsById(int idTmp)
		{
			TblfightDamageenlarge4ProtoArray tblfightDamageenlarge4ProtoArrayFromCsvFile = loadTblfightDamageenlarge4ProtoArrayFromCsvFile();
			// Reports true for any id as long as a row with id -1000 is present, since that row
			// stands in for missing ids.
			bool isExists = ExistsTblfightDamageenlarge4ProtoById(tblfightDamageenlarge4ProtoArrayFromCsvFile,idTmp);
			return isExists;
		}
		
		/// <summary>
		/// 根据用户户传入的查询要求来取得满足查询条件的TblfightDamageenlarge4Proto对象是否在TblfightDamageenlarge4ProtoArray对象的tblfightDamageenlargeItems数组列表中存在
		/// </summary>
		public static bool ExistsBy(Func<TblfightDamageenlarge4Proto, bool> compareFunc)
		{
			TblfightDamageenlarge4ProtoArray array = loadTblfightDamageenlarge4ProtoArrayFromCsvFile();
			// Any matching row makes this true, except when the predicate only accepts a null
			// entry, which comes back as null.
			return getTblfightDamageenlarge4Proto(array,compareFunc) != null;
		}
		
		
		/// <summary>
		/// 获取TblfightDamageenlarge4ProtoArray对象，该TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据，数据来自任务给的Tblfight(战斗相关属性表)_Damageenlarge（系统伤害系数放大）.csv文件.
		/// </summary>
		/// <returns></returns>
		public static TblfightDamageenlarge4ProtoArray loadTblfightDamageenlarge4ProtoArrayFromCsvFile()
		{
			// A cached table always wins over the CSV path.
			if(localArray != null){
				return localArray;
			}
		
			string path = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Damageenlarge（系统伤害系数放大）.csv";
			// Not stored, so repeated calls before caching each create a separate empty array.
			TblfightDamageenlarge4ProtoArray tblfightDamageenlarge4ProtoArrayFromCsvFile = loadTblfightDamageenlarge4ProtoArrayFromCsvFile(path);
			
			return tblfightDamageenlarge4ProtoArrayFromCsvFile;
		}
		
		
		/// <summary>
		/// 获取TblfightDamageenlarge4ProtoArray对象，该TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据，数据来自任务给的Tblfight(战斗相关属性表)_Damageenlarge（系统伤害系数放大）.csv文件.
		/// </summary>
		/// <returns></returns>
		public static TblfightDamageenlarge4ProtoArray loadTblfightDamageenlarge4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null){
				return localArray;
			}
			//读取配置
			string path = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Damageenlarge（系统伤害系数放大）.csv";
			// Stores the array, so later reads and GetList share one instance. localDic is not
			// built here.
			localArray = loadTblfightDamageenlarge4ProtoArrayFromCsvFile(path);
			return localArray;
		}
		
		/// <summary>
		/// 返回一个新的空TblfightDamageenlarge4ProtoArray对象，csvFilePath参数未被读取.
		/// </summary>
		/// <param name="csvFilePath">csv文件地址.</param>
		/// <returns></returns>
		public static TblfightDamageenlarge4ProtoArray loadTblfightDamageenlarge4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// csvFilePath is never read; an empty array is always returned.
			TblfightDamageenlarge4ProtoArray array = new TblfightDamageenlarge4ProtoArray ();

			return array;
		}
		
		
		/// <summary>
		/// 根据id获取TblfightDamageenlarge4Proto对象，该TblfightDamageenlarge4Proto对象来自数据TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据tblfightDamageenlargeItems.
		/// </summary>
		/// <param name="tcpa">来自数据TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据tblfightDamageenlargeItems.</param>
		/// <param name="idTmp">传来的字段tblfightDamageenlarge.id</param>
		/// <returns></returns>
		public static TblfightDamageenlarge4Proto getTblfightDamageenlarge4ProtobyId(TblfightDamageenlarge4ProtoArray tcpa,int idTmp)
		{
			// The first pass matches the exact id. A second pass, only on a miss, returns the
			// -1000 row as a default.
			TblfightDamageenlarge4Proto tblfightDamageenlarge4Proto = getTblfightDamageenlarge4Proto(tcpa, delegate(TblfightDamageenlarge4Proto tcp) { return tcp != null && tcp.id == idTmp; });
			if(tblfightDamageenlarge4Proto == null){
				tblfightDamageenlarge4Proto = getTblfightDamageenlarge4Proto(tcpa, delegate(TblfightDamageenlarge4Proto tcp) { return tcp != null && tcp.id == -1000; });
			}
			return tblfightDamageenlarge4Proto;
		}
		
		/// <summary>
		/// 判断数据TblfightDamageenlarge4ProtoArray对象tblfightDamageenlarge是否存在
		/// </summary>
		/// <param name="tcpa">来自数据TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据tblfightDamageenlargeItems.</param>
		/// <param name="idTmp">传来的字段tblfightDamageenlarge.id</param>
		/// <returns></returns>
		public static bool ExistsTblfightDamageenlarge4ProtoById(TblfightDamageenlarge4ProtoArray tcpa,int idTmp)
		{
			TblfightDamageenlarge4Proto tblfightDamageenlarge4Proto = getTblfightDamageenlarge4Proto(tcpa, delegate(TblfightDamageenlarge4Proto tcp) { return tcp != null && tcp.id == idTmp; });
			if(tblfightDamageenlarge4Proto == null){
				tblfightDamageenlarge4Proto = getTblfightDamageenlarge4Proto(tcpa, delegate(TblfightDamageenlarge4Proto tcp) { return tcp != null && tcp.id == -1000; });
			}
			return tblfightDamageenlarge4Proto != null;
		}
		
		/// <summary>
		/// 得到满足用户查询要求的TblfightDamageenlarge4Proto对象
		/// </summary>
		/// <param name="tcpa">来自数据TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据tblfightDamageenlargeItems.</param>
		/// <param name="compareFunc">用户传的满足tblfightDamageenlarge的查询要求.</param>
		/// <returns></returns>
		public static TblfightDamageenlarge4Proto getTblfightDamageenlarge4Proto(TblfightDamageenlarge4ProtoArray tcpa, Func<TblfightDamageenlarge4Proto, bool> compareFunc)
		{
			// Null array, null item list or null predicate all give null.
			if (tcpa == null || tcpa.tblfightDamageenlargeItems == null || compareFunc == null)
				return null;
		
			// Returns at the first match, so the earliest of duplicate rows is the one returned.
			for(int i = 0; i<tcpa.tblfightDamageenlargeItems.Count;i++){
				TblfightDamageenlarge4Proto val = tcpa.tblfightDamageenlargeItems[i];
				if(compareFunc(val))
					return val;
			}
			return null;
		}
		
		/// <summary>
		/// 得到满足用户查询要求的TblfightDamageenlarge4Proto对象集合
		/// </summary>
		/// <param name="tcpa">来自数据TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据tblfightDamageenlargeItems.</param>
		/// <param name="compareFunc">用户传的满足tblfightDamageenlarge的查询要求.</param>
		/// <returns></returns>
		public static List<TblfightDamageenlarge4Proto> getTblfightDamageenlarge4ProtoList(TblfightDamageenlarge4ProtoArray tcpa, Func<TblfightDamageenlarge4Proto, bool> compareFunc)
		{
			// Returns null for invalid inputs but an empty list when nothing matches.
			if (tcpa == null || tcpa.tblfightDamageenlargeItems == null || compareFunc == null)
				return null;
		
			List<TblfightDamageenlarge4Proto> TblfightDamageenlarge4ProtoList = new List<TblfightDamageenlarge4Proto>();
			for(int i = 0; i<tcpa.tblfightDamageenlargeItems.Count;i++){
				TblfightDamageenlarge4Proto val = tcpa.tblfightDamageenlargeItems[i];
				if(compareFunc(val))
					TblfightDamageenlarge4ProtoList.Add(val);
			}
			return TblfightDamageenlarge4ProtoList;
		}
		
		/// <summary>
		/// 用来克隆一个新的tblfightDamageenlarge
		/// </summary>
		/// <param name="src">克隆源对象，来自数据TblfightDamageenlarge4ProtoArray对象管理所有该对象类型数据tblfightDamageenlargeItems.</param>
		/// <returns></returns>
		public static TblfightDamageenlarge4Proto CloneTblfightDamageenlarge4Proto(TblfightDamageenlarge4Proto src)
		{
			if (src == null)
				return null;
			// Copies the four named fields into a new instance; anything else keeps its default
			// value.
			return new TblfightDamageenlarge4Proto{ 
			added_time_long = src.added_time_long
			,id = src.id
			,systemName = src.systemName
			,enlargeXishu = src.enlargeXishu
			}; 
		}

		
		/// <summary>
		/// 保存好ProtoBuf的对象到StreamingAssets/ProtoBufBytes/TblfightDamageenlarge4ProtoArray.bytes文件
		/// </summary>
		/// <param name="tcpa">ProtoBuf的对象.</param>
		public static void saveProtobufBytes(TblfightDamageenlarge4ProtoArray tcpa){
			// Writing is skipped entirely on Android and iOS.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// The caller's own object gets lastUpdateTime set to 0, so the saved bytes store 0
			// there.
			tcpa.lastUpdateTime = 0;//保存时候置空时间
			string localPath = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightDamageenlarge4ProtoArray.bytes";
			FileInfo fi = new FileInfo(localPath);
			string savepath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："+tcpa.tblfightDamageenlargeItems.Count+ localPath + "|"+savepath);
			// The serialized array goes to the same StreamingAssets file that mobile builds load.
			byte[] all_Bytes = ProtoBufUtil.ProtoBufToBytes (tcpa);
			
			FileUtil.WriteAllBytes(localPath,all_Bytes);
		}
		
		
		
		/// <summary>
		/// 加载ProtoBuf的对象
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功回调.</param>
		/// <param name="failCallBack">加载失败回调.</param>
		public static void loadProtobufBytes(Action<TblfightDamageenlarge4ProtoArray>loadSuccCallBack, Action<string> failCallBack)
		{
			
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){

				string fileLoadPath = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightDamageenlarge4ProtoArray.bytes";
				if(!fileLoadPath.Contains("://")){
					fileLoadPath ="file://"+ fileLoadPath;
				}
				// Success and failure callbacks pass through to the loader unchanged.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightDamageenlarge4ProtoArray>(fileLoadPath,loadSuccCallBack,failCallBack);
			}else{//windows
	
				//读取配置
				TblfightDamageenlarge4ProtoArray obj = loadTblfightDamageenlarge4ProtoArrayFromCsvFile();
			
				
				
				
				// Outside mobile, obj comes from the cache or is a new empty array; no bytes file
				// is read.
				if(obj != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack.Invoke(obj);
					}
				}else{
					
					if(failCallBack != null)
					{
						failCallBack.Invoke("obj is null");
					}
				}
			}
		}
	}
}
