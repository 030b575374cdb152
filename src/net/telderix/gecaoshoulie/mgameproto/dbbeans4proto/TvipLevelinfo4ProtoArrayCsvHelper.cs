/*
 * Holds the VIP level configuration table in a static cache and answers lookups against it by id
 * or by predicate. The cached array is set in one of three ways: server data passed to
 * syncServerConfig, a protobuf bytes file read on Android or iOS through loadBytesOnAndroidOrIOS,
 * or the CSV loader when called through loadTvipLevelinfo4ProtoArrayFromCsvFile2Memory. Every
 * public query goes through loadTvipLevelinfo4ProtoArrayFromCsvFile, which returns the cached
 * array once one is set. Only syncServerConfig fills the id dictionary, so GetById uses its
 * dictionary path only after a server sync and otherwise scans the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TvipLevelinfo4ProtoArrayCsvHelper
    {
	// ******************** 下面这些代码很可能会频繁的更改##Start ********************

		private static TvipLevelinfo4ProtoArray localArray = null;
		/// <summary>
		/// Keyed by vipLevelId and built only in syncServerConfig. A bytes-file or CSV load leaves
		/// it as it was, so GetById falls back to the linear scan.
		/// </summary>
		private static Dictionary<int, TvipLevelinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 从安卓本地文件夹读取protobuf传 TvipLevelinfo4ProtoArray 对象
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){
            // The success callback replaces localArray but does not touch localDic. On failure the
            // message is only logged and the cache keeps its previous value.
            loadProtobufBytes((TvipLevelinfo4ProtoArray obj) =>
            {
				
                localArray = obj;
            }, (string msg) =>
			{
                BLDebug.LogError("TvipLevelinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
		}

		public static void syncServerConfig(TvipLevelinfo4ProtoArray arr)
        {
            // A null argument is ignored, which leaves the previous array and dictionary in place.
            if (arr != null){
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TvipLevelinfo4Proto>();
				}
				else {
					// Clearing the reused dictionary drops ids that are missing from the new
					// array, so lookups never return rows from an earlier sync.
					localDic.Clear();
				}
				for (int i = 0; i < arr.tvipLevelinfoItems.Count; i++)
				{
					TvipLevelinfo4Proto t = arr.tvipLevelinfoItems[i];
					// Because this assigns through the indexer, a duplicate vipLevelId keeps the
					// last row. For example, two rows with id 3 make GetById return the second
					// one, while the scan in getTvipLevelinfo4Proto returns the first.
					localDic[t.vipLevelId] = t;
				}
			}
			
		}

		public static List<TvipLevelinfo4Proto> GetList() {
			// Returns the cached list itself, so any edit the caller makes changes what every
			// later query sees.
			return loadTvipLevelinfo4ProtoArrayFromCsvFile().tvipLevelinfoItems;
		}

		public static TvipLevelinfo4Proto GetById(int vipLevelIdTmp) {
			// The dictionary path needs both a cached array and a non-empty dictionary. A miss
			// here does not return null; it falls through to the scan below.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TvipLevelinfo4Proto t = null;
				if (localDic.TryGetValue(vipLevelIdTmp, out t)) {
					return t;
				}
			}
			// This scan falls back to the -1000 default row. For example, asking for id 12 when
			// only ids 0 to 10 and -1000 exist returns the -1000 row.
			return getTvipLevelinfo4ProtobyId(loadTvipLevelinfo4ProtoArrayFromCsvFile(), vipLevelIdTmp);
		}

		public static TvipLevelinfo4Proto GetBy(Func<TvipLevelinfo4Proto, bool> compareFunc) {
			// Unlike GetById, the predicate lookups have no default-row fallback. They return the
			// first match in list order, or null.
			return getTvipLevelinfo4Proto(loadTvipLevelinfo4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int vipLevelIdTmp) {
			// Because of the -1000 fallback, this returns true for any id whenever a default row
			// exists.
			return ExistsTvipLevelinfo4ProtoById(loadTvipLevelinfo4ProtoArrayFromCsvFile(), vipLevelIdTmp);
		}

		public static bool ExistsBy(Func<TvipLevelinfo4Proto, bool> compareFunc) {
			return getTvipLevelinfo4Proto(loadTvipLevelinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// 从csv文件里读取出 TvipLevelinfo4ProtoArray 对象
		/// </summary>
		/// <returns></returns>
		public static TvipLevelinfo4ProtoArray loadTvipLevelinfo4ProtoArrayFromCsvFile() {
			if (localArray != null) {
				// Once an array is cached, it is returned as is and no CSV load takes place until
				// the cache is replaced.
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TVip(Vip配置)_Levelinfo(vip等级配置).csv";
			// The result is returned without being stored, so each call repeats the load while the
			// cache is empty.
			return loadTvipLevelinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TvipLevelinfo4ProtoArray loadTvipLevelinfo4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TVip(Vip配置)_Levelinfo(vip等级配置).csv";
			// Storing the result here makes every later query reuse this array instead of loading
			// it again.
			localArray = loadTvipLevelinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TvipLevelinfo4ProtoArray loadTvipLevelinfo4ProtoArrayFromCsvFile(string csvFilePath) {
			TvipLevelinfo4ProtoArray tectbldpa = new TvipLevelinfo4ProtoArray();

			return tectbldpa;
		}

		/// <summary>
		/// 根据vipLevelIdTmp挑出 TvipLevelinfo4Proto 对象
		/// </summary>
		/// <returns></returns>
		public static TvipLevelinfo4Proto getTvipLevelinfo4ProtobyId(TvipLevelinfo4ProtoArray tcpa, int vipLevelIdTmp) {
			// The first pass matches the exact id. Null list entries are skipped rather than
			// dereferenced.
			TvipLevelinfo4Proto result = getTvipLevelinfo4Proto(tcpa, delegate (TvipLevelinfo4Proto tcp) {
				if (tcp == null) {
					return false;
				}
				if (tcp.vipLevelId == vipLevelIdTmp) {
					return true;
				}
				return false;
			});

			// 如果按 vipLevelIdTmp 找不到，就找默认的记录，默认记录的 id 为 -1000
			if (result == null) {
				result = getTvipLevelinfo4Proto(tcpa, delegate (TvipLevelinfo4Proto tcp) {
					if (tcp == null) {
						return false;
					}
					if (tcp.vipLevelId == -1000) {
						return true;
					}
					return false;
				});
			}

			return result;
		}

		/// <summary>
		/// 根据vipLevelIdTmp判断是否存在 TvipLevelinfo4Proto 对象
		/// </summary>
		/// <returns></returns>
		public static bool ExistsTvipLevelinfo4ProtoById(TvipLevelinfo4ProtoArray tcpa, int vipLevelIdTmp) {
			// Uses the same two-pass search as getTvipLevelinfo4ProtobyId and reduces the result
			// to a bool.
			TvipLevelinfo4Proto result = getTvipLevelinfo4Proto(tcpa, delegate (TvipLevelinfo4Proto tcp) {
				if (tcp == null) {
					return false;
				}
				if (tcp.vipLevelId == vipLevelIdTmp) {
					return true;
				}
				return false;
			});
			
			// 如果按 vipLevelIdTmp 找不到，就找默认的记录，默认记录的 id 为 -1000
			if (result == null) {
				result = getTvipLevelinfo4Proto(tcpa, delegate (TvipLevelinfo4Proto tcp) {
					if (tcp == null) {
						return false;
					}
					if (tcp.vipLevelId == -1000) {
						return true;
					}
					return false;
				});
			}
			
			return result != null;
		}

		/// <summary>
		/// 使用回掉方法挑出 TvipLevelinfo4Proto 对象
		/// </summary>
		/// <returns></returns>
		public static TvipLevelinfo4Proto getTvipLevelinfo4Proto(TvipLevelinfo4ProtoArray tcpa, Func<TvipLevelinfo4Proto, bool> compareFunc) {
			// Any null input yields null rather than an exception, so a caller cannot tell a
			// missing table from a missing match.
			if (tcpa == null || tcpa.tvipLevelinfoItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tvipLevelinfoItems.Count; i++) {
				TvipLevelinfo4Proto tcp = tcpa.tvipLevelinfoItems[i];
				// The predicate receives entries exactly as stored, including null ones, so the
				// delegates passed in must handle null themselves.
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 使用回掉方法挑出 TvipLevelinfo4Proto 对象
		/// </summary>
		/// <returns></returns>
		public static List<TvipLevelinfo4Proto> getTvipLevelinfo4ProtoList(TvipLevelinfo4ProtoArray tcpa, Func<TvipLevelinfo4Proto, bool> compareFunc) {
			// Null inputs return null, while a valid table with no matches returns an empty list.
			if (tcpa == null || tcpa.tvipLevelinfoItems == null || compareFunc == null) {
				return null;
			}

			List<TvipLevelinfo4Proto> result = new List<TvipLevelinfo4Proto>();
			for (int i = 0; i < tcpa.tvipLevelinfoItems.Count; i++) {
				TvipLevelinfo4Proto tcp = tcpa.tvipLevelinfoItems[i];
				if (compareFunc(tcp)) {
					result.Add(tcp);
				}
			}
			return result;
		}

		/// <summary>
		/// 复制一份 TvipLevelinfo4Proto 数据
		/// </summary>
		/// <returns></returns>
		public static TvipLevelinfo4Proto CloneTvipLevelinfo4Proto(TvipLevelinfo4Proto src) {
			if (src == null) {
				return null;
			}

			// Builds a new object and assigns each listed field from src, so reassigning a field
			// on the copy leaves the cached row unchanged.
			TvipLevelinfo4Proto des = new TvipLevelinfo4Proto();
			des.added_time_long = src.added_time_long;
			des.vipLevelId = src.vipLevelId;
			des.vipLevel = src.vipLevel;
			des.payNeed = src.payNeed;
			des.payNeedTotal = src.payNeedTotal;
			des.vipGiftPackId = src.vipGiftPackId;
			des.vipGiftPackPriceType = src.vipGiftPackPriceType;
			des.vipGiftPackOrgPrice = src.vipGiftPackOrgPrice;
			des.vipGiftPackCrtPrice = src.vipGiftPackCrtPrice;
			des.freeGiftPackId = src.freeGiftPackId;
			des.rightDesc = src.rightDesc;
			des.recruitPermission = src.recruitPermission;
			des.commonRecruitNum = src.commonRecruitNum;
			des.bossTrialNum = src.bossTrialNum;
			des.destroyRebel = src.destroyRebel;
			des.destroyRebelCurrencyType = src.destroyRebelCurrencyType;
			des.starCraftBuyNum = src.starCraftBuyNum;
			des.starCraftCurrencyType = src.starCraftCurrencyType;
			des.trainNum = src.trainNum;
			des.energyDiamondsExtraNum = src.energyDiamondsExtraNum;
			des.arenaExtraNum = src.arenaExtraNum;
			des.arenaCurrencyType = src.arenaCurrencyType;
			des.arenaTimesTips = src.arenaTimesTips;
			des.pveResetNum = src.pveResetNum;
			des.pveResetCurrencyType = src.pveResetCurrencyType;
			des.buyGoldExtraNum = src.buyGoldExtraNum;
			des.buyGoldCriticalRate = src.buyGoldCriticalRate;
			des.buyTiliExtraNum = src.buyTiliExtraNum;
			des.addSkillPointUpperLimit = src.addSkillPointUpperLimit;
			des.supplySignNum = src.supplySignNum;
			des.supplySignCurrencyType = src.supplySignCurrencyType;
			des.guardBaseExtraNum = src.guardBaseExtraNum;
			des.guardBaseExtraPrice = src.guardBaseExtraPrice;
			des.starExpeditionNum = src.starExpeditionNum;
			des.starExpeditionPrice = src.starExpeditionPrice;
			des.isCooldown = src.isCooldown;
			des.starFreeNum = src.starFreeNum;
			des.buySkillPoint = src.buySkillPoint;
			des.recruitFreeNum = src.recruitFreeNum;
			des.vipResource = src.vipResource;
			des.vipUrl = src.vipUrl;
			des.vipName = src.vipName;
			des.vipIcon = src.vipIcon;
			des.worldChatExtraNum = src.worldChatExtraNum;
			des.teamSaodang = src.teamSaodang;
			des.morionBuyNumber = src.morionBuyNumber;
			des.challengeNum = src.challengeNum;
			return des;
		}

		/// <summary>
		/// 保存 tcpa 对象数据到本地文件夹（文件后缀：bytes）。
		/// </summary>
		/// <param name="tcpa"></param>
		public static void saveProtobufBytes(TvipLevelinfo4ProtoArray tcpa) {
			// Device builds return without writing. Only other platforms produce the bytes file.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Sets lastUpdateTime to zero on the caller's own object before serializing, so the
			// change is still visible after the call. tcpa and its item list must not be null,
			// because the log line below reads Count.
			tcpa.lastUpdateTime = 0;

			string filepath = Application.streamingAssetsPath + "/ProtoBufBytes/TvipLevelinfo4ProtoArray.bytes";
			
			FileInfo info = new FileInfo(filepath);
			string fp = info.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + info.Name + "|元素个数：" + tcpa.tvipLevelinfoItems.Count + filepath + "|" + fp);
			
			byte[] b = ProtoBufUtil.ProtoBufToBytes<TvipLevelinfo4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(filepath, b);
			
		}

		/// <summary>
		/// 加载 TvipLevelinfo4ProtoArray 的 protobuf bytes文件
		/// </summary>
		/// <param name="loadSuccCallBack"></param>
		public static void loadProtobufBytes(Action<TvipLevelinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TvipLevelinfo4ProtoArray.bytes";
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}
				// The caller receives the result only through loadSuccCallBack or failCallBack;
				// nothing is returned.
				WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				// On other platforms the data comes from the cache or the CSV loader. failCallBack
				// runs only when that load returns null.
				TvipLevelinfo4ProtoArray bp = loadTvipLevelinfo4ProtoArrayFromCsvFile();
				if (bp != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(bp);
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


		// ******************** 上面这些代码很可能会频繁的更改##End ********************
	}
}
