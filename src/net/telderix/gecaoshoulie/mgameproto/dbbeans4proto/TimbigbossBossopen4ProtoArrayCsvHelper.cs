/*
 * Keeps a static cache of the boss-open table and serves it by id, by predicate, as a list or as
 * an existence check. syncServerConfig swaps in a server array and rebuilds an id dictionary,
 * loadBytesOnAndroidOrIOS stores the array delivered by loadProtobufBytes, and the 2Memory loader
 * stores the array built by the path-taking loader. Each accessor starts from the parameterless
 * loader, which prefers the cached array. saveProtobufBytes and loadProtobufBytes share one
 * streaming-assets file path.
 */
using System.IO;
using System.Collections.Generic;
using System;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;

/// <summary>
/// TImBigBoss(我是Boss)_Bossopen(boss开放)
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TimbigbossBossopen4ProtoArrayCsvHelper
	{

		static System.Action<TimbigbossBossopen4ProtoArray> callback;
		static System.Action<string> faileCallback;
		static System.Func<TimbigbossBossopen4Proto, bool> compareFunc;
		static System.Func<TimbigbossBossopen4Proto, bool> compareFunc2;

		/// <summary>
		/// Shared cached table; null until a load, a sync or the 2Memory loader assigns it.
		/// </summary>
		private static TimbigbossBossopen4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig, so it can be null or hold an earlier sync's rows while
		/// localArray holds newer data.
		/// </summary>
		private static Dictionary<int, TimbigbossBossopen4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 当程序在Android平台启动时，由于无法直接用网络流来读取本地数据，所已此处提供一个本地的数据同步过来。
		/// 注：为确保游戏运行流畅，不要放在循环或调用频繁的数据。
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// Success replaces localArray alone; failure logs the message and keeps the current
			// cache.
			loadProtobufBytes(
				(TimbigbossBossopen4ProtoArray obj) =>
				{
					localArray = obj;
				},
				(string msg) =>
				{
					BLDebug.LogError("TimbigbossBossopen4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		/// <summary>
		/// 同步服务器配置
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TimbigbossBossopen4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TimbigbossBossopen4Proto>();
				}
				else
				{
					// Clearing rather than adding keeps the index equal to the latest synced
					// array, with no ids left from an earlier sync.
					localDic.Clear();
				}
				for (int i = 0; i < arr.timbigbossBossopenItems.Count; i++)
				{
					TimbigbossBossopen4Proto ttpTmp = arr.timbigbossBossopenItems[i];
					// With duplicate ids the last row wins here, unlike the list scan, which
					// returns the first.
					localDic[ttpTmp.id] = ttpTmp;
				}
			}
		}

		/// <summary>
		/// 当做静态对象来访问列表
		/// </summary>
		/// <returns></returns>
		public static List<TimbigbossBossopen4Proto> GetList()
		{
			TimbigbossBossopen4ProtoArray tcpa = loadTimbigbossBossopen4ProtoArrayFromCsvFile();
			// The list handed back is the cache's own list, so changes to it are seen by all later
			// lookups.
			return tcpa.timbigbossBossopenItems;
		}

		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="idTmp"></param>
		/// <returns></returns>
		public static TimbigbossBossopen4Proto GetById(int idTmp)
		{
			// The dictionary answers only hits; on a miss, or before any sync, the lookup falls
			// through to the list scan with its -1000 default.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TimbigbossBossopen4Proto res = null;
				if (localDic.TryGetValue(idTmp, out res))
				{
					return res;
				}
			}
			TimbigbossBossopen4ProtoArray tcpa = loadTimbigbossBossopen4ProtoArrayFromCsvFile();
			return getTimbigbossBossopen4ProtobyId(tcpa, idTmp);
		}

		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static TimbigbossBossopen4Proto GetBy(System.Func<TimbigbossBossopen4Proto, bool> compareFunc)
		{
			TimbigbossBossopen4ProtoArray tcpa = loadTimbigbossBossopen4ProtoArrayFromCsvFile();
			return getTimbigbossBossopen4Proto(tcpa, compareFunc);
		}


		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="idTmp"></param>
		/// <returns></returns>
		public static bool ExistsById(int idTmp)
		{
			TimbigbossBossopen4ProtoArray tcpa = loadTimbigbossBossopen4ProtoArrayFromCsvFile();
			return ExistsTimbigbossBossopen4ProtoById(tcpa, idTmp);
		}

		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(System.Func<TimbigbossBossopen4Proto, bool> compareFunc)
		{
			TimbigbossBossopen4ProtoArray tcpa = loadTimbigbossBossopen4ProtoArrayFromCsvFile();
			// Any matching row makes this true; a null predicate makes it false.
			return getTimbigbossBossopen4Proto(tcpa, compareFunc) != null;
		}

		public static TimbigbossBossopen4ProtoArray loadTimbigbossBossopen4ProtoArrayFromCsvFile()
		{
			// Without a cached array a new one is built per call and not kept.
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Bossopen(boss开放).csv";
			return loadTimbigbossBossopen4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TimbigbossBossopen4ProtoArray loadTimbigbossBossopen4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Bossopen(boss开放).csv";
			// After this assignment all accessors share the returned array.
			localArray = loadTimbigbossBossopen4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TimbigbossBossopen4ProtoArray loadTimbigbossBossopen4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Gives back a new array object on every call.
			TimbigbossBossopen4ProtoArray tcpa = new TimbigbossBossopen4ProtoArray();
			return tcpa;
		}

		/// <summary>
		/// 按指定Id获取对应的类容
		/// 如果不存指定Id的数据，则返回-1000对应的对象。
		/// 请通过 ExistsTimbigbossBossopen4ProtoById 判断是否存在对象
		/// </summary>
		public static TimbigbossBossopen4Proto getTimbigbossBossopen4ProtobyId(TimbigbossBossopen4ProtoArray tcpa, int idTmp)
		{
			// Example: with rows 2 and -1000, idTmp 2 returns row 2, idTmp 9 returns row -1000,
			// and with no -1000 row idTmp 9 returns null.
			TimbigbossBossopen4Proto tcp = getTimbigbossBossopen4Proto(tcpa, (TimbigbossBossopen4Proto tcpmtmp) =>
			{
				return tcpmtmp != null && tcpmtmp.id == idTmp;
			});
			if (tcp == null)
			{
				//默认取 -1000
				tcp = getTimbigbossBossopen4Proto(tcpa, (TimbigbossBossopen4Proto tcpmtmp) =>
				{
					return tcpmtmp != null && tcpmtmp.id == -1000;
				});
			}
			return tcp;
		}

		public static bool ExistsTimbigbossBossopen4ProtoById(TimbigbossBossopen4ProtoArray tcpa, int idTmp)
		{
			TimbigbossBossopen4Proto tcp = getTimbigbossBossopen4Proto(tcpa, (TimbigbossBossopen4Proto tcpmtmp) =>
			{
				return tcpmtmp != null && tcpmtmp.id == idTmp;
			});

			// A -1000 entry found by the fallback does not count as the requested id.
			if (tcp == null)
			{
				tcp = getTimbigbossBossopen4Proto(tcpa, (TimbigbossBossopen4Proto tcpmtmp) =>
				{
					return tcpmtmp != null && tcpmtmp.id == -1000;
				});
			}

			// Example: with rows 2 and -1000, idTmp 9 gives false even though the fallback found a
			// row, while idTmp -1000 gives true.
			return tcp != null && tcp.id == idTmp;
		}

		/// <summary>
		/// 获取第一个比较函数比较结果为真的数据
		/// </summary>
		/// <param name="tcpa"></param>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static TimbigbossBossopen4Proto getTimbigbossBossopen4Proto(TimbigbossBossopen4ProtoArray tcpa, System.Func<TimbigbossBossopen4Proto, bool> compareFunc)
		{
			// Null array, null list or null predicate return null just as a failed search does.
			if (tcpa == null || tcpa.timbigbossBossopenItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.timbigbossBossopenItems.Count; i++)
			{
				TimbigbossBossopen4Proto tcp = tcpa.timbigbossBossopenItems[i];
				// Scans in list order and stops at the first row the predicate accepts; null rows
				// reach the predicate unchanged.
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取所有比较函数比较结果为真的数据集合
		/// </summary>
		/// <param name="tcpa"></param>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static List<TimbigbossBossopen4Proto> getTimbigbossBossopen4ProtoList(TimbigbossBossopen4ProtoArray tcpa, System.Func<TimbigbossBossopen4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.timbigbossBossopenItems == null || compareFunc == null)
			{
				// Null input yields null; no match on valid input yields an empty list.
				return null;
			}
			List<TimbigbossBossopen4Proto> ttpList = new List<TimbigbossBossopen4Proto>();
			for (int i = 0; i < tcpa.timbigbossBossopenItems.Count; i++)
			{
				TimbigbossBossopen4Proto tcp = tcpa.timbigbossBossopenItems[i];
				if (compareFunc(tcp))
				{
					// The new list holds references to the cached rows, not copies.
					ttpList.Add(tcp);
				}
			}
			return ttpList;
		}

		/// <summary>
		/// 复制 TimbigbossBossopen4Proto，
		/// 注：这不是一个深度的复制
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>

		public static TimbigbossBossopen4Proto CloneTimbigbossBossopen4Proto(TimbigbossBossopen4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Every field in the initializer is copied directly from src; any other field keeps
			// the default of a new object.
			TimbigbossBossopen4Proto ret = new TimbigbossBossopen4Proto
			{
				added_time_long = src.added_time_long,
				lastupdated_time_long = src.lastupdated_time_long,
				del_flag = src.del_flag,
				id = src.id,
				bossOpenTime = src.bossOpenTime,
				openBossLibrary = src.openBossLibrary,
			};
			return ret;
		}

		public static void saveProtobufBytes(TimbigbossBossopen4ProtoArray tcpa)
		{
			// Nothing is written on Android or iPhone players.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Resets lastUpdateTime on the caller's object before serializing, so the change
			// outlives this call.
			tcpa.lastUpdateTime = 0;
			String protobufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBossopen4ProtoArray.bytes";
			FileInfo fi = new FileInfo(protobufFilePath);
			String fullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.timbigbossBossopenItems.Count + protobufFilePath + "|" + fullName);
			byte[] ttpBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(protobufFilePath, ttpBytes);
		}
		public static void loadProtobufBytes(System.Action<TimbigbossBossopen4ProtoArray> loadSuccCallBack, System.Action<String> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				String filepath = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBossopen4ProtoArray.bytes";
				if (!filepath.Contains("://"))
				{
					filepath = "file://" + filepath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(filepath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Synchronous path: the success callback gets the cached or newly built array
				// before this method returns, and null callbacks are skipped.
				TimbigbossBossopen4ProtoArray tcpa = loadTimbigbossBossopen4ProtoArrayFromCsvFile();
				if (tcpa != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(tcpa);
					}
				}
				else
				{
					if (failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}
	}

}
/*- - - - - - - - - - - - - - - - - - - -*/
