/*
 * Keeps a process-wide static table of sync-data rows keyed by syncCmdId and answers lookups over
 * it. A table gets in by one of three routes: syncServerConfig installs a server-sent array and
 * indexes it in a dictionary, loadBytesOnAndroidOrIOS reads a protobuf file on mobile through the
 * success callback, or the CSV loader builds a fresh array. Every query reaches the data through
 * loadTprotoDatanotfiy4ProtoArrayFromCsvFile, which prefers the installed table, and then scans
 * the list in order; only GetById tries the dictionary first. An id search that misses falls back
 * to a row whose id is -1000, so an id can "exist" without being configured.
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
	///数据变更通知 CSV读取Protobuf解析工具类。
	///（1）isExistsXXX同类： 在判断是否存在时，可以因为配置了-1000这个缺省值，而导致需要依赖getXXX同类函数才能判断其是否存在，请注意。
	///（2）如果想在安卓或IOS识别此类的错误配置原因，请调用本类的loadBytesOnAndroidOrIOS方法。
	///（3）本类修改同步后台csv配置文件内容时，建议先调用本类的syncServerConfig方法将csv配置文件更新内存表
	///</summary>
	public class TprotoDatanotfiy4ProtoArrayCsvHelper
	{
		
		
		//加载PB二进制数据成功后的回调
		static  Action<TprotoDatanotfiy4ProtoArray> loadSuccCallBack=(TprotoDatanotfiy4ProtoArray obj)=>{
			// Replaces the whole table and empties the id dictionary, so GetById answers from
			// the loaded table rather than from rows an earlier server sync filled in.
			localArray = obj;
			// localDic stays null until syncServerConfig has run once; once cleared its Count is
			// 0, so GetById skips the dictionary and scans the newly loaded list instead.
			if(null!=localDic)
			{
				localDic.Clear();
			}
		};
		
		//加载PB二进制数据失败后的回调
		static  Action<string> failCallBack=(string msg)=>{
			// Only logs; the table that was installed before stays in place.
			BLDebug.LogError("TprotoDatanotfiy4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		};
		
		//缺省值(-1000)的谓词判断条件
		static  Func<TprotoDatanotfiy4Proto,bool> getFailThisPredicate=(TprotoDatanotfiy4Proto tcp)=>{
			// Used as the second pass of getTprotoDatanotfiy4ProtobyId, so a row with id -1000
			// acts as the default answer for any id that is not found.
			return tcp!=null && tcp.dataNotifyTypeId==-1000; 
		};
		
		
		/// <summary>
		/// All members and state are static; an instance holds nothing.
		/// </summary>
		public TprotoDatanotfiy4ProtoArrayCsvHelper()
		{
			
		}
		
		
		//android或ios中直接加载内存
		static TprotoDatanotfiy4ProtoArray localArray = null;
		
		
		//数据变更通知的字典
		static Dictionary<int,TprotoDatanotfiy4Proto> localDic = null;
		
		//不存在的元素值的集合
		static HashSet<int> notExistIdList =new HashSet<int>();
		
		public static void loadBytesOnAndroidOrIOS()
		{
			// Passes this class's own callbacks, so a successful load replaces localArray for
			// every later query.
			loadProtobufBytes(loadSuccCallBack,failCallBack);
		}
		
		//客服端调用，同步服务器端的配置文件信息
		public static void syncServerConfig(TprotoDatanotfiy4ProtoArray arr)
		{
			if(arr!=null)
			{
				// Overwrites whatever table was there before; a null argument leaves both the
				// table and the dictionary unchanged.
				localArray = arr;
				
				//同步缓存
				if(null==localDic)
				{
					localDic = new Dictionary<int,TprotoDatanotfiy4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				
				for(int i=0;i<arr.tprotoDatanotfiyItems.Count;i++)
				{
					TprotoDatanotfiy4Proto tmp= arr.tprotoDatanotfiyItems[i];
					// Indexer assignment rather than Add, so duplicate ids do not throw: with two
					// rows of id 3 the dictionary keeps the second, while list scans still find
					// the first.
					localDic [tmp.dataNotifyTypeId] = tmp;
				}
			}
		}
		
		//获取CSV中所有的变更通知内容。
		public static List<TprotoDatanotfiy4Proto> GetList()
		{
			// Returns the installed table's own list, so changes made to it are seen by all later
			// lookups; with nothing installed it is the list of a fresh array from the CSV loader.
			return loadTprotoDatanotfiy4ProtoArrayFromCsvFile().tprotoDatanotfiyItems;
		}
		
		//根据变更通知编号，获取对应的变更通知属性对象。（属性字段为：〖 变更通知编号〗dataNotifyTypeId）
		public static TprotoDatanotfiy4Proto GetById(int dataNotifyTypeIdTmp)
		{	
			
			//1、优先采用同步csv的缓存
			if(null!=localArray&&null!=localDic&&localDic.Count>0)
			{
				TprotoDatanotfiy4Proto rt;
				// A miss here is not final: the scan below searches the same table again and can
				// return the -1000 default row.
				if(localDic.TryGetValue(dataNotifyTypeIdTmp, out rt))
				{
					return rt;
				}
			}
			
			//2、否则从csv数据中查找
			return getTprotoDatanotfiy4ProtobyId(loadTprotoDatanotfiy4ProtoArrayFromCsvFile(),dataNotifyTypeIdTmp);
		}
		
		//根据回调函数取得变更通知
		public static TprotoDatanotfiy4Proto GetBy(Func<TprotoDatanotfiy4Proto,bool> compareFunc)
		{
			return getTprotoDatanotfiy4Proto(loadTprotoDatanotfiy4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		//判断某数值的变更通知存不存在。（属性字段为：〖 变更通知编号〗dataNotifyTypeId）
		public static bool ExistsById(int dataNotifyTypeIdTmp)
		{
			// Goes through the id search with its -1000 fallback, so ExistsById(7) is true
			// whenever a -1000 row is present; compare the dataNotifyTypeId returned by GetById to
			// tell a real match apart.
			return ExistsTprotoDatanotfiy4ProtoById(loadTprotoDatanotfiy4ProtoArrayFromCsvFile(),dataNotifyTypeIdTmp);
		}
		
		//判断符合回调的变更通知是否存在
		public static bool ExistsBy(Func<TprotoDatanotfiy4Proto,bool> compareFunc)
		{
			// Unlike ExistsById there is no -1000 fallback; only the caller's predicate decides.
			return null!=getTprotoDatanotfiy4Proto(loadTprotoDatanotfiy4ProtoArrayFromCsvFile(),compareFunc);
		}
		
		//辅助函数：从CSV原始数据加载所有变更通知。
		public static TprotoDatanotfiy4ProtoArray loadTprotoDatanotfiy4ProtoArrayFromCsvFile()
		{
			if(null!=localArray)
			{
				// Once any table has been installed, the path below plays no part.
				return localArray;
			}
			
			const string csvFilePath ="/csvfiles/Public/World/TProto(前后台数据协议)_Datanotfiy(数据变更通知).csv";
			// The result is not stored, so until a table is installed each call yields a different
			// array object.
			return loadTprotoDatanotfiy4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		//辅助函数：把数据从CSV文件一次性加载到内存中
		public static TprotoDatanotfiy4ProtoArray loadTprotoDatanotfiy4ProtoArrayFromCsvFile2Memory()
		{
			if(null!=localArray)
			{
				return localArray;
			}
			
			const string csvFilePath ="/csvfiles/Public/World/TProto(前后台数据协议)_Datanotfiy(数据变更通知).csv";
			// Stores the result, so later calls and GetById read this same array.
			localArray=loadTprotoDatanotfiy4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		//辅助函数：从CSV某原始数据加载变更通知，客户端返回空列表
		public static TprotoDatanotfiy4ProtoArray loadTprotoDatanotfiy4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Each call builds a new array object, which is why the callers above either cache it
			// or get a fresh one every time.
			TprotoDatanotfiy4ProtoArray tcpa = new TprotoDatanotfiy4ProtoArray();
			
			return tcpa;
		}
		
		//辅助函数：从一个变更通知列表中找出一个指定变更通知编号变更通知(属性字段为：〖 变更通知编号〗dataNotifyTypeId)
		public static TprotoDatanotfiy4Proto getTprotoDatanotfiy4ProtobyId(TprotoDatanotfiy4ProtoArray tcpa,int dataNotifyTypeIdTmp)
		{
			// First pass looks for an exact id match; the first matching row in list order wins.
			TprotoDatanotfiy4Proto rt=getTprotoDatanotfiy4Proto(tcpa, (TprotoDatanotfiy4Proto tcp)=>{return tcp!=null && tcp.dataNotifyTypeId==dataNotifyTypeIdTmp; } );
			
			if(null==rt)
			{
				// Runs only on a miss and picks the default row with id -1000.
				rt=getTprotoDatanotfiy4Proto(tcpa, getFailThisPredicate );
			}
			
			return rt;
		}
		
		//辅助函数：检查数值为变更通知编号的变更通知是否存在（含-1000缺省值）
		public static bool ExistsTprotoDatanotfiy4ProtoById(TprotoDatanotfiy4ProtoArray tcpa,int dataNotifyTypeIdTmp)
		{
			TprotoDatanotfiy4Proto tcp=getTprotoDatanotfiy4ProtobyId(tcpa,dataNotifyTypeIdTmp);
			return null!=tcp;
		}
		
		
		//辅助函数：根据回调函数，从一个变更通知列表中找出符合回调的变更通知
		public static TprotoDatanotfiy4Proto getTprotoDatanotfiy4Proto(TprotoDatanotfiy4ProtoArray tcpa, Func<TprotoDatanotfiy4Proto,bool> compareFunc)
		{
			if(tcpa==null||tcpa.tprotoDatanotfiyItems == null||compareFunc==null)
			{
				// A null table, null list or null predicate yields null, the same result as no
				// match.
				return null;
			}
			for (int i = 0; i < tcpa.tprotoDatanotfiyItems.Count; i++) {
				TprotoDatanotfiy4Proto tcp = tcpa.tprotoDatanotfiyItems[i];
				if (compareFunc (tcp)) {
					// Stops at the first match, so with duplicate rows the earlier one in list
					// order is returned.
					return tcp;
				}
			}
			return null;
		}
		
		//辅助函数：根据回调函数，从一个变更通知列表中找出符合回调的变更通知列表
		public static List<TprotoDatanotfiy4Proto> getTprotoDatanotfiy4ProtoList(TprotoDatanotfiy4ProtoArray tcpa, Func<TprotoDatanotfiy4Proto,bool> compareFunc){
			if(tcpa==null||tcpa.tprotoDatanotfiyItems == null||compareFunc==null)
			{
				// Bad input gives null, but no match gives an empty list, so callers can tell the
				// two apart.
				return null;
			}
			List<TprotoDatanotfiy4Proto> rt = new List<TprotoDatanotfiy4Proto>();
			for (int i = 0; i < tcpa.tprotoDatanotfiyItems.Count; i++) {
				TprotoDatanotfiy4Proto tcp = tcpa.tprotoDatanotfiyItems[i];
				if (compareFunc (tcp)) {
					rt.Add (tcp);
				}
			}
			return rt;
		}
		
		public static TprotoDatanotfiy4Proto CloneTprotoDatanotfiy4Proto(TprotoDatanotfiy4Proto src)
		{
			if(src==null)
			{
				return null;
			}
			// Builds a new object and assigns each listed field, so reassigning fields on the copy
			// leaves the row in the table unchanged.
			TprotoDatanotfiy4Proto rt=new TprotoDatanotfiy4Proto();
			rt.added_time_long=src.added_time_long;
			rt.dataNotifyTypeId=src.dataNotifyTypeId;
			rt.dataNotifyEnumName=src.dataNotifyEnumName;
			rt.notifyDesc=src.notifyDesc;
			rt.isneeddump=src.isneeddump;
			rt.notifyUthor=src.notifyUthor;
			rt.createTime=src.createTime;
			rt.norifyCmt=src.norifyCmt;
			return rt;
		}
		
		public static void saveProtobufBytes(TprotoDatanotfiy4ProtoArray tcpa)
		{
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				// On Android and iOS nothing is written; the file is only produced on other
				// platforms.
				return;
			}
			
			//重置更新时间
			tcpa.lastUpdateTime = 0;
			// lastUpdateTime has just been set to 0 on the caller's own object, so both the
			// written bytes and the caller's array carry 0.
			const string filePath=@"{0}/ProtoBufBytes/{1}.bytes";
			string fileName="TprotoDatanotfiy4ProtoArray";
			// Builds <streamingAssetsPath>/ProtoBufBytes/TprotoDatanotfiy4ProtoArray.bytes, the
			// same path loadProtobufBytes reads on Android and iOS.
			string abFilePath=string.Format(filePath,Application.streamingAssetsPath,fileName).ToString();
			System.IO.FileInfo fi=new System.IO.FileInfo(abFilePath);
			string str=fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tprotoDatanotfiyItems.Count+abFilePath+"|"+str);
			// Serializes the whole array, its items included, with protobuf.
			byte[] buffer=ProtoBufUtil.ProtoBufToBytes<TprotoDatanotfiy4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(abFilePath, buffer);
		}
		
		public static void loadProtobufBytes(Action<TprotoDatanotfiy4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				const string filePath=@"{0}/ProtoBufBytes/{1}.bytes";
				string fileName="TprotoDatanotfiy4ProtoArray";
				string abFilePath=string.Format(filePath,Application.streamingAssetsPath,fileName).ToString();
				if(!abFilePath.Contains("://"))
				{
					abFilePath="file://"+abFilePath;
				}
				// The result or error goes to the given callbacks; through loadBytesOnAndroidOrIOS
				// those replace localArray or log.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TprotoDatanotfiy4ProtoArray>(abFilePath,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Other platforms skip the bytes file and pass the current table, or a fresh one,
				// straight to the success callback.
				TprotoDatanotfiy4ProtoArray tcpa= loadTprotoDatanotfiy4ProtoArrayFromCsvFile();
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
