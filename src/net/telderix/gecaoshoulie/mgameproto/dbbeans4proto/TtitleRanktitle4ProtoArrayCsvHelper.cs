/*
 * Keeps the rank-title table in static fields and answers lookups on it by id or by predicate.
 * Data comes in three ways: syncServerConfig, which also builds an id index; the success callback
 * of loadBytesOnAndroidOrIOS; or the CSV loaders. Every query goes through
 * loadTtitleRanktitle4ProtoArrayFromCsvFile, which returns the cached array whenever one is set.
 * Id lookups fall back to the entry with id -1000 when the requested id is absent.
 * saveProtobufBytes and loadProtobufBytes write the table to, and read it from, a .bytes file
 * under the streaming assets folder, with mobile and other platforms taking different routes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtitleRanktitle4ProtoArrayCsvHelper
	{
		
		/// <summary>
		/// Current table. Once it is set, every loader returns it instead of building a new array.
		/// </summary>
		private static TtitleRanktitle4ProtoArray localArray = null;
		/// <summary>
		/// Id index, filled only by syncServerConfig. GetById uses it only while it holds at least
		/// one entry.
		/// </summary>
		private static Dictionary<int, TtitleRanktitle4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// Sets localArray on success but leaves localDic untouched, so GetById keeps scanning the
		/// list until syncServerConfig runs.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TtitleRanktitle4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TtitleRanktitle4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		/// <summary>
		/// A null argument leaves both cache fields as they were.
		/// </summary>
		public static void syncServerConfig(TtitleRanktitle4ProtoArray arr )
		{
			if(arr != null)
			{
				localArray = arr;
				if(localDic == null)
				{
					localDic = new Dictionary<int, TtitleRanktitle4Proto>();
				}
				else
				{
					// Clearing first drops ids that are missing from the new table, so stale
					// entries cannot survive a resync.
					localDic.Clear();
				}
				for(int i=0; i<arr.ttitleRanktitleItems.Count; i++)
				{
					TtitleRanktitle4Proto itemTmp = arr.ttitleRanktitleItems[i];
					// The indexer assignment means a duplicate id keeps the later item, while the
					// linear scans below return the earlier one.
					localDic[itemTmp.id] = itemTmp;
				}
			}
		}
		public static List<TtitleRanktitle4Proto> GetList()
		{
			return loadTtitleRanktitle4ProtoArrayFromCsvFile().ttitleRanktitleItems;
		}
		
		/// <summary>
		/// Example: if the index is empty or lacks id 7, the call scans the list for 7, then for
		/// -1000, and returns null if neither is found.
		/// </summary>
		public static TtitleRanktitle4Proto GetById(int idTmp)
		{
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TtitleRanktitle4Proto protoTmp = null;
				if(localDic.TryGetValue(idTmp, out protoTmp))
				{
					return protoTmp;
				}
			}
			return getTtitleRanktitle4ProtobyId(loadTtitleRanktitle4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TtitleRanktitle4Proto GetBy(Func<TtitleRanktitle4Proto, bool> compareFunc)
		{
			return getTtitleRanktitle4Proto(loadTtitleRanktitle4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(int idTmp)
		{
			return ExistsTtitleRanktitle4ProtoById(loadTtitleRanktitle4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(Func<TtitleRanktitle4Proto, bool> compareFunc)
		{
			return getTtitleRanktitle4Proto(loadTtitleRanktitle4ProtoArrayFromCsvFile(), compareFunc) != null;
		}
		
		/// <summary>
		/// Unlike the 2Memory variant, this does not store its result, so each call made without a
		/// cache builds a fresh array.
		/// </summary>
		public static TtitleRanktitle4ProtoArray loadTtitleRanktitle4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePathTmp = "/csvfiles/Public/Common/TTitle(称号)_Ranktitle(排行榜称号).csv";
			return loadTtitleRanktitle4ProtoArrayFromCsvFile(csvFilePathTmp);
		}
		
		public static TtitleRanktitle4ProtoArray loadTtitleRanktitle4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePathTmp = "/csvfiles/Public/Common/TTitle(称号)_Ranktitle(排行榜称号).csv";
			localArray = loadTtitleRanktitle4ProtoArrayFromCsvFile(csvFilePathTmp);
			return localArray;
		}
		/// <summary>
		/// Returns a new array on each call; csvFilePath is not read here.
		/// </summary>
		public static TtitleRanktitle4ProtoArray loadTtitleRanktitle4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TtitleRanktitle4ProtoArray tcp = new TtitleRanktitle4ProtoArray();
			return tcp;
		}

		/// <summary>
		/// Returns the item whose id matches, else the item with id -1000, else null.
		/// </summary>
		public static TtitleRanktitle4Proto getTtitleRanktitle4ProtobyId(TtitleRanktitle4ProtoArray tcpa
		                                                  , int idTmp)
		{
			TtitleRanktitle4Proto tcp = getTtitleRanktitle4Proto(tcpa, delegate(TtitleRanktitle4Proto tcpTmp)
			{
				return tcpTmp != null && tcpTmp.id == idTmp;
			});
			if(tcp == null)
			{
				tcp = getTtitleRanktitle4Proto(tcpa, delegate(TtitleRanktitle4Proto tcpTmp)
				{
					return tcpTmp != null && tcpTmp.id == -1000;
				});
			}
			return tcp;
		}
		
		/// <summary>
		/// Because of the -1000 fallback, this returns true for any id while an entry with id -1000
		/// exists.
		/// </summary>
		public static bool ExistsTtitleRanktitle4ProtoById(TtitleRanktitle4ProtoArray tcpa
		                                                  , int idTmp)
		{
			TtitleRanktitle4Proto tcp = getTtitleRanktitle4Proto(tcpa, delegate(TtitleRanktitle4Proto tcpTmp)
			                                                   {
				return tcpTmp != null && tcpTmp.id == idTmp;
			});
			if(tcp == null)
			{
				tcp = getTtitleRanktitle4Proto(tcpa, delegate(TtitleRanktitle4Proto tcpTmp)
				                               {
					return tcpTmp != null && tcpTmp.id == -1000;
				});
			}
			return tcp != null;
		}

		/// <summary>
		/// The first match in list order wins. A null array, null list or null predicate yields
		/// null. Items passed to compareFunc may themselves be null.
		/// </summary>
		public static TtitleRanktitle4Proto getTtitleRanktitle4Proto(TtitleRanktitle4ProtoArray tcpa
		                                   , Func<TtitleRanktitle4Proto, bool> compareFunc)
		{
			if(tcpa == null
			   || tcpa.ttitleRanktitleItems == null
			   || compareFunc == null)
			{
				return null;
			}
			
			for(int i=0; i<tcpa.ttitleRanktitleItems.Count; i++)
			{
				TtitleRanktitle4Proto tcp = tcpa.ttitleRanktitleItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Returns null, not an empty list, for the same null inputs that make
		/// getTtitleRanktitle4Proto return null.
		/// </summary>
		public static List<TtitleRanktitle4Proto> getTtitleRanktitle4ProtoList(TtitleRanktitle4ProtoArray tcpa
		                                   , Func<TtitleRanktitle4Proto, bool> compareFunc)
		{
			if(tcpa == null
			   || tcpa.ttitleRanktitleItems == null
			   || compareFunc == null)
			{
				return null;
			}
			
			List<TtitleRanktitle4Proto> tcpList = new List<TtitleRanktitle4Proto>();
			
			for(int i=0; i<tcpa.ttitleRanktitleItems.Count; i++)
			{
				TtitleRanktitle4Proto tcp = tcpa.ttitleRanktitleItems[i];
				if(compareFunc(tcp))
				{
					tcpList.Add(tcp);
				}
			}
			
			return tcpList;
		}

		/// <summary>
		/// Returns null for a null src; otherwise returns a new item whose listed fields are
		/// assigned from src.
		/// </summary>
		public static TtitleRanktitle4Proto CloneTtitleRanktitle4Proto(TtitleRanktitle4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			
			return new TtitleRanktitle4Proto { 
added_time_long = src.added_time_long, id = src.id, rankUp = src.rankUp, rankDown = src.rankDown, zhanliTitle = src.zhanliTitle, levelTitle = src.levelTitle, mobaiTitle = src.mobaiTitle, starCraftQuartzTitle = src.starCraftQuartzTitle, shilianbangTitle = src.shilianbangTitle, mineTitle = src.mineTitle 
			};
		}
		
		/// <summary>
		/// Does nothing on Android and iPhone. Elsewhere it sets lastUpdateTime to zero on the
		/// caller's own object before serializing, then writes the bytes into streaming assets.
		/// </summary>
		public static void saveProtobufBytes(TtitleRanktitle4ProtoArray tcpa)
		{
			if(Application.platform == RuntimePlatform.Android
			   || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			
			tcpa.lastUpdateTime = 0;
			String filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtitleRanktitle4ProtoArray.bytes";
			FileInfo dst = new FileInfo(filePath);
			string absolutePath=dst.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + dst.Name + "|元素个数：" + tcpa.ttitleRanktitleItems.Count + filePath + "|" + absolutePath);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(filePath, bytes);
		}
		
		public static void loadProtobufBytes(Action<TtitleRanktitle4ProtoArray> loadSuccCallBack
		                                     , Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android
			   || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				String filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtitleRanktitle4ProtoArray.bytes";
				// Adds a file scheme when streamingAssetsPath is a plain path, so the WWW-based
				// loader receives a URL; paths that already carry a scheme are kept as they are.
				if(filePath.Contains("://") == false)
				{
					filePath = "file://" + filePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(filePath, loadSuccCallBack, failCallBack);
			}
			else
			{
			// Off mobile, the result comes from the cached array or the CSV loader, and the
			// callback runs before this method returns.
			TtitleRanktitle4ProtoArray obj = loadTtitleRanktitle4ProtoArrayFromCsvFile();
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
