using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;
using net.core.config;
using net.core.util;
using System.IO;

// 此类为单个对象元素的方法助手类,该类的命名是csv文件的名称
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	
	public class TuserQuavelor4ProtoArrayCsvHelper
	{
		
		#region 执行相关的属性 ##################################################这部分属性每个类都不一样
		
		/// <summary>
		/// 两个加载完成后回调(一般耗时加载有此回调)
		/// </summary>
		private static Action<TuserQuavelor4ProtoArray> loadSuccCallBack;
		
		private static Action<string> failCallBack;
		
		/// <summary>
		/// 查询相关的
		/// </summary>
		static Func<TuserQuavelor4Proto ,bool> searchFuncTuserQuavelor4ProtobyId = null;
		
		/// <summary>
		/// 持久化存储相关的
		/// </summary>
		static Func<TuserQuavelor4Proto ,bool> persistentFuncTuserQuavelor4ProtobyId = null;
		
		// 本地加载相关的，正式运行时设为TuserQuavelor4ProtoArray.bytes
		private static TuserQuavelor4ProtoArray localArray = null;
		
		// 为BL多加的一层静态缓存
		private static Dictionary<string, TuserQuavelor4Proto> localDic = null;
		
		// 用于提升效率的历史问题集合
		private static HashSet<string> notExistIdList = new HashSet<string> ();
		
		
		/// <summary>
		/// android或IOS端的获取本地csv配置数据的入口方法(其他类部要调取csv配置数据就调此方法)
		/// </summary>
		public static void loadBytesOnAndroidOrIOS ()
		{
			loadProtobufBytes (delegate(TuserQuavelor4ProtoArray obj) {
				// Sets only localArray, leaving localDic unbuilt, so GetById after this load uses
				// the linear scan.
				localArray = obj;
				
				
			}, delegate(string msg) {
				BLDebug.LogError ("TuserQuavelor4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		/// <summary>
		/// 同步服务器的最新配置数据
		/// </summary>
		public static void syncServerConfig(TuserQuavelor4ProtoArray arr){
			
			if (arr != null) {
				// A null arr is ignored, leaving the previous array and dictionary in place.
				localArray = arr;
				
				// 本地大内存的key-value化
				if (localDic == null) {
					localDic = new Dictionary<string, TuserQuavelor4Proto> ();
				} else {
					// Clear, not a new instance, keeps one dictionary; records left from a
					// previous sync must not survive into this one.
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tuserQuavelorItems.Count; i++) {
					TuserQuavelor4Proto tcp = arr.tuserQuavelorItems [i];
					// Indexer assignment, not Add: if two items share a quavelorUnid the later one
					// wins and no exception is thrown.
					localDic [tcp.quavelorUnid] = tcp;
				}
				
			}
		}
		#endregion ############################### 执行相关的属性
		
		/// <summary>
		/// 获取数据
		/// </summary>
		/// <returns>The list.</returns>
		public static List<TuserQuavelor4Proto> GetList(){
			// Callers get the cached list itself, not a copy, so adding or removing items changes
			// what every later lookup sees.
			return loadTuserQuavelor4ProtoArrayFromCsvFile ().tuserQuavelorItems;
		}
		
		
		/// <summary>
		/// 根据Id获取对应的TuserQuavelor4Proto类
		/// </summary>
		/// <returns>The I d.</returns>
		public static TuserQuavelor4Proto GetById(string quavelorUnidTmp)
		{
			// 先在大缓存里面尝试获取
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TuserQuavelor4Proto result = null;
				// A hit in localDic returns at once; a miss falls through to the linear scan,
				// which can still return the record keyed "null" as a default.
				if (localDic.TryGetValue (quavelorUnidTmp, out result)) {
					return result;
				}
			}
			
			// 再通过小缓存及服务器配置数据中查询获取
			return getTuserQuavelor4ProtobyId(loadTuserQuavelor4ProtoArrayFromCsvFile(),quavelorUnidTmp);
		}
		
		
		/// <summary>
		/// 根据委托通用获取对象的方法
		/// </summary>
		/// <returns>The by.</returns>
		public static TuserQuavelor4Proto GetBy(Func<TuserQuavelor4Proto,bool> compareFunc)
		{
			return getTuserQuavelor4Proto(loadTuserQuavelor4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		/// <summary>
		/// 根据委托通用判断对象是否存在的方法
		/// </summary>
		/// <returns>The by.</returns>
		public static bool ExistsBy(Func<TuserQuavelor4Proto,bool> compareFunc)
		{
			return getTuserQuavelor4Proto(loadTuserQuavelor4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		
		/// <summary>
		/// 根据Id判断TuserQuavelor4Proto类是否存在
		/// </summary>
		/// <returns>The by identifier.</returns>
		/// <param name="quavelorUnidTmp">Quavelor unid temp.</param>
		public static bool ExistsById(string quavelorUnidTmp)
		{
			return ExistsTuserQuavelor4ProtoById(loadTuserQuavelor4ProtoArrayFromCsvFile(),quavelorUnidTmp);
		}
		
		/// <summary>
		/// 获取本地的数组配置对象，此方法不用外部调用
		/// </summary>
		/// <returns>The char bag array from csv file.</returns>
		public static TuserQuavelor4ProtoArray loadTuserQuavelor4ProtoArrayFromCsvFile ()
		{
			if (localArray != null) { // 优先返回直接缓存的数据数组
				return localArray;
			}
			// 这里走开发环境下的编辑器加载方式
			string csvFilePath = "/csvfiles/Public/World/TUser(用户信息)_Quavelor(quavelor用户信息).csv";
			
			return loadTuserQuavelor4ProtoArrayFromCsvFile (csvFilePath);
		}
		
		/// <summary>
		/// 获取本地的数组配置对象，此方法不用外部调用
		/// </summary>
		/// <returns>The char bag array from csv file.</returns>
		public static TuserQuavelor4ProtoArray loadTuserQuavelor4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) { // 优先返回直接缓存的数据数组
				return localArray;
			}

			// 这里走开发环境下的编辑器加载方式
			string csvFilePath = "/csvfiles/Public/World/TUser(用户信息)_Quavelor(quavelor用户信息).csv";

            // Unlike the method above, this keeps the built array in localArray, so later loads
            // and GetList calls return it instead of building another.
            localArray = loadTuserQuavelor4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

        /// <summary>
        /// 获取本地的数组配置对象，此方法不用外部调用
        /// </summary>
        /// <returns>The char bag array from csv file.</returns>
        public static TuserQuavelor4ProtoArray loadTuserQuavelor4ProtoArrayFromCsvFile (string csvFilePath)
		{	
			// Only a new, empty array comes back: the path argument is never read, so the result
			// holds no records.
			TuserQuavelor4ProtoArray tcpa = new TuserQuavelor4ProtoArray ();
			return tcpa;
		}
		
		
		
		
		
		/// <summary>
		///  根据Id获取本地的配置对象  优先从服务器上下载的File缓存内存加载中去查询
		/// </summary>
		/// <returns>The zero bean by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="quavelorUnidTmp">Id temporary.</param>
		public static TuserQuavelor4Proto getTuserQuavelor4ProtobyId(TuserQuavelor4ProtoArray tcpa,string quavelorUnidTmp)
		{	
			// 先走标准模式
			TuserQuavelor4Proto result = getTuserQuavelor4Proto(tcpa,delegate(TuserQuavelor4Proto tcp) {
				// Uses string equality, so a null id matches only a record whose quavelorUnid is
				// also null, never the "null" default record.
				return tcp!=null && tcp.quavelorUnid == quavelorUnidTmp;
			});
			
			// 如果未找到再通过null进行默认值查找
			if(result==null) {
				// Fallback: a record whose id is the literal text "null" stands in for any id not
				// found, so GetById returns null only when no such record exists.
				result = getTuserQuavelor4Proto(tcpa,delegate(TuserQuavelor4Proto tcp) {
					// 通过字符"null"进行默认匹配
					return tcp!=null && tcp.quavelorUnid == "null";
				});
			}	
			
			return result;
		}
		
		
		/// <summary>
		///  根据Id判断本地的配置对象是否存在 优先从服务器上下载的File缓存内存加载中去查询
		/// </summary>
		/// <returns>The zero bean by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="quavelorUnidTmp">Id temporary.</param>
		public static bool ExistsTuserQuavelor4ProtoById(TuserQuavelor4ProtoArray tcpa,string quavelorUnidTmp)
		{	
			// 先走标准模式
			TuserQuavelor4Proto result = getTuserQuavelor4Proto(tcpa,delegate(TuserQuavelor4Proto tcp) {
				return tcp!=null && tcp.quavelorUnid == quavelorUnidTmp;
			});
			
			// 如果未找到再通过null进行默认值查找
			if(result==null) {
				// Because of this fallback, ExistsById returns true for any id whenever a
				// "null"-keyed record is present.
				result = getTuserQuavelor4Proto(tcpa,delegate(TuserQuavelor4Proto tcp) {
					// 通过字符"null"进行默认匹配
					return tcp!=null && tcp.quavelorUnid == "null";
				});
			}	
			
			// True means a record with this id or the "null" default record was found, not that
			// this exact id is present.
			return result!=null;
		}
		
		
		
		/// <summary>
		/// 获取本地的配置对象(通过委托传递的方式) 优先从服务器上下载的File缓存内存加载中去查询
		/// </summary>
		/// <returns>The zero bean by company delegate.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TuserQuavelor4Proto getTuserQuavelor4Proto(TuserQuavelor4ProtoArray tcpa,Func<TuserQuavelor4Proto ,bool> compareFunc)
		{
			// 先将本地的配置文件进行查找
			if (tcpa != null && tcpa.tuserQuavelorItems != null && compareFunc != null) {				
				// Returns the first match in list order; later items that also match are never
				// reached.
				for (int i = 0; i < tcpa.tuserQuavelorItems.Count; i++) {
					TuserQuavelor4Proto tcp = tcpa.tuserQuavelorItems [i];
					if (compareFunc (tcp)) {
						return tcp;
					}
				}
			}
			
			return null;
		}
		
		
		
		/// <summary>
		/// 获取本地的配置对象(通过委托传递的方式)集合 优先从服务器上下载的File缓存内存加载中去查询
		/// </summary>
		/// <returns>The zero bean by company delegate.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TuserQuavelor4Proto> getTuserQuavelor4ProtoList(TuserQuavelor4ProtoArray tcpa,Func<TuserQuavelor4Proto ,bool> compareFunc)
		{
			// 先将本地的配置文件进行查找
			if (tcpa != null && tcpa.tuserQuavelorItems != null && compareFunc != null) {
				
				List<TuserQuavelor4Proto> resultList = new List<TuserQuavelor4Proto>();
				for (int i = 0; i < tcpa.tuserQuavelorItems.Count; i++) {
					TuserQuavelor4Proto tcp = tcpa.tuserQuavelorItems [i];
					if (compareFunc (tcp)) {
						resultList.Add(tcp);
					}
				}
				
				return resultList;
			}
			
			// Null, not an empty list, when the array, its item list or the predicate is missing;
			// an empty list means nothing matched.
			return null;
		}
		
		
		
		/// <summary>
		/// 克隆出一个对象
		/// </summary>
		/// <param name="src">Source.</param>
		public static TuserQuavelor4Proto CloneTuserQuavelor4Proto(TuserQuavelor4Proto src)
		{
			// 先判断空---------
			if(null==src)
			{
				return null;
			}
			//-----------------
			
			return new TuserQuavelor4Proto(){
				added_time_long = src.added_time_long,
				quavelorUnid = src.quavelorUnid,
				gameUserId = src.gameUserId,
				firstLoginJson = src.firstLoginJson,
				lastLoginJson = src.lastLoginJson,
				firstLoginTimeLong = src.firstLoginTimeLong,
				lastLoginTimeLong = src.lastLoginTimeLong,
				firstLoginIp = src.firstLoginIp,
				lastLoginIp = src.lastLoginIp,
				firstLoginClientInfoJson = src.firstLoginClientInfoJson,
				lastLoginClientInfoJson = src.lastLoginClientInfoJson
			};
		}


		/// <summary>
		/// 从TuserQuavelor4ProtoArray.bytes中进行二进制对象序列化和反序列化的请求中使用
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TuserQuavelor4ProtoArray tcpa){
			
			// Device builds never write; this runs only on editor and desktop players, where the
			// streaming assets folder can be written.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			
			
			// 后台管理端及发布企业平台后此属性会被用于比较是否需要同步最新配置数据
			tcpa.lastUpdateTime = 0;
			
			// 对应Assets下的配置内部的地址(emulate模式下访问的本地地址)
			string _streamingAssetsTcpaBytes_path = Application.streamingAssetsPath + "/ProtoBufBytes/TuserQuavelor4ProtoArray.bytes";
			
			FileInfo fileInfo = new FileInfo(_streamingAssetsTcpaBytes_path);
			string fullName = fileInfo.FullName;
			// tcpa and its item list must be non-null here; the Count call throws otherwise.
			BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tuserQuavelorItems.Count + _streamingAssetsTcpaBytes_path + "|" + fullName);
			
			byte[] resultBytes = ProtoBufUtil.ProtoBufToBytes<TuserQuavelor4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(_streamingAssetsTcpaBytes_path,resultBytes);
		}
		
		
		/// <summary>
		/// 从TuserQuavelor4ProtoArray.bytes中进行二进制对象序列化和反序列化加载
		/// </summary>
		/// <param name="callback">Callback.</param>
		public static void loadProtobufBytes (Action<TuserQuavelor4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{	
			/* 内部通过网络Request请求加载 */
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				
				
				string _streamingAssetsTcpaBytes_path = Application.streamingAssetsPath + "/ProtoBufBytes/TuserQuavelor4ProtoArray.bytes";
				
				// 对应Assets下的配置内部的地址(emulate模式下访问的本地地址)
				if(!_streamingAssetsTcpaBytes_path.Contains("://"))
				{
					_streamingAssetsTcpaBytes_path = "file://" + _streamingAssetsTcpaBytes_path;
				}
				
				// 应该使用WWW的本地加载方式
				WWWResLoadUtil.loadProtoBufObjectByWWW<TuserQuavelor4ProtoArray>(_streamingAssetsTcpaBytes_path,loadSuccCallBack,failCallBack);
				
			}
			/* 本地（开发者模式Editor）无需加载  设计为不用等待时间直接返回*/
			else {
					// Outside devices this returns localArray if set, otherwise a new empty array,
					// so the success callback is the branch that runs.
					TuserQuavelor4ProtoArray tcpa = loadTuserQuavelor4ProtoArrayFromCsvFile();
					if(tcpa!=null){
						if(loadSuccCallBack!=null) {
							loadSuccCallBack(tcpa);
						}
					}else {
						if(failCallBack!=null){
							failCallBack("obj is null");
						}
					}
			}
			
		}
		
		
	}
	
}
