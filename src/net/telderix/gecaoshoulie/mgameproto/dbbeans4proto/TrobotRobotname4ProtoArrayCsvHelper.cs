/*
 * Keeps a single shared copy of the robot name table and serves lookups from it. syncServerConfig
 * installs an array and builds an id dictionary, while loadBytesOnAndroidOrIOS installs only the
 * array. The remaining queries read through loadTrobotRobotname4ProtoArrayFromCsvFile, which
 * yields the cached array or a fresh empty one. Looking up an absent id falls back to the -1000
 * row. The bytes file written by saveProtobufBytes on non-mobile platforms is the one
 * loadProtobufBytes fetches on Android and iOS.
 */
using System;
using System.IO;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrobotRobotname4ProtoArrayCsvHelper
    {
		/// <summary>
		/// Once set, the no-argument loaders return this array, so every query sees the same data.
		/// </summary>
		private static TrobotRobotname4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig. While it is null or empty, GetById falls back to
		/// scanning localArray.
		/// </summary>
		private static Dictionary<int, TrobotRobotname4Proto> localDic = null;
		
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// 仅在Android/IOS中进行加载
		/// 跨平台的高速高性能二进制序列化库protobuf-net，主要用于网络传输，但是看到它也具有序列化到磁盘的能力。查阅了相关文献，找到protobuf-net的序列化方式，借此提升Unity载入资源的速度。
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){

			// On devices the bytes file supplies the array. On other platforms the success
			// callback receives the cached array or a new empty one, which then becomes
			// localArray. Errors are logged and nothing is replaced.
			loadProtobufBytes(
                (TrobotRobotname4ProtoArray obj) => {
					// On success the array replaces localArray and localDic is dropped.
					localArray = obj;                   
					localDic = null;
                },
                (string msg) => {                    
                    BLDebug.LogError("TrobotRobotname4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
		}

		//同步编辑器/手工加载服务器/csv配置
		public static void syncServerConfig(TrobotRobotname4ProtoArray arr){
			// A null argument changes nothing. A non-null arr must have a non-null
			// trobotRobotnameItems list.
			if(arr != null){
				localArray = arr;
				// The dictionary is reused rather than recreated; Clear removes entries left from
				// an earlier sync.
				if(localDic == null){
					localDic = new Dictionary<int, TrobotRobotname4Proto>();
				}else{
					localDic.Clear();
				}
				
				for ( int i = 0; i < arr.trobotRobotnameItems.Count; i++ )
				{
					var item = arr.trobotRobotnameItems[i];
					
					// With duplicate ids, the last row wins here, whereas the scan-based lookups
					// return the first. For example, rows id 2 "A" then id 2 "B" give "B" via the
					// dictionary and "A" via getTrobotRobotname4Proto.
					localDic[item.id] = item ;
				}
				
			}
		}
		//获取所有列表对象
		public static List<TrobotRobotname4Proto> GetList(){
			// Hands out the shared list itself, so edits by the caller affect all later lookups.
			return loadTrobotRobotname4ProtoArrayFromCsvFile().trobotRobotnameItems;
		}
		
		public static TrobotRobotname4Proto GetById(int idTmp){
			// The dictionary is used only after syncServerConfig has filled it.
			// loadBytesOnAndroidOrIOS sets localArray and drops the dictionary, so lookups then
			// take the linear scan below.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrobotRobotname4Proto obj = null;
				// When the dictionary lacks idTmp, control continues to the scan, which may return
				// the -1000 row instead of null.
				if(localDic.TryGetValue(idTmp,out obj )){
					return obj;
				}
			}
			
			//兼容运行编辑器
			return getTrobotRobotname4ProtobyId(loadTrobotRobotname4ProtoArrayFromCsvFile(),idTmp);
		}
		
		public static TrobotRobotname4Proto GetBy(Func<TrobotRobotname4Proto,bool> compareFunc){
			return getTrobotRobotname4Proto(loadTrobotRobotname4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		
		public static bool ExistsById(int idTmp){
			// A -1000 row makes this true for any id. With rows 1 and -1000, ExistsById(9) returns
			// true.
			return ExistsTrobotRobotname4ProtoById(loadTrobotRobotname4ProtoArrayFromCsvFile(),idTmp);
		}
		
		public static bool ExistsBy(Func<TrobotRobotname4Proto,bool> compareFunc){
			// No default-row fallback applies here; the result depends only on compareFunc.
			return getTrobotRobotname4Proto(loadTrobotRobotname4ProtoArrayFromCsvFile(),compareFunc) != null;
		}
		
        ///<summary>
		/// 从csv文件读取并转换成 TrobotRobotname4ProtoArray对象
		/// </summary>
		public static TrobotRobotname4ProtoArray loadTrobotRobotname4ProtoArrayFromCsvFile(){
			
			// Without a cached array, each call returns a distinct new empty object that is not
			// kept. The 2Memory variant keeps it.
			if(localArray != null){
				return localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Robotname(战车名字).csv";
			
			return loadTrobotRobotname4ProtoArrayFromCsvFile(csvFilePath);
			
		}
		
		/// <summary>
		/// 从csv文件读取并转换成 TrobotRobotname4ProtoArray对象
		/// 到内存中。
		/// </summary>
		public static TrobotRobotname4ProtoArray loadTrobotRobotname4ProtoArrayFromCsvFile2Memory(){
			
			if(localArray != null){
				return localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Robotname(战车名字).csv";
			
			// Caching here means later loaders and queries reuse this object.
			localArray = loadTrobotRobotname4ProtoArrayFromCsvFile(csvFilePath);
			
			return localArray;
			
		}
		/// <summary>
		/// 返回空的 TrobotRobotname4ProtoArray对象
		/// </summary>
		public static TrobotRobotname4ProtoArray loadTrobotRobotname4ProtoArrayFromCsvFile(string csvFilePath){
			
			// Each call returns a newly constructed array; the path argument is not used.
			return new TrobotRobotname4ProtoArray();
		}
		
		/// <summary>
		/// 按id获取元素，不存在时返回默认配置(-1000)
		/// </summary>
		public static TrobotRobotname4Proto getTrobotRobotname4ProtobyId(TrobotRobotname4ProtoArray tcpa,int idTmp){
			
			// The first pass looks for idTmp, and only if it fails does the second pass look for
			// -1000. For example, idTmp 8 with rows 1 and -1000 yields the -1000 row; with no
			// -1000 row it yields null.
			var resultTmp0 = getTrobotRobotname4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			//如果为空则使用默认配置
			if(resultTmp0  == null){
			resultTmp0 = getTrobotRobotname4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == -1000;
			});
			}
			
			
			return resultTmp0;
			
		}
		
		
		
		/// <summary>
		/// 获取id的元素（或默认配置）是否存在
		/// </summary>
		public static bool ExistsTrobotRobotname4ProtoById(TrobotRobotname4ProtoArray tcpa,int idTmp){
			
			// Shares the fallback logic of getTrobotRobotname4ProtobyId but returns only whether a
			// row was found.
			var resultTmp0 = getTrobotRobotname4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			//如果为空则使用默认配置
			if(resultTmp0  == null){
			resultTmp0 = getTrobotRobotname4Proto(tcpa,(tcp)=>{
				return tcp != null && tcp.id == -1000;
			});
			}
			
			
			return resultTmp0 != null;
			
		}
		
		
		/// <summary>
		/// 从栈车名字数组对象中，返回（第一个）满足 compareFunc委托委托方法匹配的元素。
		/// 	(该方法实现，主要用于配置表读取后查询等用处)
		/// </summary>
		public static TrobotRobotname4Proto getTrobotRobotname4Proto(TrobotRobotname4ProtoArray tcpa,Func<TrobotRobotname4Proto,bool> compareFunc){
			
			// Null inputs return null instead of throwing.
			if(tcpa == null || tcpa.trobotRobotnameItems == null || compareFunc == null){
				return null;
			}
			
			for(int i = 0; i < tcpa.trobotRobotnameItems.Count ; i ++){
				
				TrobotRobotname4Proto tcp = tcpa.trobotRobotnameItems[i];
				
				// Null list entries are passed to compareFunc too, so predicates should check for
				// null.
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			
			// This is null here, because the element type is a reference type.
			return default (TrobotRobotname4Proto);
			
		}
		
		
		/// <summary>
		/// 从栈车名字数组对象中，返回满足 compareFunc委托委托方法匹配的 所有元素。
		/// 	(该方法实现，主要用于配置表读取后查询等用处)
		/// </summary>
		public static List<TrobotRobotname4Proto> getTrobotRobotname4ProtoList(TrobotRobotname4ProtoArray tcpa,Func<TrobotRobotname4Proto,bool> compareFunc){
			// Returns null for invalid inputs but an empty list when nothing matches.
			if(tcpa == null || tcpa.trobotRobotnameItems == null || compareFunc == null){
				return null;
			}
			
			var resultTmp0 = new List<TrobotRobotname4Proto>();
			
			for(int i = 0; i < tcpa.trobotRobotnameItems.Count ; i ++){
				
				TrobotRobotname4Proto tcp = tcpa.trobotRobotnameItems[i];
				
				if(compareFunc(tcp)){
					resultTmp0.Add(tcp);
				}
			}
			
			return resultTmp0;
			
		}
		
		
		/// <summary>
		/// 克隆一个对象，供程序操作用
		/// </summary>
		public static TrobotRobotname4Proto CloneTrobotRobotname4Proto(TrobotRobotname4Proto src){
			if(src == null){
				return null;
			}
			
			// Each listed field is assigned into a new instance, so reassigning a field on the
			// copy leaves src unchanged.
			return new TrobotRobotname4Proto{ 
				added_time_long = src.added_time_long ,id = src.id ,initialName = src.initialName ,nameCurrency = src.nameCurrency ,nameCost = src.nameCost 			};
			
		}
		
		/// <summary>
		/// 将序列化对象保存为二进制文件
		/// </summary>
		public static void saveProtobufBytes(TrobotRobotname4ProtoArray tcpa){
            // Device builds never write the file; only other platforms produce it.
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){
				return;
			}

			// Sets the field on the passed object itself, before it is serialized.
			tcpa.lastUpdateTime = 0L;//服务器CSV批量更新时，会动态更改为实际的更新时间。
			
			string assetPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrobotRobotname4ProtoArray.bytes";
			
			FileInfo fileIn = new FileInfo(assetPath);
			// Only the log line below uses pathTmp1.
			string pathTmp1 = fileIn.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes=="+fileIn.Name+"|元素个数："+tcpa.trobotRobotnameItems.Count +assetPath+"|"+pathTmp1);
			
			var bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			
			
			// The file name must stay in step with the path used by loadProtobufBytes.
			FileUtil.WriteAllBytes(assetPath,bytes);
			
			
			
		}
		
		/// <summary>
		/// 加载protobuf-net数据文件bytes
        /// Android/IOS下从streamingAssetsPath中的bytes文件加载
        /// 其他平台直接使用csv文件加载
		/// </summary>
		public static void loadProtobufBytes(Action<TrobotRobotname4ProtoArray> loadSuccCallBack,Action<string> failCallBack){

            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){

				string urlTmp0 = UnityEngine.Application.streamingAssetsPath  + "/ProtoBufBytes/TrobotRobotname4ProtoArray.bytes";

				if(!urlTmp0.Contains("://")){
					urlTmp0 = "file://" + urlTmp0;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW(urlTmp0,loadSuccCallBack,failCallBack);
			
			} else {

				// Off device, the result is delivered synchronously through loadSuccCallBack.
				var obj = loadTrobotRobotname4ProtoArrayFromCsvFile();
			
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
