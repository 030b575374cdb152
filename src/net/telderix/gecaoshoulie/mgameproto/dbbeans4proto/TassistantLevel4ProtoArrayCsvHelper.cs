/*
 * Serves the assistant level rows of a config table from a static cache, with lookup by level,
 * lookup by predicate, and existence checks. Every reader goes through
 * loadTassistantLevel4ProtoArrayFromCsvFile. Once localArray is set by syncServerConfig,
 * loadBytesOnAndroidOrIOS or the 2Memory loader, that method returns it; until then it builds a
 * fresh array on each call and does not keep it. syncServerConfig also fills localDic, keyed by
 * level, and GetById tries that dictionary before falling back to a linear scan. On Android and
 * iOS the cache is filled from a serialized protobuf file in streaming assets, which
 * saveProtobufBytes writes on other platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TassistantLevel4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every lookup. It is null until a loader or syncServerConfig assigns
		/// it, and nothing in this class resets it.
		/// </summary>
		private static TassistantLevel4ProtoArray localArray = null;
		/// <summary>
		/// Index from level to row. Only syncServerConfig builds it, and GetById consults it only
		/// while localArray is set and the dictionary holds at least one entry.
		/// </summary>
		private static Dictionary<int,TassistantLevel4Proto> localDic = null;
		
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// The success callback stores the decoded array in localArray but leaves localDic as it
		/// was. GetById therefore keeps using the linear scan until syncServerConfig runs.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			TassistantLevel4ProtoArrayCsvHelper.loadProtobufBytes((TassistantLevel4ProtoArray obj) => {
				TassistantLevel4ProtoArrayCsvHelper.localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TassistantLevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		/// <summary>
		/// A null argument is ignored, so an existing cache survives a failed sync. Otherwise the
		/// array and the dictionary are both replaced.
		/// </summary>
		public static void syncServerConfig(TassistantLevel4ProtoArray arr)
		{
			if(arr != null)
			{
				TassistantLevel4ProtoArrayCsvHelper.localArray = arr;
				if(TassistantLevel4ProtoArrayCsvHelper.localDic == null)
				{
					TassistantLevel4ProtoArrayCsvHelper.localDic = new Dictionary<int, TassistantLevel4Proto>();
				}
				else
				{
					// The dictionary is cleared before it is refilled, so levels from an earlier
					// sync do not linger when the new array lacks them.
					TassistantLevel4ProtoArrayCsvHelper.localDic.Clear();
				}
				for(int i = 0; i < arr.tassistantLevelItems.Count; i++)
				{
					TassistantLevel4Proto tmpP = arr.tassistantLevelItems[i];
					// Indexer assignment means a duplicate level does not throw, and the later row
					// wins. For example, level 3 at indices 1 and 4 leaves index 4 in the
					// dictionary, while the linear scan would return index 1.
					TassistantLevel4ProtoArrayCsvHelper.localDic[tmpP.level] = tmpP;
				}
			}
		}
		
		public static List<TassistantLevel4Proto> GetList()
		{
			TassistantLevel4ProtoArray list = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile();
			return list.tassistantLevelItems;
		}
		
		/// <summary>
		/// A dictionary miss is not final. The scan below can return the row whose level is -1000
		/// when no exact match exists: asking for an absent level 99 yields that row if present,
		/// otherwise null.
		/// </summary>
		public static TassistantLevel4Proto GetById(int levelTmp)
		{
			if(TassistantLevel4ProtoArrayCsvHelper.localArray != null && TassistantLevel4ProtoArrayCsvHelper.localDic != null && TassistantLevel4ProtoArrayCsvHelper.localDic.Count > 0)
			{
				TassistantLevel4Proto tarP = null;
				if(TassistantLevel4ProtoArrayCsvHelper.localDic.TryGetValue(levelTmp,out tarP))
				{
					return tarP;
				}
			}
			TassistantLevel4ProtoArray tcpa = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile();
			return TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4ProtobyId(tcpa,levelTmp);
		}
		
		public static TassistantLevel4Proto GetBy(Func<TassistantLevel4Proto,bool> compareFunc)
		{
			TassistantLevel4ProtoArray tcpa = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile();
			return TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4Proto(tcpa,compareFunc);
		}

		public static bool ExistsById(int levelTmp)
		{
			TassistantLevel4ProtoArray tcpa = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile();
			return TassistantLevel4ProtoArrayCsvHelper.ExistsTassistantLevel4ProtoById(tcpa,levelTmp);
		}

		public static bool ExistsBy(Func<TassistantLevel4Proto,bool> compareFunc)
		{
			TassistantLevel4ProtoArray tcpa = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile();
			return TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4Proto(tcpa,compareFunc) != null;
		}

		/// <summary>
		/// Central accessor for all public readers. When localArray is null the result is built on
		/// every call and not stored, unlike the 2Memory variant.
		/// </summary>
		public static TassistantLevel4ProtoArray loadTassistantLevel4ProtoArrayFromCsvFile()
		{
			if (TassistantLevel4ProtoArrayCsvHelper.localArray != null)
			{
				return TassistantLevel4ProtoArrayCsvHelper.localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Level(助手等级).csv";
			return TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Same as the accessor above, but it stores the result in localArray, so later calls
		/// return that same instance.
		/// </summary>
		public static TassistantLevel4ProtoArray loadTassistantLevel4ProtoArrayFromCsvFile2Memory()
		{
			if (TassistantLevel4ProtoArrayCsvHelper.localArray != null)
			{
				return TassistantLevel4ProtoArrayCsvHelper.localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Level(助手等级).csv";
			TassistantLevel4ProtoArrayCsvHelper.localArray = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile(csvFilePath);
			return TassistantLevel4ProtoArrayCsvHelper.localArray;
		}

		public static TassistantLevel4ProtoArray loadTassistantLevel4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TassistantLevel4ProtoArray vPrynumArray = new TassistantLevel4ProtoArray();
			return vPrynumArray;
		}
		
		/// <summary>
		/// Makes two linear passes. The first looks for an exact level match; only if none is
		/// found, the second takes the first row whose level is -1000. Both predicates skip null
		/// rows.
		/// </summary>
		public static TassistantLevel4Proto getTassistantLevel4ProtobyId(TassistantLevel4ProtoArray tcpa, int levelTmp)
		{
			TassistantLevel4Proto tcp = TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4Proto(tcpa,delegate(TassistantLevel4Proto obj)
			{
				return obj != null && obj.level == levelTmp;
			});
			if(tcp == null)
			{
				tcp = TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4Proto(tcpa,delegate(TassistantLevel4Proto obj)
				{
					return obj != null && obj.level == -1000;
				});
			}
			
			return tcp;
		}
		
		/// <summary>
		/// Uses the same two passes as getTassistantLevel4ProtobyId, so it reports true for any
		/// level whenever a -1000 row exists.
		/// </summary>
		public static bool ExistsTassistantLevel4ProtoById(TassistantLevel4ProtoArray tcpa, int levelTmp)
		{
			TassistantLevel4Proto tcp = TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4Proto(tcpa,delegate(TassistantLevel4Proto obj)
			{
				return obj != null && obj.level == levelTmp;
			});
			if(tcp == null)
			{
				tcp = TassistantLevel4ProtoArrayCsvHelper.getTassistantLevel4Proto(tcpa,delegate(TassistantLevel4Proto obj)
				{
					return obj != null && obj.level == -1000;
				});
			}

			return tcp != null;
		}
		
		/// <summary>
		/// Returns the first match in list order. It returns null for a null array, a null list, a
		/// null predicate, or no match; null rows are handed to the predicate as they are.
		/// </summary>
		public static TassistantLevel4Proto getTassistantLevel4Proto(TassistantLevel4ProtoArray tcpa, Func<TassistantLevel4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.tassistantLevelItems == null || compareFunc == null)
			{
				return null;
			}
			
			for( int i = 0; i < tcpa.tassistantLevelItems.Count; i++)
			{
				TassistantLevel4Proto tcpTmp = tcpa.tassistantLevelItems[i];
				if(compareFunc(tcpTmp))
				{
					return tcpTmp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// An empty list means nothing matched, while null means the input was invalid. Matches
		/// keep their list order.
		/// </summary>
		public static List<TassistantLevel4Proto> getTassistantLevel4ProtoList(TassistantLevel4ProtoArray tcpa, Func<TassistantLevel4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.tassistantLevelItems == null || compareFunc == null)
			{
				return null;
			}
			List<TassistantLevel4Proto> retList = new List<TassistantLevel4Proto>();
			for( int i = 0; i < tcpa.tassistantLevelItems.Count; i++)
			{
				TassistantLevel4Proto tcpTmp = tcpa.tassistantLevelItems[i];
				if(compareFunc(tcpTmp))
				{
					retList.Add(tcpTmp);
				}
			}
			return retList;
		}

		/**
	 * 克隆一个TassistantLevel4Proto对象
	 * @param src
	 * @return 
	 * 
	 */
		public static TassistantLevel4Proto CloneTassistantLevel4Proto(TassistantLevel4Proto src)
		{
			// Builds a new object from the three listed fields, so editing the result leaves the
			// cached row alone. Any other field keeps its default.
			if(src == null)
			{
				return null;
			}
			TassistantLevel4Proto cloneTcp = new TassistantLevel4Proto();
			cloneTcp.added_time_long = src.added_time_long;
			cloneTcp.level = src.level;
			cloneTcp.levelExp = src.levelExp;
			return cloneTcp;
		}
		
		/*-----------------分割线以下的为新缓存加载系统接口--------------------------*/
		public static void saveProtobufBytes(TassistantLevel4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS, where this path is only read through
			// loadProtobufBytes.
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			tcpa.lastUpdateTime = 0;//这里设置为0表示是配置程序序列化的，每次只有程序更新配置表序列化的才更新客户端文件。否则的话不更新客户端文件，客户端的localArray永远为null保证读最新服务器文件
			string FILE_PATH_DEF = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantLevel4ProtoArray.bytes";
			FileInfo file = new FileInfo(FILE_PATH_DEF);
			string dir = file.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.tassistantLevelItems.Count+FILE_PATH_DEF + "|" + dir);
			// Serialization happens after lastUpdateTime is set, so the value written to disk is
			// 0.
			byte[] vBTArray = ProtoBufUtil.ProtoBufToBytes<TassistantLevel4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(FILE_PATH_DEF,vBTArray);
		}
		
		public static void loadProtobufBytes(Action<TassistantLevel4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string FILE_PATH_DEF = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantLevel4ProtoArray.bytes";
				
				if (!FILE_PATH_DEF.Contains("://"))
				{
					FILE_PATH_DEF = "file://" + FILE_PATH_DEF;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantLevel4ProtoArray>(FILE_PATH_DEF,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Elsewhere the in-memory accessor is used, so a callback fires before this method
				// returns. A null callback is skipped.
				TassistantLevel4ProtoArray obj = TassistantLevel4ProtoArrayCsvHelper.loadTassistantLevel4ProtoArrayFromCsvFile();
				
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
