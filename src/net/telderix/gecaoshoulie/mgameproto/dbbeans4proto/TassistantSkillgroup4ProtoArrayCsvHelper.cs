/*
 * Serves lookups of assistant skill-group records (TassistantSkillgroup4Proto) from shared static
 * state: a cached array, localArray, and a dictionary keyed by groupId. syncServerConfig replaces
 * both from server data, while loadBytesOnAndroidOrIOS sets only the array. Every query gets its
 * array from loadTassistantSkillgroup4ProtoArrayFromCsvFile, which returns the cache when set and
 * otherwise calls the path overload, then scans it in list order with a predicate. Lookups by id
 * fall back to a record whose groupId is -1000. Arrays are written to and read from a .bytes file
 * under streaming assets, with mobile platforms reading through a URL loader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TassistantSkillgroup4ProtoArrayCsvHelper
	{
		private static TassistantSkillgroup4ProtoArray localArray = null;

		private static Dictionary<int, TassistantSkillgroup4Proto> localDic = null;

		/// <summary>
		/// Declared here but not read or written by any method below.
		/// </summary>
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// Fills only localArray, not localDic, so GetById will then skip the dictionary and
			// use the linear scan.
			loadProtobufBytes(delegate(TassistantSkillgroup4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TassistantSkillgroup4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TassistantSkillgroup4ProtoArray arr)
		{
			// A null array is ignored, so the previous cache stays in place.
			if (arr == null)
			{
                return;
			}
			localArray = arr;
			if (localDic == null)
			{
				localDic = new Dictionary<int, TassistantSkillgroup4Proto>();
			}
			else
			{
				localDic.Clear();
			}
			int tassistantSkillgroupItemsCount = arr.tassistantSkillgroupItems.Count;
			for (int i = 0; i < tassistantSkillgroupItemsCount; i++)
			{
				TassistantSkillgroup4Proto obj = arr.tassistantSkillgroupItems[i];
				// Assigning through the indexer means a repeated groupId keeps the later item
				// instead of throwing.
				localDic[obj.groupId] = obj;
			}
		}

		public static List<TassistantSkillgroup4Proto> GetList()
		{
			TassistantSkillgroup4ProtoArray obj = loadTassistantSkillgroup4ProtoArrayFromCsvFile();
			List<TassistantSkillgroup4Proto> tassistantSkillgroupItems = obj.tassistantSkillgroupItems;
			return tassistantSkillgroupItems;
		}

		public static TassistantSkillgroup4Proto GetById(int groupIdTmp)
		{
			// An id missing from the dictionary is not final: control falls through to the scan,
			// which can return the -1000 default record.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TassistantSkillgroup4Proto value = null;
				if (localDic.TryGetValue(groupIdTmp, out value))
				{
					return value;
				}
			}
			TassistantSkillgroup4ProtoArray arr = loadTassistantSkillgroup4ProtoArrayFromCsvFile();
			TassistantSkillgroup4Proto tassistantSkillgroup4ProtobyId = getTassistantSkillgroup4ProtobyId(arr, groupIdTmp);
			return tassistantSkillgroup4ProtobyId;
		}

		public static TassistantSkillgroup4Proto GetBy(Func<TassistantSkillgroup4Proto, bool> compareFunc)
		{
			TassistantSkillgroup4ProtoArray arr = loadTassistantSkillgroup4ProtoArrayFromCsvFile();
			TassistantSkillgroup4Proto tassistantSkillgroup4Proto = getTassistantSkillgroup4Proto(arr, compareFunc);
			return tassistantSkillgroup4Proto;
		}

		public static bool ExistsById(int groupIdTmp)
		{
			TassistantSkillgroup4ProtoArray arr = loadTassistantSkillgroup4ProtoArrayFromCsvFile();
			bool flag = ExistsTassistantSkillgroup4ProtoById(arr, groupIdTmp);
			return flag;
		}

		public static bool ExistsBy(Func<TassistantSkillgroup4Proto, bool> compareFunc)
		{
			TassistantSkillgroup4ProtoArray arr = loadTassistantSkillgroup4ProtoArrayFromCsvFile();
			TassistantSkillgroup4Proto tassistantSkillgroup4Proto = getTassistantSkillgroup4Proto(arr, compareFunc);
			bool flag = tassistantSkillgroup4Proto != null;
			return flag;
		}

		public static TassistantSkillgroup4ProtoArray loadTassistantSkillgroup4ProtoArrayFromCsvFile()
		{
			// Unlike the 2Memory variant below, this path does not store what it loads, so without
			// a cache each call loads again.
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Skillgroup(技能组).csv";
			return loadTassistantSkillgroup4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TassistantSkillgroup4ProtoArray loadTassistantSkillgroup4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Skillgroup(技能组).csv";
			// Stores the result, so later calls on either load method return this same array.
			return localArray = loadTassistantSkillgroup4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TassistantSkillgroup4ProtoArray loadTassistantSkillgroup4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TassistantSkillgroup4ProtoArray arr = new TassistantSkillgroup4ProtoArray();
			return arr;
		}

		public static TassistantSkillgroup4Proto getTassistantSkillgroup4ProtobyId(TassistantSkillgroup4ProtoArray tcpa, int groupIdTmp)
		{
			// Example: asking for groupId 7 when no item has it but one has groupId -1000 returns
			// that -1000 item; null comes back only if neither exists.
			TassistantSkillgroup4Proto tassistantSkillgroup4Proto = getTassistantSkillgroup4Proto(tcpa, (TassistantSkillgroup4Proto tcp) => tcp != null && tcp.groupId == groupIdTmp);
			if (tassistantSkillgroup4Proto == null)
			{
				tassistantSkillgroup4Proto = getTassistantSkillgroup4Proto(tcpa, (TassistantSkillgroup4Proto tcp) => tcp != null && tcp.groupId == -1000);
			}
			return tassistantSkillgroup4Proto;
		}

		public static bool ExistsTassistantSkillgroup4ProtoById(TassistantSkillgroup4ProtoArray tcpa, int groupIdTmp)
		{
			TassistantSkillgroup4Proto tassistantSkillgroup4Proto = getTassistantSkillgroup4Proto(tcpa, (TassistantSkillgroup4Proto tcp) => tcp != null && tcp.groupId == groupIdTmp);
			// Uses the same -1000 fallback as the lookup above, so while a -1000 record is present
			// this returns true for any id.
			if (tassistantSkillgroup4Proto == null)
			{
				tassistantSkillgroup4Proto = getTassistantSkillgroup4Proto(tcpa, (TassistantSkillgroup4Proto tcp) => tcp != null && tcp.groupId == -1000);
			}
			return tassistantSkillgroup4Proto != null;
		}

		public static TassistantSkillgroup4Proto getTassistantSkillgroup4Proto(TassistantSkillgroup4ProtoArray tcpa, Func<TassistantSkillgroup4Proto, bool> compareFunc)
		{
			// The null checks also guard compareFunc, since calling a null delegate would throw.
			if (tcpa == null || tcpa.tassistantSkillgroupItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tassistantSkillgroupItems.Count; i++)
			{
				TassistantSkillgroup4Proto tassistantSkillgroup4Proto = tcpa.tassistantSkillgroupItems[i];
				// Returns the first match in list order, so with duplicate ids the earliest item
				// wins.
				if (compareFunc(tassistantSkillgroup4Proto))
				{
					return tassistantSkillgroup4Proto;
				}
			}
			return null;
		}

		public static List<TassistantSkillgroup4Proto> getTassistantSkillgroup4ProtoList(TassistantSkillgroup4ProtoArray tcpa, Func<TassistantSkillgroup4Proto, bool> compareFunc)
		{
			// Null input yields null rather than an empty list; callers must tell this apart from
			// "no matches", which returns an empty list.
			if (tcpa == null || tcpa.tassistantSkillgroupItems == null || compareFunc == null)
			{
				return null;
			}
			List<TassistantSkillgroup4Proto> list = new List<TassistantSkillgroup4Proto>();
			for (int i = 0; i < tcpa.tassistantSkillgroupItems.Count; i++)
			{
				TassistantSkillgroup4Proto tassistantSkillgroup4Proto = tcpa.tassistantSkillgroupItems[i];
				if (compareFunc(tassistantSkillgroup4Proto))
				{
					list.Add(tassistantSkillgroup4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies the five scalar fields into a new object, so changing the copy leaves the cached
		/// original unchanged.
		/// </summary>
		public static TassistantSkillgroup4Proto CloneTassistantSkillgroup4Proto(TassistantSkillgroup4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			Int64 added_time_long = src.added_time_long;
			Int32 groupId = src.groupId;
			Int32 skillId1 = src.skillId1;
			Int32 skillId2 = src.skillId2;
			Int32 skillId3 = src.skillId3;
			TassistantSkillgroup4Proto obj = new TassistantSkillgroup4Proto
			{
				added_time_long = added_time_long, 
				groupId = groupId, 
				skillId1 = skillId1, 
				skillId2 = skillId2, 
				skillId3 = skillId3
			};
			return obj;
		}

		public static void saveProtobufBytes(TassistantSkillgroup4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS; only other platforms produce the bytes file.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Changes the caller's array before serialising, so the file and the passed object
			// both end up with lastUpdateTime set to 0.
			tcpa.lastUpdateTime = 0L;
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantSkillgroup4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(path);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tassistantSkillgroupItems.Count + path + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(path, bytes);
		}

		public static void loadProtobufBytes(Action<TassistantSkillgroup4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string text = Application.streamingAssetsPath + "/ProtoBufBytes/TassistantSkillgroup4ProtoArray.bytes";
				if (!text.Contains("://"))
				{
					text = "file://" + text;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(text, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile, this reads through the cache-or-load path instead of the bytes file
				// and invokes the callbacks synchronously before returning.
				TassistantSkillgroup4ProtoArray tassistantSkillgroup4ProtoArray = loadTassistantSkillgroup4ProtoArrayFromCsvFile();
				if (tassistantSkillgroup4ProtoArray != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(tassistantSkillgroup4ProtoArray);
					}
				}
				else if (failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
	}
}
