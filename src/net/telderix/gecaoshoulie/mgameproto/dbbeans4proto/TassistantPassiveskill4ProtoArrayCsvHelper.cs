/*
 * Serves passive skill rows of the assistant config table, keyed by id, from a static cache.
 * Lookups by id or predicate, and the existence checks, all read through
 * loadTassistantPassiveskill4ProtoArrayFromCsvFile, which returns localArray once it is set. The
 * cache is filled by syncServerConfig (array plus id dictionary), by loadBytesOnAndroidOrIOS
 * (array only, from a protobuf file in streaming assets), or by the 2Memory loader.
 * saveProtobufBytes writes that protobuf file on non-mobile platforms, so the file must be
 * produced there before mobile builds can read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TassistantPassiveskill4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Single shared cache. Once it is non-null, every accessor returns this exact instance
		/// instead of building a new array.
		/// </summary>
		private static TassistantPassiveskill4ProtoArray localArray = null;
		/// <summary>
		/// Maps id to row. Only syncServerConfig fills it; loading the bytes on mobile sets
		/// localArray alone, which leaves this dictionary null or stale.
		/// </summary>
		private static Dictionary<int,TassistantPassiveskill4Proto> localDic = null;
		
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// Runs through loadProtobufBytes and assigns the array only on success. On failure it
		/// logs, and localArray keeps its previous value, possibly null.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			TassistantPassiveskill4ProtoArrayCsvHelper.loadProtobufBytes((TassistantPassiveskill4ProtoArray obj) => {
				TassistantPassiveskill4ProtoArrayCsvHelper.localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TassistantPassiveskill4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		/// <summary>
		/// Skips null input entirely. A non-null array replaces both caches together, so the
		/// dictionary always mirrors the array from the last sync.
		/// </summary>
		public static void syncServerConfig(TassistantPassiveskill4ProtoArray arr)
		{
			if(arr != null)
			{
				TassistantPassiveskill4ProtoArrayCsvHelper.localArray = arr;
				if(TassistantPassiveskill4ProtoArrayCsvHelper.localDic == null)
				{
					TassistantPassiveskill4ProtoArrayCsvHelper.localDic = new Dictionary<int, TassistantPassiveskill4Proto>();
				}
				else
				{
					// The dictionary is cleared rather than reallocated, so ids absent from the
					// new array disappear from lookups.
					TassistantPassiveskill4ProtoArrayCsvHelper.localDic.Clear();
				}
				for(int i = 0; i < arr.tassistantPassiveskillItems.Count; i++)
				{
					TassistantPassiveskill4Proto tmpP = arr.tassistantPassiveskillItems[i];
					// The last row with a given id wins. For example, with rows [id 7 at index 0,
					// id 7 at index 2], the dictionary keeps index 2, while
					// getTassistantPassiveskill4Proto would return index 0.
					TassistantPassiveskill4ProtoArrayCsvHelper.localDic[tmpP.id] = tmpP;
				}
			}
		}
		
		/// <summary>
		/// Returns the items collection of whatever the accessor yields. Once localArray is set,
		/// that is the cached array's own collection.
		/// </summary>
		public static List<TassistantPassiveskill4Proto> GetList()
		{
			TassistantPassiveskill4ProtoArray list = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile();
			return list.tassistantPassiveskillItems;
		}
		
		/// <summary>
		/// Three outcomes: a dictionary hit returns immediately; a miss scans the array for the
		/// exact id; if that also fails, the scan takes the first row with id -1000, else returns
		/// null.
		/// </summary>
		public static TassistantPassiveskill4Proto GetById(int idTmp)
		{
			if(TassistantPassiveskill4ProtoArrayCsvHelper.localArray != null && TassistantPassiveskill4ProtoArrayCsvHelper.localDic != null && TassistantPassiveskill4ProtoArrayCsvHelper.localDic.Count > 0)
			{
				TassistantPassiveskill4Proto tarP = null;
				if(TassistantPassiveskill4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp,out tarP))
				{
					return tarP;
				}
			}
			TassistantPassiveskill4ProtoArray tcpa = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile();
			return TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4ProtobyId(tcpa,idTmp);
		}
		
		/// <summary>
		/// The predicate sees every row in list order, including null rows, so it must handle null
		/// itself.
		/// </summary>
		public static TassistantPassiveskill4Proto GetBy(Func<TassistantPassiveskill4Proto,bool> compareFunc)
		{
			TassistantPassiveskill4ProtoArray tcpa = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile();
			return TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4Proto(tcpa,compareFunc);
		}

		/// <summary>
		/// Returns true for an absent id whenever a row with id -1000 exists. It is therefore not
		/// the same as checking the dictionary.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			TassistantPassiveskill4ProtoArray tcpa = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile();
			return TassistantPassiveskill4ProtoArrayCsvHelper.ExistsTassistantPassiveskill4ProtoById(tcpa,idTmp);
		}

		/// <summary>
		/// Unlike ExistsById, there is no -1000 fallback here. The result is true only when the
		/// predicate itself matches a row.
		/// </summary>
		public static bool ExistsBy(Func<TassistantPassiveskill4Proto,bool> compareFunc)
		{
			TassistantPassiveskill4ProtoArray tcpa = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile();
			return TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4Proto(tcpa,compareFunc) != null;
		}

		/// <summary>
		/// When localArray is null, each call produces a new array that is not kept, so results
		/// from separate calls are not the same instance.
		/// </summary>
		public static TassistantPassiveskill4ProtoArray loadTassistantPassiveskill4ProtoArrayFromCsvFile()
		{
			if (TassistantPassiveskill4ProtoArrayCsvHelper.localArray != null)
			{
				return TassistantPassiveskill4ProtoArrayCsvHelper.localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Passiveskill(被动技能库).csv";
			return TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Same path as the accessor, but the result is stored in localArray. GetById still
		/// bypasses the dictionary afterwards, because localDic stays empty.
		/// </summary>
		public static TassistantPassiveskill4ProtoArray loadTassistantPassiveskill4ProtoArrayFromCsvFile2Memory()
		{
			if (TassistantPassiveskill4ProtoArrayCsvHelper.localArray != null)
			{
				return TassistantPassiveskill4ProtoArrayCsvHelper.localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Passiveskill(被动技能库).csv";
			TassistantPassiveskill4ProtoArrayCsvHelper.localArray = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile(csvFilePath);
			return TassistantPassiveskill4ProtoArrayCsvHelper.localArray;
		}

		public static TassistantPassiveskill4ProtoArray loadTassistantPassiveskill4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TassistantPassiveskill4ProtoArray vPrynumArray = new TassistantPassiveskill4ProtoArray();
			return vPrynumArray;
		}
		
		/// <summary>
		/// The first pass looks for an exact id. The second pass runs only when the first finds
		/// nothing and returns the first row whose id is -1000. Both passes ignore null rows.
		/// </summary>
		public static TassistantPassiveskill4Proto getTassistantPassiveskill4ProtobyId(TassistantPassiveskill4ProtoArray tcpa, int idTmp)
		{
			TassistantPassiveskill4Proto tcp = TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4Proto(tcpa,delegate(TassistantPassiveskill4Proto obj)
			{
				return obj != null && obj.id == idTmp;
			});
			if(tcp == null)
			{
				tcp = TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4Proto(tcpa,delegate(TassistantPassiveskill4Proto obj)
				{
					return obj != null && obj.id == -1000;
				});
			}
			
			return tcp;
		}
		
		/// <summary>
		/// Shares the two-pass logic of getTassistantPassiveskill4ProtobyId and reduces the result
		/// to whether any row was found.
		/// </summary>
		public static bool ExistsTassistantPassiveskill4ProtoById(TassistantPassiveskill4ProtoArray tcpa, int idTmp)
		{
			TassistantPassiveskill4Proto tcp = TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4Proto(tcpa,delegate(TassistantPassiveskill4Proto obj)
			{
				return obj != null && obj.id == idTmp;
			});
			if(tcp == null)
			{
				tcp = TassistantPassiveskill4ProtoArrayCsvHelper.getTassistantPassiveskill4Proto(tcpa,delegate(TassistantPassiveskill4Proto obj)
				{
					return obj != null && obj.id == -1000;
				});
			}

			return tcp != null;
		}
		
		/// <summary>
		/// Linear search that stops at the first match. It returns null on a null array, null list,
		/// null predicate, or no match.
		/// </summary>
		public static TassistantPassiveskill4Proto getTassistantPassiveskill4Proto(TassistantPassiveskill4ProtoArray tcpa, Func<TassistantPassiveskill4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.tassistantPassiveskillItems == null || compareFunc == null)
			{
				return null;
			}
			
			for( int i = 0; i < tcpa.tassistantPassiveskillItems.Count; i++)
			{
				TassistantPassiveskill4Proto tcpTmp = tcpa.tassistantPassiveskillItems[i];
				if(compareFunc(tcpTmp))
				{
					return tcpTmp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Collects every match in list order. An empty list means no match, while null signals a
		/// null array, list or predicate.
		/// </summary>
		public static List<TassistantPassiveskill4Proto> getTassistantPassiveskill4ProtoList(TassistantPassiveskill4ProtoArray tcpa, Func<TassistantPassiveskill4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.tassistantPassiveskillItems == null || compareFunc == null)
			{
				return null;
			}
			List<TassistantPassiveskill4Proto> retList = new List<TassistantPassiveskill4Proto>();
			for( int i = 0; i < tcpa.tassistantPassiveskillItems.Count; i++)
			{
				TassistantPassiveskill4Proto tcpTmp = tcpa.tassistantPassiveskillItems[i];
				if(compareFunc(tcpTmp))
				{
					retList.Add(tcpTmp);
				}
			}
			return retList;
		}

		/**
	 * 克隆一个TassistantPassiveskill4Proto对象
	 * @param src
	 * @return 
	 * 
	 */
		public static TassistantPassiveskill4Proto CloneTassistantPassiveskill4Proto(TassistantPassiveskill4Proto src)
		{
			// Copies the five listed fields into a new object. perks is assigned directly, so if
			// it is a reference type the clone and the source share it.
			if(src == null)
			{
				return null;
			}
			TassistantPassiveskill4Proto cloneTcp = new TassistantPassiveskill4Proto();
			cloneTcp.added_time_long = src.added_time_long;
			cloneTcp.id = src.id;
			cloneTcp.perks = src.perks;
			cloneTcp.skillGroup = src.skillGroup;
			cloneTcp.weightValue = src.weightValue;
			return cloneTcp;
		}
		
		/*-----------------分割线以下的为新缓存加载系统接口--------------------------*/
		public static void saveProtobufBytes(TassistantPassiveskill4ProtoArray tcpa)
		{
			// Returns early on Android and iOS, which only read this file through
			// loadProtobufBytes.
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			tcpa.lastUpdateTime = 0;//这里设置为0表示是配置程序序列化的，每次只有程序更新配置表序列化的才更新客户端文件。否则的话不更新客户端文件，客户端的localArray永远为null保证读最新服务器文件
			string FILE_PATH_DEF = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantPassiveskill4ProtoArray.bytes";
			FileInfo file = new FileInfo(FILE_PATH_DEF);
			string dir = file.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.tassistantPassiveskillItems.Count+FILE_PATH_DEF + "|" + dir);
			// lastUpdateTime is zeroed before serializing, so the written bytes carry 0.
			byte[] vBTArray = ProtoBufUtil.ProtoBufToBytes<TassistantPassiveskill4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(FILE_PATH_DEF,vBTArray);
		}
		
		public static void loadProtobufBytes(Action<TassistantPassiveskill4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string FILE_PATH_DEF = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantPassiveskill4ProtoArray.bytes";
				
				if (!FILE_PATH_DEF.Contains("://"))
				{
					FILE_PATH_DEF = "file://" + FILE_PATH_DEF;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantPassiveskill4ProtoArray>(FILE_PATH_DEF,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Off mobile the callbacks are invoked synchronously with the accessor's result,
				// and a null callback is skipped.
				TassistantPassiveskill4ProtoArray obj = TassistantPassiveskill4ProtoArrayCsvHelper.loadTassistantPassiveskill4ProtoArrayFromCsvFile();
				
				if(obj != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
				else
				{
					if(failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
