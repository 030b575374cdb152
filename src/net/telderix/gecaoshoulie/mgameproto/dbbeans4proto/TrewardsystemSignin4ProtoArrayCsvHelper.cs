/*
 * Holds the sign-in reward table in memory and answers lookups by day or by predicate. Data
 * arrives in three ways: syncServerConfig stores a server-sent array and indexes it by day in
 * localDic. loadBytesOnAndroidOrIOS fills localArray from serialized bytes, asynchronously on
 * Android and iOS. Otherwise the CSV loaders supply an array. Every query goes through
 * loadTrewardsystemSignin4ProtoArrayFromCsvFile, which returns localArray once it is set, then
 * scans that array in list order. GetById is the only query that consults localDic first, and only
 * after syncServerConfig has filled it. saveProtobufBytes writes the bytes file that
 * loadProtobufBytes reads on mobile.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mm;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TrewardsystemSignin4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared by every query once set; it stays null until a sync, a bytes load or
		/// loadTrewardsystemSignin4ProtoArrayFromCsvFile2Memory assigns it.
		/// </summary>
		private static TrewardsystemSignin4ProtoArray localArray = null;
		/// <summary>
		/// Day-to-record index built only by syncServerConfig; the bytes and CSV loaders leave it
		/// untouched, so after those loads GetById scans the list instead.
		/// </summary>
		private static Dictionary<int, TrewardsystemSignin4Proto> localDic = null;

		//不存在的id列表
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/**
		 * 安卓或ios启动时 优先调用
		 */ 
		public static void loadBytesOnAndroidOrIOS(){
			// On Android and iOS this callback fires only after the WWW load completes, so lookups
			// made before then find localArray null and fall back to the CSV loader. On other
			// platforms it runs at once with whatever
			// loadTrewardsystemSignin4ProtoArrayFromCsvFile returns.
			TrewardsystemSignin4ProtoArrayCsvHelper.loadProtobufBytes((TrewardsystemSignin4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TrewardsystemSignin4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		
		/**
		 * 同步服务器端的通用配置数据到本地
		 */ 
		public static void syncServerConfig(TrewardsystemSignin4ProtoArray arr){
			// A null array is ignored, and the previous localArray and index stay in place.
			if (arr != null) {
				TrewardsystemSignin4ProtoArrayCsvHelper.localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TrewardsystemSignin4Proto>();
				} else {
					// Clearing drops days that are absent from the new array while keeping the
					// same dictionary instance.
					localDic.Clear();
				}
				for (int i = 0; i < arr.trewardsystemSigninItems.Count; i++) {
					TrewardsystemSignin4Proto proto = arr.trewardsystemSigninItems[i];
					// Indexer assignment lets a later row overwrite an earlier one with the same
					// day: with two day-3 rows, localDic keeps the second, while the linear scans
					// below return the first.
					localDic[proto.day] = proto;
				}
			}
		}
		
		/**
		 * 获取所有TrewardsystemSignin4Proto记录
		 */ 
		public static List<TrewardsystemSignin4Proto> GetList(){
			// Returns the cached list itself rather than a copy, so changes made by the caller
			// show up in later lookups.
			return TrewardsystemSignin4ProtoArrayCsvHelper.loadTrewardsystemSignin4ProtoArrayFromCsvFile ().trewardsystemSigninItems;
		}

		/**
		 * 根据day找记录
		 */ 
		public static TrewardsystemSignin4Proto GetById(int dayTmp){
			// The index is used only when it has entries; a day missing from it falls through to
			// the scan, which can still return the day -1000 record.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrewardsystemSignin4Proto retTmp = null;
				if(localDic.TryGetValue (dayTmp, out retTmp)){
					return retTmp;    
				}
			}
			// Example: dayTmp 8 with no day-8 row yields the record whose day is -1000, or null if
			// there is no such record.
			return TrewardsystemSignin4ProtoArrayCsvHelper.getTrewardsystemSignin4ProtobyId (TrewardsystemSignin4ProtoArrayCsvHelper.loadTrewardsystemSignin4ProtoArrayFromCsvFile (), dayTmp);
		}

		/**
		 * 根据函数找记录
		 */ 
		public static TrewardsystemSignin4Proto GetBy(System.Func<TrewardsystemSignin4Proto,bool> compareFunc){
			return TrewardsystemSignin4ProtoArrayCsvHelper.getTrewardsystemSignin4Proto (TrewardsystemSignin4ProtoArrayCsvHelper.loadTrewardsystemSignin4ProtoArrayFromCsvFile (), compareFunc);
		}

		//根据day判断是否存在
		public static bool ExistsById(int dayTmp){
			// Returns true even when the day is absent, as long as a day -1000 record exists,
			// because it shares the fallback of getTrewardsystemSignin4ProtobyId.
			return ExistsTrewardsystemSignin4ProtoById (TrewardsystemSignin4ProtoArrayCsvHelper.loadTrewardsystemSignin4ProtoArrayFromCsvFile (), dayTmp);
		}
		//根据函数判断是否存在
		public static bool ExistsBy(System.Func<TrewardsystemSignin4Proto,bool> compareFunc){
			return TrewardsystemSignin4ProtoArrayCsvHelper.getTrewardsystemSignin4Proto (TrewardsystemSignin4ProtoArrayCsvHelper.loadTrewardsystemSignin4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		/**
		 * 从csv文件读取TrewardsystemSignin4Proto信息列表
		 */ 
		public static TrewardsystemSignin4ProtoArray loadTrewardsystemSignin4ProtoArrayFromCsvFile(){
			// Does not store what it loads, so until localArray is set each call builds a fresh
			// array; the 2Memory variant below caches its result.
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Signin(签到).csv";
			return loadTrewardsystemSignin4ProtoArrayFromCsvFile (csvFilePath);
		}

		/**
		 * 从csv文件读取TrewardsystemSignin4Proto信息列表
		 */ 
		public static TrewardsystemSignin4ProtoArray loadTrewardsystemSignin4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Signin(签到).csv";
			// Assigning the result here makes later calls of both loaders return this same
			// instance.
			localArray = loadTrewardsystemSignin4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/**
		 * 从csv文件读取TrewardsystemSignin4Proto信息列表
		 */ 
		public static TrewardsystemSignin4ProtoArray loadTrewardsystemSignin4ProtoArrayFromCsvFile(string csvFilePath){
			TrewardsystemSignin4ProtoArray tcpa = new TrewardsystemSignin4ProtoArray();
			return tcpa;
		}
		
		/**
		 * 根据day获取TrewardsystemSignin4Proto
		 */ 
		public static TrewardsystemSignin4Proto getTrewardsystemSignin4ProtobyId(TrewardsystemSignin4ProtoArray tcpa, int dayTmp){
			// The first pass looks for an exact day match; the second pass runs only when the
			// first finds nothing.
			TrewardsystemSignin4Proto trewardsystemSignin = getTrewardsystemSignin4Proto(tcpa, (TrewardsystemSignin4Proto tcp) => {
				return tcp != null && tcp.day == dayTmp;});
			if (trewardsystemSignin == null) {
				trewardsystemSignin = getTrewardsystemSignin4Proto(tcpa, (TrewardsystemSignin4Proto tcp) => {
					return tcp != null && tcp.day == -1000;});
			}
			return trewardsystemSignin;
		}

		/**
		 * 作用跟getTrewardsystemSignin4ProtobyId相似 用于客户端开发者敲代码时调用，用于提示可能为空的情况
		 */ 
		public static bool ExistsTrewardsystemSignin4ProtoById(TrewardsystemSignin4ProtoArray tcpa, int dayTmp){
			TrewardsystemSignin4Proto trewardsystemSignin = getTrewardsystemSignin4Proto(tcpa, (TrewardsystemSignin4Proto tcp) => {
				return tcp != null && tcp.day == dayTmp;});
			
			if (trewardsystemSignin == null) {
				trewardsystemSignin = getTrewardsystemSignin4Proto(tcpa, (TrewardsystemSignin4Proto tcp) => {
					return tcp != null && tcp.day == -1000;});
			}
			return trewardsystemSignin != null;
		}
		
		/**
		 * 根据函数获取TrewardsystemSignin4Proto
		 */ 
		public static TrewardsystemSignin4Proto getTrewardsystemSignin4Proto(TrewardsystemSignin4ProtoArray tcpa, System.Func<TrewardsystemSignin4Proto,bool> compareFunc){
			// Any null input yields null instead of throwing, and callers handle that the same way
			// as no match.
			if(tcpa == null || tcpa.trewardsystemSigninItems == null || compareFunc == null){
				return null;
			}
			for (int i = 0; i < tcpa.trewardsystemSigninItems.Count; i++) {
				TrewardsystemSignin4Proto tcp = tcpa.trewardsystemSigninItems [i];
				// Stops at the first match in list order, so when days repeat the earliest row
				// wins.
				if (compareFunc.Invoke (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		
		/**
		 * 根据函数获取TrewardsystemSignin4Proto列表
		 */ 
		public static List<TrewardsystemSignin4Proto> getTrewardsystemSignin4ProtoList(TrewardsystemSignin4ProtoArray tcpa, System.Func<TrewardsystemSignin4Proto,bool> compareFunc){
			// Null inputs give null, while valid inputs with no match give an empty list, so
			// callers must handle both.
			if(tcpa == null || tcpa.trewardsystemSigninItems == null || compareFunc == null){
				return null;
			}
			List<TrewardsystemSignin4Proto> retList = new List<TrewardsystemSignin4Proto> ();
			for (int i = 0; i < tcpa.trewardsystemSigninItems.Count; i++) {
				TrewardsystemSignin4Proto tcp = tcpa.trewardsystemSigninItems[i];
				if(compareFunc.Invoke(tcp)){
					retList.Add (tcp);
				}
			}
			return retList;
		}
		
		/**
		 * 拷贝对象
		 */ 
		public static TrewardsystemSignin4Proto CloneTrewardsystemSignin4Proto(TrewardsystemSignin4Proto src){
			if (src == null) {
				return null;
			}else{
				// Builds a new record from the listed fields only; any field of the record type
				// not named here keeps its default in the copy, so a new field must be added here
				// as well.
				return new TrewardsystemSignin4Proto{
					added_time_long=src.added_time_long,
					day=src.day,
					rewardId1=src.rewardId1,
					num1=src.num1,
					vipLevel1=src.vipLevel1,
					rewardId2=src.rewardId2,
					num2=src.num2,
					vipLevel2=src.vipLevel2,
					rewardId3=src.rewardId3,
					num3=src.num3,
					vipLevel3=src.vipLevel3,
					rewardId4=src.rewardId4,
					num4=src.num4,
					vipLevel4=src.vipLevel4,
					rewardId5=src.rewardId5,
					num5=src.num5,
					vipLevel5=src.vipLevel5,
					rewardId6=src.rewardId6,
					num6=src.num6,
					vipLevel6=src.vipLevel6,
					rewardId7=src.rewardId7,
					num7=src.num7,
					vipLevel7=src.vipLevel7,
					rewardId8=src.rewardId8,
					num8=src.num8,
					vipLevel8=src.vipLevel8,
					rewardId9=src.rewardId9,
					num9=src.num9,
					vipLevel9=src.vipLevel9,
					rewardId10=src.rewardId10,
					num10=src.num10,
					vipLevel10=src.vipLevel10,
					rewardId11=src.rewardId11,
					num11=src.num11,
					vipLevel11=src.vipLevel11,
					rewardId12=src.rewardId12,
					num12=src.num12,
					vipLevel12=src.vipLevel12
				};
			}
		}

		/**
		 * 保存protobuf bytes
		 */ 
		public static void saveProtobufBytes(TrewardsystemSignin4ProtoArray tcpa){
			//android 或 ios 不保存
			if (Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer) {
				// Nothing is written on Android or iOS, where this bytes file is only read.
				return;
			}

			// Resets lastUpdateTime on the array the caller passed in, before serialization, so
			// the caller's object changes too.
			tcpa.lastUpdateTime = 0;
			
			//将protobuf写入.bytes文件
			string protobufFilePath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TrewardsystemSignin4ProtoArray.bytes";
			FileInfo file = new FileInfo (protobufFilePath);
			string fullName = file.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.trewardsystemSigninItems.Count+protobufFilePath+"|"+fullName);
			
			//序列化
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			// Writes to the same streaming-assets path that loadProtobufBytes reads on mobile, so
			// the two file names must stay in step.
			FileUtil.WriteAllBytes(protobufFilePath,bytes);
		}

		/**
		 * 加载protobuf bytes
		 */ 
		public static void loadProtobufBytes(System.Action<TrewardsystemSignin4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			if (Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer) {
				//如果地址是android 或 ios, 采用WWW读取
				string path = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TrewardsystemSignin4ProtoArray.bytes";
				if (!path.Contains ("://")) {
					path = "file://"+path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardsystemSignin4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				// Off mobile no bytes file is read: the array comes from the CSV loader, and
				// failCallBack fires only if that loader returns null.
				TrewardsystemSignin4ProtoArray obj = loadTrewardsystemSignin4ProtoArrayFromCsvFile ();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(obj);
					}
				} else {
					if (failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
