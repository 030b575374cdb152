/*
 * Holds the enchant config table in a static cache and answers lookups by addMagicId or by
 * predicate. The table reaches the cache in three ways. loadBytesOnAndroidOrIOS deserializes the
 * bytes file on mobile, or runs the CSV loader elsewhere. syncServerConfig replaces the table with
 * a server-sent array and rebuilds the id index.
 * loadTtransformerEnchantinfo4ProtoArrayFromCsvFile2Memory stores the CSV loader result. Every
 * public getter goes through the parameterless CSV loader, which returns the cached array when it
 * is set, and id lookups that miss fall back to the entry whose addMagicId is -1000.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtransformerEnchantinfo4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Cached table; once it is non-null, every loader returns it instead of loading again.
		/// </summary>
		private static TtransformerEnchantinfo4ProtoArray localArray = null;

		/// <summary>
		/// Index by addMagicId, built only by syncServerConfig; the other loaders set localArray
		/// without touching it, so GetById then falls back to scanning the list.
		/// </summary>
		private static Dictionary<int, TtransformerEnchantinfo4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// Success replaces the cache, while failure only logs and leaves localArray as it was;
			// localDic is not rebuilt here.
			loadProtobufBytes(delegate (TtransformerEnchantinfo4ProtoArray obj)
			{
				localArray = obj;
			}, delegate (string msg)
			{
                BLDebug.LogError("TtransformerEnchantinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/**
		 * 云端配置表热数据刷新:TtransformerEnchantinfo4ProtoArray的静态数据对象
		 */
		public static void syncServerConfig(TtransformerEnchantinfo4ProtoArray arr)
		{
			// A null array is ignored, so the current cache and index stay in place.
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TtransformerEnchantinfo4Proto>();
				}
				else
				{
					// Cleared rather than kept so that ids from the previous table do not survive
					// the refresh.
					localDic.Clear();
				}
				for (int i = 0; i < arr.ttransformerEnchantinfoItems.Count; i++)
				{
					TtransformerEnchantinfo4Proto obj = arr.ttransformerEnchantinfoItems[i];
					// With duplicate addMagicId values the last item wins here, while the list
					// scan in getTtransformerEnchantinfo4ProtobyId returns the first.
					localDic[obj.addMagicId] = obj;
				}
			}
		}

		public static List<TtransformerEnchantinfo4Proto> GetList()
		{
			return loadTtransformerEnchantinfo4ProtoArrayFromCsvFile().ttransformerEnchantinfoItems;
		}

		public static TtransformerEnchantinfo4Proto GetById(int addMagicIdTmp)
		{
			// The dictionary is used only after syncServerConfig has filled a non-empty index; a
			// miss falls through to the list scan, which can still return the -1000 entry.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TtransformerEnchantinfo4Proto tcp = null;
				if (localDic.TryGetValue(addMagicIdTmp, out tcp))
				{
					return tcp;
				}
			}
			return getTtransformerEnchantinfo4ProtobyId(loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(), addMagicIdTmp);
		}

		public static TtransformerEnchantinfo4Proto GetBy(Func<TtransformerEnchantinfo4Proto, bool> compareFunc)
		{
			return getTtransformerEnchantinfo4Proto(loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int addMagicIdTmp)
		{
			// Also true when the id is absent but a -1000 entry exists: id 7 missing with a -1000
			// row present gives true.
			return ExistsTtransformerEnchantinfo4ProtoById(loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(), addMagicIdTmp);
		}

		public static bool ExistsBy(Func<TtransformerEnchantinfo4Proto, bool> compareFunc)
		{
			return getTtransformerEnchantinfo4Proto(loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/**
		 * 加载csv文件中的所有数据,返回TtransformerEnchantinfo4ProtoArray对象
		 */
		public static TtransformerEnchantinfo4ProtoArray loadTtransformerEnchantinfo4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			// Unlike the 2Memory variant, the result is not cached, so each call made while
			// localArray is null loads again.
			string filePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Enchantinfo(附魔表).csv";
			return loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(filePath);
		}

		/**
		 * 加载csv文件中的所有数据,返回TtransformerEnchantinfo4ProtoArray对象,并且设置到静态map中
		 */
		public static TtransformerEnchantinfo4ProtoArray loadTtransformerEnchantinfo4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string filePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Enchantinfo(附魔表).csv";
			localArray = loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(filePath);
			return localArray;
		}

		public static TtransformerEnchantinfo4ProtoArray loadTtransformerEnchantinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Returns a new empty array without reading csvFilePath, so callers get an empty item
			// list whenever nothing is cached.
			TtransformerEnchantinfo4ProtoArray tcpa = new TtransformerEnchantinfo4ProtoArray();
			return tcpa;
		}

		/**
		 * 根据id(其他指定字段)来获取list中的某个对象
		 */
		public static TtransformerEnchantinfo4Proto getTtransformerEnchantinfo4ProtobyId(TtransformerEnchantinfo4ProtoArray tcpa, int addMagicIdTmp)
		{
			// The first item in list order whose addMagicId matches wins.
			TtransformerEnchantinfo4Proto res = getTtransformerEnchantinfo4Proto(tcpa, delegate(TtransformerEnchantinfo4Proto tcp)
			{
				return tcp != null && tcp.addMagicId == addMagicIdTmp;
			});
			// If nothing matches, the item with addMagicId -1000 is returned instead, or null when
			// neither exists.
			if (res == null)
			{
				res = getTtransformerEnchantinfo4Proto(tcpa, delegate(TtransformerEnchantinfo4Proto tcp)
				{
					return tcp != null && tcp.addMagicId == -1000;
				});
			}
			return res;
		}

		/**
		 * 根据id(其他指定字段)来判读是否存在list中的某个对象
		 */
		public static bool ExistsTtransformerEnchantinfo4ProtoById(TtransformerEnchantinfo4ProtoArray tcpa, int addMagicIdTmp)
		{
			TtransformerEnchantinfo4Proto res = getTtransformerEnchantinfo4Proto(tcpa, delegate(TtransformerEnchantinfo4Proto tcp)
			{
				return tcp != null && tcp.addMagicId == addMagicIdTmp;
			});
			if (res == null)
			{
				res = getTtransformerEnchantinfo4Proto(tcpa, delegate(TtransformerEnchantinfo4Proto tcp)
				{
					return tcp != null && tcp.addMagicId == -1000;
				});
			}
			return res != null;
		}

		/**
		 * 根据比较函数来获取list中的某个对象
		 */
		public static TtransformerEnchantinfo4Proto getTtransformerEnchantinfo4Proto(TtransformerEnchantinfo4ProtoArray tcpa, Func<TtransformerEnchantinfo4Proto, bool> compareFunc)
		{
			// A null table, list or predicate gives null instead of throwing; otherwise the first
			// item the predicate accepts is returned.
			if (tcpa == null || tcpa.ttransformerEnchantinfoItems == null || compareFunc == null)
			{
				return null;
			}
			for(int i = 0; i < tcpa.ttransformerEnchantinfoItems.Count; i++)
			{
				TtransformerEnchantinfo4Proto tcp = tcpa.ttransformerEnchantinfoItems[i];
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		/**
		 * 根据比较函数来获取list中的某些对象
		 */
		public static List<TtransformerEnchantinfo4Proto> getTtransformerEnchantinfo4ProtoList(TtransformerEnchantinfo4ProtoArray tcpa, Func<TtransformerEnchantinfo4Proto, bool> compareFunc)
		{
			// Null inputs give null, while no match gives an empty list, so callers must handle
			// both results.
			if (tcpa == null || tcpa.ttransformerEnchantinfoItems == null || compareFunc == null)
			{
				return null;
			}
			List<TtransformerEnchantinfo4Proto> resLst = new List<TtransformerEnchantinfo4Proto>();
			for(int i = 0; i < tcpa.ttransformerEnchantinfoItems.Count; i++)
			{
				TtransformerEnchantinfo4Proto tcp = tcpa.ttransformerEnchantinfoItems[i];
				if (compareFunc(tcp))
				{
					resLst.Add(tcp);
				}
			}
			return resLst;
		}

		/**
		 * 浅克隆一个同类型的对象
		 */
		public static TtransformerEnchantinfo4Proto CloneTtransformerEnchantinfo4Proto(TtransformerEnchantinfo4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Shallow copy: only the nine fields below are assigned, so anything they reference
			// stays shared with src.
			TtransformerEnchantinfo4Proto itemObj = new TtransformerEnchantinfo4Proto();
			itemObj.added_time_long = src.added_time_long;
			itemObj.lastupdated_time_long = src.lastupdated_time_long;
			itemObj.del_flag = src.del_flag;
			itemObj.addMagicId = src.addMagicId;
			itemObj.exp = src.exp;
			itemObj.expendMoney = src.expendMoney;
			itemObj.expendDiamond = src.expendDiamond;
			itemObj.objectId = src.objectId;
			itemObj.objectNum = src.objectNum;
			return itemObj;
		}

		public static void saveProtobufBytes(TtransformerEnchantinfo4ProtoArray tcpa)
		{
			// Writing into StreamingAssets is skipped on Android and iOS, where loadProtobufBytes
			// reads the file instead.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Mutates the caller's array, since lastUpdateTime is zeroed before serializing.
			tcpa.lastUpdateTime = 0L;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerEnchantinfo4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(filePath);
			string fileFullName = fileInfo.FullName;

			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.ttransformerEnchantinfoItems.Count + filePath + "|" + fileFullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TtransformerEnchantinfo4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath, bytes);
		}

		public static void loadProtobufBytes(Action<TtransformerEnchantinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			// Outside Android and iOS the CSV loader runs and one callback fires before returning,
			// with failCallBack receiving "obj is null" on a null result.
			if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
			{
				TtransformerEnchantinfo4ProtoArray obj = TtransformerEnchantinfo4ProtoArrayCsvHelper.loadTtransformerEnchantinfo4ProtoArrayFromCsvFile();
				if (obj != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
				else
				{
					if (failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
				return;
			}
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerEnchantinfo4ProtoArray.bytes";
			if (!filePath.Contains("://"))
			{
				filePath = "file://" + filePath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerEnchantinfo4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
		}
	}
}
