/*
 * Keeps one table of robot-number records in static fields and answers lookups from it. Data comes
 * in two ways. syncServerConfig stores the array and also builds an id dictionary.
 * loadBytesOnAndroidOrIOS stores only the array. Every query gets the array through
 * loadTrobotRobotnumber4ProtoArrayFromCsvFile(), which returns the cached array if one is set. Id
 * lookups scan the list in order and fall back to the row with id -1000. saveProtobufBytes and
 * loadProtobufBytes move the array to and from a protobuf .bytes file under streaming assets.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TrobotRobotnumber4ProtoArrayCsvHelper  {
		
		//把整个表格数据读入到内存，一直缓存在内存里
		private static TrobotRobotnumber4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig fills this dictionary. While it is null or empty, GetById skips it
		/// and scans the list instead.
		/// </summary>
		private static Dictionary<int,TrobotRobotnumber4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();


		//android 或者 ios版本的load这个.bytes文件
		public static void loadBytesOnAndroidOrIOS(){
			// The success callback stores only the array and leaves localDic untouched, so GetById
			// falls back to the linear scan after this load.
			TrobotRobotnumber4ProtoArrayCsvHelper.loadProtobufBytes (
				delegate(TrobotRobotnumber4ProtoArray obj) {
					TrobotRobotnumber4ProtoArrayCsvHelper.localArray = obj;
				},
				delegate(string msg) {
					BLDebug.LogError("TrobotRobotnumber4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
				}
			);
		}

		//用于同步本地缓存的表格数据
		public static void syncServerConfig(TrobotRobotnumber4ProtoArray arr){
			if(arr != null){
				// A null arr returns without doing anything, so both caches keep their previous
				// contents.
				localArray = arr;

				if(localDic == null){
					localDic = new Dictionary<int, TrobotRobotnumber4Proto>();
				}else{
					// Clearing the dictionary drops ids from the previous table that are missing
					// in the new one.
					localDic.Clear();
				}

				for(int i=0;i < arr.trobotRobotnumberItems.Count;i++){
					TrobotRobotnumber4Proto everyItem = arr.trobotRobotnumberItems[i];
					// With the indexer, a later duplicate id overwrites an earlier one. For
					// example, with two rows of id 5 the dictionary keeps the second, while the
					// linear scan returns the first.
					localDic[everyItem.id] = everyItem;
				}
			}
		}

		//api------------------------------------------
		//返回全部数据
		public static List<TrobotRobotnumber4Proto> GetList(){
			return TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile().trobotRobotnumberItems;	
		}
		//直接根据对应ID返回对应单个数据
		public static TrobotRobotnumber4Proto GetById(int idTmp){
			// A dictionary miss falls through to the scan below. The scan can return the -1000
			// default row, which the dictionary path never does.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrobotRobotnumber4Proto everyItem = null;
				bool b = localDic.TryGetValue(idTmp,out everyItem);
				if(b){
					return everyItem;
				}
			}

			return TrobotRobotnumber4ProtoArrayCsvHelper.getTrobotRobotnumber4ProtobyId(
				TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile(),idTmp);
		}
		//根据自定义查询条件查找，返回满足条件的第一个Item
		public static TrobotRobotnumber4Proto GetBy(Func<TrobotRobotnumber4Proto, bool> compareFunc){
			return TrobotRobotnumber4ProtoArrayCsvHelper.getTrobotRobotnumber4Proto(
				TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile(),
				compareFunc);
		}
		//直接根据对应ID返回对应单个数据是否存在
		public static Boolean ExistsById(int idTmp){
			// This is also true when idTmp is absent but a row with id -1000 exists.
			return TrobotRobotnumber4ProtoArrayCsvHelper.ExistsTrobotRobotnumber4ProtoById(
				TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile(),idTmp);
		}
		//根据自定义查询条件查数据是否存在
		public static Boolean ExistsBy(Func<TrobotRobotnumber4Proto, bool> compareFunc){
			return TrobotRobotnumber4ProtoArrayCsvHelper.getTrobotRobotnumber4Proto(
				TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile(),
				compareFunc) != null;
		}
		//end------

		//从csv读取到TrobotRobotnumber4ProtoArray
		public static TrobotRobotnumber4ProtoArray loadTrobotRobotnumber4ProtoArrayFromCsvFile(){
			// Unlike the 2Memory variant, this method does not store the result. Until localArray
			// is set, each call builds a new array.
			if(TrobotRobotnumber4ProtoArrayCsvHelper.localArray != null){
				return TrobotRobotnumber4ProtoArrayCsvHelper.localArray;
			}

            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Robotnumber(战车位).csv";

            return TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		//从csv读取到TrobotRobotnumber4ProtoArray，放到内存
		public static TrobotRobotnumber4ProtoArray loadTrobotRobotnumber4ProtoArrayFromCsvFile2Memory(){
			if(TrobotRobotnumber4ProtoArrayCsvHelper.localArray != null){
				return TrobotRobotnumber4ProtoArrayCsvHelper.localArray;
			}
			
            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Robotnumber(战车位).csv";
			
			// Caching here makes later callers, including all query methods, share this same
			// instance.
			TrobotRobotnumber4ProtoArrayCsvHelper.localArray = TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile(csvFilePath);
			return TrobotRobotnumber4ProtoArrayCsvHelper.localArray;
		}


		//从csvFilePath读取到TrobotRobotnumber4ProtoArray
		public static TrobotRobotnumber4ProtoArray loadTrobotRobotnumber4ProtoArrayFromCsvFile(string csvFilePath){

			// Each call creates and returns a fresh TrobotRobotnumber4ProtoArray instance.
			TrobotRobotnumber4ProtoArray tRobotnumber4ProtoArray = new TrobotRobotnumber4ProtoArray();

			return tRobotnumber4ProtoArray;
		}


		//根据id找到对应的TrobotRobotnumber4Proto，找不到时返回id为-1000的默认项
		public static TrobotRobotnumber4Proto getTrobotRobotnumber4ProtobyId(TrobotRobotnumber4ProtoArray tcpa,int idTmp){

            // The search has two passes: first the exact id, then the default row with id -1000.
            // It returns null only if neither exists. For example, if id 7 is missing and a -1000
            // row is present, the -1000 row comes back.
            TrobotRobotnumber4Proto res = getTrobotRobotnumber4Proto(tcpa, (tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            if (res == null) {
                res = getTrobotRobotnumber4Proto(tcpa, (tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return res;
		}

		//根据id判断对应的TrobotRobotnumber4Proto是否存在（包括id为-1000的默认项）
		public static Boolean ExistsTrobotRobotnumber4ProtoById(TrobotRobotnumber4ProtoArray tcpa,int idTmp){
			// The search is the same two-pass match as getTrobotRobotnumber4ProtobyId, but only
			// presence is reported.
			TrobotRobotnumber4Proto res = TrobotRobotnumber4ProtoArrayCsvHelper.getTrobotRobotnumber4Proto(tcpa,(TrobotRobotnumber4Proto tcp)=>{
                return tcp != null && tcp.id == idTmp;
			});
			if (res == null) {
				res = TrobotRobotnumber4ProtoArrayCsvHelper.getTrobotRobotnumber4Proto(tcpa,(TrobotRobotnumber4Proto tcp)=>{
					return tcp != null && tcp.id == -1000;
				});
			}
			return res != null;
		}

		//根据查询条件返回满足条件的第一个Item
		public static TrobotRobotnumber4Proto getTrobotRobotnumber4Proto(TrobotRobotnumber4ProtoArray tcpa, Func<TrobotRobotnumber4Proto, bool> compareFunc){
			
			// A missing array, list or predicate gives null instead of throwing. Callers cannot
			// tell this case apart from "no match".
			if (tcpa == null || tcpa.trobotRobotnumberItems == null || compareFunc == null) {
				return null;
			}
			
			
			for (int i=0;i < tcpa.trobotRobotnumberItems.Count;i++){
				TrobotRobotnumber4Proto tcp = tcpa.trobotRobotnumberItems[i];
				// The first match in list order wins, so for duplicate rows the earliest one is
				// returned.
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			
			return null;
		}

		//根据查询条件返回满足条件的所有Item
		public static List<TrobotRobotnumber4Proto> getTrobotRobotnumber4ProtoList(TrobotRobotnumber4ProtoArray tcpa, Func<TrobotRobotnumber4Proto, bool> compareFunc){

			// Null inputs give null, but valid inputs with no match give an empty list.
			if (tcpa == null || tcpa.trobotRobotnumberItems == null || compareFunc == null) {
				return null;
			}

			List<TrobotRobotnumber4Proto> resList = new List<TrobotRobotnumber4Proto>();

			for (int i=0;i < tcpa.trobotRobotnumberItems.Count;i++){
				TrobotRobotnumber4Proto tcp = tcpa.trobotRobotnumberItems[i];

				if(compareFunc(tcp)){
					resList.Add(tcp);
				}
			}

			return resList;
		}

		/// <summary>
		/// The copy covers only added_time_long, id and unlockLevel. A null source returns null.
		/// </summary>
		public static TrobotRobotnumber4Proto CloneTrobotRobotnumber4Proto(TrobotRobotnumber4Proto src){
			if (src == null) {
				return null;
			}
			TrobotRobotnumber4Proto res = new TrobotRobotnumber4Proto {
								added_time_long = src.added_time_long,
								id = src.id,
								unlockLevel = src.unlockLevel
			};
			return res;
		}

		//把 TrobotRobotnumber4ProtoArray 对象变成一个bytes文件
		public static void saveProtobufBytes(TrobotRobotnumber4ProtoArray tcpa){
			
			// Saving only happens on platforms other than Android and iOS.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			// This sets lastUpdateTime to 0 on the caller's own object, not on a copy, before it
			// is serialized.
			tcpa.lastUpdateTime = 0;//可以一直重置最后更新时间为0

			string writeFilePath = Application.streamingAssetsPath
				+ "/ProtoBufBytes/TrobotRobotnumber4ProtoArray.bytes";

			FileInfo file = new FileInfo(writeFilePath);
			// The full path is used only in the warning log below.
			string filePath = file.FullName;
			 
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name+"|元素个数："+tcpa.trobotRobotnumberItems.Count +
				writeFilePath + "|" + filePath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrobotRobotnumber4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(writeFilePath, bytes);
		}
		
		//把.bytes文件加载成TrobotRobotnumber4ProtoArray对象
		public static void loadProtobufBytes(Action<TrobotRobotnumber4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			//bytes文件在Android\IOS平台通过 www 类获取
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotRobotnumber4ProtoArray.bytes";

				if (!filePath.Contains("://")) {
					filePath = "file://"+ filePath;
				}

				// On mobile the result arrives later through the callbacks. The method returns at
				// once without touching localArray itself.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotRobotnumber4ProtoArray>(filePath,loadSuccCallBack,failCallBack);
				return;
			}

			// On other platforms the success callback runs synchronously, with either the cached
			// array or a newly built one.
			TrobotRobotnumber4ProtoArray tcpa = TrobotRobotnumber4ProtoArrayCsvHelper.loadTrobotRobotnumber4ProtoArrayFromCsvFile();
            if (tcpa != null) {
				if(loadSuccCallBack != null) {
					loadSuccCallBack(tcpa);
				}
			}else{
				if(failCallBack != null) {
					failCallBack("obj is null");
				}
			}
		}	
	}
}
