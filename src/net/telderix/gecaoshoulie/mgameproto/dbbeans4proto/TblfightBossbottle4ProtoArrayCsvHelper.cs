/*
 * Serves TblfightBossbottle4Proto rows from a TblfightBossbottle4ProtoArray held in one static
 * cache that every method shares. The cache is filled in one of two ways. syncServerConfig stores
 * the array and also builds an id dictionary. loadBytesOnAndroidOrIOS, on Android and iOS, reads a
 * serialized bytes file from StreamingAssets; on other platforms it gets back whatever is cached,
 * or a new empty array. Id lookups use the dictionary when it has entries and otherwise scan the
 * item list, falling back to the row with id -1000 when the id is absent. saveProtobufBytes writes
 * an array to that bytes file, outside mobile builds only.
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
	public class TblfightBossbottle4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Cached table shared by every lookup. While it is null, each read gets a freshly created
		/// empty array instead.
		/// </summary>
		private static TblfightBossbottle4ProtoArray localArray = null;
		/// <summary>
		/// Id index filled only by syncServerConfig. GetById uses it only when it is non-null and
		/// non-empty.
		/// </summary>
		private static Dictionary<int, TblfightBossbottle4Proto> localDic = null;
		/// <summary>
		/// Loads the array through loadProtobufBytes and caches it on success; on failure only an
		/// error is logged. Only localArray is replaced here, so localDic keeps whatever
		/// syncServerConfig last put into it.
		/// </summary>
		private static HashSet<int> notExistIdList = new HashSet<int>();		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TblfightBossbottle4ProtoArray obj){				localArray = obj;
			},delegate(string msg){				BLDebug.LogError("TblfightBossbottle4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		// setserverconfig
		public static void syncServerConfig(TblfightBossbottle4ProtoArray arr)
		{
			// A null array is ignored, so the current cache and dictionary stay as they were.
			if(arr != null)
			{
				localArray = arr;
				// The dictionary is reused and cleared rather than replaced, so rows from an
				// earlier sync never linger next to the new ones.
				if(localDic == null)
				{
					localDic = new Dictionary<int, TblfightBossbottle4Proto>();
				}else{
					localDic.Clear();
				}
				
				for (int i = 0; i < arr.tblfightBossbottleItems.Count; i++)
				{
					TblfightBossbottle4Proto item = arr.tblfightBossbottleItems[i];
					// Indexing assigns rather than adds, so duplicate ids keep the last row. For
					// example, ids 5, 7, 5 give two keys, with 5 mapping to the third item.
					localDic[item.id] = item;
				}
			}
			
			
		}
				
		/// <summary>
		/// 获得一个列表，来源于TblfightBossbottle4ProtoArray的tblfightBossbottleItems属性
		/// </summary>
		/// <returns></returns>
		public static List<TblfightBossbottle4Proto> GetList()
		{
			// Returns the items of the cached array. Before anything is cached, it returns the
			// items of a new empty array made for this call.
			TblfightBossbottle4ProtoArray tblfightBossbottle4ProtoArrayFromCsvFile = loadTblfightBossbottle4ProtoArrayFromCsvFile();
			return tblfightBossbottle4ProtoArrayFromCsvFile.tblfightBossbottleItems;
		}
		
		/// <summary>
		/// 根据ID取出TblfightBossbottle4Proto对象，即tblfightBossbottleItems元素
		/// </summary>
		/// <param name="idTmp"></param>
		public static TblfightBossbottle4Proto GetById(int idTmp)
		{
			// Fast path. A dictionary miss does not return null; it falls through to the list scan
			// below, which applies the -1000 fallback.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TblfightBossbottle4Proto temp = null;
				if(localDic.TryGetValue(idTmp,out temp)){
				   return temp;
				}
			}
			
			
		
			// For example, id 42 with no dictionary entry is scanned for; if no row has id 42, the
			// row with id -1000 is returned, or null if there is none.
			TblfightBossbottle4ProtoArray tblfightBossbottle4ProtoArrayFromCsvFile = loadTblfightBossbottle4ProtoArrayFromCsvFile();
			TblfightBossbottle4Proto tblfightBossbottle4ProtoById = getTblfightBossbottle4ProtobyId(tblfightBossbottle4ProtoArrayFromCsvFile,idTmp);
			return tblfightBossbottle4ProtoById;
		}
		
		/// <summary>
		/// 根据用户户传入的查询要求来取得满足查询条件的TblfightBossbottle4Proto对象，即tblfightBossbottleItems元素
		/// </summary>
		/// <returns></returns>
		public static TblfightBossbottle4Proto GetBy(Func<TblfightBossbottle4Proto, bool> compareFunc )
		{
			// Returns the first row in list order that satisfies compareFunc, or null.
			TblfightBossbottle4ProtoArray array = loadTblfightBossbottle4ProtoArrayFromCsvFile();
			TblfightBossbottle4Proto tblfightBossbottle4Proto = getTblfightBossbottle4Proto(array,compareFunc);
			return tblfightBossbottle4Proto;
		}
		
		
		/// <summary>
		/// 该id对应的TblfightBossbottle4Proto在TblfightBossbottle4ProtoArray对象的tblfightBossbottleItems数组列表中是否存在
		/// </summary>
		/// <param name="idTmp"></param>
		public static bool ExistsById(int idTmp)
		{
			TblfightBossbottle4ProtoArray tblfightBossbottle4ProtoArrayFromCsvFile = loadTblfightBossbottle4ProtoArrayFromCsvFile();
			// Because of the -1000 fallback, this is also true for an id that is absent whenever a
			// row with id -1000 exists.
			bool isExists = ExistsTblfightBossbottle4ProtoById(tblfightBossbottle4ProtoArrayFromCsvFile,idTmp);
			return isExists;
		}
		
		/// <summary>
		/// 根据用户户传入的查询要求来取得满足查询条件的TblfightBossbottle4Proto对象是否在TblfightBossbottle4ProtoArray对象的tblfightBossbottleItems数组列表中存在
		/// </summary>
		public static bool ExistsBy(Func<TblfightBossbottle4Proto, bool> compareFunc)
		{
			TblfightBossbottle4ProtoArray array = loadTblfightBossbottle4ProtoArrayFromCsvFile();
			// True when some row matches. A predicate that accepts only a null entry still yields
			// false, because the matched value is null.
			return getTblfightBossbottle4Proto(array,compareFunc) != null;
		}
		
		
		/// <summary>
		/// 获取TblfightBossbottle4ProtoArray对象，该TblfightBossbottle4ProtoArray对象管理所有该对象类型数据，数据来自任务给的Tblfight(战斗相关属性表)_Bossbottle(血瓶蓝瓶掉落).csv文件.
		/// </summary>
		/// <returns></returns>
		public static TblfightBossbottle4ProtoArray loadTblfightBossbottle4ProtoArrayFromCsvFile()
		{
			// Once a table is cached, the CSV path is never consulted.
			if(localArray != null){
				return localArray;
			}
		
			string path = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Bossbottle(血瓶蓝瓶掉落).csv";
			// The result is not stored in localArray, so each call made before caching returns a
			// different empty array.
			TblfightBossbottle4ProtoArray tblfightBossbottle4ProtoArrayFromCsvFile = loadTblfightBossbottle4ProtoArrayFromCsvFile(path);
			
			return tblfightBossbottle4ProtoArrayFromCsvFile;
		}
		
		
		/// <summary>
		/// 获取TblfightBossbottle4ProtoArray对象，该TblfightBossbottle4ProtoArray对象管理所有该对象类型数据，数据来自任务给的Tblfight(战斗相关属性表)_Bossbottle(血瓶蓝瓶掉落).csv文件.
		/// </summary>
		/// <returns></returns>
		public static TblfightBossbottle4ProtoArray loadTblfightBossbottle4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null){
				return localArray;
			}
			//读取配置
			string path = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Bossbottle(血瓶蓝瓶掉落).csv";
			// Unlike the parameterless loader, this stores the result, so later reads share it.
			// GetById still scans, because localDic stays unset.
			localArray = loadTblfightBossbottle4ProtoArrayFromCsvFile(path);
			return localArray;
		}
		
		/// <summary>
		/// 返回一个新的空TblfightBossbottle4ProtoArray对象，csvFilePath参数未被读取.
		/// </summary>
		/// <param name="csvFilePath">csv文件地址.</param>
		/// <returns></returns>
		public static TblfightBossbottle4ProtoArray loadTblfightBossbottle4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// The path is not read; the caller always receives a new array with no rows loaded.
			TblfightBossbottle4ProtoArray array = new TblfightBossbottle4ProtoArray ();

			return array;
		}
		
		
		/// <summary>
		/// 根据id获取TblfightBossbottle4Proto对象，该TblfightBossbottle4Proto对象来自数据TblfightBossbottle4ProtoArray对象管理所有该对象类型数据tblfightBossbottleItems.
		/// </summary>
		/// <param name="tcpa">来自数据TblfightBossbottle4ProtoArray对象管理所有该对象类型数据tblfightBossbottleItems.</param>
		/// <param name="idTmp">传来的字段tblfightBossbottle.id</param>
		/// <returns></returns>
		public static TblfightBossbottle4Proto getTblfightBossbottle4ProtobyId(TblfightBossbottle4ProtoArray tcpa,int idTmp)
		{
			// Two linear passes. The first looks for the exact id; the second runs only on a miss
			// and looks for id -1000 as a default row.
			TblfightBossbottle4Proto tblfightBossbottle4Proto = getTblfightBossbottle4Proto(tcpa, delegate(TblfightBossbottle4Proto tcp) { return tcp != null && tcp.id == idTmp; });
			if(tblfightBossbottle4Proto == null){
				tblfightBossbottle4Proto = getTblfightBossbottle4Proto(tcpa, delegate(TblfightBossbottle4Proto tcp) { return tcp != null && tcp.id == -1000; });
			}
			return tblfightBossbottle4Proto;
		}
		
		/// <summary>
		/// 判断数据TblfightBossbottle4ProtoArray对象tblfightBossbottle是否存在
		/// </summary>
		/// <param name="tcpa">来自数据TblfightBossbottle4ProtoArray对象管理所有该对象类型数据tblfightBossbottleItems.</param>
		/// <param name="idTmp">传来的字段tblfightBossbottle.id</param>
		/// <returns></returns>
		public static bool ExistsTblfightBossbottle4ProtoById(TblfightBossbottle4ProtoArray tcpa,int idTmp)
		{
			TblfightBossbottle4Proto tblfightBossbottle4Proto = getTblfightBossbottle4Proto(tcpa, delegate(TblfightBossbottle4Proto tcp) { return tcp != null && tcp.id == idTmp; });
			if(tblfightBossbottle4Proto == null){
				tblfightBossbottle4Proto = getTblfightBossbottle4Proto(tcpa, delegate(TblfightBossbottle4Proto tcp) { return tcp != null && tcp.id == -1000; });
			}
			return tblfightBossbottle4Proto != null;
		}
		
		/// <summary>
		/// 得到满足用户查询要求的TblfightBossbottle4Proto对象
		/// </summary>
		/// <param name="tcpa">来自数据TblfightBossbottle4ProtoArray对象管理所有该对象类型数据tblfightBossbottleItems.</param>
		/// <param name="compareFunc">用户传的满足tblfightBossbottle的查询要求.</param>
		/// <returns></returns>
		public static TblfightBossbottle4Proto getTblfightBossbottle4Proto(TblfightBossbottle4ProtoArray tcpa, Func<TblfightBossbottle4Proto, bool> compareFunc)
		{
			// Any null input yields null rather than an exception.
			if (tcpa == null || tcpa.tblfightBossbottleItems == null || compareFunc == null)
				return null;
		
			// Scans in stored order and stops at the first hit, so among duplicates the earliest
			// row wins. This differs from the dictionary, where the last row wins.
			for(int i = 0; i<tcpa.tblfightBossbottleItems.Count;i++){
				TblfightBossbottle4Proto val = tcpa.tblfightBossbottleItems[i];
				if(compareFunc(val))
					return val;
			}
			return null;
		}
		
		/// <summary>
		/// 得到满足用户查询要求的TblfightBossbottle4Proto对象集合
		/// </summary>
		/// <param name="tcpa">来自数据TblfightBossbottle4ProtoArray对象管理所有该对象类型数据tblfightBossbottleItems.</param>
		/// <param name="compareFunc">用户传的满足tblfightBossbottle的查询要求.</param>
		/// <returns></returns>
		public static List<TblfightBossbottle4Proto> getTblfightBossbottle4ProtoList(TblfightBossbottle4ProtoArray tcpa, Func<TblfightBossbottle4Proto, bool> compareFunc)
		{
			// Null inputs give null, while valid inputs with no matches give an empty list;
			// callers must handle both.
			if (tcpa == null || tcpa.tblfightBossbottleItems == null || compareFunc == null)
				return null;
		
			List<TblfightBossbottle4Proto> TblfightBossbottle4ProtoList = new List<TblfightBossbottle4Proto>();
			for(int i = 0; i<tcpa.tblfightBossbottleItems.Count;i++){
				TblfightBossbottle4Proto val = tcpa.tblfightBossbottleItems[i];
				if(compareFunc(val))
					TblfightBossbottle4ProtoList.Add(val);
			}
			return TblfightBossbottle4ProtoList;
		}
		
		/// <summary>
		/// 用来克隆一个新的tblfightBossbottle
		/// </summary>
		/// <param name="src">克隆源对象，来自数据TblfightBossbottle4ProtoArray对象管理所有该对象类型数据tblfightBossbottleItems.</param>
		/// <returns></returns>
		public static TblfightBossbottle4Proto CloneTblfightBossbottle4Proto(TblfightBossbottle4Proto src)
		{
			if (src == null)
				return null;
			// Builds a new instance by assigning each listed field from src. Any member not named
			// in the initializer keeps the new instance's default.
			return new TblfightBossbottle4Proto{ 
			added_time_long = src.added_time_long
			,id = src.id
			,hpJiedian1 = src.hpJiedian1
			,xueping1 = src.xueping1
			,lanping1 = src.lanping1
			,hpJiedian2 = src.hpJiedian2
			,xueping2 = src.xueping2
			,lanping2 = src.lanping2
			,hpJiedian3 = src.hpJiedian3
			,xueping3 = src.xueping3
			,lanping3 = src.lanping3
			,hpJiedian4 = src.hpJiedian4
			,xueping4 = src.xueping4
			,lanping4 = src.lanping4
			,hpJiedian5 = src.hpJiedian5
			,xueping5 = src.xueping5
			,lanping5 = src.lanping5
			,hpJiedian6 = src.hpJiedian6
			,xueping6 = src.xueping6
			,lanping6 = src.lanping6
			,hpJiedian7 = src.hpJiedian7
			,xueping7 = src.xueping7
			,lanping7 = src.lanping7
			,hpJiedian8 = src.hpJiedian8
			,xueping8 = src.xueping8
			,lanping8 = src.lanping8
			,hpJiedian9 = src.hpJiedian9
			,xueping9 = src.xueping9
			,lanping9 = src.lanping9
			,hpJiedian10 = src.hpJiedian10
			,xueping10 = src.xueping10
			,lanping10 = src.lanping10
			,hpJiedian11 = src.hpJiedian11
			,xueping11 = src.xueping11
			,lanping11 = src.lanping11
			,hpJiedian12 = src.hpJiedian12
			,xueping12 = src.xueping12
			,lanping12 = src.lanping12
			,hpJiedian13 = src.hpJiedian13
			,xueping13 = src.xueping13
			,lanping13 = src.lanping13
			,hpJiedian14 = src.hpJiedian14
			,xueping14 = src.xueping14
			,lanping14 = src.lanping14
			,hpJiedian15 = src.hpJiedian15
			,xueping15 = src.xueping15
			,lanping15 = src.lanping15
			,hpJiedian16 = src.hpJiedian16
			,xueping16 = src.xueping16
			,lanping16 = src.lanping16
			,hpJiedian17 = src.hpJiedian17
			,xueping17 = src.xueping17
			,lanping17 = src.lanping17
			,hpJiedian18 = src.hpJiedian18
			,xueping18 = src.xueping18
			,lanping18 = src.lanping18
			,hpJiedian19 = src.hpJiedian19
			,xueping19 = src.xueping19
			,lanping19 = src.lanping19
			,hpJiedian20 = src.hpJiedian20
			,xueping20 = src.xueping20
			,lanping20 = src.lanping20
			,diaoluofanwei = src.diaoluofanwei
			}; 
		}

		
		/// <summary>
		/// 保存好ProtoBuf的对象到StreamingAssets/ProtoBufBytes/TblfightBossbottle4ProtoArray.bytes文件
		/// </summary>
		/// <param name="tcpa">ProtoBuf的对象.</param>
		public static void saveProtobufBytes(TblfightBossbottle4ProtoArray tcpa){
			// Mobile builds never write, so this returns without touching tcpa.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Zeroes lastUpdateTime on the caller's object itself, before serializing, so the
			// written bytes carry 0 for it.
			tcpa.lastUpdateTime = 0;//保存时候置空时间
			string localPath = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightBossbottle4ProtoArray.bytes";
			FileInfo fi = new FileInfo(localPath);
			// The full path is used only in the log line below.
			string savepath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："+tcpa.tblfightBossbottleItems.Count+ localPath + "|"+savepath);
			// Serializes the whole array, items included, and writes it to the same
			// StreamingAssets path that loadProtobufBytes reads on mobile.
			byte[] all_Bytes = ProtoBufUtil.ProtoBufToBytes (tcpa);
			
			FileUtil.WriteAllBytes(localPath,all_Bytes);
		}
		
		
		
		/// <summary>
		/// 加载ProtoBuf的对象
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功回调.</param>
		/// <param name="failCallBack">加载失败回调.</param>
		public static void loadProtobufBytes(Action<TblfightBossbottle4ProtoArray>loadSuccCallBack, Action<string> failCallBack)
		{
			
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){

				string fileLoadPath = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightBossbottle4ProtoArray.bytes";
				if(!fileLoadPath.Contains("://")){
					fileLoadPath ="file://"+ fileLoadPath;
				}
				// The callbacks are handed straight to the loader, which decides when and whether
				// each runs.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightBossbottle4ProtoArray>(fileLoadPath,loadSuccCallBack,failCallBack);
			}else{//windows
	
				//读取配置
				TblfightBossbottle4ProtoArray obj = loadTblfightBossbottle4ProtoArrayFromCsvFile();
			
				
				
				
				// Off mobile, no bytes file is read: obj is the cached array, or a new empty one
				// when nothing is cached.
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
