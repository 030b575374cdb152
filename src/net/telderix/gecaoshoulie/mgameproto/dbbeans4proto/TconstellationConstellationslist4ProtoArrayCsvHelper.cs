/*
 * Serves rows of the constellation configuration table to callers, lookup by id or by predicate,
 * from a static cache shared by every method. The cache array is filled by an asynchronous proto
 * bytes load on Android and iOS, by a server push through syncServerConfig, or by the
 * memory-loading method. When nothing is cached, lookups get a freshly constructed array that is
 * not stored, so each such call builds a new one. Id lookups that miss fall back to the row whose
 * constellationId is -1000. On other platforms, saveProtobufBytes writes an array out as the bytes
 * file that the mobile path later reads.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.runtimedatatype.jsondata;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.codegenerator.tools;
using net.telderix.gecaoshoulie.mgameproto.codegenerator;
using net.telderix.gecaoshoulie.mgameproto.mgamemsgses4proto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TconstellationConstellationslist4ProtoArrayCsvHelper {
		/// <summary>
		/// 本地解析过的csv数据，缓存一份，避免重复解析大数据消耗性能
		/// </summary>
		private static TconstellationConstellationslist4ProtoArray localArray = null;

		/// <summary>
		/// Dictionary，用于按id缓存服务器下行的配置数据
		/// </summary>
		private static Dictionary<int,TconstellationConstellationslist4Proto> localDic = null;

		/// <summary>
		/// 不存在的id列表
		/// </summary>
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// Stores the loaded array into localArray only, leaving localDic untouched, so GetById
		/// keeps using the linear scan until syncServerConfig runs. On mobile the assignment
		/// happens whenever the loader's callback fires; elsewhere it happens before this method
		/// returns.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes((TconstellationConstellationslist4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TconstellationConstellationslist4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 从服务器下行的配置数据进行缓存更新
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TconstellationConstellationslist4ProtoArray arr)
		{
			// A null argument is ignored and the existing cache stays as it was.
			if (arr!=null)
			{
				//缓存更新
				localArray=arr;
				if (localDic==null)
				{
					localDic=new Dictionary<int,TconstellationConstellationslist4Proto>();
				}
				else
				{
					// The dictionary object is reused rather than replaced, so rows from an
					// earlier sync never survive a new one.
					localDic.Clear();
				}
				for (int i=0;i<arr.tconstellationConstellationslistItems.Count;i++)
				{
					TconstellationConstellationslist4Proto tconstellationconstellationslist4protoitem=arr.tconstellationConstellationslistItems[i];
					// With duplicate ids the later row overwrites the earlier one here, while the
					// linear scan in getTconstellationConstellationslist4Proto returns the first,
					// so the two paths can disagree.
					localDic[tconstellationconstellationslist4protoitem.constellationId]=tconstellationconstellationslist4protoitem;
				}
			}
		}

        /// <summary>
        /// 获取版本文件（.csv）中的所有配置信息
        /// </summary>
        public static List<TconstellationConstellationslist4Proto> GetList()
        {
            // Callers get the cached list itself, not a copy, so changes to it affect every later
            // lookup.
            return loadTconstellationConstellationslist4ProtoArrayFromCsvFile().tconstellationConstellationslistItems;
        }

		/// <summary>
		/// 根据id先在服务器配置缓存中获取对应的表格实体对象，如果找不到则找版本表格数据
		/// </summary>
		/// <param name="constellationIdTmp"></param>
		/// <returns></returns>
		public static TconstellationConstellationslist4Proto GetById(int constellationIdTmp) {
			// The dictionary is consulted only after a sync has filled it. For example, with rows
			// 3, 5 and -1000 synced, GetById(7) misses here, the scan below finds no 7, and the
			// -1000 row is returned.
			if (localArray!=null && localDic!=null && localDic.Count>0)
			{
				TconstellationConstellationslist4Proto resultTmp=null;
				if (localDic.TryGetValue(constellationIdTmp,out resultTmp))
				{
					return resultTmp;
				}
			}
			// Also reached when an id is missing from the dictionary, so a miss falls through to
			// the -1000 fallback rather than returning null.
			return getTconstellationConstellationslist4ProtobyId(loadTconstellationConstellationslist4ProtoArrayFromCsvFile(), constellationIdTmp);
		}

		public static TconstellationConstellationslist4Proto GetBy(Func<TconstellationConstellationslist4Proto, bool> compareFunc)
		{
			// Returns the first matching row in list order, or null; unlike GetById there is no
			// -1000 fallback.
			return getTconstellationConstellationslist4Proto(loadTconstellationConstellationslist4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int constellationIdTmp)
		{
			// Because of the fallback, this is true for any id whenever a -1000 row exists; with
			// rows 3 and -1000, ExistsById(99) is true.
			return ExistsTconstellationConstellationslist4ProtoById(loadTconstellationConstellationslist4ProtoArrayFromCsvFile(), constellationIdTmp);
		}

		/// <summary>
		/// 检测表格数据中是否存在满足compareFunc条件的表格实体对象
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(Func<TconstellationConstellationslist4Proto, bool> compareFunc) {
			// A matching row that is itself null cannot be told apart from no match, so such a
			// match counts as absent.
			return getTconstellationConstellationslist4Proto(loadTconstellationConstellationslist4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// 获取缓存的配置表，没有缓存时按csv路径获取
		/// </summary>
		/// <returns></returns>
		public static TconstellationConstellationslist4ProtoArray loadTconstellationConstellationslist4ProtoArrayFromCsvFile() {
			if (localArray!=null)
			{
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/Common/TConstellation(星座)_Constellationslist(星座基础表).csv";
			// The result is not assigned to localArray, so each call made before anything is
			// cached constructs a new array.
			return loadTconstellationConstellationslist4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// 按csv路径获取配置表并缓存到内存
		/// </summary>
		/// <returns></returns>
		public static TconstellationConstellationslist4ProtoArray loadTconstellationConstellationslist4ProtoArrayFromCsvFile2Memory() {
			if (localArray!=null)
			{
				return localArray;
			}
			string csvFilePath="/csvfiles/Public/Common/TConstellation(星座)_Constellationslist(星座基础表).csv";
			// Unlike the method above, this caches the result, so later lookups and the desktop
			// branch of loadProtobufBytes return this same instance.
			localArray=loadTconstellationConstellationslist4ProtoArrayFromCsvFile(csvFilePath);

			return localArray;
		}

		/// <summary>
		/// 按csv路径创建配置表对象（不解析文件内容，返回空表）
		/// </summary>
		/// <param name="csvFilePath"></param>
		/// <returns></returns>
		public static TconstellationConstellationslist4ProtoArray loadTconstellationConstellationslist4ProtoArrayFromCsvFile(String csvFilePath) {
			// The path argument is not read; the returned array holds only what its constructor
			// sets up.
			TconstellationConstellationslist4ProtoArray tconstellationConstellationslist4ProtoArray=new TconstellationConstellationslist4ProtoArray();
			return tconstellationConstellationslist4ProtoArray;
		}
		
		public static TconstellationConstellationslist4Proto getTconstellationConstellationslist4ProtobyId(TconstellationConstellationslist4ProtoArray tcpa,int constellationIdTmp) {
			// Both lambdas skip null rows, so null entries in the list are tolerated.
			TconstellationConstellationslist4Proto ret= getTconstellationConstellationslist4Proto(tcpa,(TconstellationConstellationslist4Proto tcp)=>{ return tcp!=null && tcp.constellationId==constellationIdTmp;});
			if (ret==null)
			{
				// A second full pass over the table, run only after the exact id was not found.
				ret= getTconstellationConstellationslist4Proto(tcpa,(TconstellationConstellationslist4Proto tcp)=>{ return tcp!=null && tcp.constellationId==-1000;});
			}
			return ret;
		}
		
		public static bool ExistsTconstellationConstellationslist4ProtoById(TconstellationConstellationslist4ProtoArray tcpa,int constellationIdTmp) {
			TconstellationConstellationslist4Proto ret= getTconstellationConstellationslist4Proto(tcpa,(TconstellationConstellationslist4Proto tcp)=>{ return tcp!=null && tcp.constellationId==constellationIdTmp;});
			if(ret==null)
			{
				ret= getTconstellationConstellationslist4Proto(tcpa,(TconstellationConstellationslist4Proto tcp)=>{ return tcp!=null && tcp.constellationId==-1000;});
			}
			return ret!=null;
		}
		
		public static TconstellationConstellationslist4Proto getTconstellationConstellationslist4Proto(TconstellationConstellationslist4ProtoArray tcpa,Func<TconstellationConstellationslist4Proto, bool> compareFunc) {
			// Returns null rather than throwing when the array, its item list or the predicate is
			// missing.
			if(tcpa==null || tcpa.tconstellationConstellationslistItems==null || compareFunc==null)
			{
				return null;
			}
			for(int i=0;i<tcpa.tconstellationConstellationslistItems.Count;i++)
			{
				TconstellationConstellationslist4Proto item=tcpa.tconstellationConstellationslistItems[i];
				// The predicate receives rows as stored, including nulls, so callers of GetBy and
				// ExistsBy must handle null themselves.
				if(compareFunc(item))
				{
					return item;
				}
			}
			return null;
		}
		
		public static List<TconstellationConstellationslist4Proto> getTconstellationConstellationslist4ProtoList(TconstellationConstellationslist4ProtoArray tcpa,Func<TconstellationConstellationslist4Proto, bool> compareFunc) {
			// Null inputs give null, while valid inputs with no matches give an empty list, so
			// callers must check for both.
			if(tcpa==null || tcpa.tconstellationConstellationslistItems==null || compareFunc==null)
			{
				return null;
			}
			List<TconstellationConstellationslist4Proto> resultList=new List<TconstellationConstellationslist4Proto>();
			for(int i=0;i<tcpa.tconstellationConstellationslistItems.Count;i++)
			{
				TconstellationConstellationslist4Proto item=tcpa.tconstellationConstellationslistItems[i];
				if(compareFunc(item))
				{
					resultList.Add(item);
				}
			}
			return resultList;
		}
		
		public static TconstellationConstellationslist4Proto CloneTconstellationConstellationslist4Proto(TconstellationConstellationslist4Proto src) {
			if(src==null)
			{
				return null;
			}
			// Copies each listed field by direct assignment, so reference-typed values end up
			// shared with the source; fields not listed here keep their defaults on the clone.
			TconstellationConstellationslist4Proto cloneTmp=new TconstellationConstellationslist4Proto();
			cloneTmp.added_time_long=src.added_time_long;
			cloneTmp.constellationId=src.constellationId;
			cloneTmp.constellationName=src.constellationName;
			cloneTmp.constellationIcon=src.constellationIcon;
			cloneTmp.constellationImage=src.constellationImage;
			cloneTmp.activationcondition1=src.activationcondition1;
			cloneTmp.activationcondition2=src.activationcondition2;
			cloneTmp.activationcondition21=src.activationcondition21;
			cloneTmp.activationcondition3=src.activationcondition3;
			cloneTmp.activationcondition31=src.activationcondition31;
			cloneTmp.activationcondition4=src.activationcondition4;
			cloneTmp.activationcondition5=src.activationcondition5;
			cloneTmp.activationcondition6=src.activationcondition6;
			cloneTmp.activationcondition7=src.activationcondition7;
			cloneTmp.propType1=src.propType1;
			cloneTmp.propNum1=src.propNum1;
			cloneTmp.propType2=src.propType2;
			cloneTmp.propNum2=src.propNum2;
			cloneTmp.propType3=src.propType3;
			cloneTmp.propNum3=src.propNum3;
			cloneTmp.propType4=src.propType4;
			cloneTmp.propNum4=src.propNum4;
			cloneTmp.propType5=src.propType5;
			cloneTmp.propNum5=src.propNum5;
			cloneTmp.propType6=src.propType6;
			cloneTmp.propNum6=src.propNum6;
			cloneTmp.propType7=src.propType7;
			cloneTmp.propNum7=src.propNum7;
			return cloneTmp;
		}
		
		/// <summary>
		/// 保存TconstellationConstellationslist4ProtoArray实例到TconstellationConstellationslist4ProtoArray.bytes 注意此方法仅在PC下生成存档的方法下执行生效
		/// </summary>
		public static void saveProtobufBytes(TconstellationConstellationslist4ProtoArray tcpa) {
			// On Android and iOS the call returns without writing anything.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This modifies the caller's object before it is serialized, so the written bytes and
			// the caller's instance both end up with lastUpdateTime 0.
			tcpa.lastUpdateTime = 0;
			string bytesFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TconstellationConstellationslist4ProtoArray.bytes";
			// The FileInfo is used only to build the log line below; the write goes to
			// bytesFileName as built above.
			System.IO.FileInfo csvFileInfo=new System.IO.FileInfo(bytesFileName);
			string filePath = csvFileInfo.FullName;
			// A null tcpa would already have thrown at the assignment above; a null item list
			// throws here.
			BLDebug.LogWarning("saveProtobufBytes==" + csvFileInfo.Name+"|元素个数："+tcpa.tconstellationConstellationslistItems.Count+bytesFileName+"|"+ filePath);
			byte[] bytes=ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(bytesFileName, bytes);
		}
		
		/// <summary>
		/// 加载缓存的proto对象
		/// </summary>
		public static void loadProtobufBytes(Action<TconstellationConstellationslist4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string bytesFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TconstellationConstellationslist4ProtoArray.bytes";
				if (bytesFileName.Contains("://")==false)
				{
					bytesFileName="file://"+bytesFileName;
				}
				// Loads asynchronously, and one of the two callbacks is invoked later by the
				// loader.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TconstellationConstellationslist4ProtoArray>(bytesFileName,loadSuccCallBack,failCallBack);
			}else{
				
				// The desktop path never reads the bytes file; it calls back synchronously with
				// the cached or newly constructed array.
				TconstellationConstellationslist4ProtoArray retObj=loadTconstellationConstellationslist4ProtoArrayFromCsvFile();
				if (retObj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (retObj);
					}
				} else {
					// Reached only if the loader above returns null; the failure message is a
					// fixed string.
					if (failCallBack!=null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
	}
}
