/*
 * Holds the attribute weight table in static fields and serves lookups by colorType rather than by
 * id. syncServerConfig replaces the cached array and rebuilds a dictionary keyed by colorType.
 * loadBytesOnAndroidOrIOS replaces only the array. Public getters all go through
 * loadTbaptizationAttributeweight4ProtoArrayFromCsvFile, which hands back the cached array when
 * one exists. GetById checks the dictionary, then scans the list, then falls back to the item
 * whose colorType is -1000. saveProtobufBytes and loadProtobufBytes move the serialized table to
 * and from StreamingAssets/ProtoBufBytes, and saving is skipped on Android and iOS.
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
	public class TbaptizationAttributeweight4ProtoArrayCsvHelper
	{
		

		/// <summary>
		/// StreamingAssets/ProtoBufBytes/下的bytes文件在Android/iOS上读取 
		/// 默认Public/Common/TBaptization(洗炼资质)_Attributeweight（属性权值）.csv
		///功能模块：洗炼属性权值
		/// </summary>
		static System.Action<TbaptizationAttributeweight4ProtoArray> succCallBack;
		static System.Action<string> failCallBack;
		static System.Func<TbaptizationAttributeweight4Proto,bool> compareFunc;
		static System.Func<TbaptizationAttributeweight4Proto,bool> compareFunc2;

		/// <summary>
		/// Cached table handed back by every argument-less load call once set. It is assigned by
		/// syncServerConfig, loadBytesOnAndroidOrIOS and the 2Memory loader.
		/// </summary>
		static TbaptizationAttributeweight4ProtoArray localArray=null;
		/// <summary>
		/// Index from colorType to item, filled only by syncServerConfig. GetById consults it only
		/// when localArray is set and the index holds at least one entry.
		/// </summary>
		static Dictionary<int, TbaptizationAttributeweight4Proto> localDic=null;
		static HashSet<int> notExistIdList = new HashSet<int>();


		/// <summary>
		/// Sets localArray alone and does not touch localDic, so GetById relies on the linear scan
		/// until syncServerConfig runs. Load errors are only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes((TbaptizationAttributeweight4ProtoArray obj) =>
				{
					localArray=obj;
				}, (msg) => {BLDebug.LogError("TbaptizationAttributeweight4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);});
		}

		/// <summary>
		/// Does nothing for a null argument, so the previously cached table remains in use.
		/// </summary>
		public static void syncServerConfig(TbaptizationAttributeweight4ProtoArray arr)
		{
			if(arr!=null)
			{
				localArray=arr;
				// The existing dictionary is cleared and reused, so no colorType from an earlier
				// table lingers after a resync.
				if (localDic == null)
				{
					localDic = new Dictionary<int,TbaptizationAttributeweight4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				int arrLength=arr.tbaptizationAttributeweightItems.Count;
				TbaptizationAttributeweight4Proto tTmp=null;
				for (int i = 0; i < arrLength; i++)
				{
					tTmp=arr.tbaptizationAttributeweightItems[i];
					// The key is colorType, not an id. Because of indexer assignment, two items
					// sharing colorType 2 leave the later one in the dictionary, while the list
					// scan would return the earlier one.
					localDic[tTmp.colorType] = tTmp;
				}
			}
		}

		/// <summary>
		/// Hands out the cached table's list object itself, so edits by the caller affect every
		/// later lookup.
		/// </summary>
		public static List<TbaptizationAttributeweight4Proto> GetList()
		{
			return loadTbaptizationAttributeweight4ProtoArrayFromCsvFile().tbaptizationAttributeweightItems;
		}

		/// <summary>
		/// The parameter is matched against colorType, both in the dictionary and in the fallback
		/// scan.
		/// </summary>
		public static TbaptizationAttributeweight4Proto GetById(int colorTypeTmp)
		{
			// When the dictionary lacks the key, execution continues to the scan, which may still
			// answer with the -1000 item.
			if(localArray!=null&&localDic!=null&&localDic.Count>0)
			{
				TbaptizationAttributeweight4Proto temp=null;
				if(localDic.TryGetValue(colorTypeTmp, out temp))
				{
					return temp;
				}
			}
			// Example: with items of colorType 1 and -1000 and no dictionary, GetById(4) finds no
			// 4 in the scan and returns the -1000 item. Without such an item it returns null.
			return getTbaptizationAttributeweight4ProtobyId(loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(), colorTypeTmp);
		}


		/// <summary>
		/// Bypasses localDic and returns the first item in list order that the predicate accepts.
		/// </summary>
		public static TbaptizationAttributeweight4Proto GetBy(System.Func<TbaptizationAttributeweight4Proto,bool> compareFunc)
		{
			return getTbaptizationAttributeweight4Proto(loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Reports true for a missing colorType whenever an item with colorType -1000 is present,
		/// consistent with the GetById fallback.
		/// </summary>
		public static bool ExistsById(int colorTypeTmp)
		{
			return ExistsTbaptizationAttributeweight4ProtoById(loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(), colorTypeTmp);
		}

		public static bool ExistsBy(System.Func<TbaptizationAttributeweight4Proto,bool> compareFunc)
		{
			return getTbaptizationAttributeweight4Proto(loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}

		/// <summary>
		/// 加载洗炼属性权值csv配置文件
		/// </summary>
		/// <returns>The object from csv file.</returns>
		public static TbaptizationAttributeweight4ProtoArray loadTbaptizationAttributeweight4ProtoArrayFromCsvFile()
		{
			// This variant does not keep what the path overload returns, so until a cache is set
			// every call loads again.
			if(localArray!=null)
			{
				return localArray;
			}

			string path = "/csvfiles/Public/Common/TBaptization(洗炼资质)_Attributeweight（属性权值）.csv";
			return loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(path);
		}

		/// <summary>
		/// 加载洗炼属性权值csv配置文件并保存在内存中
		/// </summary>
		/// <returns>The object from csv file.</returns>
		public static TbaptizationAttributeweight4ProtoArray loadTbaptizationAttributeweight4ProtoArrayFromCsvFile2Memory()
		{
				// Same cache check as the argument-less loader above. The difference is that the
				// loaded result is kept afterwards.
				if(localArray!=null)
				{
					return localArray;
				}

				string path = "/csvfiles/Public/Common/TBaptization(洗炼资质)_Attributeweight（属性权值）.csv";
				// Caches the loaded table, so subsequent argument-less loads and getters share
				// this object.
				localArray=loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(path);
				return localArray;
		}

		/// <summary>
		/// 加载洗炼属性权值csv配置文件
		/// </summary>
		/// <returns>The object from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TbaptizationAttributeweight4ProtoArray loadTbaptizationAttributeweight4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TbaptizationAttributeweight4ProtoArray tcpa = new TbaptizationAttributeweight4ProtoArray ();

			return tcpa;

		}

		/// <summary>
		/// 根据 紫色类型 查找对应的配置属性
		/// </summary>
		/// <returns>The tbaptizationAttributeweight4by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="colorTypeTmp">Color type tmp.</param>
		public static TbaptizationAttributeweight4Proto getTbaptizationAttributeweight4ProtobyId(TbaptizationAttributeweight4ProtoArray tcpa, int colorTypeTmp)
		{
			// The first pass matches colorType exactly, and null items are passed over by the
			// predicate.
			TbaptizationAttributeweight4Proto res=getTbaptizationAttributeweight4Proto(tcpa, (TbaptizationAttributeweight4Proto tcp) => {return tcp!=null && tcp.colorType==colorTypeTmp;});
			if(res==null)
			{
				// Runs only if the first pass found nothing, and takes the first item whose
				// colorType is -1000.
				res= getTbaptizationAttributeweight4Proto(tcpa,(TbaptizationAttributeweight4Proto tcp)=>{return tcp!=null && tcp.colorType==-1000;});
			}
			return res;
		}

		public static bool ExistsTbaptizationAttributeweight4ProtoById(TbaptizationAttributeweight4ProtoArray tcpa, int colorTypeTmp)
		{
			// Uses the same two-pass search as getTbaptizationAttributeweight4ProtobyId, turned
			// into a yes-or-no answer.
			TbaptizationAttributeweight4Proto res=getTbaptizationAttributeweight4Proto(tcpa, (TbaptizationAttributeweight4Proto tcp) => {return tcp!=null && tcp.colorType==colorTypeTmp;});
			if(res==null)
			{
				res= getTbaptizationAttributeweight4Proto(tcpa,(TbaptizationAttributeweight4Proto tcp)=>{return tcp!=null && tcp.colorType==-1000;});
			}
			return res!=null;
		}



		//  命中TbaptizationAttributeweight4Proto需要满足的自定义条件
		public static TbaptizationAttributeweight4Proto getTbaptizationAttributeweight4Proto(TbaptizationAttributeweight4ProtoArray tcpa,System.Func<TbaptizationAttributeweight4Proto,bool> compareFunc){
			// Gives null for a null array, item list or predicate, and also when nothing matches.
			if(tcpa!=null&&tcpa.tbaptizationAttributeweightItems!=null&&compareFunc!=null)
			{
				TbaptizationAttributeweight4Proto tcpTmpInfo=null;
				for(int i=0;i<tcpa.tbaptizationAttributeweightItems.Count;i++)
				{
					tcpTmpInfo=tcpa.tbaptizationAttributeweightItems [i];
					if(compareFunc(tcpTmpInfo))
					{
						return tcpTmpInfo;
					}
				}
			}
			return null;
		}

		public static List<TbaptizationAttributeweight4Proto> getTbaptizationAttributeweight4ProtoList(TbaptizationAttributeweight4ProtoArray tcpa,System.Func<TbaptizationAttributeweight4Proto,bool> compareFunc){
			// Every matching item is added in list order, and no match yields an empty list.
			if(tcpa!=null&&tcpa.tbaptizationAttributeweightItems!=null&&compareFunc!=null)
			{
				List<TbaptizationAttributeweight4Proto> resList=new List<TbaptizationAttributeweight4Proto>();
				TbaptizationAttributeweight4Proto tcpTmpInfo=null;
				for(int i=0;i<tcpa.tbaptizationAttributeweightItems.Count;i++)
				{
					tcpTmpInfo=tcpa.tbaptizationAttributeweightItems [i];
					if(compareFunc(tcpTmpInfo))
					{
						resList.Add(tcpTmpInfo);
					}
				}
				return resList;
			}
			// Returns null, not an empty list, when the array, item list or predicate is null, so
			// callers must check for both.
			return null;
		}



		/// <summary>
		/// 克隆一个新对象
		/// </summary>
		/// <returns>The clone.</returns>
		/// <param name="src">Src.</param>
		public static TbaptizationAttributeweight4Proto CloneTbaptizationAttributeweight4Proto(TbaptizationAttributeweight4Proto src)
		{
			// Returns null for a null source rather than throwing.
			if(src==null)
			{
				return null;
			}
			// Builds a new instance and assigns the fields listed below. Fields left unassigned
			// hold whatever a new object starts with.
			TbaptizationAttributeweight4Proto cloneTmp=new TbaptizationAttributeweight4Proto();
			cloneTmp.added_time_long=src.added_time_long;

			cloneTmp.colorType=src.colorType;//紫色类型
			cloneTmp.value=src.value;//属性倍数
			return cloneTmp;
		}


		/// <summary>
		/// 保存protobuf格式的bytes
		/// </summary>
		//     StreamingAssets/ProtoBufBytes/TbaptizationAttributeweight4ProtoArray.bytes
		public static void saveProtobufBytes(TbaptizationAttributeweight4ProtoArray tcpa)
		{
			// On Android and iOS nothing is written, and the passed array is left unchanged.
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// The argument itself is modified, so the caller sees lastUpdateTime set to zero after
			// saving.
			tcpa.lastUpdateTime=0;//这个更改了会不让过验证出现keyBuffer null exception
			string targetBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbaptizationAttributeweight4ProtoArray.bytes";
			// FileInfo serves only to supply the file name and full path for the warning log.
			FileInfo tcpaBytesInfo=new FileInfo(targetBytesFilePath);
			string fullName=tcpaBytesInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+tcpaBytesInfo.Name+"|元素个数："+tcpa.tbaptizationAttributeweightItems.Count+targetBytesFilePath+"|"+fullName);
			// Serializes the entire array with protobuf and writes the bytes over any existing
			// file at that path.
			byte[] bytes=ProtoBufUtil.ProtoBufToBytes<TbaptizationAttributeweight4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(targetBytesFilePath, bytes);
		}
		/// <summary>
		/// 加载protobuf格式的bytes
		/// </summary>
		//  StreamingAssets/ProtoBufBytes/TbaptizationAttributeweight4ProtoArray.bytes
		public static void loadProtobufBytes(System.Action<TbaptizationAttributeweight4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
			// Mobile platforms read the bytes file through the WWW-based loader. Elsewhere the
			// cached or CSV-based table is passed straight to the callbacks before the method
			// returns.
			if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer)
			{
				string targetBytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbaptizationAttributeweight4ProtoArray.bytes";
				if(!targetBytesFilePath.Contains("://"))
				{
					targetBytesFilePath="file://"+targetBytesFilePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TbaptizationAttributeweight4ProtoArray>(targetBytesFilePath,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Returns localArray whenever it is set, so the success callback then receives the
				// already-cached object.
				TbaptizationAttributeweight4ProtoArray arrayTmp=loadTbaptizationAttributeweight4ProtoArrayFromCsvFile();
				if(arrayTmp!=null)
				{
					if(loadSuccCallBack!=null)
					{
						loadSuccCallBack.Invoke(arrayTmp);
					}
				}
				else
				{
					// Reached only when the load returned null, and the failure callback then gets
					// the fixed text obj is null.
					if(failCallBack!=null)
					{
						failCallBack.Invoke("obj is null");
					}
				}
			}
		}

	}

}
