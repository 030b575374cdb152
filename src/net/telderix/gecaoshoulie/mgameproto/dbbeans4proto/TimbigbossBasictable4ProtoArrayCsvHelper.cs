/*
 * Keeps one static, in-memory copy of a table of boss configuration rows and answers lookups by id
 * or by predicate. Data reaches the cache in three ways: syncServerConfig stores a server-sent
 * array and also indexes it by id, loadBytesOnAndroidOrIOS stores the result of loadProtobufBytes,
 * and the ...2Memory loader stores whatever the path-based loader builds. Lookups go through
 * loadTimbigbossBasictable4ProtoArrayFromCsvFile, which returns the cached array once it is set,
 * and then scan the item list in order. Only GetById consults the id dictionary first, and id
 * lookups fall back to the row whose id is -1000. saveProtobufBytes writes the array as protobuf
 * bytes under streaming assets, and it does so only off iOS and Android.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TimbigbossBasictable4ProtoArrayCsvHelper
	{
		//这里面存的是服务端下发的最新Csv文件
		private static TimbigbossBasictable4ProtoArray localArray = null;
		/// <summary>
		/// Id index that only syncServerConfig builds. It stays null until the first sync, and
		/// GetById skips it while it is null or empty.
		/// </summary>
		private static Dictionary<int, TimbigbossBasictable4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// On iOS and Android the bytes arrive through a callback, so localArray stays unset until
		/// the success callback runs. Lookups made before then go to the parameterless loader.
		/// Failures are only logged, and the cache is left as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(obj => 
				{
					localArray = obj;
				}, 
				msg => 
				{
					BLDebug.LogError("TimbigbossBasictable4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				});
		}

		/// <summary>
		/// A null array leaves both caches unchanged. Duplicate ids resolve differently in the two
		/// caches: if rows at index 0 and 3 both have id 5, the dictionary keeps index 3, while
		/// predicate scans of the list find index 0 first.
		/// </summary>
		public static void syncServerConfig(TimbigbossBasictable4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TimbigbossBasictable4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.timbigbossBasictableItems.Count; i++)
				{
					TimbigbossBasictable4Proto item = arr.timbigbossBasictableItems[i];
					localDic[item.id] = item;
				}
			}
		}

		/// <summary>
		/// Returns the cached array's own list, so changes made by the caller show up in every
		/// later lookup.
		/// </summary>
		public static List<TimbigbossBasictable4Proto> GetList()
		{
			TimbigbossBasictable4ProtoArray arr = loadTimbigbossBasictable4ProtoArrayFromCsvFile();
			return arr.timbigbossBasictableItems;
		}

		/// <summary>
		/// 取出TimbigbossBasictable4Proto.id=idTmp的对象；如果找不到，那么再取出TimbigbossBasicTable4Proto.id=-1000的对象；如果还找不到，那么就返回null。
		/// </summary>
		/// <returns>The TimbigbossBasictable4Proto by identifier.</returns>
		/// <param name="idTmp">Identifier tmp.</param>
		public static TimbigbossBasictable4Proto GetById(int idTmp)
		{
			// A dictionary miss is not final. For example, if id 7 is missing, the code falls
			// through to the list scan, which returns the -1000 row when one exists, or null
			// otherwise.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TimbigbossBasictable4Proto item = null;
				if (localDic.TryGetValue(idTmp, out item))
				{
					return item;
				}
			}
			TimbigbossBasictable4ProtoArray tcpa = loadTimbigbossBasictable4ProtoArrayFromCsvFile();
			return getTimbigbossBasictable4ProtobyId(tcpa, idTmp);
		}

		/// <summary>
		/// 只要满足compareFunc=true的条件，其他一律忽略，纯业务性质的。
		/// </summary>
		/// <returns>The first TimbigbossBasictable4Proto matching compareFunc.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static TimbigbossBasictable4Proto GetBy(Func<TimbigbossBasictable4Proto, bool> compareFunc)
		{
			TimbigbossBasictable4ProtoArray tcpa = loadTimbigbossBasictable4ProtoArrayFromCsvFile();
			return getTimbigbossBasictable4Proto(tcpa, compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			TimbigbossBasictable4ProtoArray tcpa = loadTimbigbossBasictable4ProtoArrayFromCsvFile();
			return ExistsTimbigbossBasictable4ProtoById(tcpa, idTmp);
		}

		/// <summary>
		/// Unlike ExistsById, there is no -1000 fallback here: true only when some row satisfies
		/// the predicate.
		/// </summary>
		public static bool ExistsBy(Func<TimbigbossBasictable4Proto, bool> compareFunc)
		{
			TimbigbossBasictable4ProtoArray tcpa = loadTimbigbossBasictable4ProtoArrayFromCsvFile();
			TimbigbossBasictable4Proto tcp = getTimbigbossBasictable4Proto(tcpa, compareFunc);

			if (tcp != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 如果已有缓存的ProtoBuffer对象，直接返回对象的引用
		/// </summary>
		/// <returns>所有静态数据，把整个csv文件，拆为若干个proto静态对象</returns>
		public static TimbigbossBasictable4ProtoArray loadTimbigbossBasictable4ProtoArrayFromCsvFile()
		{
			// When the cache is empty, the result built from the path is returned but not stored,
			// so each call builds it again.
			if (localArray != null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Basictable(基础表).csv";
			return loadTimbigbossBasictable4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the loader above, except that the result is stored in localArray, so later calls
		/// hit the cache.
		/// </summary>
		public static TimbigbossBasictable4ProtoArray loadTimbigbossBasictable4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			
			string csvFilePath = "/csvfiles/Public/Common/TImBigBoss(我是Boss)_Basictable(基础表).csv";
			TimbigbossBasictable4ProtoArray tcpa = loadTimbigbossBasictable4ProtoArrayFromCsvFile(csvFilePath);
			localArray = tcpa;
			return localArray;
		}

		/// <returns>TimbigbossBasictable4ProtoArray.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TimbigbossBasictable4ProtoArray loadTimbigbossBasictable4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TimbigbossBasictable4ProtoArray tcpa = new TimbigbossBasictable4ProtoArray();
			return tcpa;
		}

		/// <summary>
		/// 取出TimbigbossBasictable4Proto.id=idTmp的对象；如果找不到，那么再取出TimbigbossBasicTable4Proto.id=-1000的对象；如果还找不到，那么就返回null。
		/// </summary>
		/// <returns>The TimbigbossBasictable4Proto by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier tmp.</param>
		public static TimbigbossBasictable4Proto getTimbigbossBasictable4ProtobyId(TimbigbossBasictable4ProtoArray tcpa, int idTmp)
		{
			// The first matching row in list order wins, and the -1000 row is used as the default
			// when no row has the requested id.
			TimbigbossBasictable4Proto tcp = getTimbigbossBasictable4Proto(tcpa, tcp_ => (tcp_ != null && tcp_.id == idTmp));
			
			if (tcp == null)
			{
				tcp = getTimbigbossBasictable4Proto(tcpa, tcp_ => (tcp_ != null && tcp_.id == -1000));
			}
			
			return tcp;
		}
		
		public static bool ExistsTimbigbossBasictable4ProtoById(TimbigbossBasictable4ProtoArray tcpa, int idTmp)
		{
			// Because of the -1000 fallback, this returns true for an unknown id whenever a -1000
			// row is present.
			TimbigbossBasictable4Proto tcp = getTimbigbossBasictable4Proto(tcpa, tcp_ => (tcp_ != null && tcp_.id == idTmp));
			
			if (tcp == null)
			{
				tcp = getTimbigbossBasictable4Proto(tcpa, tcp_ => (tcp_ != null && tcp_.id == -1000));
			}
			
			if (tcp != null)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Null items in the list are passed to compareFunc, so predicates must handle null
		/// themselves, as the id lambdas do. A null table, list or predicate yields null.
		/// </summary>
		public static TimbigbossBasictable4Proto getTimbigbossBasictable4Proto(TimbigbossBasictable4ProtoArray tcpa, Func<TimbigbossBasictable4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.timbigbossBasictableItems == null || compareFunc == null)
			{
				return null;
			}

			for (int i = 0; i < tcpa.timbigbossBasictableItems.Count; i++)
			{
				TimbigbossBasictable4Proto tcp = tcpa.timbigbossBasictableItems[i];
				
				if (compareFunc(tcp) == true)
				{
					return tcp;
				}
			}
			
			return null;
		}

		/// <summary>
		/// A null table, list or predicate returns null, but no matches returns an empty list, so
		/// callers can tell the two apart.
		/// </summary>
		public static List<TimbigbossBasictable4Proto> getTimbigbossBasictable4ProtoList(TimbigbossBasictable4ProtoArray tcpa, Func<TimbigbossBasictable4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.timbigbossBasictableItems == null || compareFunc == null)
			{
				return null;
			}

			List<TimbigbossBasictable4Proto> list = new List<TimbigbossBasictable4Proto>();
			for (int i = 0; i < tcpa.timbigbossBasictableItems.Count; i++)
			{
				TimbigbossBasictable4Proto tcp = tcpa.timbigbossBasictableItems[i];
				
				if (compareFunc(tcp) == true)
				{
					list.Add(tcp);
				}
			}
			
			return list;
		}

		/// <summary>
		/// 完全深度拷贝
		/// </summary>
		/// <param name="src">Source.</param>
		public static TimbigbossBasictable4Proto CloneTimbigbossBasictable4Proto(TimbigbossBasictable4Proto src)
		{
			// Scalar fields are copied by assignment. The openingHours elements are appended to
			// the new instance's own list rather than assigning src's list reference, so adding or
			// removing hours on the copy does not change src.
			if (src == null)
			{
				return null;
			}
			TimbigbossBasictable4Proto tcp = new TimbigbossBasictable4Proto();
			tcp.added_time_long = src.added_time_long;
			tcp.id = src.id;
			tcp.openingHours.AddRange(src.openingHours);
			tcp.startTime = src.startTime;
			tcp.endTime = src.endTime;
			tcp.playerParticipation = src.playerParticipation;
			tcp.challengeTimes = src.challengeTimes;
			tcp.energySphereModel = src.energySphereModel;
			tcp.playerBreakNumber = src.playerBreakNumber;
			tcp.bossBreakNumber = src.bossBreakNumber;
			tcp.ballModel = src.ballModel;
			tcp.brushTime = src.brushTime;
			tcp.appearRadius = src.appearRadius;
			tcp.residenceTime = src.residenceTime;
			tcp.disappearTwinkle = src.disappearTwinkle;
			tcp.escapePunishmentTime = src.escapePunishmentTime;
			tcp.highestCumulativeTime = src.highestCumulativeTime;
			tcp.bossExtractTime = src.bossExtractTime;
			tcp.enterBattleCountDown = src.enterBattleCountDown;
			tcp.playerInheritAttribute = src.playerInheritAttribute;
			tcp.bossRageNeedBlood = src.bossRageNeedBlood;
			tcp.bossRageAttackBonus = src.bossRageAttackBonus;
			tcp.bossRageDurationTime = src.bossRageDurationTime;
			tcp.mapId = src.mapId;
			tcp.battleTime = src.battleTime;
			tcp.quitBonus = src.quitBonus;
			tcp.matchTime = src.matchTime;
			tcp.drawSwitch = src.drawSwitch;
			tcp.bossRankFactor = src.bossRankFactor;

			return tcp;
		}

		/// <summary>
		/// 此函数用来把csv对应的proto对象序列化为protobuffer二进制字节数组，并保存到文件系统.
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TimbigbossBasictable4ProtoArray tcpa)
		{
			// On iOS and Android this returns without writing anything.
			if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				return;
			}

			// This resets lastUpdateTime on the caller's object itself, not on a copy, before
			// serializing.
			tcpa.lastUpdateTime = 0;
			string fileBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBasictable4ProtoArray.bytes";
			FileInfo fi = new FileInfo(fileBytesPath);
			string fiFullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.timbigbossBasictableItems.Count + fileBytesPath + "|" + fiFullName);

			byte[] data = ProtoBufUtil.ProtoBufToBytes(tcpa);

			FileUtil.WriteAllBytes(fileBytesPath, data);
		}

		/// <summary>
		/// 此函数用来从文件系统中读取二进制protobuffer字节数组；并生成proto对象管理内存中。 
		/// </summary>
		/// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TimbigbossBasictable4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string localFilePathStr = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossBasictable4ProtoArray.bytes";

				if(localFilePathStr.Contains("://") == false)
					localFilePathStr = "file://" + localFilePathStr;
				
				WWWResLoadUtil.loadProtoBufObjectByWWW<TimbigbossBasictable4ProtoArray>(localFilePathStr, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Elsewhere no bytes file is read. The cached or freshly built array is handed
				// back at once, failCallBack fires only for a null result, and null callbacks are
				// skipped.
				TimbigbossBasictable4ProtoArray tcpa = loadTimbigbossBasictable4ProtoArrayFromCsvFile();
				
				if(tcpa != null)
				{
					if(loadSuccCallBack != null)
						loadSuccCallBack(tcpa);
				}
				else
				{
					if(failCallBack != null)
						failCallBack("obj is null");
				}
			}
		}

	}
}
