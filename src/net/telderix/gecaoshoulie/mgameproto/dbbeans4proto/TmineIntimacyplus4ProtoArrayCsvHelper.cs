/*
 * Holds one table of rows keyed by an integer id in static memory and answers lookups against it.
 * Data enters in one of two ways: syncServerConfig replaces the cached array and rebuilds an id
 * dictionary, while the load methods fill only the cached array. Every query first asks
 * loadTmineIntimacyplus4ProtoArrayFromCsvFile for the current array, which returns the cache when
 * it is set, and then scans that array with a predicate through getTmineIntimacyplus4Proto. Id
 * lookups fall back to the row with id -1000 when no row matches. saveProtobufBytes and
 * loadProtobufBytes move the array to and from a protobuf file under the streaming assets folder.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using UnityEngine;
	using net.telderix.gecaoshoulie.mcommon.service;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.common.util;
	using net.telderix.gecaoshoulie.mcommon.global;
	public class TmineIntimacyplus4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every query; once it is non-null, both loaders return it instead of
		/// building a new array.
		/// </summary>
		private static	TmineIntimacyplus4ProtoArray localArray=null;

		/// <summary>
		/// Id index over localArray, built only by syncServerConfig, so GetById can use it only
		/// after a server sync.
		/// </summary>
		private static Dictionary<int , TmineIntimacyplus4Proto> localDic = null;
		private static HashSet<int>  notExistIdList=new HashSet<int>();

		//端上资源编译时会编译成proto buff类型的二进制文件，这里实质上是读取这种protobuf类型的端上数据
		public static void loadBytesOnAndroidOrIOS()
		{      
			// The success callback sets only localArray and leaves localDic as it was, so GetById
			// keeps scanning the list until syncServerConfig runs.
			TmineIntimacyplus4ProtoArrayCsvHelper.loadProtobufBytes(
				(TmineIntimacyplus4ProtoArray obj)=>{ 

					localArray = obj;

				}, 
				(string msg)=>{ 
					// A failure only logs, and the cached array is not changed.
					BLDebug.LogError("TmineIntimacyplus4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
					return;
				});				
		}
		//服务器那边支持下发配置，也支持热更新端上配置数据，这里本地数据就是远端配置下放过来的
		public static void syncServerConfig(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineIntimacyplus4ProtoArray arr)
		{       
			// A null config leaves both caches untouched.
			if(arr == null)
			{
				return; 
			}
			localArray = arr; 

			// The dictionary is reused and cleared, so ids missing from the new config do not
			// survive a resync.
			if(localDic == null)
			{
				localDic = new  Dictionary<int ,  TmineIntimacyplus4Proto>();
			}
			else
			{
				localDic.Clear();
			}

			for(int i = 0 ;i < arr.tmineIntimacyplusItems.Count;i ++)
			{
				var tempV = arr.tmineIntimacyplusItems[i];
				// With duplicate ids the last entry wins here, while the list scans in the getters
				// return the first one.
				localDic[tempV.id] = tempV; 
			}
		}
		/// <summary>
		/// Returns the cached list itself, so any change a caller makes to it shows up in later
		/// lookups.
		/// </summary>
		public static List<TmineIntimacyplus4Proto> GetList(){

			TmineIntimacyplus4ProtoArray arr=loadTmineIntimacyplus4ProtoArrayFromCsvFile();
			return arr.tmineIntimacyplusItems;

		}
		public static TmineIntimacyplus4Proto  GetById(int idTmp ){

			// The fast path needs both caches and at least one entry; an empty config goes
			// straight to the scan below.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TmineIntimacyplus4Proto tempValue = null;
				if(localDic.TryGetValue(idTmp , out tempValue))
				{ 
					return tempValue;

				}

			}
			// Also reached on a dictionary miss, where the scan returns the -1000 row if it
			// exists. For example, if id 7 is absent the caller gets that row, or null when there
			// is none.
			TmineIntimacyplus4ProtoArray arr=loadTmineIntimacyplus4ProtoArrayFromCsvFile();
			return TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4ProtobyId(arr, idTmp  );

		}
		public static TmineIntimacyplus4Proto  GetBy(System.Func<TmineIntimacyplus4Proto , bool > compareFunc ){

			TmineIntimacyplus4ProtoArray arr=loadTmineIntimacyplus4ProtoArrayFromCsvFile();
			return TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4Proto(arr,  compareFunc  );

		}
		public static Boolean ExistsById(int idTmp ){

			TmineIntimacyplus4ProtoArray arr=loadTmineIntimacyplus4ProtoArrayFromCsvFile();
			return TmineIntimacyplus4ProtoArrayCsvHelper.ExistsTmineIntimacyplus4ProtoById(arr, idTmp  );

		}
		public static Boolean ExistsBy( System.Func<TmineIntimacyplus4Proto , bool > compareFunc ){

			TmineIntimacyplus4ProtoArray arr=loadTmineIntimacyplus4ProtoArrayFromCsvFile();
			return TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4Proto(arr,  compareFunc  )!=null;

		}
		/// <summary>
		/// Unlike the 2Memory variant, this does not store what it builds, so without a cache each
		/// call builds a fresh array.
		/// </summary>
		public static TmineIntimacyplus4ProtoArray loadTmineIntimacyplus4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath= "/csvfiles/Public/Common/TMine(矿区表)_Intimacyplus(亲密度加成).csv";
				return loadTmineIntimacyplus4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TmineIntimacyplus4ProtoArray loadTmineIntimacyplus4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath= "/csvfiles/Public/Common/TMine(矿区表)_Intimacyplus(亲密度加成).csv";
				// Storing the result here makes later calls to both loaders and every getter
				// return this same array.
				localArray = loadTmineIntimacyplus4ProtoArrayFromCsvFile(csvFilePath);
				return localArray;
		}
		public static TmineIntimacyplus4ProtoArray loadTmineIntimacyplus4ProtoArrayFromCsvFile(string csvFilePath  ){

			TmineIntimacyplus4ProtoArray tcpa = new TmineIntimacyplus4ProtoArray();

			return tcpa;
		}

		public static TmineIntimacyplus4Proto getTmineIntimacyplus4ProtobyId(TmineIntimacyplus4ProtoArray tcpa, int idTmp )
		{
			TmineIntimacyplus4Proto rarity=TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4Proto(tcpa, (TmineIntimacyplus4Proto  tcp) =>{
				return tcp != null && tcp.id == idTmp ;
			});
			// The second pass runs only when no row has the requested id; a null array or list
			// makes both passes return null.
			if(rarity==null){
				
				rarity=TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4Proto(tcpa, (TmineIntimacyplus4Proto  tcp) =>{
					return tcp != null && tcp.id == -1000;
				});
				
			}
			
			
			return rarity;
		}
		
		public static Boolean ExistsTmineIntimacyplus4ProtoById(TmineIntimacyplus4ProtoArray tcpa, int idTmp )
		{
			
			
			TmineIntimacyplus4Proto rarity=TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4Proto(tcpa, (TmineIntimacyplus4Proto  tcp) =>{
				return tcp != null && tcp.id == idTmp ;
			});
			// Uses the same -1000 fallback, so it answers true for any id while a row with id
			// -1000 exists.
			if(rarity==null){
				
				rarity=TmineIntimacyplus4ProtoArrayCsvHelper.getTmineIntimacyplus4Proto(tcpa, (TmineIntimacyplus4Proto  tcp) =>{
					return tcp != null && tcp.id == -1000;
				});
				
			}
			
			return rarity!=null;
		}
		
		
		//泛型条件查询
		
		public static TmineIntimacyplus4Proto getTmineIntimacyplus4Proto(TmineIntimacyplus4ProtoArray tcpa, Func<TmineIntimacyplus4Proto , bool > compareFunc  ) {
			// Any null input yields null rather than an exception, and the first match in list
			// order wins.
			if(tcpa==null || tcpa.tmineIntimacyplusItems==null || compareFunc==null){
				return null;
			}
			for(int i = 0; i < tcpa.tmineIntimacyplusItems.Count; i++ ) {
				TmineIntimacyplus4Proto tcp = tcpa.tmineIntimacyplusItems[i];
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}
		
		
		//泛型条件查询列表
		public static List< TmineIntimacyplus4Proto> getTmineIntimacyplus4ProtoList(TmineIntimacyplus4ProtoArray tcpa, Func<TmineIntimacyplus4Proto , bool > compareFunc ) {
			// Null input gives null, whereas valid input with no match gives an empty list.
			if(tcpa==null || tcpa.tmineIntimacyplusItems==null || compareFunc==null){
				return null;
			}
			List<TmineIntimacyplus4Proto> result_list = new List<TmineIntimacyplus4Proto>();
			for(int i = 0; i < tcpa.tmineIntimacyplusItems.Count; i++ ) {
				TmineIntimacyplus4Proto tcp = tcpa.tmineIntimacyplusItems[i];
				if (compareFunc(tcp)) {
					result_list.Add(tcp);
				}
			}
			return result_list;
		}

		
		public static TmineIntimacyplus4Proto CloneTmineIntimacyplus4Proto(TmineIntimacyplus4Proto src)
		{
			if(src == null){
				return null;
			}
			// Copies the seven columns one field at a time into a new object, so later edits to
			// the copy leave the cached row unchanged.
			TmineIntimacyplus4Proto dst = new TmineIntimacyplus4Proto();
			dst.added_time_long = src.added_time_long;
			dst.del_flag = src.del_flag;
			dst.lastupdated_time_long = src.lastupdated_time_long;
			dst.id = src.id;
			dst.intimacyLowerLimit = src.intimacyLowerLimit;
			dst.intimacyUpperLimit = src.intimacyUpperLimit;
			dst.yieldPlus = src.yieldPlus;
			return dst;
		}

		//保存表中数据到protobuf序列化的二进制文件（xx.bytes）到streaming目录
		public static void saveProtobufBytes(TmineIntimacyplus4ProtoArray tcpa)
		{
			// Writing is skipped on mobile players, where loadProtobufBytes reads this file
			// through WWW instead.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			// Reset before serializing, so the written bytes carry lastUpdateTime 0 whatever the
			// in-memory value was; tcpa must be non-null by this point.
			tcpa.lastUpdateTime=0;

			string filePath =  Application.streamingAssetsPath +   "/ProtoBufBytes/TmineIntimacyplus4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo (filePath);
			String fileFullName = fileInfo.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.tmineIntimacyplusItems.Count+filePath+"|"+fileFullName);
			byte[] bytesOk = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TmineIntimacyplus4ProtoArray> (tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes (filePath, bytesOk);
		}


		//加载端上的protobuf序列化成的二进制文件（xx.bytes）
		public static void loadProtobufBytes(System.Action <TmineIntimacyplus4ProtoArray> loadSuccCallBack, System.Action <string> failCallBack){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmineIntimacyplus4ProtoArray.bytes";
				//WWW本地文件路径必须以file://开头
				if(!filePath.Contains("://")){
					filePath = "file://"+filePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TmineIntimacyplus4ProtoArray>(filePath,loadSuccCallBack,failCallBack);  
			}else{
				// Off mobile the array comes from the cached or built table instead of the bytes
				// file, and the success callback runs before this method returns.
				TmineIntimacyplus4ProtoArray obj=loadTmineIntimacyplus4ProtoArrayFromCsvFile();
				if(obj!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(obj);
					}
				}else{
					if(failCallBack!=null){
						failCallBack("obj is null");
					}

				}
			}
		}

	}
}
