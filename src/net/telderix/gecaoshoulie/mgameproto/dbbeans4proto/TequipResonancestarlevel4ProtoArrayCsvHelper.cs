/*
 * Holds the resonance star level table in static memory and answers lookups on it by star level or
 * by predicate. The table gets into memory in one of two ways. syncServerConfig stores an array
 * and also indexes it by resonanceStarLevel. loadBytesOnAndroidOrIOS and
 * loadTequipResonancestarlevel4ProtoArrayFromCsvFile2Memory store only the array. Every lookup
 * first calls the parameterless loader, which returns the stored array when one is set, and then
 * scans the items in list order. Id lookups fall back to the record whose resonanceStarLevel is
 * -1000. The save and load methods move the whole array through a protobuf file under the
 * streaming assets folder.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TequipResonancestarlevel4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared table that every lookup reads once it is set; it stays null until
		/// syncServerConfig, the byte-file success callback or the 2Memory loader assigns it.
		/// </summary>
		private static TequipResonancestarlevel4ProtoArray localArray = null;
		/// <summary>
		/// Index keyed by resonanceStarLevel. Only syncServerConfig fills it, so after a byte-file
		/// load it stays null and GetById uses the linear scan instead.
		/// </summary>
		private static Dictionary<int, TequipResonancestarlevel4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback replaces the array but does not rebuild localDic, so any index
			// left by an earlier sync no longer matches localArray.
			loadProtobufBytes(delegate (TequipResonancestarlevel4ProtoArray obj) {
				localArray = obj;
			},delegate (String msg) {
				BLDebug.LogError("TequipResonancestarlevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		public static void syncServerConfig(TequipResonancestarlevel4ProtoArray arr)
		{
			// A null argument leaves both the stored array and the index as they were.
			if(arr != null)
			{
				localArray = arr;

				if(localDic == null)
				{
					localDic = new Dictionary<int, TequipResonancestarlevel4Proto>();
				}
				else
				{
					localDic.Clear();
				}

				for(int i = 0, icnt = arr.tequipResonancestarlevelItems.Count; i < icnt; i++)
				{
					TequipResonancestarlevel4Proto obj = arr.tequipResonancestarlevelItems[i];
					// The indexer overwrites on duplicates, so two items with level 3 leave the
					// later one here, while the list scan in getTequipResonancestarlevel4ProtobyId
					// would return the earlier one.
					localDic[obj.resonanceStarLevel] = obj;
				}
			}
		}
		
		public static List<TequipResonancestarlevel4Proto> GetList()
		{
			return loadTequipResonancestarlevel4ProtoArrayFromCsvFile().tequipResonancestarlevelItems;
		}
		
		public static TequipResonancestarlevel4Proto GetById(int resonanceStarLevelTmp)
		{
             // The dictionary is used only when it holds entries, so an empty synced table goes
             // straight to the scan.
             if(localArray != null && localDic != null && localDic.Count > 0)
			{
                TequipResonancestarlevel4Proto tcp = null;
				// A miss here falls through to the scan, which can still return the -1000 record.
				// For example, with synced levels {1, 2, -1000}, GetById(7) misses the dictionary
				// and returns the -1000 item.
				if(localDic.TryGetValue(resonanceStarLevelTmp, out tcp))
				{
					return tcp;
				}
			}
			return getTequipResonancestarlevel4ProtobyId(loadTequipResonancestarlevel4ProtoArrayFromCsvFile(), resonanceStarLevelTmp);
		}
		
		public static TequipResonancestarlevel4Proto GetBy(Func<TequipResonancestarlevel4Proto, bool> compareFunc)
		{
			return getTequipResonancestarlevel4Proto(loadTequipResonancestarlevel4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(int resonanceStarLevelTmp)
		{
			return ExistsTequipResonancestarlevel4ProtoById(loadTequipResonancestarlevel4ProtoArrayFromCsvFile(), resonanceStarLevelTmp);
		}

		public static bool ExistsBy(Func<TequipResonancestarlevel4Proto, bool> compareFunc)
		{
			return null != getTequipResonancestarlevel4Proto(loadTequipResonancestarlevel4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Unlike the 2Memory variant below, this does not store its result, so while localArray is
		/// null each call returns a newly built array.
		/// </summary>
		public static TequipResonancestarlevel4ProtoArray loadTequipResonancestarlevel4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;//直接从本地内存加载
			}

			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Resonancestarlevel(星级共鸣表).csv";
			return loadTequipResonancestarlevel4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		public static TequipResonancestarlevel4ProtoArray loadTequipResonancestarlevel4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;//直接从本地内存加载
			}

			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Resonancestarlevel(星级共鸣表).csv";
			localArray = loadTequipResonancestarlevel4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		public static TequipResonancestarlevel4ProtoArray loadTequipResonancestarlevel4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TequipResonancestarlevel4ProtoArray tcpa = new TequipResonancestarlevel4ProtoArray();

			return tcpa;
		}
		
		public static TequipResonancestarlevel4Proto getTequipResonancestarlevel4ProtobyId(TequipResonancestarlevel4ProtoArray tcpa, int resonanceStarLevelTmp)
		{
			// Takes the first exact match in list order.
			TequipResonancestarlevel4Proto ret = getTequipResonancestarlevel4Proto(tcpa, delegate (TequipResonancestarlevel4Proto tcp) {
				return tcp != null && tcp.resonanceStarLevel == resonanceStarLevelTmp;
			});

			if(ret == null)
			{
				// A second full scan looks for the default record with level -1000. The result is
				// null when neither record exists or when tcpa or its item list is null.
				ret = getTequipResonancestarlevel4Proto(tcpa, delegate (TequipResonancestarlevel4Proto tcp) {
				return tcp != null && tcp.resonanceStarLevel == -1000;
				});
			}

			return ret;
		}

		/// <summary>
		/// Because of the -1000 fallback, this returns true for any id once such a record exists;
		/// for example, levels {1, -1000} make ExistsById(9) true.
		/// </summary>
		public static bool ExistsTequipResonancestarlevel4ProtoById(TequipResonancestarlevel4ProtoArray tcpa, int resonanceStarLevelTmp)
		{
			TequipResonancestarlevel4Proto ret = getTequipResonancestarlevel4Proto(tcpa, delegate (TequipResonancestarlevel4Proto tcp) {
				return tcp != null && tcp.resonanceStarLevel == resonanceStarLevelTmp;
			});

			if(ret == null)
			{
				ret = getTequipResonancestarlevel4Proto(tcpa, delegate (TequipResonancestarlevel4Proto tcp) {
					return tcp != null && tcp.resonanceStarLevel == -1000;
				});
			}

			return ret != null;
		}

		public static TequipResonancestarlevel4Proto getTequipResonancestarlevel4Proto(TequipResonancestarlevel4ProtoArray tcpa, Func<TequipResonancestarlevel4Proto, bool> compareFunc)
		{
			// A missing array, item list or predicate gives the same null as "not found".
			if(tcpa == null || tcpa.tequipResonancestarlevelItems == null || compareFunc == null)
			{
				return null;
			}
			for(int i = 0; i < tcpa.tequipResonancestarlevelItems.Count; i++)
			{
				TequipResonancestarlevel4Proto tcp = tcpa.tequipResonancestarlevelItems[i];
				// Items are passed to the predicate without a null check, which is why the id
				// predicates above test tcp != null themselves.
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		public static List<TequipResonancestarlevel4Proto> getTequipResonancestarlevel4ProtoList(TequipResonancestarlevel4ProtoArray tcpa, Func<TequipResonancestarlevel4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tequipResonancestarlevelItems == null || compareFunc == null)
			{
				// Returns null rather than an empty list when input is missing; when nothing
				// matches, the result is an empty list.
				return null;
			}

			List<TequipResonancestarlevel4Proto> tcpList = new List<TequipResonancestarlevel4Proto>();
			for(int i = 0; i < tcpa.tequipResonancestarlevelItems.Count; i++)
			{
				TequipResonancestarlevel4Proto tcp = tcpa.tequipResonancestarlevelItems[i];
				if(compareFunc(tcp))
				{
					tcpList.Add(tcp);
				}
			}
			return tcpList;
		}
		
		public static TequipResonancestarlevel4Proto CloneTequipResonancestarlevel4Proto(TequipResonancestarlevel4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			
			// Builds a new instance with only these three fields, copied by plain assignment.
			return new TequipResonancestarlevel4Proto{ 
				added_time_long = src.added_time_long, resonanceStarLevel = src.resonanceStarLevel, conditionType = src.conditionType, 
			};
		}

		//orotoBuf数据保存到二进制文件
		public static void saveProtobufBytes(TequipResonancestarlevel4ProtoArray tcpa)
		{
			// No file is written on iPhone or Android; only other platforms produce it.
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
				UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
			{
				return;
			}
			// The field is zeroed on the caller's own object before serializing, so the caller
			// sees the change and the file always holds 0.
			tcpa.lastUpdateTime = 0;
			
			string tagPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipResonancestarlevel4ProtoArray.bytes";
			System.IO.FileInfo fi = new System.IO.FileInfo(tagPath);
			string name = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tequipResonancestarlevelItems.Count
			                   + tagPath + "|" + name);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TequipResonancestarlevel4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(tagPath, bytes);
		}
		
		//加载proto二进制文件会返回obj
		public static void loadProtobufBytes(System.Action<TequipResonancestarlevel4ProtoArray> loadSuccCallBack, System.Action<String> failCallBack)
		{
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
			   UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
			{
				string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipResonancestarlevel4ProtoArray.bytes";
				if(!path.Contains("://"))
			    {
			        path = "file://" + path;
			    }
				// The result comes back only through the two callbacks; this method returns
				// nothing.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TequipResonancestarlevel4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				//加载csv文件，返回obj
				TequipResonancestarlevel4ProtoArray obj = loadTequipResonancestarlevel4ProtoArrayFromCsvFile();
				// Off mobile, a callback runs before this method returns, receiving the stored
				// array when it is set.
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
