/*
 * Keeps the month-card activity rows in static fields and answers lookups keyed by cardType. A
 * server push through syncServerConfig fills both localArray and the localDic index.
 * loadBytesOnAndroidOrIOS reads a protobuf .bytes file from StreamingAssets on mobile, and it
 * stores that file only while no push has built the index. Every lookup first asks
 * loadToperateactivityMouthcard4ProtoArrayFromCsvFile for the container, which returns the cached
 * localArray or, when nothing is cached, a new empty container, so lookups made before any load
 * find nothing. saveProtobufBytes writes the same file that the mobile load later reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class ToperateactivityMouthcard4ProtoArrayCsvHelper {
		private static System.Action<ToperateactivityMouthcard4ProtoArray> loadSuccCallBackTmp; //加载成功之后的回调
		private static System.Action<string> failCallBackTmp; //加载失败之后的回调
		private static System.Func<ToperateactivityMouthcard4Proto, bool> compareFuncTmp; //比对函数
		private static System.Func<ToperateactivityMouthcard4Proto, bool> compareFuncBasedIdTmp; //比对函数
		
		//=========================== 本地缓存【集合容器】 ===============//
		/// <summary>
		/// 如果没有通过服务器推送过配置,会通过本地文件加载;推送下来立即缓存到内存即localArray
		/// 缓存加载的说明
		/// 如果onload函数加载过并且有值,会缓存到内存中
		/// 第一个加载文件的函数,缓存到本地内存中
		/// </summary>
		private static ToperateactivityMouthcard4ProtoArray localArray = null;
		/// <summary>
		/// key值为id,value为Proto对象
		/// </summary>
		private static Dictionary<int, ToperateactivityMouthcard4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		//=========================== 本地缓存 end ===============//
		public static void loadBytesOnAndroidOrIOS() {
			// The success callback keeps the container only while localDic is null, which means
			// before any syncServerConfig call with a non-null array, so a pushed config is not
			// replaced by the packaged one. It does not build localDic, so GetById on this data
			// uses the linear scan.
			loadProtobufBytes (obj => {
				if(localDic==null){
					localArray=obj;
				}
			}, msg => {
				// A failure is only logged, and the cache stays as it was.
				BLDebug.LogError("ToperateactivityMouthcard4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 加载配置
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static void syncServerConfig(ToperateactivityMouthcard4ProtoArray arr){
			// A null array is ignored, so any earlier cache stays in place.
			if(arr!=null){
				localArray=arr;
				// Reusing and clearing the one dictionary drops keys from an earlier push that the
				// new push lacks.
				if(localDic==null){
					localDic=new Dictionary<int, ToperateactivityMouthcard4Proto>();
				}else{
					localDic.Clear();
				}
				for (int i = 0; i < arr.toperateactivityMouthcardItems.Count; i++) {
					ToperateactivityMouthcard4Proto tmp=arr.toperateactivityMouthcardItems[i];
					// The indexer overwrites, so with duplicate cardType values the last row wins
					// in the index, while the scans return the first one. For example, with rows A
					// then B both at cardType 2, GetById(2) gives B through localDic, but GetBy(p
					// => p.cardType == 2) gives A.
					localDic[tmp.cardType]=tmp;
				}
			}
		}
		/// <summary>
		/// 获得@@(){Proto}列表
		/// </summary>
		/// <returns></returns>
		public static List<ToperateactivityMouthcard4Proto> GetList() {
			// Returns the container's own list, not a copy, so a caller that edits it changes the
			// cached data.
			return loadToperateactivityMouthcard4ProtoArrayFromCsvFile().toperateactivityMouthcardItems;
			
		}
		
		public static ToperateactivityMouthcard4Proto GetById(int cardTypeTmp) {
			// The fast path applies only after a push has built a non-empty index. A miss here is
			// not final: it falls through to the scan, which can still return the -1000 row.
			if(localArray!=null && localDic!=null && localDic.Count>0){
				ToperateactivityMouthcard4Proto tmpPro=null;
				if(localDic.TryGetValue(cardTypeTmp,out tmpPro)){
					return tmpPro;
				}
			}
			// For example, GetById(7) with no row 7 but with a row whose cardType is -1000 returns
			// that -1000 row.
			return getToperateactivityMouthcard4ProtobyId( loadToperateactivityMouthcard4ProtoArrayFromCsvFile(), cardTypeTmp);
		}
		
		public static ToperateactivityMouthcard4Proto GetBy(Func<ToperateactivityMouthcard4Proto, bool>  compareFunc) {
			return getToperateactivityMouthcard4Proto(loadToperateactivityMouthcard4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		public static bool ExistsById(int cardTypeTmp) {
			// Also true when the key is absent but a -1000 row exists, so this tells whether
			// GetById would find a row, not whether the exact key exists.
			return ExistsToperateactivityMouthcard4ProtoById(loadToperateactivityMouthcard4ProtoArrayFromCsvFile(), cardTypeTmp);
		}
		
		public static bool ExistsBy(Func<ToperateactivityMouthcard4Proto, bool>  compareFunc) {
			// There is no -1000 fallback here; only the predicate decides.
			return getToperateactivityMouthcard4Proto(loadToperateactivityMouthcard4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		
		/// <summary>
		/// load对象
		/// 加载优先级:1、localArray
		/// 2、csv文件
		/// </summary>
		/// <returns></returns>
		public static ToperateactivityMouthcard4ProtoArray loadToperateactivityMouthcard4ProtoArrayFromCsvFile(){
			// The result is not stored, so with no cache every call builds a fresh empty
			// container; the ...2Memory variant stores it instead.
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/World/TOperateActivity(运营活动)_Mouthcard(月卡).csv";
			return loadToperateactivityMouthcard4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static ToperateactivityMouthcard4ProtoArray loadToperateactivityMouthcard4ProtoArrayFromCsvFile2Memory(){
			if(localArray!=null){
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/World/TOperateActivity(运营活动)_Mouthcard(月卡).csv";
			// Once stored, later lookups share this container. loadBytesOnAndroidOrIOS checks
			// localDic, not localArray, so it can still replace this container.
			localArray=loadToperateactivityMouthcard4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		/// <summary>
		/// 得到一个空的@@(){Proto}容器
		/// 备注：如果需要额外读取一个文件的,需要写动态加载的方式
		/// </summary>
		/// <returns>The @@(){Proto} array.</returns>
		public static ToperateactivityMouthcard4ProtoArray loadToperateactivityMouthcard4ProtoArrayFromCsvFile(string csvFilePath){
			ToperateactivityMouthcard4ProtoArray tcpa=new ToperateactivityMouthcard4ProtoArray();
			return tcpa;
		}
		
		public static ToperateactivityMouthcard4Proto getToperateactivityMouthcard4ProtobyId(ToperateactivityMouthcard4ProtoArray tcpa, int cardTypeTmp){
			// There are two passes: the exact key first, then the row keyed -1000. Each pass
			// returns the first match in list order, and the predicates skip null items.
			ToperateactivityMouthcard4Proto tcpReturn= getToperateactivityMouthcard4Proto(tcpa, tcp => tcp !=null && tcp.cardType == cardTypeTmp);
			if(tcpReturn==null){
				tcpReturn= getToperateactivityMouthcard4Proto(tcpa, tcp => tcp !=null && tcp.cardType == -1000);
			}
			return tcpReturn;
		}
		
		public static bool ExistsToperateactivityMouthcard4ProtoById(ToperateactivityMouthcard4ProtoArray tcpa, int cardTypeTmp){
			ToperateactivityMouthcard4Proto tcpReturn= getToperateactivityMouthcard4Proto(tcpa, tcp => tcp !=null && tcp.cardType == cardTypeTmp);
			if(tcpReturn==null){
				tcpReturn= getToperateactivityMouthcard4Proto(tcpa, tcp => tcp !=null && tcp.cardType == -1000);
			}
			return tcpReturn!=null;
		}
		
		
		public static ToperateactivityMouthcard4Proto getToperateactivityMouthcard4Proto(ToperateactivityMouthcard4ProtoArray tcpa, Func<ToperateactivityMouthcard4Proto, bool> compareFunc){
			// A null container, list or predicate gives null instead of an exception.
			if(tcpa==null || tcpa.toperateactivityMouthcardItems==null || compareFunc==null){
				return null;
			}
			for (int i = 0; i < tcpa.toperateactivityMouthcardItems.Count; i++) {
				ToperateactivityMouthcard4Proto tcp=tcpa.toperateactivityMouthcardItems[i];
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		public static List<ToperateactivityMouthcard4Proto> getToperateactivityMouthcard4ProtoList(ToperateactivityMouthcard4ProtoArray tcpa, Func<ToperateactivityMouthcard4Proto, bool> compareFunc){
			if(tcpa==null || tcpa.toperateactivityMouthcardItems==null || compareFunc==null){
				// Null inputs give null, but no match gives an empty list, so callers can tell the
				// two cases apart.
				return null;
			}
			List<ToperateactivityMouthcard4Proto> pl = new List<ToperateactivityMouthcard4Proto>();
			for (int i = 0; i < tcpa.toperateactivityMouthcardItems.Count; i++) {
				ToperateactivityMouthcard4Proto tcp=tcpa.toperateactivityMouthcardItems[i];
				if(compareFunc(tcp)){
					pl.Add(tcp);
				}
			}
			return pl;
		}
		
		/// <summary>
		/// 复制一个ToperateactivityMouthcard4Proto对象
		/// </summary>
		/// <returns>The copy.</returns>
		/// <param name="src">Source.</param>
		public static ToperateactivityMouthcard4Proto CloneToperateactivityMouthcard4Proto(ToperateactivityMouthcard4Proto src){
			if(src==null){
				return null;
			}
			// Builds a new instance from the listed fields. Any field not listed here keeps the
			// new object's default value.
			return new ToperateactivityMouthcard4Proto(){
				added_time_long = src.added_time_long,
				
				cardType = src.cardType,
				payId = src.payId,
				continueTime = src.continueTime,
				itemReward = src.itemReward
			};
		}
		/// <summary>
		/// 保存bytes到文件中
		/// </summary>
		/// <param name="tcpa">Source.</param>
		public static void saveProtobufBytes(ToperateactivityMouthcard4ProtoArray tcpa){
			// On iOS and Android it returns without writing, so only other platforms produce the
			// file.
			if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				return;
			}
			// This changes the caller's object, so after the call both the object and the written
			// file carry 0.
			tcpa.lastUpdateTime=0;
			
			// This is the same StreamingAssets path that loadProtobufBytes reads on mobile.
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/"+"ToperateactivityMouthcard4ProtoArray"+".bytes";
			string outFileName="";
			System.IO.FileInfo fi = new System.IO.FileInfo (filePath);
			outFileName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.toperateactivityMouthcardItems.Count + filePath+"|"+outFileName);
			byte [] bytes= net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityMouthcard4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(filePath, bytes);
		}
		
		/// <summary>
		/// 从移动设备平台,从文件中读取ToperateactivityMouthcard4ProtoArray
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功之后的回调</param>
		/// <param name="failCallBack">加载失败之后的回调</param>
		public static void loadProtobufBytes(System.Action<ToperateactivityMouthcard4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				string url=Application.streamingAssetsPath + "/ProtoBufBytes/"+"ToperateactivityMouthcard4ProtoArray"+".bytes";
				if(!url.Contains("://")){
					url="file://"+url;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityMouthcard4ProtoArray>(url,loadSuccCallBack, failCallBack);
			}else{
				// On other platforms no file is read. The success callback is called at once with
				// the cached container or a new empty one.
				ToperateactivityMouthcard4ProtoArray obj = loadToperateactivityMouthcard4ProtoArrayFromCsvFile();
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
