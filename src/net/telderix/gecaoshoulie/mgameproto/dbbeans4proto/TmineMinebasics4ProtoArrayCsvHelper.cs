/*
 * Keeps one TmineMinebasics4Proto table in static state and answers lookups from it. localArray is
 * set by loadBytesOnAndroidOrIOS, which reads protobuf bytes on mobile, or by syncServerConfig,
 * which also builds localDic keyed by miningAreaId. GetList, GetBy, ExistsById and ExistsBy read
 * through loadTmineMinebasics4ProtoArrayFromCsvFile, so they see the cached array once one is set.
 * GetById tries localDic first and falls back to a linear scan. On other platforms
 * saveProtobufBytes writes the array to the same bytes file that the mobile loader reads.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.constant;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.proto;
using net.telderix.gecaoshoulie.mgameproto.proto.config;
using net.telderix.gecaoshoulie.mgameproto.middlebeans;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 2024-11-28 15:14:27 为策划提供从csv文件里读取对象的方法，注意不考虑列中有逗号，换行符，中文半角分号和逗号等业务特殊字符；
	/// </summary>
	public class TmineMinebasics4ProtoArrayCsvHelper
	{	
		/// <summary>
		/// 加载所连接数据库 tmine_minebasics 返回数据
		/// </summary>
		private static TmineMinebasics4ProtoArray localArray=null;
		/// <summary>
		/// Index from miningAreaId to row, filled only by syncServerConfig. While it is null or
		/// empty, GetById scans localArray instead.
		/// </summary>
		private static Dictionary<int, TmineMinebasics4Proto> localDic=null;
		private static HashSet<int> notExistIdList=new HashSet<int>();
		
		/// <summary>
		/// 2023-03-01 01:16:08 在ios或Android上加载TmineMinebasics4ProtoArray
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			// On Android and iOS this callback is handed to WWWResLoadUtil. Elsewhere
			// loadProtobufBytes calls it before returning, with the cached array or a freshly
			// built one.
			TmineMinebasics4ProtoArrayCsvHelper.loadProtobufBytes((TmineMinebasics4ProtoArray obj)=>{
				localArray=obj;
				// The dictionary is emptied, not refilled. GetById then skips it and scans the new
				// array until the next syncServerConfig, so it cannot return rows from the
				// previous array.
				if(localDic!=null){
					localDic.Clear();
				}
			},(string msg)=>{
				BLDebug.LogError("TmineMinebasics4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		
		/// <summary>
		/// 使用服务器返回的数据 同步
		/// </summary>
		public static void syncServerConfig(TmineMinebasics4ProtoArray arr){
			// A null argument leaves both caches untouched.
			if(arr!=null){
				localArray=arr;
				if(localDic==null){
					localDic=new Dictionary<int, TmineMinebasics4Proto>();
				}else{
					localDic.Clear();
				}
				for (int i = 0; i < arr.tmineMinebasicsItems.Count; i++) {
					TmineMinebasics4Proto item = arr.tmineMinebasicsItems[i];
					// Indexer assignment means a repeated miningAreaId keeps the last row. For
					// example, rows 7(a) then 7(b) map 7 to b, while the linear scan in
					// getTmineMinebasics4ProtobyId would return a.
					localDic[item.miningAreaId]=item;
				}
			}
		}
		/// <summary>
		/// 返回数据列表
		/// </summary>
		public static List<TmineMinebasics4Proto> GetList(){
			return loadTmineMinebasics4ProtoArrayFromCsvFile().tmineMinebasicsItems;
		}
		/// <summary>
		/// 按id查找
		/// </summary>
		public static TmineMinebasics4Proto GetById(int miningAreaIdTmp){
			// The dictionary is used only when both caches are set and it holds entries. A miss in
			// it still falls through to the scan below, which can return the -1000 row.
			if(localArray!=null && localDic!=null && localDic.Count>0){
				TmineMinebasics4Proto model=null;
				if(localDic.TryGetValue(miningAreaIdTmp,out model)){
					return model;
				}
			}
			return TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4ProtobyId(TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile(), miningAreaIdTmp);
		}
		/// <summary>
		/// 按委托查找
		/// </summary>
		public static TmineMinebasics4Proto GetBy(System.Func<TmineMinebasics4Proto, bool> compareFunc){
			return TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4Proto(TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// 按id判断是否存在于csv数据中
		/// </summary>
		public static bool ExistsById(int miningAreaIdTmp){
			// Goes through ExistsTmineMinebasics4ProtoById, so its -1000 fallback applies here
			// too.
			return TmineMinebasics4ProtoArrayCsvHelper.ExistsTmineMinebasics4ProtoById(TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile(), miningAreaIdTmp);
		}

		/// <summary>
		/// 按委托判断是否存在于csv数据中
		/// </summary>
		public static bool ExistsBy(System.Func<TmineMinebasics4Proto, bool> compareFunc){
			return TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4Proto(TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile(), compareFunc)!=null;
		}

		/// <summary>
		///默认项目目录下/csvfiles/Public/Common/TMine(矿区表)_Minebasics（矿区基础表）.csv
		/// </summary>
		public static TmineMinebasics4ProtoArray loadTmineMinebasics4ProtoArrayFromCsvFile(){
			// Once localArray is set by loading, syncing or the 2Memory variant, every call
			// returns that same object.
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Minebasics（矿区基础表）.csv"; 
			// Unlike the 2Memory variant, the result is not stored in localArray, so each call
			// made before any cache is set builds a new array.
			return TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile (csvFilePath);
		}

		/// <summary>
		///默认项目目录下/csvfiles/Public/Common/TMine(矿区表)_Minebasics（矿区基础表）.csv
		/// </summary>
		public static TmineMinebasics4ProtoArray loadTmineMinebasics4ProtoArrayFromCsvFile2Memory(){
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Minebasics（矿区基础表）.csv";
			// Caches the result, so later calls to either parameterless loader return this object.
			localArray = TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TmineMinebasics4ProtoArray loadTmineMinebasics4ProtoArrayFromCsvFile(string csvFilePath){
			TmineMinebasics4ProtoArray result = new TmineMinebasics4ProtoArray ();
			return result;
		}

		/// <summary>
		/// 通过miningAreaId获取对象
		/// </summary>
		public static TmineMinebasics4Proto getTmineMinebasics4ProtobyId(TmineMinebasics4ProtoArray tcpa,int miningAreaIdTmp){
			// Takes the first exact match in list order.
			TmineMinebasics4Proto tmineMinebasics4Proto = TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4Proto (tcpa, (TmineMinebasics4Proto tcp)=>{ return tcp!=null && tcp.miningAreaId == miningAreaIdTmp;});
			if(tmineMinebasics4Proto == null)
			{
				// When no row has the requested id, the row whose miningAreaId is -1000 is
				// returned instead, or null if there is none. For example, asking for 12 in a
				// table with ids 1, 2 and -1000 yields the -1000 row.
				tmineMinebasics4Proto = TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4Proto (tcpa, (TmineMinebasics4Proto tcp)=>{ return tcp!=null && tcp.miningAreaId == -1000;});
			}
			return tmineMinebasics4Proto;
		}
		
		/// <summary>
		/// 通过miningAreaId判断对象是否存在
		/// </summary>
		public static bool ExistsTmineMinebasics4ProtoById(TmineMinebasics4ProtoArray tcpa,int miningAreaIdTmp){
			TmineMinebasics4Proto tmineMinebasics4Proto = TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4Proto (tcpa, (TmineMinebasics4Proto tcp)=>{ return tcp!=null && tcp.miningAreaId == miningAreaIdTmp;});
			if(tmineMinebasics4Proto == null)
			{
				tmineMinebasics4Proto = TmineMinebasics4ProtoArrayCsvHelper.getTmineMinebasics4Proto (tcpa, (TmineMinebasics4Proto tcp)=>{ return tcp!=null && tcp.miningAreaId == -1000;});
			}
			// Because of the -1000 fallback, this is true for any id, even an absent one, whenever
			// the table holds a -1000 row.
			return tmineMinebasics4Proto != null;
		}

		/// <summary>
		/// 通过委托获取对象
		/// </summary>
		public static TmineMinebasics4Proto getTmineMinebasics4Proto(TmineMinebasics4ProtoArray tcpa,System.Func<TmineMinebasics4Proto, bool> compareFunc){
			// A null array, null list or null predicate gives null rather than an exception.
			if(tcpa == null || tcpa.tmineMinebasicsItems==null || compareFunc==null){
				return null;
			}
			// Items reach compareFunc as they are, including any null entries, which is why the id
			// predicates above check tcp!=null.
			for(int i=0; i<tcpa.tmineMinebasicsItems.Count; i++){
				TmineMinebasics4Proto tmineMinebasics4Proto = tcpa.tmineMinebasicsItems [i];
				if (compareFunc (tmineMinebasics4Proto)) {
					return tmineMinebasics4Proto;
				}
			}
			return null;
		}
		
		/// <summary>
		/// 通过委托获取符合条件的对象列表
		/// </summary>
		public static List<TmineMinebasics4Proto> getTmineMinebasics4ProtoList(TmineMinebasics4ProtoArray tcpa,System.Func<TmineMinebasics4Proto, bool> compareFunc){
			// Null inputs give null, but a valid array with no matches gives an empty list, so
			// callers can tell the two cases apart.
			if(tcpa == null || tcpa.tmineMinebasicsItems==null || compareFunc==null){
				return null;
			}
			List<TmineMinebasics4Proto> result = new List<TmineMinebasics4Proto> ();
			for(int i=0; i<tcpa.tmineMinebasicsItems.Count; i++){
				TmineMinebasics4Proto tmineMinebasics4Proto = tcpa.tmineMinebasicsItems [i];
				if (compareFunc (tmineMinebasics4Proto)) {
					result.Add(tmineMinebasics4Proto);
				}
			}
			return result;
		}
		/// <summary>
		/// 克隆对象
		/// </summary>
		public static TmineMinebasics4Proto CloneTmineMinebasics4Proto(TmineMinebasics4Proto src){
			if(src == null){
				return null;
			}
			TmineMinebasics4Proto result = new TmineMinebasics4Proto();
			result.added_time_long=src.added_time_long;
			result.miningAreaId=src.miningAreaId;
			result.mineType=src.mineType;
			result.miningAreaName=src.miningAreaName;
			result.miningAreaNameColor=src.miningAreaNameColor;
			result.miningAreaIcon=src.miningAreaIcon;
			result.battleMap=src.battleMap;
			result.battleTime=src.battleTime;
			result.openLevel=src.openLevel;
			result.consumeCurrency=src.consumeCurrency;
			// The list is filled with AddRange instead of being assigned, so the clone does not
			// take over the source's list reference. The other fields are copied by plain
			// assignment.
			result.consumeCurrencyNumber.AddRange (src.consumeCurrencyNumber);
			result.basicsYield=src.basicsYield;
			result.produceIntervalTime=src.produceIntervalTime;
			result.occupyDekaronCd=src.occupyDekaronCd;
			result.occupyProtectCd=src.occupyProtectCd;
			return result;
		}

		/// <summary>
		/// 2023-03-01 01:15:50 将二进制字节数组写入文件 相当于服务器端系统保存dbconfig到本地
		/// </summary>
		public static void saveProtobufBytes(TmineMinebasics4ProtoArray tcpa){
			// Writing is skipped on Android and iOS, where loadProtobufBytes reads this file
			// through a URL instead.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's array before serialising, so the zero is written to the
			// file and also stays on the passed object.
			tcpa.lastUpdateTime = 0;   //禁止热更新保存 lastUpdateTime-->0
			// Same path that loadProtobufBytes reads on mobile.
			string filePathTemp= Application.streamingAssetsPath + "/ProtoBufBytes/"+"TmineMinebasics4ProtoArray.bytes";
			// The FileInfo only supplies the name and resolved full path for the log line.
			FileInfo file = new FileInfo (filePathTemp);//跨平台项目启动时候文件路径问题
			string fullNameTemp = file.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.tmineMinebasicsItems.Count+filePathTemp+"|"+fullNameTemp);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TmineMinebasics4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (filePathTemp, bytes);
		}


		/// <summary>
		/// 2023-03-01 01:16:17 加载二进制文件到对象
		/// </summary>
		public static void loadProtobufBytes(System.Action<TmineMinebasics4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			// On mobile the bytes file in StreamingAssets is deserialised through WWWResLoadUtil,
			// and the result or error reaches the caller only through the callbacks.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePathTemp=Application.streamingAssetsPath + "/ProtoBufBytes/"+"TmineMinebasics4ProtoArray.bytes";
				if(filePathTemp.Contains("://")==false){
					filePathTemp="file://"+filePathTemp;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TmineMinebasics4ProtoArray>(filePathTemp,loadSuccCallBack,failCallBack);
			} else {
				// Other platforms skip the bytes file and synchronously hand back the cached
				// array, or one built by the parameterless loader.
				TmineMinebasics4ProtoArray tmineMinebasics4ProtoArray = TmineMinebasics4ProtoArrayCsvHelper.loadTmineMinebasics4ProtoArrayFromCsvFile ();
				if (tmineMinebasics4ProtoArray != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tmineMinebasics4ProtoArray);
					}
				} else {
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
	}
}
