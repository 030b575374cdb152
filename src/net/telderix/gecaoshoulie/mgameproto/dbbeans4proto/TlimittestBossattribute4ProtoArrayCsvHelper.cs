/*
 * Keeps one static table of TlimittestBossattribute4Proto rows and answers lookups against it. The
 * cache, localArray, is filled by syncServerConfig or by loadBytesOnAndroidOrIOS. Only
 * syncServerConfig also builds localDic, which is keyed by id. Every query reads the table through
 * loadTlimittestBossattribute4ProtoArrayFromCsvFile, which returns the cache when it is set.
 * GetById tries localDic first and otherwise scans the list, falling back to the row whose id is
 * -1000. On Android and iOS the table comes from a protobuf file under streamingAssetsPath, which
 * saveProtobufBytes writes on other platforms.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TlimittestBossattribute4ProtoArrayCsvHelper
	{
		private static Action<TlimittestBossattribute4ProtoArray> syncServerConfigtlimittestBossattribute;

		private static Action<string> syncServerConfigtlimittestBossattributeErrorMsg;

		private static Func<TlimittestBossattribute4Proto, bool> getTlimittestBossattribute4ProtoFuncById;

		private static Func<TlimittestBossattribute4Proto, bool> getTlimittestBossattribute4ProtoFunc;

		private static TlimittestBossattribute4ProtoArray localArray;

		private static Dictionary<int, TlimittestBossattribute4Proto> localDic;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// Calls loadProtobufBytes whatever the platform. On success it stores only localArray and
		/// leaves localDic untouched, so GetById keeps scanning the list until syncServerConfig
		/// runs. Failures are only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TlimittestBossattribute4ProtoArray obj)
			{
				localArray = obj;
			}, delegate(string msg)
			{
				BLDebug.LogError("TlimittestBossattribute4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Replaces the cached table with arr and rebuilds localDic from its items. A null arr is
		/// ignored and the previous cache stays. With duplicate ids the later item wins in
		/// localDic, while the list scans return the first one.
		/// </summary>
		public static void syncServerConfig(TlimittestBossattribute4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TlimittestBossattribute4Proto>();
				}
				else
				{
					// Stale entries must go so that GetById cannot return rows that are no longer
					// in localArray.
					localDic.Clear();
				}
				for (int i = 0; i < arr.tlimittestBossattributeItems.Count; i++)
				{
					TlimittestBossattribute4Proto tlimittestBossattribute4Proto = arr.tlimittestBossattributeItems[i];
					localDic[tlimittestBossattribute4Proto.id] = tlimittestBossattribute4Proto;
				}
			}
		}

		/// <summary>
		/// When nothing is cached, this reads from a freshly built array that is not kept.
		/// </summary>
		public static List<TlimittestBossattribute4Proto> GetList()
		{
			return loadTlimittestBossattribute4ProtoArrayFromCsvFile().tlimittestBossattributeItems;
		}

		public static TlimittestBossattribute4Proto GetById(int idTmp)
		{
			// The dictionary is used only after syncServerConfig has filled it. A missing id still
			// falls through to the scan: GetById(7) with no row 7 returns the -1000 row if there
			// is one, else null.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TlimittestBossattribute4Proto value = null;
				if (localDic.TryGetValue(idTmp, out value))
				{
					return value;
				}
			}
			return getTlimittestBossattribute4ProtobyId(loadTlimittestBossattribute4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TlimittestBossattribute4Proto GetBy(Func<TlimittestBossattribute4Proto, bool> compareFunc)
		{
			return getTlimittestBossattribute4Proto(loadTlimittestBossattribute4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Because of the -1000 fallback, this is true for every id whenever the table holds a row
		/// with id -1000.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			return ExistsTlimittestBossattribute4ProtoById(loadTlimittestBossattribute4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// No fallback here: this is true only if some row satisfies compareFunc.
		/// </summary>
		public static bool ExistsBy(Func<TlimittestBossattribute4Proto, bool> compareFunc)
		{
			return getTlimittestBossattribute4Proto(loadTlimittestBossattribute4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Returns the cache if it is set. Otherwise it builds an array from the fixed path without
		/// storing it, so each call made before a load yields a different object.
		/// </summary>
		public static TlimittestBossattribute4ProtoArray loadTlimittestBossattribute4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLimittest(极限试炼)_Bossattribute(boss属性).csv";
			return loadTlimittestBossattribute4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the method above, but stores the result in localArray so that later calls reuse
		/// it. localDic is not built, so GetById still scans.
		/// </summary>
		public static TlimittestBossattribute4ProtoArray loadTlimittestBossattribute4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLimittest(极限试炼)_Bossattribute(boss属性).csv";
			localArray = loadTlimittestBossattribute4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Creates and returns a new array instance on every call.
		/// </summary>
		public static TlimittestBossattribute4ProtoArray loadTlimittestBossattribute4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TlimittestBossattribute4ProtoArray tlimittestBossattribute4ProtoArray = new TlimittestBossattribute4ProtoArray();
			return tlimittestBossattribute4ProtoArray;
		}

		/// <summary>
		/// Makes two linear passes: an exact id match first, then the row with id -1000. The result
		/// is null when neither exists or tcpa is null.
		/// </summary>
		public static TlimittestBossattribute4Proto getTlimittestBossattribute4ProtobyId(TlimittestBossattribute4ProtoArray tcpa, int idTmp)
		{
			TlimittestBossattribute4Proto tlimittestBossattribute4Proto = getTlimittestBossattribute4Proto(tcpa, (TlimittestBossattribute4Proto tcp) => tcp != null && tcp.id == idTmp);
			if (tlimittestBossattribute4Proto == null)
			{
				tlimittestBossattribute4Proto = getTlimittestBossattribute4Proto(tcpa, (TlimittestBossattribute4Proto tcp) => tcp != null && tcp.id == -1000);
			}
			return tlimittestBossattribute4Proto;
		}

		public static bool ExistsTlimittestBossattribute4ProtoById(TlimittestBossattribute4ProtoArray tcpa, int idTmp)
		{
			TlimittestBossattribute4Proto tlimittestBossattribute4Proto = getTlimittestBossattribute4Proto(tcpa, (TlimittestBossattribute4Proto tcp) => tcp != null && tcp.id == idTmp);
			if (tlimittestBossattribute4Proto == null)
			{
				tlimittestBossattribute4Proto = getTlimittestBossattribute4Proto(tcpa, (TlimittestBossattribute4Proto tcp) => tcp != null && tcp.id == -1000);
			}
			return tlimittestBossattribute4Proto != null;
		}

		/// <summary>
		/// Returns the first item, in list order, for which compareFunc is true. A null array, a
		/// null item list, a null predicate or no match all give null. Items themselves may be
		/// null, which is why the id predicates test tcp != null.
		/// </summary>
		public static TlimittestBossattribute4Proto getTlimittestBossattribute4Proto(TlimittestBossattribute4ProtoArray tcpa, Func<TlimittestBossattribute4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tlimittestBossattributeItems == null || compareFunc == null)
			{
				return null;
			}
			for (int i = 0; i < tcpa.tlimittestBossattributeItems.Count; i++)
			{
				TlimittestBossattribute4Proto tlimittestBossattribute4Proto = tcpa.tlimittestBossattributeItems[i];
				if (compareFunc(tlimittestBossattribute4Proto))
				{
					return tlimittestBossattribute4Proto;
				}
			}
			return null;
		}

		/// <summary>
		/// An empty list means nothing matched. Null means the array, its items or the predicate
		/// was null.
		/// </summary>
		public static List<TlimittestBossattribute4Proto> getTlimittestBossattribute4ProtoList(TlimittestBossattribute4ProtoArray tcpa, Func<TlimittestBossattribute4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tlimittestBossattributeItems == null || compareFunc == null)
			{
				return null;
			}
			List<TlimittestBossattribute4Proto> list = new List<TlimittestBossattribute4Proto>();
			for (int i = 0; i < tcpa.tlimittestBossattributeItems.Count; i++)
			{
				TlimittestBossattribute4Proto tlimittestBossattribute4Proto = tcpa.tlimittestBossattributeItems[i];
				if (compareFunc(tlimittestBossattribute4Proto))
				{
					list.Add(tlimittestBossattribute4Proto);
				}
			}
			return list;
		}

		/// <summary>
		/// Copies each field into a new instance by hand. A field added to the proto type must be
		/// added here too, or clones will keep its default value.
		/// </summary>
		public static TlimittestBossattribute4Proto CloneTlimittestBossattribute4Proto(TlimittestBossattribute4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			TlimittestBossattribute4Proto tlimittestBossattribute4Proto = new TlimittestBossattribute4Proto();
			tlimittestBossattribute4Proto.added_time_long = src.added_time_long;
			tlimittestBossattribute4Proto.id = src.id;
			tlimittestBossattribute4Proto.bossLevel = src.bossLevel;
			tlimittestBossattribute4Proto.belongChallengeType = src.belongChallengeType;
			tlimittestBossattribute4Proto.challengeTypeName = src.challengeTypeName;
			tlimittestBossattribute4Proto.attrShengmingshangxian = src.attrShengmingshangxian;
			tlimittestBossattribute4Proto.attrWuligongji = src.attrWuligongji;
			tlimittestBossattribute4Proto.attrNenglianggongji = src.attrNenglianggongji;
			tlimittestBossattribute4Proto.attrWulifangyu = src.attrWulifangyu;
			tlimittestBossattribute4Proto.attrNengliangfangyu = src.attrNengliangfangyu;
			tlimittestBossattribute4Proto.attrWulichuantou = src.attrWulichuantou;
			tlimittestBossattribute4Proto.attrNengliangchuantou = src.attrNengliangchuantou;
			tlimittestBossattribute4Proto.attrBaoji = src.attrBaoji;
			tlimittestBossattribute4Proto.attrBaojishanghai = src.attrBaojishanghai;
			tlimittestBossattribute4Proto.attrBaojidikang = src.attrBaojidikang;
			tlimittestBossattribute4Proto.attrBaoshangjianmian = src.attrBaoshangjianmian;
			tlimittestBossattribute4Proto.jichuyidongsudu = src.jichuyidongsudu;
			tlimittestBossattribute4Proto.kongzhishijianshuaijianzhishu = src.kongzhishijianshuaijianzhishu;
			tlimittestBossattribute4Proto.bloodVolume = src.bloodVolume;
			tlimittestBossattribute4Proto.zhanlibiaoji = src.zhanlibiaoji;
			tlimittestBossattribute4Proto.zhanlishuzhi = src.zhanlishuzhi;
			tlimittestBossattribute4Proto.batizhi = src.batizhi;
			tlimittestBossattribute4Proto.timeToQuick = src.timeToQuick;
			tlimittestBossattribute4Proto.slowShiedRecoverSpeed = src.slowShiedRecoverSpeed;
			tlimittestBossattribute4Proto.fastShiedRecoverSpeed = src.fastShiedRecoverSpeed;
			tlimittestBossattribute4Proto.timetofastrecover = src.timetofastrecover;
			return tlimittestBossattribute4Proto;
		}

		public static void saveProtobufBytes(TlimittestBossattribute4ProtoArray tcpa)
		{
			// Mobile players never write the file. Elsewhere tcpa is serialised into
			// streamingAssetsPath, the file that loadProtobufBytes reads on device.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This changes the caller's array, not just the written bytes.
			tcpa.lastUpdateTime = 0L;
			string text = Application.streamingAssetsPath + "/ProtoBufBytes/TlimittestBossattribute4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tlimittestBossattributeItems.Count + text + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(text, bytes);
		}

		public static void loadProtobufBytes(Action<TlimittestBossattribute4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TlimittestBossattribute4ProtoArray.bytes";
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
				return;
			}
			// Off device the callbacks run immediately with the cached or newly built array.
			// failCallBack fires only if that array is null.
			TlimittestBossattribute4ProtoArray tlimittestBossattribute4ProtoArray = loadTlimittestBossattribute4ProtoArrayFromCsvFile();
			if (tlimittestBossattribute4ProtoArray != null)
			{
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(tlimittestBossattribute4ProtoArray);
				}
			}
			else if (failCallBack != null)
			{
				failCallBack("obj is null");
			}
		}
	}
}
