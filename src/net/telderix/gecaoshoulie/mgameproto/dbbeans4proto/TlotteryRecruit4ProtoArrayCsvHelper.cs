/*
 * Serves lottery recruit configuration rows from a static cache, with lookups by id or by
 * predicate. The cache, localArray, is filled from a server push via syncServerConfig, from a
 * bundled protobuf file on Android and iOS, or from the CSV loader on other platforms.
 * syncServerConfig also builds localDic for direct id lookups. Every other lookup scans the cached
 * array in list order. Id lookups fall back to the row whose recruitId is -1000 when the requested
 * id is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.common.util;
using Main.cs.net.telderix.bllogic.gameobj.instance.map;
using net.telderix.gecaoshoulie.mgameproto.dbbeans.proto;
using MyUtils;

//Tlottery_Recruit
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TlotteryRecruit4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every lookup; whichever loader assigns it last wins.
		/// </summary>
		private static TlotteryRecruit4ProtoArray localArray = null;
		/// <summary>
		/// Index by recruitId, built only by syncServerConfig, so it can be null or stale when
		/// localArray was set by another path.
		/// </summary>
		private static Dictionary<int, TlotteryRecruit4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes((TlotteryRecruit4ProtoArray obj) =>
			{
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TlotteryRecruit4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// A null argument leaves the existing cache untouched. With duplicate recruitIds, the
		/// later list entry overwrites the earlier one in localDic.
		/// </summary>
		public static void syncServerConfig(TlotteryRecruit4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TlotteryRecruit4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.tlotteryRecruitItems.Count; i++)
				{
					TlotteryRecruit4Proto cur = arr.tlotteryRecruitItems [i];
					localDic [cur.recruitId] = cur;
				}
			}
		}

		/// <summary>
		/// Returns the cached list itself, not a copy, so callers that change it change the shared
		/// cache.
		/// </summary>
		public static List<TlotteryRecruit4Proto> GetList()
		{
			return loadTlotteryRecruit4ProtoArrayFromCsvFile().tlotteryRecruitItems;
		}

		public static TlotteryRecruit4Proto GetById(int recruitIdTmp)
		{
			// The dictionary is used only when it holds entries. After loadBytesOnAndroidOrIOS,
			// localDic stays null, so every id goes through the linear scan below.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TlotteryRecruit4Proto result = null;
				if (localDic.TryGetValue(recruitIdTmp, out result))
				{
					return result;
				}
			}
			// Reached on a dictionary miss too, so a missing id can still resolve to the -1000
			// fallback row.
			return getTlotteryRecruit4ProtobyId(loadTlotteryRecruit4ProtoArrayFromCsvFile(), recruitIdTmp);
		}

		public static TlotteryRecruit4Proto GetBy(Func<TlotteryRecruit4Proto,bool> compareFunc)
		{
			return getTlotteryRecruit4Proto(loadTlotteryRecruit4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Returns true for any id when a -1000 row exists. For example, ExistsById(7) with rows
		/// {3, -1000} is true.
		/// </summary>
		public static bool ExistsById(int recruitIdTmp)
		{
			return ExistsTlotteryRecruit4ProtoById(loadTlotteryRecruit4ProtoArrayFromCsvFile(), recruitIdTmp);
		}

		public static bool ExistsBy(Func<TlotteryRecruit4Proto,bool> compareFunc)
		{
			return getTlotteryRecruit4Proto(loadTlotteryRecruit4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Unlike the ...2Memory variant, this does not store its result in localArray, so an
		/// uncached call loads again on each use.
		/// </summary>
		public static TlotteryRecruit4ProtoArray loadTlotteryRecruit4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Recruit(招募表).csv";
			return loadTlotteryRecruit4ProtoArrayFromCsvFile(csvFilePath);
		}

        public static TlotteryRecruit4ProtoArray loadTlotteryRecruit4ProtoArrayFromCsvFile2Memory()
        {
			if(localArray != null)
			{
				return localArray;
			}
            string csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Recruit(招募表).csv";
            localArray = loadTlotteryRecruit4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TlotteryRecruit4ProtoArray loadTlotteryRecruit4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TlotteryRecruit4ProtoArray tcpa = new TlotteryRecruit4ProtoArray ();

            return tcpa;
		}

		public static TlotteryRecruit4Proto getTlotteryRecruit4ProtobyId(TlotteryRecruit4ProtoArray tcpa,int recruitIdTmp)
		{
			// First exact match in list order, else the -1000 row, else null.
			TlotteryRecruit4Proto result = getTlotteryRecruit4Proto (tcpa, tcp => tcp != null &&tcp.recruitId==recruitIdTmp);
			if (result == null)
			{
				result = getTlotteryRecruit4Proto (tcpa, tcp => tcp != null &&tcp.recruitId==-1000);
			}
			if (result == null)
			{
				return null;
			}
			return result;
		}

		public static bool ExistsTlotteryRecruit4ProtoById(TlotteryRecruit4ProtoArray tcpa,int recruitIdTmp)
		{
			TlotteryRecruit4Proto result = getTlotteryRecruit4Proto (tcpa, tcp => tcp != null &&tcp.recruitId==recruitIdTmp);
			if (result == null)
			{
				result = getTlotteryRecruit4Proto (tcpa, tcp => tcp != null &&tcp.recruitId==-1000);
			}
			return result != null;
		}

		/// <summary>
		/// Returns the first element, in list order, for which compareFunc is true. Null elements
		/// are passed to compareFunc, so callers' predicates must tolerate null. Returns null on a
		/// null array, list or predicate.
		/// </summary>
		public static TlotteryRecruit4Proto getTlotteryRecruit4Proto(TlotteryRecruit4ProtoArray tcpa,Func<TlotteryRecruit4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.tlotteryRecruitItems == null || compareFunc == null)
			{
				return null;
			}
			int length = tcpa.tlotteryRecruitItems.Count;
			for (int i = 0; i < length; i++)
			{
				TlotteryRecruit4Proto tcb = tcpa.tlotteryRecruitItems[i];
				if (compareFunc(tcb))
				{
					return tcb;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns null for null input but an empty list when nothing matches, so callers can tell
		/// the two apart.
		/// </summary>
		public static List<TlotteryRecruit4Proto> getTlotteryRecruit4ProtoList(TlotteryRecruit4ProtoArray tcpa, Func<TlotteryRecruit4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.tlotteryRecruitItems == null || compareFunc == null)
			{
				return null;
			}
			List<TlotteryRecruit4Proto> result = new List<TlotteryRecruit4Proto>();
			int length = tcpa.tlotteryRecruitItems.Count;
			for (int i = 0; i < length; i++)
			{
				TlotteryRecruit4Proto tcb = tcpa.tlotteryRecruitItems[i];
				if (compareFunc(tcb))
				{
					result.Add(tcb);
				}
			}
			return result;
		}


		/// <summary>
		/// List fields are filled by appending src's elements into the result's own lists, so the
		/// copy does not share list references with src.
		/// </summary>
		public static TlotteryRecruit4Proto CloneTlotteryRecruit4Proto(TlotteryRecruit4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			TlotteryRecruit4Proto result = new TlotteryRecruit4Proto();
			result.added_time_long = src.added_time_long;
			result.recruitId = src.recruitId;
			result.recruitTime1 = src.recruitTime1;
			result.expendMoneyType = src.expendMoneyType;
			result.expendMoneyNum1 = src.expendMoneyNum1;
			result.firstPrice = src.firstPrice;
			result.itemId = src.itemId;
			result.itemNum = src.itemNum;
			result.recruitTime2 = src.recruitTime2;
			result.expendMoneyNum2 = src.expendMoneyNum2;
			result.returnMoneyType1 = src.returnMoneyType1;
			result.returnNum1 = src.returnNum1;
			result.returnMoneyType2 = src.returnMoneyType2;
			result.returnNum2 = src.returnNum2;
			result.cd = src.cd;
			result.cdTime = src.cdTime;
			result.returnTime = src.returnTime;
			result.itemboxId1 = src.itemboxId1;
			result.itemboxId = src.itemboxId;
			result.beginnerNum = src.beginnerNum;
			result.beginnerTime.AddRange(src.beginnerTime);
					result.beginnerItemboxId.AddRange(src.beginnerItemboxId);
					result.reachTime.AddRange(src.reachTime);
					result.appointItemboxId.AddRange(src.appointItemboxId);
					result.privilegeMecha.AddRange(src.privilegeMecha);
			result.rangeTime = src.rangeTime;
					result.rangeItemboxId.AddRange(src.rangeItemboxId);
			return result;
		}

		public static void saveProtobufBytes(TlotteryRecruit4ProtoArray tcpa)
		{
			// Writing happens only off Android and iOS, where the StreamingAssets folder is
			// writable.
			if (UnityEngine.Application.platform != UnityEngine.RuntimePlatform.Android && UnityEngine.Application.platform != UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				// lastUpdateTime is cleared before serializing, so the written bytes do not carry
				// the caller's timestamp.
				tcpa.lastUpdateTime = 0L;
				string fPath = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TlotteryRecruit4ProtoArray.bytes";
				System.IO.FileInfo file = new System.IO.FileInfo(fPath);
				string fFullName = file.FullName;
				BLDebug.LogWarning("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.tlotteryRecruitItems.Count +fPath +"|"+ fFullName);
				byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TlotteryRecruit4ProtoArray>(tcpa);
				FileUtil.WriteAllBytes(fPath,bytes);
			}
		}

		public static void loadProtobufBytes(Action<TlotteryRecruit4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			// On Android and iOS the bundled bytes are read through a URL request, and the
			// callbacks fire when that request finishes.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string url = UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TlotteryRecruit4ProtoArray.bytes";
				if (!url.Contains("://"))
				{
					url = "file://" + url;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlotteryRecruit4ProtoArray>(url, loadSuccCallBack, failCallBack);
			}else {
				// Off mobile, the callbacks run synchronously, and the result comes from the cache
				// or the CSV loader.
				TlotteryRecruit4ProtoArray obj = loadTlotteryRecruit4ProtoArrayFromCsvFile ();
				if (obj != null){
					if (loadSuccCallBack != null){
						loadSuccCallBack(obj);
					}
				} else if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}
		}
	}
}
