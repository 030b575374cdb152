/*
 * Holds a static, process-wide table of sync-data rows keyed by syncCmdId and serves lookups from
 * it. The table is filled by syncServerConfig, which also builds an id dictionary, by
 * loadBytesOnAndroidOrIOS, which reads a protobuf file on mobile, or else by the CSV loader, which
 * builds a fresh array. All queries fetch the data through
 * loadTprotoSyncdata4ProtoArrayFromCsvFile and then scan the list in order; GetById alone checks
 * the dictionary first. An id search that misses returns the row whose syncCmdId is -1000, if
 * present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgame;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
#pragma warning disable 0219
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	///数据变更同步信息 CSV读取Protobuf解析工具类。
	///（1）isExistsXXX同类： 在判断是否存在时，可以因为配置了-1000这个缺省值，而导致需要依赖getXXX同类函数才能判断其是否存在，请注意。
	///（2）如果想在安卓或IOS识别此类的错误配置原因，请调用本类的loadBytesOnAndroidOrIOS方法。
	///（3）本类修改同步后台csv配置文件内容时，建议先调用本类的syncServerConfig方法将csv配置文件更新内存表
	///</summary>
	public class TprotoSyncdata4ProtoArrayCsvHelper
	{
		
		
		//加载PB二进制数据成功后的回调
		static  Action<TprotoSyncdata4ProtoArray> loadSuccCallBack=(TprotoSyncdata4ProtoArray obj)=>{
			// Replaces the whole table and empties the id dictionary, so GetById answers from
			// the new table.
			localArray = obj;
			// Without a prior syncServerConfig localDic is null; after this clear it is empty, so
			// GetById skips the dictionary and searches the new list.
			if(null!=localDic)
			{
				localDic.Clear();
			}
		};
		
		//加载PB二进制数据失败后的回调
		static  Action<string> failCallBack=(string msg)=>{
			// Only writes an error log; localArray keeps whatever table it held.
			BLDebug.LogError("TprotoSyncdata4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};
		
		//缺省值(-1000)的谓词判断条件
		static  Func<TprotoSyncdata4Proto,bool> getFailThisPredicate=(TprotoSyncdata4Proto tcp)=>{
			// Second-pass predicate: a row with syncCmdId -1000 serves as the default for ids that
			// are not found.
			return tcp!=null && tcp.syncCmdId==-1000; 
		};
		
		
		/// <summary>
		/// Everything in the class is static, so instances carry no state.
		/// </summary>
		public TprotoSyncdata4ProtoArrayCsvHelper()
		{
			
		}
		
		
		//android或ios中直接加载内存
		static TprotoSyncdata4ProtoArray localArray = null;
		
		
		//数据变更同步信息的字典
		static Dictionary<int,TprotoSyncdata4Proto> localDic = null;
		
		//不存在的元素值的集合
		static HashSet<int> notExistIdList =new HashSet<int>();
		
		public static void loadBytesOnAndroidOrIOS()
		{
			// Uses the class's own callbacks, so a successful load becomes the table all later
			// queries read.
			loadProtobufBytes(loadSuccCallBack,failCallBack);
		}
		
		//客服端调用，同步服务器端的配置文件信息
		public static void syncServerConfig(TprotoSyncdata4ProtoArray arr)
		{
			if(arr!=null)
			{
				// Replaces any earlier table; a null argument changes nothing at all.
				localArray = arr;
				
				//同步缓存
				if(null==localDic)
				{
					localDic = new Dictionary<int,TprotoSyncdata4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				
				for(int i=0;i<arr.tprotoSyncdataItems.Count;i++)
				{
					TprotoSyncdata4Proto tmp= arr.tprotoSyncdataItems[i];
					// Assigning through the indexer lets duplicate ids pass without an exception:
					// the last row with a given id stays in the dictionary, while list scans
					// return the first.
					localDic [tmp.syncCmdId] = tmp;
				}
			}
		}
		
		//获取CSV中所有的数据变更内容。
		public static List<TprotoSyncdata4Proto> GetList()
		{
			// Hands back the table's own list, so edits to it affect every later lookup.
			return loadTprotoSyncdata4ProtoArrayFromCsvFile().tprotoSyncdataItems;
		}
		
		//根据数据变更编号，获取对应的数据变更属性对象。（属性字段为：〖 数据变更编号〗syncCmdId）
		public static TprotoSyncdata4Proto GetById(int syncCmdIdTmp)
		{	
			
			//1、优先采用同步csv的缓存
			if(null!=localArray&&null!=localDic&&localDic.Count>0)
			{
				TprotoSyncdata4Proto rt;
				// Missing here still leaves the scan below, which may return the -1000 default
				// row.
				if(localDic.TryGetValue(syncCmdIdTmp, out rt))
				{
					return rt;
				}
			}
			
			//2、否则从csv数据中查找
			return getTprotoSyncdata4ProtobyId(loadTprotoSyncdata4ProtoArrayFromCsvFile(),syncCmdIdTmp);
		}
		
		//根据回调函数取得数据变更
		public static TprotoSyncdata4Proto GetBy(Func<TprotoSyncdata4Proto,bool> compareFunc)
		{
			return getTprotoSyncdata4Proto(loadTprotoSyncdata4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		//判断某数值的数据变更存不存在。（属性字段为：〖 数据变更编号〗syncCmdId）
		public static bool ExistsById(int syncCmdIdTmp)
		{
			// Uses the id search with its -1000 fallback, so any id counts as existing while a
			// -1000 row is present; check syncCmdId on the GetById result to confirm a real match.
			return ExistsTprotoSyncdata4ProtoById(loadTprotoSyncdata4ProtoArrayFromCsvFile(),syncCmdIdTmp);
		}
		
		//判断符合回调的数据变更是否存在
		public static bool ExistsBy(Func<TprotoSyncdata4Proto,bool> compareFunc)
		{
			// No -1000 fallback here; the result depends only on the predicate.
			return null!=getTprotoSyncdata4Proto(loadTprotoSyncdata4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		//辅助函数：从CSV原始数据加载所有数据变更。
		public static TprotoSyncdata4ProtoArray loadTprotoSyncdata4ProtoArrayFromCsvFile()
		{
			if(null!=localArray)
			{
				// Once a table is installed, the path below is never reached.
				return localArray;
			}
			
			const string csvFilePath ="/csvfiles/Public/World/TProto(前后台数据协议)_Syncdata(数据变更通知).csv";
			// Not stored, so until something is installed every call returns a new array object.
			return loadTprotoSyncdata4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		//辅助函数：把数据从CSV文件一次性加载到内存中
		public static TprotoSyncdata4ProtoArray loadTprotoSyncdata4ProtoArrayFromCsvFile2Memory()
		{
			if(null!=localArray)
			{
				return localArray;
			}
			
			const string csvFilePath ="/csvfiles/Public/World/TProto(前后台数据协议)_Syncdata(数据变更通知).csv";
			// Stores the result so later calls and GetById share this array.
			localArray=loadTprotoSyncdata4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		//辅助函数：从CSV某原始数据加载数据变更，客户端返回空列表
		public static TprotoSyncdata4ProtoArray loadTprotoSyncdata4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// A new array object is built on every call, hence the caching done by some callers.
			TprotoSyncdata4ProtoArray tcpa = new TprotoSyncdata4ProtoArray();
			
			return tcpa;
		}
		
		//辅助函数：从一个数据变更列表中找出一个指定数据变更编号数据变更(属性字段为：〖 数据变更编号〗syncCmdId)
		public static TprotoSyncdata4Proto getTprotoSyncdata4ProtobyId(TprotoSyncdata4ProtoArray tcpa,int syncCmdIdTmp)
		{
			// Exact id match first; earliest row in list order wins.
			TprotoSyncdata4Proto rt=getTprotoSyncdata4Proto(tcpa, (TprotoSyncdata4Proto tcp)=>{return tcp!=null && tcp.syncCmdId==syncCmdIdTmp; } );
			
			if(null==rt)
			{
				// Only after a miss: falls back to the -1000 default row.
				rt=getTprotoSyncdata4Proto(tcpa, getFailThisPredicate );
			}
			
			return rt;
		}
		
		//辅助函数：检查数值为数据变更编号的数据变更是否存在（含-1000缺省值）
		public static bool ExistsTprotoSyncdata4ProtoById(TprotoSyncdata4ProtoArray tcpa,int syncCmdIdTmp)
		{
			TprotoSyncdata4Proto tcp=getTprotoSyncdata4ProtobyId(tcpa,syncCmdIdTmp);
			return null!=tcp;
		}
		
		
		//辅助函数：根据回调函数，从一个数据变更列表中找出符合回调的数据变更
		public static TprotoSyncdata4Proto getTprotoSyncdata4Proto(TprotoSyncdata4ProtoArray tcpa, Func<TprotoSyncdata4Proto,bool> compareFunc)
		{
			if(tcpa==null||tcpa.tprotoSyncdataItems == null||compareFunc==null)
			{
				// A null table, list or predicate returns null, which looks the same as no match.
				return null;
			}
			for (int i = 0; i < tcpa.tprotoSyncdataItems.Count; i++) {
				TprotoSyncdata4Proto tcp = tcpa.tprotoSyncdataItems[i];
				if (compareFunc (tcp)) {
					// Returns at the first hit, so among duplicates the earlier row is chosen.
					return tcp;
				}
			}
			return null;
		}
		
		//辅助函数：根据回调函数，从一个数据变更列表中找出符合回调的数据变更列表
		public static List<TprotoSyncdata4Proto> getTprotoSyncdata4ProtoList(TprotoSyncdata4ProtoArray tcpa, Func<TprotoSyncdata4Proto,bool> compareFunc){
			if(tcpa==null||tcpa.tprotoSyncdataItems == null||compareFunc==null)
			{
				// Null means bad input, while an empty list means nothing matched.
				return null;
			}
			List<TprotoSyncdata4Proto> rt = new List<TprotoSyncdata4Proto>();
			for (int i = 0; i < tcpa.tprotoSyncdataItems.Count; i++) {
				TprotoSyncdata4Proto tcp = tcpa.tprotoSyncdataItems[i];
				if (compareFunc (tcp)) {
					rt.Add (tcp);
				}
			}
			return rt;
		}
		
		public static TprotoSyncdata4Proto CloneTprotoSyncdata4Proto(TprotoSyncdata4Proto src)
		{
			if(src==null)
			{
				return null;
			}
			// A new object receives each listed field, so reassigning fields on the copy does not
			// alter the stored row.
			TprotoSyncdata4Proto rt=new TprotoSyncdata4Proto();
			rt.added_time_long=src.added_time_long;
			rt.syncCmdId=src.syncCmdId;
			rt.syncEnumName=src.syncEnumName;
			rt.syncDesc=src.syncDesc;
			rt.syncAuthor=src.syncAuthor;
			rt.createTime=src.createTime;
			rt.syncCmt=src.syncCmt;
			return rt;
		}
		
		public static void saveProtobufBytes(TprotoSyncdata4ProtoArray tcpa)
		{
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				// Android and iOS never write the file.
				return;
			}
			
			//重置更新时间
			tcpa.lastUpdateTime = 0;
			// The preceding line zeroes lastUpdateTime on the caller's array itself, so the saved
			// bytes and the caller's object both hold 0.
			const string filePath=@"{0}/ProtoBufBytes/{1}.bytes";
			string fileName="TprotoSyncdata4ProtoArray";
			// Gives <streamingAssetsPath>/ProtoBufBytes/TprotoSyncdata4ProtoArray.bytes, which
			// loadProtobufBytes reads back on mobile.
			string abFilePath=string.Format(filePath,Application.streamingAssetsPath,fileName).ToString();
			System.IO.FileInfo fi=new System.IO.FileInfo(abFilePath);
			string str=fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tprotoSyncdataItems.Count+abFilePath+"|"+str);
			// Serializes the full array with its items via protobuf.
			byte[] buffer=ProtoBufUtil.ProtoBufToBytes<TprotoSyncdata4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(abFilePath, buffer);
		}
		
		public static void loadProtobufBytes(Action<TprotoSyncdata4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				const string filePath=@"{0}/ProtoBufBytes/{1}.bytes";
				string fileName="TprotoSyncdata4ProtoArray";
				string abFilePath=string.Format(filePath,Application.streamingAssetsPath,fileName).ToString();
				if(!abFilePath.Contains("://"))
				{
					abFilePath="file://"+abFilePath;
				}
				// Success or failure is reported only through the passed callbacks.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TprotoSyncdata4ProtoArray>(abFilePath,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Off mobile no bytes are read; the current table, or a fresh one, goes straight
				// to the success callback.
				TprotoSyncdata4ProtoArray tcpa= loadTprotoSyncdata4ProtoArrayFromCsvFile();
				if(tcpa!=null)
				{
					if(loadSuccCallBack!=null)
					{
						loadSuccCallBack(tcpa);
					}
				}
				else
				{
					if(failCallBack!=null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}
		
		
	}
}
