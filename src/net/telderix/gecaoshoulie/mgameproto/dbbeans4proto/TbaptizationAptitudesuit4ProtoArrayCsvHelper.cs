/*
 * Holds the aptitude suit configuration table in static fields and answers lookups against it. The
 * table arrives through syncServerConfig, which also builds an id-keyed dictionary, or through
 * loadBytesOnAndroidOrIOS, which stores only the array. Every public getter goes through
 * loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile, which returns the cached array whenever one
 * is set. GetById tries the dictionary first, then scans the list, then falls back to the entry
 * whose id is -1000. saveProtobufBytes and loadProtobufBytes write and read the serialized table
 * under StreamingAssets/ProtoBufBytes, and writing is skipped on Android and iOS.
 */
using UnityEngine;
using System;
using net.telderix.gecaoshoulie.mgameproto;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.common.util;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TbaptizationAptitudesuit4ProtoArrayCsvHelper
	{
		

		/// <summary>
		/// StreamingAssets/ProtoBufBytes/下的bytes文件在Android/iOS上读取 
		/// 默认Public/Common/TBaptization(洗炼资质)_Aptitudesuit(资质套装).csv
		///功能模块：洗炼资质套装
		/// </summary>
		static System.Action<TbaptizationAptitudesuit4ProtoArray> succCallBack;
		static System.Action<string> failCallBack;
		static System.Func<TbaptizationAptitudesuit4Proto,bool> compareFunc;
		static System.Func<TbaptizationAptitudesuit4Proto,bool> compareFunc2;

		/// <summary>
		/// Cached table returned by every argument-less load call once it is set. It is written by
		/// syncServerConfig, by loadBytesOnAndroidOrIOS and by the 2Memory loader.
		/// </summary>
		static TbaptizationAptitudesuit4ProtoArray localArray=null;
		/// <summary>
		/// Id index over localArray's items, built only by syncServerConfig. GetById reads it only
		/// when localArray is also set and the index is not empty.
		/// </summary>
		static Dictionary<int, TbaptizationAptitudesuit4Proto> localDic=null;
		static HashSet<int> notExistIdList = new HashSet<int>();


		/// <summary>
		/// Only stores the array in localArray and leaves localDic alone, so GetById keeps using
		/// the linear scan unless syncServerConfig has run. A failure is only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes((TbaptizationAptitudesuit4ProtoArray obj) =>
				{
					localArray=obj;
				}, (msg) => {BLDebug.LogError("TbaptizationAptitudesuit4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);});
		}

		/// <summary>
		/// A null argument is ignored, and whatever table was cached before stays in place.
		/// </summary>
		public static void syncServerConfig(TbaptizationAptitudesuit4ProtoArray arr)
		{
			if(arr!=null)
			{
				localArray=arr;
				// The dictionary is cleared and reused, not replaced, so entries from the previous
				// table never survive a resync.
				if (localDic == null)
				{
					localDic = new Dictionary<int,TbaptizationAptitudesuit4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				int arrLength=arr.tbaptizationAptitudesuitItems.Count;
				TbaptizationAptitudesuit4Proto tTmp=null;
				for (int i = 0; i < arrLength; i++)
				{
					tTmp=arr.tbaptizationAptitudesuitItems[i];
					// Indexer assignment means a duplicate id keeps the later item. With two items
					// of id 5, the dictionary holds the second one, while the scan in
					// getTbaptizationAptitudesuit4ProtobyId would return the first.
					localDic[tTmp.id] = tTmp;
				}
			}
		}

		/// <summary>
		/// Returns the cached table's own list object, so changes the caller makes to it show up in
		/// later lookups.
		/// </summary>
		public static List<TbaptizationAptitudesuit4Proto> GetList()
		{
			return loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile().tbaptizationAptitudesuitItems;
		}

		public static TbaptizationAptitudesuit4Proto GetById(int idTmp)
		{
			// A dictionary miss is not final: control falls through to the scan, which can still
			// return the -1000 entry.
			if(localArray!=null&&localDic!=null&&localDic.Count>0)
			{
				TbaptizationAptitudesuit4Proto temp=null;
				if(localDic.TryGetValue(idTmp, out temp))
				{
					return temp;
				}
			}
			// Example: with items of ids 3 and -1000 and no dictionary, GetById(7) scans, finds no
			// 7 and returns the -1000 item. Without such an item it returns null.
			return getTbaptizationAptitudesuit4ProtobyId(loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(), idTmp);
		}


		/// <summary>
		/// Scans the list in order and ignores localDic, so the first item the predicate accepts
		/// wins.
		/// </summary>
		public static TbaptizationAptitudesuit4Proto GetBy(System.Func<TbaptizationAptitudesuit4Proto,bool> compareFunc)
		{
			return getTbaptizationAptitudesuit4Proto(loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Also returns true for an absent id whenever an item with id -1000 exists, matching the
		/// fallback in GetById.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			return ExistsTbaptizationAptitudesuit4ProtoById(loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(System.Func<TbaptizationAptitudesuit4Proto,bool> compareFunc)
		{
			return getTbaptizationAptitudesuit4Proto(loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}

		/// <summary>
		/// 加载洗炼资质套装csv配置文件
		/// </summary>
		/// <returns>The object from csv file.</returns>
		public static TbaptizationAptitudesuit4ProtoArray loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile()
		{
			// Unlike the 2Memory variant below, a load through this method is not stored in
			// localArray, so each call made before a cache is set goes to the path overload again.
			if(localArray!=null)
			{
				return localArray;
			}

			string path = "/csvfiles/Public/Common/TBaptization(洗炼资质)_Aptitudesuit(资质套装).csv";
			return loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(path);
		}

		/// <summary>
		/// 加载洗炼资质套装csv配置文件并保存在内存中
		/// </summary>
		/// <returns>The object from csv file.</returns>
		public static TbaptizationAptitudesuit4ProtoArray loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile2Memory()
		{
				if(localArray!=null)
				{
					return localArray;
				}

				string path = "/csvfiles/Public/Common/TBaptization(洗炼资质)_Aptitudesuit(资质套装).csv";
				// Stores the result, so later argument-less loads and getters return this same
				// object.
				localArray=loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(path);
				return localArray;
		}

		/// <summary>
		/// 加载洗炼资质套装csv配置文件
		/// </summary>
		/// <returns>The object from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TbaptizationAptitudesuit4ProtoArray loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TbaptizationAptitudesuit4ProtoArray tcpa = new TbaptizationAptitudesuit4ProtoArray ();

			return tcpa;

		}

		/// <summary>
		/// 根据 ID 查找对应的配置属性
		/// </summary>
		/// <returns>The tbaptizationAptitudesuit4by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Id tmp.</param>
		public static TbaptizationAptitudesuit4Proto getTbaptizationAptitudesuit4ProtobyId(TbaptizationAptitudesuit4ProtoArray tcpa, int idTmp)
		{
			// The first pass looks for the exact id, and the predicate skips null items.
			TbaptizationAptitudesuit4Proto res=getTbaptizationAptitudesuit4Proto(tcpa, (TbaptizationAptitudesuit4Proto tcp) => {return tcp!=null && tcp.id==idTmp;});
			if(res==null)
			{
				// The second pass runs only on a miss and picks the first item whose id is -1000.
				res= getTbaptizationAptitudesuit4Proto(tcpa,(TbaptizationAptitudesuit4Proto tcp)=>{return tcp!=null && tcp.id==-1000;});
			}
			return res;
		}

		public static bool ExistsTbaptizationAptitudesuit4ProtoById(TbaptizationAptitudesuit4ProtoArray tcpa, int idTmp)
		{
			TbaptizationAptitudesuit4Proto res=getTbaptizationAptitudesuit4Proto(tcpa, (TbaptizationAptitudesuit4Proto tcp) => {return tcp!=null && tcp.id==idTmp;});
			if(res==null)
			{
				res= getTbaptizationAptitudesuit4Proto(tcpa,(TbaptizationAptitudesuit4Proto tcp)=>{return tcp!=null && tcp.id==-1000;});
			}
			// Runs the same two passes as getTbaptizationAptitudesuit4ProtobyId and reports only
			// whether either pass found an item.
			return res!=null;
		}



		//  命中TbaptizationAptitudesuit4Proto需要满足的自定义条件
		public static TbaptizationAptitudesuit4Proto getTbaptizationAptitudesuit4Proto(TbaptizationAptitudesuit4ProtoArray tcpa,System.Func<TbaptizationAptitudesuit4Proto,bool> compareFunc){
			// Returns null when the array, its item list or the predicate is null, or when no item
			// matches.
			if(tcpa!=null&&tcpa.tbaptizationAptitudesuitItems!=null&&compareFunc!=null)
			{
				TbaptizationAptitudesuit4Proto tcpTmpInfo=null;
				for(int i=0;i<tcpa.tbaptizationAptitudesuitItems.Count;i++)
				{
					tcpTmpInfo=tcpa.tbaptizationAptitudesuitItems [i];
					if(compareFunc(tcpTmpInfo))
					{
						return tcpTmpInfo;
					}
				}
			}
			return null;
		}

		public static List<TbaptizationAptitudesuit4Proto> getTbaptizationAptitudesuit4ProtoList(TbaptizationAptitudesuit4ProtoArray tcpa,System.Func<TbaptizationAptitudesuit4Proto,bool> compareFunc){
			// Collects every match in list order, and the result is an empty list when nothing
			// matches.
			if(tcpa!=null&&tcpa.tbaptizationAptitudesuitItems!=null&&compareFunc!=null)
			{
				List<TbaptizationAptitudesuit4Proto> resList=new List<TbaptizationAptitudesuit4Proto>();
				TbaptizationAptitudesuit4Proto tcpTmpInfo=null;
				for(int i=0;i<tcpa.tbaptizationAptitudesuitItems.Count;i++)
				{
					tcpTmpInfo=tcpa.tbaptizationAptitudesuitItems [i];
					if(compareFunc(tcpTmpInfo))
					{
						resList.Add(tcpTmpInfo);
					}
				}
				return resList;
			}
			// Null here, rather than an empty list, signals a null array, item list or predicate,
			// so callers must tell the two cases apart.
			return null;
		}



		/// <summary>
		/// 克隆一个新对象
		/// </summary>
		/// <returns>The clone.</returns>
		/// <param name="src">Src.</param>
		public static TbaptizationAptitudesuit4Proto CloneTbaptizationAptitudesuit4Proto(TbaptizationAptitudesuit4Proto src)
		{
			// A null source gives null instead of throwing.
			if(src==null)
			{
				return null;
			}
			// Copies the listed fields one by one into a new instance. Any field not assigned
			// below keeps the value a freshly constructed object has.
			TbaptizationAptitudesuit4Proto cloneTmp=new TbaptizationAptitudesuit4Proto();
			cloneTmp.added_time_long=src.added_time_long;

			cloneTmp.id=src.id;//洗炼资质-属性配置ID(前端自动生成)
			cloneTmp.colorNum=src.colorNum;//紫色激活数量
			cloneTmp.colorType=src.colorType;//紫色类型
			cloneTmp.propType=src.propType;//对应属性类型
			cloneTmp.propNum=src.propNum;//对应属性取值
			cloneTmp.propHousandtimes=src.propHousandtimes;//对应属性取值倍速
			return cloneTmp;
		}


		/// <summary>
		/// 保存protobuf格式的bytes
		/// </summary>
		//     StreamingAssets/ProtoBufBytes/TbaptizationAptitudesuit4ProtoArray.bytes
		public static void saveProtobufBytes(TbaptizationAptitudesuit4ProtoArray tcpa)
		{
			// Writing into StreamingAssets is skipped on Android and iOS, where the method returns
			// without touching the array.
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This changes the caller's own array, so its lastUpdateTime is zero after the call as
			// well as in the written bytes.
			tcpa.lastUpdateTime=0;//这个更改了会不让过验证出现keyBuffer null exception
			string targetBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbaptizationAptitudesuit4ProtoArray.bytes";
			// The FileInfo is used only for the name and full path shown in the log line.
			FileInfo tcpaBytesInfo=new FileInfo(targetBytesFilePath);
			string fullName=tcpaBytesInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+tcpaBytesInfo.Name+"|元素个数："+tcpa.tbaptizationAptitudesuitItems.Count+targetBytesFilePath+"|"+fullName);
			// Serializes the whole array with protobuf and overwrites the target file with the
			// result.
			byte[] bytes=ProtoBufUtil.ProtoBufToBytes<TbaptizationAptitudesuit4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(targetBytesFilePath, bytes);
		}
		/// <summary>
		/// 加载protobuf格式的bytes
		/// </summary>
		//  StreamingAssets/ProtoBufBytes/TbaptizationAptitudesuit4ProtoArray.bytes
		public static void loadProtobufBytes(System.Action<TbaptizationAptitudesuit4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
			// On Android and iOS the bytes are read through the WWW-based loader. Other platforms
			// use the cached or CSV-based load and call back before returning.
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				string targetBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbaptizationAptitudesuit4ProtoArray.bytes";
				if(!targetBytesFilePath.Contains("://"))
				{
					targetBytesFilePath="file://"+targetBytesFilePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TbaptizationAptitudesuit4ProtoArray>(targetBytesFilePath,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Returns localArray when it is set, so on these platforms the success callback
				// receives the object that is already cached.
				TbaptizationAptitudesuit4ProtoArray arrayTmp=loadTbaptizationAptitudesuit4ProtoArrayFromCsvFile();
				if(arrayTmp!=null)
				{
					if(loadSuccCallBack!=null)
					{
						loadSuccCallBack.Invoke(arrayTmp);
					}
				}
				else
				{
					// The failure callback fires only when the load returned null, and it gets the
					// fixed message obj is null.
					if(failCallBack!=null)
					{
						failCallBack.Invoke("obj is null");
					}
				}
			}
		}

	}

}
