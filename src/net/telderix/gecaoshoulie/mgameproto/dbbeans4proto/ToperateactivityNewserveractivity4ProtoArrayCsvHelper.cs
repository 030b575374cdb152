/*
 * Keeps the new-server activity rows in static fields and looks them up by id. syncServerConfig
 * stores a pushed container and rebuilds the id index in localDic. loadBytesOnAndroidOrIOS
 * replaces localArray with the packaged protobuf file on every successful load but leaves localDic
 * alone. After a push followed by that load, GetById can therefore answer from the pushed index
 * while GetList, GetBy and ExistsById read the packaged rows. Without any cache, every read runs
 * against a new empty container.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class ToperateactivityNewserveractivity4ProtoArrayCsvHelper {
		private static System.Action<ToperateactivityNewserveractivity4ProtoArray> loadSuccCallBackTmp; //加载成功之后的回调
		private static System.Action<string> failCallBackTmp; //加载失败之后的回调
		private static System.Func<ToperateactivityNewserveractivity4Proto, bool> compareFuncTmp; //比对函数
		private static System.Func<ToperateactivityNewserveractivity4Proto, bool> compareFuncBasedIdTmp; //比对函数
		
		//=========================== 本地缓存【集合容器】 ===============//
		/// <summary>
		/// 如果没有通过服务器推送过配置,会通过本地文件加载;推送下来立即缓存到内存即localArray
		/// 缓存加载的说明
		/// 如果onload函数加载过并且有值,会缓存到内存中
		/// 第一个加载文件的函数,缓存到本地内存中
		/// </summary>
		private static ToperateactivityNewserveractivity4ProtoArray localArray = null;
		/// <summary>
		/// key值为id,value为Proto对象
		/// </summary>
		private static Dictionary<int, ToperateactivityNewserveractivity4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		//=========================== 本地缓存 end ===============//
		public static void loadBytesOnAndroidOrIOS() {
			// Unlike a guarded assignment, this overwrites localArray whenever the load succeeds,
			// even after a server push. localDic keeps the pushed rows, so indexed lookups and
			// scans can then read different data.
			loadProtobufBytes (obj => {
				localArray=obj;
			}, msg => {
				// Only logged; nothing is retried, and the cache keeps its earlier contents.
				BLDebug.LogError("ToperateactivityNewserveractivity4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 加载配置
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static void syncServerConfig(ToperateactivityNewserveractivity4ProtoArray arr){
			// Passing null leaves both localArray and localDic as they were.
			if(arr!=null){
				localArray=arr;
				// The index is cleared rather than merged, so after a push it holds exactly the
				// ids of the newest array.
				if(localDic==null){
					localDic=new Dictionary<int, ToperateactivityNewserveractivity4Proto>();
				}else{
					localDic.Clear();
				}
				for (int i = 0; i < arr.toperateactivityNewserveractivityItems.Count; i++) {
					ToperateactivityNewserveractivity4Proto tmp=arr.toperateactivityNewserveractivityItems[i];
					// With duplicate ids the later row replaces the earlier one in the index,
					// whereas getToperateactivityNewserveractivity4Proto stops at the first one in
					// list order.
					localDic[tmp.id]=tmp;
				}
			}
		}
		/// <summary>
		/// 获得@@(){Proto}列表
		/// </summary>
		/// <returns></returns>
		public static List<ToperateactivityNewserveractivity4Proto> GetList() {
			// Hands out the live list of whatever container the loader returns, so edits by the
			// caller reach the cache when one is set.
			return loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile().toperateactivityNewserveractivityItems;
			
		}
		
		public static ToperateactivityNewserveractivity4Proto GetById(int idTmp) {
			// The dictionary is used only when all three checks pass. An id missing from a
			// non-empty index still goes on to the linear scan with the -1000 fallback.
			if(localArray!=null && localDic!=null && localDic.Count>0){
				ToperateactivityNewserveractivity4Proto tmpPro=null;
				if(localDic.TryGetValue(idTmp,out tmpPro)){
					return tmpPro;
				}
			}
			// For example, GetById(5) on rows with ids 3 and -1000 returns the -1000 row, and on
			// rows 3 and 4 returns null.
			return getToperateactivityNewserveractivity4ProtobyId( loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static ToperateactivityNewserveractivity4Proto GetBy(Func<ToperateactivityNewserveractivity4Proto, bool>  compareFunc) {
			// Returns the first row in list order that matches, or null. No fallback row is tried.
			return getToperateactivityNewserveractivity4Proto(loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		public static bool ExistsById(int idTmp) {
			// Goes straight to the scan and never reads localDic, and a -1000 row makes this true
			// for any id.
			return ExistsToperateactivityNewserveractivity4ProtoById(loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(Func<ToperateactivityNewserveractivity4Proto, bool>  compareFunc) {
			// True exactly when GetBy with the same predicate would return a row.
			return getToperateactivityNewserveractivity4Proto(loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		
		/// <summary>
		/// load对象
		/// 加载优先级:1、localArray
		/// 2、csv文件
		/// </summary>
		/// <returns></returns>
		public static ToperateactivityNewserveractivity4ProtoArray loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(){
			// Reads the cache first. Without it, each call returns a new empty container, and that
			// container is not kept.
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/World/TOperateActivity(运营活动)_Newserveractivity(新服狂欢).csv";
			return loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static ToperateactivityNewserveractivity4ProtoArray loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile2Memory(){
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/World/TOperateActivity(运营活动)_Newserveractivity(新服狂欢).csv";
			// Saving the result means later calls return this same object until a push or a
			// packaged load replaces it.
			localArray=loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		/// <summary>
		/// 得到一个空的@@(){Proto}容器
		/// 备注：如果需要额外读取一个文件的,需要写动态加载的方式
		/// </summary>
		/// <returns>The @@(){Proto} array.</returns>
		public static ToperateactivityNewserveractivity4ProtoArray loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile(string csvFilePath){
			ToperateactivityNewserveractivity4ProtoArray tcpa=new ToperateactivityNewserveractivity4ProtoArray();
			return tcpa;
		}
		
		public static ToperateactivityNewserveractivity4Proto getToperateactivityNewserveractivity4ProtobyId(ToperateactivityNewserveractivity4ProtoArray tcpa, int idTmp){
			// The exact id is tried first. Only if no row has that id is a second pass made for id
			// -1000.
			ToperateactivityNewserveractivity4Proto tcpReturn= getToperateactivityNewserveractivity4Proto(tcpa, tcp => tcp !=null && tcp.id == idTmp);
			if(tcpReturn==null){
				tcpReturn= getToperateactivityNewserveractivity4Proto(tcpa, tcp => tcp !=null && tcp.id == -1000);
			}
			return tcpReturn;
		}
		
		public static bool ExistsToperateactivityNewserveractivity4ProtoById(ToperateactivityNewserveractivity4ProtoArray tcpa, int idTmp){
			ToperateactivityNewserveractivity4Proto tcpReturn= getToperateactivityNewserveractivity4Proto(tcpa, tcp => tcp !=null && tcp.id == idTmp);
			if(tcpReturn==null){
				// Same two-pass search as getToperateactivityNewserveractivity4ProtobyId, reduced
				// to whether anything was found.
				tcpReturn= getToperateactivityNewserveractivity4Proto(tcpa, tcp => tcp !=null && tcp.id == -1000);
			}
			return tcpReturn!=null;
		}
		
		
		public static ToperateactivityNewserveractivity4Proto getToperateactivityNewserveractivity4Proto(ToperateactivityNewserveractivity4ProtoArray tcpa, Func<ToperateactivityNewserveractivity4Proto, bool> compareFunc){
			// A null container, item list or predicate short-circuits to null.
			if(tcpa==null || tcpa.toperateactivityNewserveractivityItems==null || compareFunc==null){
				return null;
			}
			for (int i = 0; i < tcpa.toperateactivityNewserveractivityItems.Count; i++) {
				ToperateactivityNewserveractivity4Proto tcp=tcpa.toperateactivityNewserveractivityItems[i];
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		public static List<ToperateactivityNewserveractivity4Proto> getToperateactivityNewserveractivity4ProtoList(ToperateactivityNewserveractivity4ProtoArray tcpa, Func<ToperateactivityNewserveractivity4Proto, bool> compareFunc){
			if(tcpa==null || tcpa.toperateactivityNewserveractivityItems==null || compareFunc==null){
				return null;
			}
			// A new list is built on every call, so a caller can change it without touching the
			// cached rows.
			List<ToperateactivityNewserveractivity4Proto> pl = new List<ToperateactivityNewserveractivity4Proto>();
			for (int i = 0; i < tcpa.toperateactivityNewserveractivityItems.Count; i++) {
				ToperateactivityNewserveractivity4Proto tcp=tcpa.toperateactivityNewserveractivityItems[i];
				if(compareFunc(tcp)){
					pl.Add(tcp);
				}
			}
			return pl;
		}
		
		/// <summary>
		/// 复制一个ToperateactivityNewserveractivity4Proto对象
		/// </summary>
		/// <returns>The copy.</returns>
		/// <param name="src">Source.</param>
		public static ToperateactivityNewserveractivity4Proto CloneToperateactivityNewserveractivity4Proto(ToperateactivityNewserveractivity4Proto src){
			// A null source gives null rather than an exception.
			if(src==null){
				return null;
			}
			// Copies the bookkeeping fields as well as the row data; fields not named here keep
			// the new instance's defaults.
			return new ToperateactivityNewserveractivity4Proto(){
				added_time_long = src.added_time_long,
				lastupdated_time_long = src.lastupdated_time_long,
				del_flag = src.del_flag,
				
				id = src.id,
				day = src.day,
				activityTypeId = src.activityTypeId,
				labelType = src.labelType,
				conditionId = src.conditionId
			};
		}
		/// <summary>
		/// 保存bytes到文件中
		/// </summary>
		/// <param name="tcpa">Source.</param>
		public static void saveProtobufBytes(ToperateactivityNewserveractivity4ProtoArray tcpa){
			// Mobile players skip writing entirely.
			if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				return;
			}
			// The caller's object is changed before serializing, so the written bytes and the
			// object both carry lastUpdateTime 0.
			tcpa.lastUpdateTime=0;
			
			// The file name is the container's type name, which matches the path read on mobile by
			// loadProtobufBytes.
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/"+"ToperateactivityNewserveractivity4ProtoArray"+".bytes";
			string outFileName="";
			System.IO.FileInfo fi = new System.IO.FileInfo (filePath);
			outFileName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.toperateactivityNewserveractivityItems.Count + filePath+"|"+outFileName);
			// The array is serialized with protobuf, and the resulting bytes are written to that
			// path.
			byte [] bytes= net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityNewserveractivity4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(filePath, bytes);
		}
		
		/// <summary>
		/// 从移动设备平台,从文件中读取ToperateactivityNewserveractivity4ProtoArray
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功之后的回调</param>
		/// <param name="failCallBack">加载失败之后的回调</param>
		public static void loadProtobufBytes(System.Action<ToperateactivityNewserveractivity4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				string url=Application.streamingAssetsPath + "/ProtoBufBytes/"+"ToperateactivityNewserveractivity4ProtoArray"+".bytes";
				if(!url.Contains("://")){
					url="file://"+url;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityNewserveractivity4ProtoArray>(url,loadSuccCallBack, failCallBack);
			}else{
				// Off mobile nothing is read from disk. The callback gets the cache or a new empty
				// container, synchronously and before this method returns.
				ToperateactivityNewserveractivity4ProtoArray obj = loadToperateactivityNewserveractivity4ProtoArrayFromCsvFile();
				if (obj != null) {
					if(loadSuccCallBack!=null){
						loadSuccCallBack(obj);
					}
				} else {
					if(failCallBack!=null){
						failCallBack("obj is null");
					}
				}
			}
			
		}
	}
}
