/*
 * Holds one static cache of the boss attribute table and answers lookups against it by id, by
 * predicate, as a list or as an existence test. Data enters the cache in three ways:
 * syncServerConfig replaces the array and rebuilds an id dictionary, loadBytesOnAndroidOrIOS
 * stores whatever loadProtobufBytes delivers, and the 2Memory loader stores what the path-taking
 * loader builds. Every public accessor first goes through the parameterless loader, which returns
 * the cached array when one is set. Only syncServerConfig fills the dictionary, so GetById uses it
 * after a sync and otherwise scans the list. saveProtobufBytes writes the serialized array to the
 * same streaming-assets file that loadProtobufBytes reads on Android and iOS.
 */
using System.IO;
using System.Collections.Generic;
using System;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;

/// <summary>
/// TImBigBoss(我是Boss)_Bossattribute(boss属性)
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TimbigbossBossattribute4ProtoArrayCsvHelper
	{

		static System.Action<TimbigbossBossattribute4ProtoArray> callback;
		static System.Action<string> faileCallback;
		static System.Func<TimbigbossBossattribute4Proto, bool> compareFunc;
		static System.Func<TimbigbossBossattribute4Proto, bool> compareFunc2;

		/// <summary>
		/// Cached table shared by every accessor; null means nothing has been loaded or synced yet,
		/// and it is replaced as a whole, never merged.
		/// </summary>
		private static TimbigbossBossattribute4ProtoArray localArray = null;
		/// <summary>
		/// Id index built only by syncServerConfig; loadBytesOnAndroidOrIOS and the 2Memory loader
		/// leave it as it was, so GetById scans the list instead unless a sync has run.
		/// </summary>
		private static Dictionary<int, TimbigbossBossattribute4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 当程序在Android平台启动时，由于无法直接用网络流来读取本地数据，所已此处提供一个本地的数据同步过来。
		/// 注：为确保游戏运行流畅，不要放在循环或调用频繁的数据。
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// On success only localArray is replaced and localDic is not touched here; on failure
			// the cache stays as it was and the message is logged.
			loadProtobufBytes(
				(TimbigbossBossattribute4ProtoArray obj) =>
				{
					localArray = obj;
				},
				(string msg) =>
				{
					BLDebug.LogError("TimbigbossBossattribute4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		/// <summary>
		/// 同步服务器配置
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TimbigbossBossattribute4ProtoArray arr)
		{
			// A null arr leaves both the array and the dictionary unchanged.
			if (arr != null)
			{
				localArray = arr;
				// Clearing the reused dictionary drops ids that were in the previous sync but are
				// absent from arr, so old rows cannot answer GetById.
				if (localDic == null)
				{
					localDic = new Dictionary<int, TimbigbossBossattribute4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.timbigbossBossattributeItems.Count; i++)
				{
					TimbigbossBossattribute4Proto ttpTmp = arr.timbigbossBossattributeItems[i];
					// Indexer assignment lets a later row overwrite an earlier one with the same
					// id: for two rows with id 3 the dictionary keeps the second, while the list
					// scan in getTimbigbossBossattribute4ProtobyId returns the first.
					localDic[ttpTmp.id] = ttpTmp;
				}
			}
		}

		/// <summary>
		/// 当做静态对象来访问列表
		/// </summary>
		/// <returns></returns>
		public static List<TimbigbossBossattribute4Proto> GetList()
		{
			TimbigbossBossattribute4ProtoArray tcpa = loadTimbigbossBossattribute4ProtoArrayFromCsvFile();
			// Returns the cached list itself, not a copy, so adding or removing items through it
			// changes what every other accessor sees.
			return tcpa.timbigbossBossattributeItems;
		}

		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="idTmp"></param>
		/// <returns></returns>
		public static TimbigbossBossattribute4Proto GetById(int idTmp)
		{
			// Fast path only after a sync that put at least one row in the dictionary; a miss here
			// is not final, because the code goes on to scan the array and may return the -1000
			// default.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TimbigbossBossattribute4Proto res = null;
				if (localDic.TryGetValue(idTmp, out res))
				{
					return res;
				}
			}
			TimbigbossBossattribute4ProtoArray tcpa = loadTimbigbossBossattribute4ProtoArrayFromCsvFile();
			return getTimbigbossBossattribute4ProtobyId(tcpa, idTmp);
		}

		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static TimbigbossBossattribute4Proto GetBy(System.Func<TimbigbossBossattribute4Proto, bool> compareFunc)
		{
			TimbigbossBossattribute4ProtoArray tcpa = loadTimbigbossBossattribute4ProtoArrayFromCsvFile();
			return getTimbigbossBossattribute4Proto(tcpa, compareFunc);
		}


		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="idTmp"></param>
		/// <returns></returns>
		public static bool ExistsById(int idTmp)
		{
			TimbigbossBossattribute4ProtoArray tcpa = loadTimbigbossBossattribute4ProtoArrayFromCsvFile();
			return ExistsTimbigbossBossattribute4ProtoById(tcpa, idTmp);
		}

		/// <summary>
		/// 当做静态对象来访问
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(System.Func<TimbigbossBossattribute4Proto, bool> compareFunc)
		{
			TimbigbossBossattribute4ProtoArray tcpa = loadTimbigbossBossattribute4ProtoArrayFromCsvFile();
			// True when any row satisfies compareFunc; a null compareFunc gives false because the
			// search then returns null.
			return getTimbigbossBossattribute4Proto(tcpa, compareFunc) != null;
		}

		public static TimbigbossBossattribute4ProtoArray loadTimbigbossBossattribute4ProtoArrayFromCsvFile()
		{
			// Returns the cached array when set; otherwise it builds one through the path overload
			// without storing it, so repeated calls each get a new object until something assigns
			// localArray.
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Bossattribute(boss属性).csv";
			return loadTimbigbossBossattribute4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TimbigbossBossattribute4ProtoArray loadTimbigbossBossattribute4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Bossattribute(boss属性).csv";
			// Storing the result here makes every later accessor reuse this same array.
			localArray = loadTimbigbossBossattribute4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TimbigbossBossattribute4ProtoArray loadTimbigbossBossattribute4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Each call constructs a new array instance, so two calls never share the same object.
			TimbigbossBossattribute4ProtoArray tcpa = new TimbigbossBossattribute4ProtoArray();
			return tcpa;
		}

		/// <summary>
		/// 按指定Id获取对应的类容
		/// 如果不存指定Id的数据，则返回-1000对应的对象。
		/// 请通过 ExistsTimbigbossBossattribute4ProtoById 判断是否存在对象
		/// </summary>
		public static TimbigbossBossattribute4Proto getTimbigbossBossattribute4ProtobyId(TimbigbossBossattribute4ProtoArray tcpa, int idTmp)
		{
			// First pass looks for the exact id. Example: rows with ids 5 and -1000 and idTmp 7
			// give no exact match, so the second pass returns the -1000 row; with no -1000 row the
			// result is null.
			TimbigbossBossattribute4Proto tcp = getTimbigbossBossattribute4Proto(tcpa, (TimbigbossBossattribute4Proto tcpmtmp) =>
			{
				return tcpmtmp != null && tcpmtmp.id == idTmp;
			});
			if (tcp == null)
			{
				//默认取 -1000
				tcp = getTimbigbossBossattribute4Proto(tcpa, (TimbigbossBossattribute4Proto tcpmtmp) =>
				{
					return tcpmtmp != null && tcpmtmp.id == -1000;
				});
			}
			return tcp;
		}

		public static bool ExistsTimbigbossBossattribute4ProtoById(TimbigbossBossattribute4ProtoArray tcpa, int idTmp)
		{
			TimbigbossBossattribute4Proto tcp = getTimbigbossBossattribute4Proto(tcpa, (TimbigbossBossattribute4Proto tcpmtmp) =>
			{
				return tcpmtmp != null && tcpmtmp.id == idTmp;
			});

			// This fallback mirrors the lookup, but the result counts only an entry whose id
			// matches idTmp, so a -1000 default does not make a missing id exist.
			if (tcp == null)
			{
				tcp = getTimbigbossBossattribute4Proto(tcpa, (TimbigbossBossattribute4Proto tcpmtmp) =>
				{
					return tcpmtmp != null && tcpmtmp.id == -1000;
				});
			}

			// For idTmp -1000 the result is true exactly when a -1000 row exists, since both
			// passes then find that same row.
			return tcp != null && tcp.id == idTmp;
		}

		/// <summary>
		/// 获取第一个比较函数比较结果为真的数据
		/// </summary>
		/// <param name="tcpa"></param>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static TimbigbossBossattribute4Proto getTimbigbossBossattribute4Proto(TimbigbossBossattribute4ProtoArray tcpa, System.Func<TimbigbossBossattribute4Proto, bool> compareFunc)
		{
			// A null array, null item list or null predicate all give null, the same as no match,
			// so callers cannot tell these cases apart.
			if (tcpa == null || tcpa.timbigbossBossattributeItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.timbigbossBossattributeItems.Count; i++)
			{
				TimbigbossBossattribute4Proto tcp = tcpa.timbigbossBossattributeItems[i];
				// Rows are tested in list order and a null row is passed to the predicate as is;
				// the first row that returns true wins.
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
		public static List<TimbigbossBossattribute4Proto> getTimbigbossBossattribute4ProtoList(TimbigbossBossattribute4ProtoArray tcpa, System.Func<TimbigbossBossattribute4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.timbigbossBossattributeItems == null || compareFunc == null)
			{
				// Null inputs give null, whereas valid inputs with no match give an empty list, so
				// callers must check for both.
				return null;
			}
			List<TimbigbossBossattribute4Proto> ttpList = new List<TimbigbossBossattribute4Proto>();
			for (int i = 0; i < tcpa.timbigbossBossattributeItems.Count; i++)
			{
				TimbigbossBossattribute4Proto tcp = tcpa.timbigbossBossattributeItems[i];
				if (compareFunc(tcp))
				{
					// Matching rows are added by reference in list order; the returned list is
					// new, but its items are the cached objects.
					ttpList.Add(tcp);
				}
			}
			return ttpList;
		}

		/// <summary>
		/// 复制 TimbigbossBossattribute4Proto，
		/// 注：这不是一个深度的复制
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>

		public static TimbigbossBossattribute4Proto CloneTimbigbossBossattribute4Proto(TimbigbossBossattribute4Proto src)
		{
			// A null source gives null rather than an empty object.
			if (src == null)
			{
				return null;
			}
			// Each listed field is assigned directly from src; any field not named in the
			// initializer keeps the default of a new instance.
			TimbigbossBossattribute4Proto ret = new TimbigbossBossattribute4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				bossLevel = src.bossLevel,
				medalLowerLimit = src.medalLowerLimit,
				medalUpperLimit = src.medalUpperLimit,
				bossRank = src.bossRank,
				attrShengmingshangxian = src.attrShengmingshangxian,
				attrWuligongji = src.attrWuligongji,
				attrNenglianggongji = src.attrNenglianggongji,
				attrWulifangyu = src.attrWulifangyu,
				attrNengliangfangyu = src.attrNengliangfangyu,
				attrWulichuantou = src.attrWulichuantou,
				attrNengliangchuantou = src.attrNengliangchuantou,
				attrBaoji = src.attrBaoji,
				attrBaojishanghai = src.attrBaojishanghai,
				attrBaojidikang = src.attrBaojidikang,
				attrBaoshangjianmian = src.attrBaoshangjianmian,
				attrNengliangshangxian = src.attrNengliangshangxian,
				meimiaonenglianghuifulv = src.meimiaonenglianghuifulv,
				jichuyidongsudu = src.jichuyidongsudu,
				kongzhishijianshuaijianzhishu = src.kongzhishijianshuaijianzhishu,
				bloodVolume = src.bloodVolume,
				zhanlibiaoji = src.zhanlibiaoji,
				zhanlishuzhi = src.zhanlishuzhi,
				ballReplyPoint = src.ballReplyPoint,
				batizhi = src.batizhi,
				timeToQuick = src.timeToQuick,
				slowShiedRecoverSpeed = src.slowShiedRecoverSpeed,
				fastShiedRecoverSpeed = src.fastShiedRecoverSpeed,
				timetofastrecover = src.timetofastrecover,
				bossIntialEnergy = src.bossIntialEnergy,
			};
			return ret;
		}

		public static void saveProtobufBytes(TimbigbossBossattribute4ProtoArray tcpa)
		{
			// Returns without writing on Android and iPhone players.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This changes the caller's array as well as the bytes written, so lastUpdateTime is 0
			// on the object after the call.
			tcpa.lastUpdateTime = 0;
			// Same path that loadProtobufBytes reads on Android and iOS, so a file saved here is
			// what those platforms load.
			String protobufFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBossattribute4ProtoArray.bytes";
			FileInfo fi = new FileInfo(protobufFilePath);
			String fullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.timbigbossBossattributeItems.Count + protobufFilePath + "|" + fullName);
			byte[] ttpBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(protobufFilePath, ttpBytes);
		}
		public static void loadProtobufBytes(System.Action<TimbigbossBossattribute4ProtoArray> loadSuccCallBack, System.Action<String> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				String filepath = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBossattribute4ProtoArray.bytes";
				if (!filepath.Contains("://"))
				{
					filepath = "file://" + filepath;
				}
				// Both callbacks are handed on to WWWResLoadUtil, which decides when and whether
				// they run.
				WWWResLoadUtil.loadProtoBufObjectByWWW(filepath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// On other platforms the result comes from the parameterless loader and the
				// callback runs before this method returns; a null callback is skipped.
				TimbigbossBossattribute4ProtoArray tcpa = loadTimbigbossBossattribute4ProtoArrayFromCsvFile();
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
