/*
 * Holds one process-wide copy of the robot name table and answers queries against it. Data arrives
 * through syncServerConfig, which sets localArray and fills an id dictionary, or through
 * loadBytesOnAndroidOrIOS, which sets only localArray. Queries otherwise go through
 * loadTrobotRecommend4ProtoArrayFromCsvFile, which returns the cached array or a new empty one. Id
 * lookups fall back to the row with id -1000 when the id is absent. saveProtobufBytes writes the
 * array as protobuf bytes under streamingAssetsPath, and loadProtobufBytes reads that file back on
 * Android and iOS.
 */
using System;
using System.IO;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrobotRecommend4ProtoArrayCsvHelper
    {
		/// <summary>
		/// Shared by every query. Once it is set, the no-argument loaders return it instead of
		/// building a new array.
		/// </summary>
		private static TrobotRecommend4ProtoArray localArray = null;
		/// <summary>
		/// Keyed by id and filled only by syncServerConfig. It stays null, or is reset to null
		/// after loadBytesOnAndroidOrIOS, in which case GetById scans localArray instead.
		/// </summary>
		private static Dictionary<int, TrobotRecommend4Proto> localDic = null;
		
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// 仅在Android/IOS中进行加载
		/// 跨平台的高速高性能二进制序列化库protobuf-net，主要用于网络传输，但是看到它也具有序列化到磁盘的能力。查阅了相关文献，找到protobuf-net的序列化方式，借此提升Unity载入资源的速度。
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){

			// On Android and iOS the array comes from the bytes file. Elsewhere loadProtobufBytes
			// passes back the no-argument loader's result, so if nothing was cached, a new empty
			// array becomes localArray. Failures are only logged and leave localArray unchanged.
			loadProtobufBytes(
                (TrobotRecommend4ProtoArray obj) => {
					// On success the array replaces localArray and the old dictionary is dropped.
					localArray = obj;                   
					localDic = null;
                },
                (string msg) => {                    
                    BLDebug.LogError("TrobotRecommend4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
		}

		//同步编辑器/手工加载服务器/csv配置
		public static void syncServerConfig(TrobotRecommend4ProtoArray arr){
			// A null argument is ignored, keeping the previous array and dictionary. Otherwise
			// arr.trobotRecommendItems must be non-null for the loop below.
			if(arr != null){
				localArray = arr;
				// The dictionary object is reused across syncs. Clearing it drops ids that are
				// absent from the new array.
				if(localDic == null){
					localDic = new Dictionary<int, TrobotRecommend4Proto>();
				}else{
					localDic.Clear();
				}
				
				for ( int i = 0; i < arr.trobotRecommendItems.Count; i++ )
				{
					var item = arr.trobotRecommendItems[i];
					
					// Indexer assignment lets duplicate ids overwrite each other. With two rows of
					// id 7, the dictionary keeps the later one, while the linear scan in
					// getTrobotRecommend4Proto returns the earlier one.
					localDic[item.id] = item ;
				}
				
			}
		}
		//获取所有列表对象
		public static List<TrobotRecommend4Proto> GetList(){
			// Returns the cached array's own list, not a copy, so changes the caller makes to it
			// are seen by every later query.
			return loadTrobotRecommend4ProtoArrayFromCsvFile().trobotRecommendItems;
		}
		
		public static TrobotRecommend4Proto GetById(int idTmp){
			// The dictionary is used only after syncServerConfig has filled it.
			// loadBytesOnAndroidOrIOS sets localArray and drops the dictionary, so lookups then
			// take the linear scan below.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrobotRecommend4Proto obj = null;
				// An id missing from a filled dictionary is not treated as absent. It falls
				// through to the scan below, which can return the -1000 default row.
				if(localDic.TryGetValue(idTmp,out obj )){
					return obj;
				}
			}
			
			//兼容运行编辑器
			return getTrobotRecommend4ProtobyId(loadTrobotRecommend4ProtoArrayFromCsvFile(),idTmp);
		}
		
		public static TrobotRecommend4Proto GetBy(Func<TrobotRecommend4Proto,bool> compareFunc){
			return getTrobotRecommend4Proto(loadTrobotRecommend4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		
		/// <summary>
		/// This is true even when idTmp is missing, as long as a -1000 row exists. For example,
		/// with rows 3 and -1000, ExistsById(5) is true.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTrobotRecommend4ProtoById(loadTrobotRecommend4ProtoArrayFromCsvFile(),idTmp);
		}
		
		/// <summary>
		/// Unlike ExistsById, there is no -1000 fallback: only a row that compareFunc accepts
		/// counts.
		/// </summary>
		public static bool ExistsBy(Func<TrobotRecommend4Proto,bool> compareFunc){
			return getTrobotRecommend4Proto(loadTrobotRecommend4ProtoArrayFromCsvFile(),compareFunc) != null;
		}
		
        ///<summary>
		/// 从csv文件读取并转换成 TrobotRecommend4ProtoArray对象
		/// </summary>
		public static TrobotRecommend4ProtoArray loadTrobotRecommend4ProtoArrayFromCsvFile(){
			
			// Returns the cached array when it is set. Otherwise each call builds a separate empty
			// array without storing it, unlike the 2Memory variant below.
			if(localArray != null){
				return localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Recommend(推荐车型).csv";
			
			return loadTrobotRecommend4ProtoArrayFromCsvFile(csvFilePath);
			
		}
		
		/// <summary>
		/// 从csv文件读取并转换成 TrobotRecommend4ProtoArray对象
		/// 到内存中。
		/// </summary>
		public static TrobotRecommend4ProtoArray loadTrobotRecommend4ProtoArrayFromCsvFile2Memory(){
			
			if(localArray != null){
				return localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Recommend(推荐车型).csv";
			
			// Storing the result makes later calls and all queries share this same object.
			localArray = loadTrobotRecommend4ProtoArrayFromCsvFile(csvFilePath);
			
			return localArray;
			
		}
		/// <summary>
		/// 返回空的 TrobotRecommend4ProtoArray对象
		/// </summary>
		public static TrobotRecommend4ProtoArray loadTrobotRecommend4ProtoArrayFromCsvFile(string csvFilePath){
			
			// Constructs a new array on every call; csvFilePath is not read.
			return new TrobotRecommend4ProtoArray();
		}
		
		/// <summary>
		/// 按id获取元素，不存在时返回默认配置(-1000)
		/// </summary>
		public static TrobotRecommend4Proto getTrobotRecommend4ProtobyId(TrobotRecommend4ProtoArray tcpa,int idTmp){
			
			// Searches in two passes: first for idTmp, then, only if nothing matched, for -1000.
			// For example, idTmp 12 with rows 4 and -1000 returns the -1000 row. If neither row
			// exists, the result is null.
			var resultTmp0 = getTrobotRecommend4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			//如果为空则使用默认配置
			if(resultTmp0  == null){
			resultTmp0 = getTrobotRecommend4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == -1000;
			});
			}
			
			
			return resultTmp0;
			
		}
		
		
		
		/// <summary>
		/// 获取id的元素（或默认配置）是否存在
		/// </summary>
		public static bool ExistsTrobotRecommend4ProtoById(TrobotRecommend4ProtoArray tcpa,int idTmp){
			
			// Uses the same two-pass search as getTrobotRecommend4ProtobyId, reduced to whether
			// any row was found.
			var resultTmp0 = getTrobotRecommend4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			//如果为空则使用默认配置
			if(resultTmp0  == null){
			resultTmp0 = getTrobotRecommend4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == -1000;
			});
			}
			
			
			return resultTmp0 != null;
			
		}
		
		
		/// <summary>
		/// 从栈车型数组对象中，返回（第一个）满足 compareFunc委托委托方法匹配的元素。
		/// 	(该方法实现，主要用于配置表读取后查询等用处)
		/// </summary>
		public static TrobotRecommend4Proto getTrobotRecommend4Proto(TrobotRecommend4ProtoArray tcpa,Func<TrobotRecommend4Proto,bool> compareFunc){
			
			// A null array, null list or null predicate yields null rather than an exception.
			if(tcpa == null || tcpa.trobotRecommendItems == null || compareFunc == null){
				return null;
			}
			
			for(int i = 0; i < tcpa.trobotRecommendItems.Count ; i ++){
				
				TrobotRecommend4Proto tcp = tcpa.trobotRecommendItems[i];
				
				// Items reach compareFunc as stored, including null entries, so the predicate must
				// handle null.
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			
			// The element type is a reference type, so this is null when no item matches.
			return default (TrobotRecommend4Proto);
			
		}
		
		
		/// <summary>
		/// 从栈车型数组对象中，返回满足 compareFunc委托委托方法匹配的 所有元素。
		/// 	(该方法实现，主要用于配置表读取后查询等用处)
		/// </summary>
		public static List<TrobotRecommend4Proto> getTrobotRecommend4ProtoList(TrobotRecommend4ProtoArray tcpa,Func<TrobotRecommend4Proto,bool> compareFunc){
			// Null inputs give null, while valid inputs with no match give an empty list, so
			// callers can tell the two cases apart.
			if(tcpa == null || tcpa.trobotRecommendItems == null || compareFunc == null){
				return null;
			}
			
			var resultTmp0 = new List<TrobotRecommend4Proto>();
			
			for(int i = 0; i < tcpa.trobotRecommendItems.Count ; i ++){
				
				TrobotRecommend4Proto tcp = tcpa.trobotRecommendItems[i];
				
				if(compareFunc(tcp)){
					resultTmp0.Add(tcp);
				}
			}
			
			return resultTmp0;
			
		}
		
		
		/// <summary>
		/// 克隆一个对象，供程序操作用
		/// </summary>
		public static TrobotRecommend4Proto CloneTrobotRecommend4Proto(TrobotRecommend4Proto src){
			if(src == null){
				return null;
			}
			
			// Copies field by field into a new object, so later assignments to the clone's fields
			// do not change src.
			return new TrobotRecommend4Proto{ 
				added_time_long = src.added_time_long ,id = src.id ,robName = src.robName ,robDes = src.robDes ,chassisId = src.chassisId ,mWeaponId = src.mWeaponId ,sWeaponId = src.sWeaponId ,armorId = src.armorId ,wteelId = src.wteelId ,resetId = src.resetId ,acceleratorId = src.acceleratorId 			};
			
		}
		
		/// <summary>
		/// 将序列化对象保存为二进制文件
		/// </summary>
		public static void saveProtobufBytes(TrobotRecommend4ProtoArray tcpa){
            // Writing is skipped on Android and iOS. The file is produced on other platforms and
            // read back on devices by loadProtobufBytes.
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){
				return;
			}

			// This mutates the caller's object before serialization, so the written bytes always
			// carry 0.
			tcpa.lastUpdateTime = 0L;//服务器CSV批量更新时，会动态更改为实际的更新时间。
			
			string assetPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrobotRecommend4ProtoArray.bytes";
			
			FileInfo fileIn = new FileInfo(assetPath);
			// pathTmp1 and fileIn serve only the log message below.
			string pathTmp1 = fileIn.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes=="+fileIn.Name+"|元素个数："+tcpa.trobotRecommendItems.Count +assetPath+"|"+pathTmp1);
			
			var bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			
			
			// The path must match the one loadProtobufBytes reads, or devices will not find the
			// file.
			FileUtil.WriteAllBytes(assetPath,bytes);
			
			
			
		}
		
		/// <summary>
		/// 加载protobuf-net数据文件bytes
        /// Android/IOS下从streamingAssetsPath中的bytes文件加载
        /// 其他平台直接使用csv文件加载
		/// </summary>
		public static void loadProtobufBytes(Action<TrobotRecommend4ProtoArray> loadSuccCallBack,Action<string> failCallBack){

            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){

				string urlTmp0 = UnityEngine.Application.streamingAssetsPath  + "/ProtoBufBytes/TrobotRecommend4ProtoArray.bytes";

				if(!urlTmp0.Contains("://")){
					urlTmp0 = "file://" + urlTmp0;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW(urlTmp0,loadSuccCallBack,failCallBack);
			
			} else {

				// This branch runs the callback synchronously, before loadProtobufBytes returns.
				var obj = loadTrobotRecommend4ProtoArrayFromCsvFile();
			
				if(obj != null){

                    if(loadSuccCallBack != null)
                    	loadSuccCallBack(obj);
                    
                } else {
                    if(failCallBack != null)
                        failCallBack("obj is null" );
                }
			}

		}
    }
}
