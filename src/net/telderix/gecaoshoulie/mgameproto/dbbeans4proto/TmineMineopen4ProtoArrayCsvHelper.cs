/*
 * Keeps one TmineMineopen4Proto table, keyed by id, in static state and answers lookups from it,
 * in the same flow as TmineMinebasics4ProtoArrayCsvHelper. localArray is set by
 * loadBytesOnAndroidOrIOS or syncServerConfig. The parameterless lookups read it through
 * loadTmineMineopen4ProtoArrayFromCsvFile, and GetById checks localDic before scanning. Unlike
 * that helper, loading bytes here leaves localDic as it was, so a dictionary built by an earlier
 * sync keeps serving GetById. saveProtobufBytes writes, on non-mobile platforms, the file that the
 * mobile loader reads.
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
	/// 2024-11-28 15:14:17 为策划提供从csv文件里读取对象的方法，注意不考虑列中有逗号，换行符，中文半角分号和逗号等业务特殊字符；
	/// </summary>
	public class TmineMineopen4ProtoArrayCsvHelper
	{	
		/// <summary>
		/// 加载所连接数据库 tmine_mineopen 返回数据
		/// </summary>
		private static TmineMineopen4ProtoArray localArray=null;
		/// <summary>
		/// Index from id to row, filled only by syncServerConfig. While it is null or empty,
		/// GetById scans localArray instead.
		/// </summary>
		private static Dictionary<int, TmineMineopen4Proto> localDic=null;
		private static HashSet<int> notExistIdList=new HashSet<int>();
		
		/// <summary>
		/// 2023-03-01 01:16:08 在ios或Android上加载TmineMineopen4ProtoArray
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			TmineMineopen4ProtoArrayCsvHelper.loadProtobufBytes((TmineMineopen4ProtoArray obj)=>{
				// Only localArray is replaced here. localDic keeps entries from the last
				// syncServerConfig, so GetById can return rows from that older array while GetBy
				// and the Exists methods read the newly loaded one.
				localArray=obj;
			},(string msg)=>{
				BLDebug.LogError("TmineMineopen4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		
		/// <summary>
		/// 使用服务器返回的数据 同步
		/// </summary>
		public static void syncServerConfig(TmineMineopen4ProtoArray arr){
			// A null argument leaves both caches untouched.
			if(arr!=null){
				localArray=arr;
				if(localDic==null){
					localDic=new Dictionary<int, TmineMineopen4Proto>();
				}else{
					localDic.Clear();
				}
				for (int i = 0; i < arr.tmineMineopenItems.Count; i++) {
					TmineMineopen4Proto item = arr.tmineMineopenItems[i];
					// Keyed by id. With a repeated id the later row wins here, whereas the scan in
					// getTmineMineopen4ProtobyId returns the earlier one.
					localDic[item.id]=item;
				}
			}
		}
		/// <summary>
		/// 返回数据列表
		/// </summary>
		public static List<TmineMineopen4Proto> GetList(){
			return loadTmineMineopen4ProtoArrayFromCsvFile().tmineMineopenItems;
		}
		/// <summary>
		/// 按id查找
		/// </summary>
		public static TmineMineopen4Proto GetById(int idTmp){
			// The dictionary is used only when both caches are set and it holds entries. Ids
			// missing from it fall through to the scan, which can still return the -1000 row.
			if(localArray!=null && localDic!=null && localDic.Count>0){
				TmineMineopen4Proto model=null;
				if(localDic.TryGetValue(idTmp,out model)){
					return model;
				}
			}
			return TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4ProtobyId(TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile(), idTmp);
		}
		/// <summary>
		/// 按委托查找
		/// </summary>
		public static TmineMineopen4Proto GetBy(System.Func<TmineMineopen4Proto, bool> compareFunc){
			return TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4Proto(TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// 按id判断是否存在于csv数据中
		/// </summary>
		public static bool ExistsById(int idTmp){
			return TmineMineopen4ProtoArrayCsvHelper.ExistsTmineMineopen4ProtoById(TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// 按委托判断是否存在于csv数据中
		/// </summary>
		public static bool ExistsBy(System.Func<TmineMineopen4Proto, bool> compareFunc){
			return TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4Proto(TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile(), compareFunc)!=null;
		}

		/// <summary>
		///默认项目目录下/csvfiles/Public/Common/TMine(矿区表)_Mineopen(矿区开放表).csv
		/// </summary>
		public static TmineMineopen4ProtoArray loadTmineMineopen4ProtoArrayFromCsvFile(){
			// Once localArray is set by loading, syncing or the 2Memory variant, every call
			// returns that same object.
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Mineopen(矿区开放表).csv"; 
			// The result is not stored in localArray, so each call made before any cache is set
			// builds a new array.
			return TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile (csvFilePath);
		}

		/// <summary>
		///默认项目目录下/csvfiles/Public/Common/TMine(矿区表)_Mineopen(矿区开放表).csv
		/// </summary>
		public static TmineMineopen4ProtoArray loadTmineMineopen4ProtoArrayFromCsvFile2Memory(){
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TMine(矿区表)_Mineopen(矿区开放表).csv";
			// Caches the result, so later calls to either parameterless loader return this object.
			localArray = TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TmineMineopen4ProtoArray loadTmineMineopen4ProtoArrayFromCsvFile(string csvFilePath){
			TmineMineopen4ProtoArray result = new TmineMineopen4ProtoArray ();
			return result;
		}

		/// <summary>
		/// 通过id获取对象
		/// </summary>
		public static TmineMineopen4Proto getTmineMineopen4ProtobyId(TmineMineopen4ProtoArray tcpa,int idTmp){
			TmineMineopen4Proto tmineMineopen4Proto = TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4Proto (tcpa, (TmineMineopen4Proto tcp)=>{ return tcp!=null && tcp.id == idTmp;});
			if(tmineMineopen4Proto == null)
			{
				// When no row has the requested id, the row whose id is -1000 is returned instead,
				// or null if there is none. For example, asking for 9 in a table with ids 3, 4 and
				// -1000 yields the -1000 row.
				tmineMineopen4Proto = TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4Proto (tcpa, (TmineMineopen4Proto tcp)=>{ return tcp!=null && tcp.id == -1000;});
			}
			return tmineMineopen4Proto;
		}
		
		/// <summary>
		/// 通过id判断对象是否存在
		/// </summary>
		public static bool ExistsTmineMineopen4ProtoById(TmineMineopen4ProtoArray tcpa,int idTmp){
			TmineMineopen4Proto tmineMineopen4Proto = TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4Proto (tcpa, (TmineMineopen4Proto tcp)=>{ return tcp!=null && tcp.id == idTmp;});
			if(tmineMineopen4Proto == null)
			{
				tmineMineopen4Proto = TmineMineopen4ProtoArrayCsvHelper.getTmineMineopen4Proto (tcpa, (TmineMineopen4Proto tcp)=>{ return tcp!=null && tcp.id == -1000;});
			}
			// Because of the -1000 fallback, this is true for any id whenever the table holds a
			// -1000 row.
			return tmineMineopen4Proto != null;
		}

		/// <summary>
		/// 通过委托获取对象
		/// </summary>
		public static TmineMineopen4Proto getTmineMineopen4Proto(TmineMineopen4ProtoArray tcpa,System.Func<TmineMineopen4Proto, bool> compareFunc){
			// A null array, null list or null predicate gives null rather than an exception.
			if(tcpa == null || tcpa.tmineMineopenItems==null || compareFunc==null){
				return null;
			}
			// Returns the first match in list order. Null entries are passed to compareFunc as
			// they are.
			for(int i=0; i<tcpa.tmineMineopenItems.Count; i++){
				TmineMineopen4Proto tmineMineopen4Proto = tcpa.tmineMineopenItems [i];
				if (compareFunc (tmineMineopen4Proto)) {
					return tmineMineopen4Proto;
				}
			}
			return null;
		}
		
		/// <summary>
		/// 通过委托获取符合条件的对象列表
		/// </summary>
		public static List<TmineMineopen4Proto> getTmineMineopen4ProtoList(TmineMineopen4ProtoArray tcpa,System.Func<TmineMineopen4Proto, bool> compareFunc){
			// Null inputs give null, but a valid array with no matches gives an empty list.
			if(tcpa == null || tcpa.tmineMineopenItems==null || compareFunc==null){
				return null;
			}
			List<TmineMineopen4Proto> result = new List<TmineMineopen4Proto> ();
			for(int i=0; i<tcpa.tmineMineopenItems.Count; i++){
				TmineMineopen4Proto tmineMineopen4Proto = tcpa.tmineMineopenItems [i];
				if (compareFunc (tmineMineopen4Proto)) {
					result.Add(tmineMineopen4Proto);
				}
			}
			return result;
		}
		/// <summary>
		/// 克隆对象
		/// </summary>
		public static TmineMineopen4Proto CloneTmineMineopen4Proto(TmineMineopen4Proto src){
			if(src == null){
				return null;
			}
			TmineMineopen4Proto result = new TmineMineopen4Proto();
			result.added_time_long=src.added_time_long;
			result.id=src.id;
			// openingHours is filled with AddRange rather than assigned, so the clone does not
			// take over the source's list reference.
			result.openingHours.AddRange (src.openingHours);
			result.startTime=src.startTime;
			result.endTime=src.endTime;
			result.invitationFriend=src.invitationFriend;
			result.friendIncreaseUpperLimit=src.friendIncreaseUpperLimit;
			return result;
		}

		/// <summary>
		/// 2023-03-01 01:15:50 将二进制字节数组写入文件 相当于服务器端系统保存dbconfig到本地
		/// </summary>
		public static void saveProtobufBytes(TmineMineopen4ProtoArray tcpa){
			// Writing is skipped on Android and iOS, where loadProtobufBytes reads this file
			// through a URL instead.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This changes the caller's array before serialising, so the zero is written to the
			// file and also stays on the passed object.
			tcpa.lastUpdateTime = 0;   //禁止热更新保存 lastUpdateTime-->0
			// Same path that loadProtobufBytes reads on mobile.
			string filePathTemp= Application.streamingAssetsPath + "/ProtoBufBytes/"+"TmineMineopen4ProtoArray.bytes";
			FileInfo file = new FileInfo (filePathTemp);//跨平台项目启动时候文件路径问题
			string fullNameTemp = file.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.tmineMineopenItems.Count+filePathTemp+"|"+fullNameTemp);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TmineMineopen4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (filePathTemp, bytes);
		}


		/// <summary>
		/// 2023-03-01 01:16:17 加载二进制文件到对象
		/// </summary>
		public static void loadProtobufBytes(System.Action<TmineMineopen4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			// On mobile the bytes file is deserialised through WWWResLoadUtil, and the result or
			// error arrives only through the callbacks.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePathTemp=Application.streamingAssetsPath + "/ProtoBufBytes/"+"TmineMineopen4ProtoArray.bytes";
				if(filePathTemp.Contains("://")==false){
					filePathTemp="file://"+filePathTemp;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TmineMineopen4ProtoArray>(filePathTemp,loadSuccCallBack,failCallBack);
			} else {
				// Other platforms skip the bytes file and synchronously hand back the cached
				// array, or one built by the parameterless loader.
				TmineMineopen4ProtoArray tmineMineopen4ProtoArray = TmineMineopen4ProtoArrayCsvHelper.loadTmineMineopen4ProtoArrayFromCsvFile ();
				if (tmineMineopen4ProtoArray != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tmineMineopen4ProtoArray);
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
