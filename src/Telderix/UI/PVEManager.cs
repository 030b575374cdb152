/*
 * Answers PVE questions for the UI and sends PVE actions to the server. It combines the chapter
 * and level state held by the PVE data center with the static level, chapter and config tables
 * read through the CSV helpers. Requests go out through a PVENet instance, and the methods named
 * Handle take the matching response types. Chapter ids come in three bands: a normal id, the hard
 * id at normal plus 1000, and the MoreHard id at normal plus 2000. Several fields carry state from
 * a request to its response handler: the pre-fight level record, the star reward id and the
 * station level id whose gift was picked up.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.Net;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.modules.login;
using net.telderix.gecaoshoulie.modules.pk;
using Telderix.UI;
/// <summary>
/// PVE服务器协议类
/// </summary>
namespace Telderix.UI
{
	/// <summary>
	/// Singleton whose queries read the data center or the CSV tables fresh on each call. The
	/// exceptions are the cached station limit and the fixed page table of chapter ids.
	/// </summary>
	public class PVEManager : GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>
	{
		/// <summary>
		/// Written just before a regular begin-fight request and never cleared. Until the first
		/// such request it stays null, and IsMapLevelPassiveBeforFight then reports false.
		/// </summary>
		PVEMapLevelStateRecord beforeFightMapLevelStateRecord;

		PVENet net;

		/// <summary>
		/// Chooses which of the three chapter ids CurrentChapterId returns. Any value other than
		/// the three handled ones yields 0.
		/// </summary>
		public FightHardness CurrentHardType;

		PVEChapterInfo lastChapterInfo;

		/// <summary>
		/// Normal-difficulty chapter id. The hard and MoreHard ids are derived from it by adding
		/// 1000 or 2000 and then clamping.
		/// </summary>
		int baseChapterId;

		/// <summary>
		/// Zero means not loaded yet. StationNumberLimit fills it on first read.
		/// </summary>
		int stationNumberLimit;

		/// <summary>
		/// Assigned only through the PVEPKResults setter, so every change also raises
		/// OnRetrievePKResults.
		/// </summary>
		List<PVEPKResult> pvePKResults;
		/// <summary>
		/// Set by HandlePVEPickUpStationGift and read by ShowDialogIfStationTimeOut when the reward
		/// window closes.
		/// </summary>
		int pickUpStationLevelId;

		/// <summary>
		/// The finding state and its target are public fields that this class never assigns. It
		/// only reads them in RealRequiredItemCount and IsOneKeySweepEnable.
		/// </summary>
		public bool isFinding;
		public int targetItemId;
		public int requiredItemCount;

		/// <summary>
		/// Saved by PVEPickStarArard so HandlePVEPickStarArard knows which reward to display. A
		/// second request before the first response overwrites it.
		/// </summary>
		int lastChapterRewardId;

		/// <summary>
		/// Normal chapter ids grouped by page. The third page has seven ids and the others six,
		/// giving 25 ids from 1001 to 1025 in ascending order when flattened.
		/// </summary>
		List<List<int>> chapterIdsForEachPage = new List<List<int>> { new List<int> { 1001, 1002, 1003, 1004, 1005, 1006 },
			new List<int> { 1007, 1008, 1009, 1010, 1011, 1012 },
			new List<int> { 1013, 1014, 1015, 1016, 1017, 1018, 1019 },
			new List<int> { 1020, 1021, 1022, 1023, 1024, 1025 } };

		/// <summary>
		/// The net object must exist before PVEGetStationInfo runs, because that call sends its
		/// request through it.
		/// </summary>
		protected override void Init()
		{
			base.Init();
			net = new PVENet();

			this.PVEGetStationInfo();
		}
		/// <summary>
		/// Returns the live nested list rather than a copy, so any edit by a caller also changes
		/// what GetAllBaseChapterIds returns.
		/// </summary>
		public List<List<int>> GetChapterIdsForEachPage()
		{
			return this.chapterIdsForEachPage;
		}

		/// <summary>
		/// Flattens the pages in page order, so the result is ascending and
		/// GetLatestUnlockChapterId can scan it from the end.
		/// </summary>
		public List<int> GetAllBaseChapterIds()
		{
			List<int> result = new List<int>();
			for (int i = 0; i < this.chapterIdsForEachPage.Count; i++)
			{
				List<int> list = this.chapterIdsForEachPage[i];
				for (int j = 0; j < list.Count; j++)
				{
					result.Add(list[j]);
				}
			}
			return result;
		}


		public bool IsMapLevelPassiveBeforFight()
		{
			if (this.beforeFightMapLevelStateRecord == null)
			{
				return false;
			}
			return this.beforeFightMapLevelStateRecord.hasPassiveYet;
		}

		public Dictionary<int, List<PVEChapterInfo>> GetPVEChaptersMap()
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			return pveDataCenter.GetPVEChaptersMap();
		}


		public Dictionary<int, PVELevelInfo> GetPVELevelsMap()
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			return pveDataCenter.GetPVELevelsMap();
		}



		/// <summary>
		/// Linear search across every difficulty list of the server chapter map. It returns the
		/// first chapter with the id, or null when no list holds it.
		/// </summary>
		public PVEChapterInfo GetChapterMapById(int chapterId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			Dictionary<int, List<PVEChapterInfo>>.ValueCollection values = pveDataCenter.GetPVEChaptersMap().Values;
			foreach (List<PVEChapterInfo> current in values)
			{
				for (int i = 0; i < current.Count; i++)
				{
					if (current[i].chapterId == chapterId)
					{
						return current[i];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// A level counts as passed only when the server map has an entry for it with at least one
		/// star. A missing map, a missing entry or zero stars all give false.
		/// </summary>
		public bool IsPassedPveLevel(int levelId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			Dictionary<int, PVELevelInfo> pVELevelsMap = pveDataCenter.GetPVELevelsMap();
			return pVELevelsMap != null && pVELevelsMap.ContainsKey(levelId) && pVELevelsMap[levelId].pkStar > 0;
		}

		/// <summary>
		/// Ignores star data and judges by the highest opened levels instead. The level is passed
		/// when any listed id is at least levelId and belongs to the same chapterType. For example,
		/// level 105 of type 0 with a list of [110 of type 0] gives true, but with [110 of type 1]
		/// gives false. An unknown levelId gives false.
		/// </summary>
		public bool IsPassedPveLevel(int levelId, List<int> maxOpenedLevels)
		{
			TpveMaplevel4Proto byId = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			if (byId == null)
			{
				return false;
			}


			for (int i = 0; i < maxOpenedLevels.Count; i++)
			{
				int num = maxOpenedLevels[i];
				if (num >= levelId)
				{
					TpveMaplevel4Proto byId2 = TpveMaplevel4ProtoArrayCsvHelper.GetById(num);
					if (byId2 != null && byId2.chapterType == byId.chapterType)
					{
						return true;
					}
				}
			}
			return false;
		}


		public List<int> GetMechaIds4AttackBattleArrayInPVE()
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			return pveDataCenter.GetMechaIds4AttackBattleArrayInPVE();
		}

		/// <summary>
		/// Keeps only slots with a positive mecha id, in their original order, so slots holding 0
		/// or less are dropped.
		/// </summary>
		public List<int> GetMechaIds4AttackBattleArrayInPVEWithoutEmptyMecha()
		{
			List<int> mechaIds4AttackBattleArrayInPVE = this.GetMechaIds4AttackBattleArrayInPVE();
			List<int> list = new List<int>();
			for (int i = 0; i < mechaIds4AttackBattleArrayInPVE.Count; i++)
			{
				if (mechaIds4AttackBattleArrayInPVE[i] > 0)
				{
					list.Add(mechaIds4AttackBattleArrayInPVE[i]);
				}
			}
			return list;
		}

		/// <summary>
		/// Adds fightValue and fightValueBonus for every slot whose id is positive and whose mecha
		/// is active. For example, mechas at 1200+100 and 800+0 plus one empty slot give 2100.
		/// </summary>
		public long GetAttackBattleArrayFightValueInPVE()
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			List<int> mechaIds4AttackBattleArrayInPVE = pveDataCenter.GetMechaIds4AttackBattleArrayInPVE();
			long num = 0L;
			for (int i = 0; i < mechaIds4AttackBattleArrayInPVE.Count; i++)
			{
				int mechaId = mechaIds4AttackBattleArrayInPVE[i];
				MechaInfo activeMecha = HeroGrowManager.Instance.GetActiveMecha(mechaId);
				if (mechaId > 0 && activeMecha != null)
				{
					num = num + activeMecha.fightValue + activeMecha.fightValueBonus;
				}
			}
			return num;
		}

		#region gettersetter
		public PVEChapterInfo LastChapterInfo
		{
			get
			{
				return lastChapterInfo;
			}
			set
			{
				lastChapterInfo = value;
			}
		}

		public int CommonChpaterId
		{
			get
			{
				return baseChapterId;
			}
		}

		/// <summary>
		/// Example: with base 1005 the candidate is 2005. If the last hard chapter the server holds
		/// is 2003, the result is clamped to 2003.
		/// </summary>
		public int HardChpaterId
		{
			get
			{

				return ReviseLatestUnlockChapterId(
					FightHardness.Hard,
					baseChapterId + 1000
				);
			}
		}

		/// <summary>
		/// Same clamping as the hard id but offset by 2000. With base 1005 the candidate 3005 is
		/// capped at the last MoreHard chapter the server holds.
		/// </summary>
		public int PurgatoryChpaterId
		{
			get
			{
				return ReviseLatestUnlockChapterId(
					FightHardness.MoreHard,
					baseChapterId + 2000
				);
			}
		}

		public int CurrentChapterId
		{
			get
			{
				switch (CurrentHardType)
				{
					case FightHardness.Normal:
						return this.CommonChpaterId;
					case FightHardness.Hard:
						return this.HardChpaterId;
					case FightHardness.MoreHard:
						return this.PurgatoryChpaterId;
					default:
						return 0;
				}
			}
		}
		#endregion

		/// <summary>
		/// Stores the value as given, with no check that it is one of the page ids.
		/// </summary>
		public void SetBaseChapterId(int baseChapterId)
		{
			this.baseChapterId = baseChapterId;
		}

		/// <summary>
		/// Inverse of the difficulty offsets. Hard 2005 maps to 1005, MoreHard 3005 maps to 1005,
		/// and an unhandled difficulty gives 0.
		/// </summary>
		public int GetBaseIdFromChapterId(FightHardness hardness, int chapterId)
		{
			switch (hardness)
			{
				case FightHardness.Normal:
					return chapterId;
				case FightHardness.Hard:
					return chapterId - 1000;
				case FightHardness.MoreHard:
					return chapterId - 2000;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Keeps the table's row order. The result is empty when no level row names the chapter.
		/// </summary>
		public List<TpveMaplevel4Proto> GetAllMapLevelConfigs(int chapterId)
		{
			List<TpveMaplevel4Proto> result = TpveMaplevel4ProtoArrayCsvHelper.GetList().FindAll((TpveMaplevel4Proto c) =>
		   {
			   return c.chapterId == chapterId;
		   });
			return result;
		}

		/// <summary>
		/// "Last" means the final row in table order, not the highest level id. The result is null
		/// when the chapter has no level rows.
		/// </summary>
		public TpveMaplevel4Proto GetLastMapLevelConfig(int chapterId)
		{
			List<TpveMaplevel4Proto> allMapLevelConfigs = this.GetAllMapLevelConfigs(chapterId);
			if (allMapLevelConfigs.Count == 0)
			{
				return null;
			}
			return allMapLevelConfigs[allMapLevelConfigs.Count - 1];
		}


		/// <summary>
		/// Key 0 of the chapter map holds the normal chapters, matching the int value of
		/// FightHardness used elsewhere. The key must exist, because the dictionary indexer throws
		/// when it is absent. The method walks backward and returns the last chapter whose function
		/// is open, or null if none is.
		/// </summary>
		public PVEChapterInfo GetLastAvailbleBaseChapterInfo()
		{
			List<PVEChapterInfo> list = GetPVEChaptersMap()[0];
			for (int i = list.Count - 1; i >= 0; i--)
			{
				PVEChapterInfo pVEChapterInfo = list[i];
				if (PVEUtil.IsChapterFunctionOpenned(pVEChapterInfo.chapterId))
				{
					return pVEChapterInfo;
				}
			}
			return null;
		}

		/// <summary>
		/// Same backward scan as the normal version but over key 1, the hard chapter list.
		/// </summary>
		public PVEChapterInfo GetLastHardChapterInfo()
		{
			List<PVEChapterInfo> list = GetPVEChaptersMap()[1];
			for (int i = list.Count - 1; i >= 0; i--)
			{
				PVEChapterInfo pVEChapterInfo = list[i];
				if (PVEUtil.IsChapterFunctionOpenned(pVEChapterInfo.chapterId))
				{
					return pVEChapterInfo;
				}
			}
			return null;
		}

		/// <summary>
		/// Looks only at the normal chapter list under key 0, so hard and MoreHard ids always give
		/// false.
		/// </summary>
		public bool IsContainBaseChapterInfo(int chapterId)
		{
			PVEChapterInfo pVEChapterInfo = GetPVEChaptersMap()[0].Find((PVEChapterInfo p) =>
		   {
			   return p.chapterId == chapterId;
		   });
			return !(pVEChapterInfo == null);
		}

		/// <summary>
		/// Finds the latest opened server chapter for this difficulty and reports whether it lies
		/// beyond chapterId. For example, if the latest opened hard chapter is 2004, chapterId 2002
		/// gives true and 2004 gives false. An empty list, or no opened chapter (latest id 0),
		/// gives false.
		/// </summary>
		public bool HasNextUnlockChapterServerData(FightHardness hardness, int chapterId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			List<PVEChapterInfo> byHardness = pveDataCenter.GetPVEChaptersMap()[(int)hardness];
			if (byHardness != null && byHardness.Count > 0)
			{
				int latestUnlockChapterId = this.GetLatestUnlockChapterIdFromActivatedChapters(hardness);
				PVEChapterInfo pVEChapterInfo = byHardness.Find((PVEChapterInfo c) =>
			   {
				   return c.chapterId == latestUnlockChapterId;
			   });
				if (pVEChapterInfo != null)
				{
					bool flag = pVEChapterInfo.chapterId > chapterId;
					bool flag2 = PVEUtil.IsChapterFunctionOpenned(pVEChapterInfo.chapterId);
					return flag && flag2;
				}
			}
			return false;
		}

		/// <summary>
		/// Converts to the normal id first, then treats the chapter as latest when
		/// GetNextChapterConfig finds no opened successor.
		/// </summary>
		public bool IsLatestChapter(FightHardness hardness, int chapterId)
		{
			int chapterId2 = GetBaseIdFromChapterId(hardness, chapterId);
			TpveChapterlevel4Proto nextChapterConfig = GetNextChapterConfig(chapterId2);
			return nextChapterConfig == null;
		}

		/// <summary>
		/// Takes the first table row, in table order, that has a higher id and the same chapterType
		/// as chapterId's row. It returns that row only if its function is open. An unknown
		/// chapterId gives null.
		/// </summary>
		public TpveChapterlevel4Proto GetNextChapterConfig(int chapterId)
		{
			TpveChapterlevel4Proto standardConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
			if (standardConfig == null)
			{
				return null;
			}
			TpveChapterlevel4Proto tpveChapterlevel4Proto = TpveChapterlevel4ProtoArrayCsvHelper.GetList().Find((TpveChapterlevel4Proto c) =>
		   {
			   return c.chapterId > chapterId && c.chapterType == standardConfig.chapterType;
		   });
			bool flag = PVEUtil.IsChapterFunctionOpenned(tpveChapterlevel4Proto);
			if (tpveChapterlevel4Proto != null && flag)
			{
				return tpveChapterlevel4Proto;
			}
			return null;
		}

		/// <summary>
		/// Matches table rows whose chapterType equals the int value of the difficulty.
		/// </summary>
		public List<TpveChapterlevel4Proto> GetChapterConfigByHardness(FightHardness hardness)
		{
			List<TpveChapterlevel4Proto> list = TpveChapterlevel4ProtoArrayCsvHelper.GetList().FindAll((TpveChapterlevel4Proto c) =>
		   {
			   return c.chapterType == (int)hardness;
		   });
			return list;
		}



		/// <summary>
		/// Chooses the chapter to show after levelId. The result stays on the level's own chapter
		/// unless four things hold: the level is passed, it is the last level row of its chapter,
		/// an opened next chapter exists, and that next chapter has no server data or its first
		/// level is not passed. In that case the result is the next chapter's normal id. Example:
		/// clearing the last level of 1003 while 1004 is open and its first level is unpassed gives
		/// 1004. levelId must exist in the level table, since its row is read without a null check.
		/// </summary>
		public int CheckIfWeCanGoToNextChapter(int levelId)
		{
			TpveMaplevel4Proto byId = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			int num = byId.chapterId;
			if (this.IsPassedPveLevel(byId.levelId))
			{
				TpveMaplevel4Proto lastMapLevelConfig = this.GetLastMapLevelConfig(byId.chapterId);
				if (lastMapLevelConfig.levelId == byId.levelId)
				{
					TpveChapterlevel4Proto nextChapterConfig = this.GetNextChapterConfig(byId.chapterId);
					if (nextChapterConfig != null)
					{
						PVEChapterInfo chapterMapById = this.GetChapterMapById(nextChapterConfig.chapterId);
						if (chapterMapById == null || chapterMapById.levels.Count == 0 || !this.IsPassedPveLevel(chapterMapById.levels[0].levelId))
						{
							List<TpveMaplevel4Proto> allMapLevelConfigs = this.GetAllMapLevelConfigs(nextChapterConfig.chapterId);
							if (allMapLevelConfigs.Count > 0)
							{
								TpveMaplevel4Proto firstMapLevelConfig = allMapLevelConfigs[0];
								num = this.GetBaseIdFromChapterId((FightHardness)firstMapLevelConfig.chapterType, firstMapLevelConfig.chapterId);
							}
						}
					}
				}
			}
			return num;
		}

		/// <summary>
		/// A stored LastChapterInfo takes priority over the level-based calculation.
		/// </summary>
		public int CheckIfIsTheLastChapter(int levelId)
		{
			if (LastChapterInfo != null)
			{
				return LastChapterInfo.chapterId;
			}
			return CheckIfWeCanGoToNextChapter(levelId);
		}

		/// <summary>
		/// Scans the 25 page ids from the end and returns the highest one whose function is open,
		/// or 0 if none is.
		/// </summary>
		public int GetLatestUnlockChapterId()
		{
			List<int> allBaseChapterIds = this.GetAllBaseChapterIds();
			for (int i = allBaseChapterIds.Count - 1; i >= 0; i--)
			{
				if (PVEUtil.IsChapterFunctionOpenned(allBaseChapterIds[i]))
				{
					return allBaseChapterIds[i];
				}
			}
			return 0;
		}

		/// <summary>
		/// Same backward scan but over the server chapter list for the given difficulty. It returns
		/// 0 when none is open.
		/// </summary>
		public int GetLatestUnlockChapterIdFromActivatedChapters(FightHardness hardness)
		{
			List<PVEChapterInfo> list = this.GetPVEChaptersMap()[(int)hardness];
			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (PVEUtil.IsChapterFunctionOpenned(list[i].chapterId))
				{
					return list[i].chapterId;
				}
			}
			return 0;
		}

		/// <summary>
		/// When the server holds no chapters for this difficulty, the result is the first table
		/// chapter of that type, or 0 if the table has none. Otherwise chapterId is clamped to the
		/// id of the last server chapter. For example, with last 2003, a request for 2005 gives
		/// 2003 and a request for 2002 stays 2002.
		/// </summary>
		private int ReviseLatestUnlockChapterId(FightHardness hardness, int chapterId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			List<PVEChapterInfo> list = pveDataCenter.GetPVEChaptersMap()[(int)hardness];
			if (list.Count == 0)
			{
				List<TpveChapterlevel4Proto> arrayList = TpveChapterlevel4ProtoArrayCsvHelper.GetList();
				for (int i = 0; i < arrayList.Count; i++)
				{
					if (arrayList[i].chapterType == (int)hardness)
					{
						return arrayList[i].chapterId;
					}
				}
			}
			else
			{
				if (list[list.Count - 1].chapterId < chapterId)
				{
					return list[list.Count - 1].chapterId;
				}
				return chapterId;
			}
			return 0;
		}


		public TpveMaplevel4Proto GetMapLevelConfig(int levelId)
		{
			return TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
		}



		/// <summary>
		/// Looks up today's record for the level and returns 0 when none exists yet.
		/// </summary>
		public int GetPkCountAtToday(int levelId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			PVELevelDayInfo pVELevelDayInfo = pveDataCenter.GetPveUserDayInfo().levelDayInfo.Find((PVELevelDayInfo l) =>
		   {
			   return l.levelId == levelId;
		   });
			if (pVELevelDayInfo != null)
			{
				return pVELevelDayInfo.pkCountAtToday;
			}
			return 0;
		}

		/// <summary>
		/// Limit minus today's count, floored at 0. For example, limit 5 with 7 used gives 0. A
		/// limit of 0, which IsUnlimitedCount treats as unlimited, also gives 0 here.
		/// </summary>
		public int GetRestPkCountAtToday(int levelId)
		{
			return Mathf.Max(TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId).maxPkCountLimit - this.GetPkCountAtToday(levelId), 0);
		}

		public int GetPkCountLimit(int levelId)
		{
			return TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId).maxPkCountLimit;
		}

		public bool IsUnlimitedCount(int levelId)
		{
			return TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId).maxPkCountLimit == 0;
		}

		/// <summary>
		/// An unknown level falls back to type 1.
		/// </summary>
		public int GetPkType(int levelId)
		{
			TpveMaplevel4Proto byId = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			if (byId != null)
			{
				return byId.pkType;
			}
			return 1;
		}


		/// <summary>
		/// Goes from the level row to its chapter, then to that chapter's server level list. It
		/// returns null if the row, the chapter or the level entry is missing.
		/// </summary>
		public PVELevelInfo GetPveLevelInfo(int levelId)
		{
			TpveMaplevel4Proto byId = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			if (byId != null)
			{
				PVEChapterInfo chapterMapById = this.GetChapterMapById(byId.chapterId);
				if (chapterMapById != null)
				{
					for (int i = 0; i < chapterMapById.levels.Count; i++)
					{
						if (chapterMapById.levels[i].levelId == levelId)
						{
							return chapterMapById.levels[i];
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Chapters without server data report no reward.
		/// </summary>
		public bool CheckChapterIfContainReward(int chapterId)
		{
			PVEChapterInfo chapterMapById = this.GetChapterMapById(chapterId);
			bool result = false;
			if (chapterMapById != null)
			{
				TpveChapterlevel4Proto standardConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
				result = this.CheckChapterIfContainReward(chapterMapById, standardConfig);
			}
			return result;
		}

		/// <summary>
		/// The chapter has an unclaimed reward when, for some tier 1 to 3, that tier is not in
		/// starAwardSeqs and starCount has reached its threshold. For example, thresholds 6, 12 and
		/// 18 with 13 stars and tier 1 already claimed: tier 2 needs 12, so the result is true.
		/// </summary>
		private bool CheckChapterIfContainReward(PVEChapterInfo chapterInfo, TpveChapterlevel4Proto chapterConfig)
		{
			if (chapterInfo != null)
			{
				int[] array = new int[]
				{
					chapterConfig.starNum1,
					chapterConfig.starNum2,
					chapterConfig.starNum3
				};
				int num = 3;
				for (int i = 0; i < num; i++)
				{
					int num2 = i + 1;
					if (!chapterInfo.starAwardSeqs.Contains(num2))
					{
						bool flag = chapterInfo.starCount >= array[i];
						if (flag)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Stops at the first chapter with a claimable reward. Table chapters that have no server
		/// data are skipped.
		/// </summary>
		public bool CheckAllChaptersIfContainReward()
		{
			bool flag = false;
			List<TpveChapterlevel4Proto> arrayList = TpveChapterlevel4ProtoArrayCsvHelper.GetList();
			for (int i = 0; i < arrayList.Count; i++)
			{
				TpveChapterlevel4Proto tpveChapterlevel4Proto = arrayList[i];
				PVEChapterInfo chapterMapById = this.GetChapterMapById(tpveChapterlevel4Proto.chapterId);
				if (chapterMapById != null)
				{
					flag = this.CheckChapterIfContainReward(chapterMapById, tpveChapterlevel4Proto);
					if (flag)
					{
						break;
					}
				}
			}
			return flag;
		}

		public PveStationedLevelInfoArray GetPveStationedLevelInfoArray()
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			return pveDataCenter.GetPveStationedLevelInfoArray();
		}


		/// <summary>
		/// Counts station rows whose garrison checkpoint level has been passed.
		/// </summary>
		public int GetCanStationLevelCount()
		{
			int num = 0;
			List<TpveStation4Proto> arrayList = TpveStation4ProtoArrayCsvHelper.GetList();
			for (int i = 0; i < arrayList.Count; i++)
			{
				if (IsPassedPveLevel(arrayList[i].garrisonCheckpointId))
				{
					num++;
				}
			}
			return num;
		}



		/// <summary>
		/// Null when there is no stationed info. Otherwise it returns the first stationed level
		/// with the id, or null.
		/// </summary>
		public PveStationedLevelInfo GetStationById(int levelId)
		{
			if (GetPveStationedLevelInfoArray() == null)
			{
				return null;
			}
			return GetPveStationedLevelInfoArray().stationedLevels.Find((PveStationedLevelInfo s) =>
		   {
			   return s.levelId == levelId;
		   });
		}

		/// <summary>
		/// Mecha ids in stationed order. The list is empty when there is no stationed info.
		/// </summary>
		public List<int> GetStationedMechaIds()
		{
			List<int> list = new List<int>();
			if (GetPveStationedLevelInfoArray() != null)
			{
				for (int i = 0; i < GetPveStationedLevelInfoArray().stationedMechas.Count; i++)
				{
					list.Add(GetPveStationedLevelInfoArray().stationedMechas[i].mechaId);
				}
			}
			return list;
		}
		/// <summary>
		/// Read once from the "pve_station_max_count" config row and parsed to an integer. If the
		/// value parses to 0, the lookup repeats on every read, because 0 also marks "not loaded".
		/// </summary>
		public int StationNumberLimit
		{
			get
			{
				if (stationNumberLimit == 0)
				{
					TcommCommconf4Proto tcommCommconf4Proto = TcommCommconf4ProtoArrayCsvHelper.GetList().Find((TcommCommconf4Proto c) =>
				   {
					   return c.keyName == "pve_station_max_count";
				   });
					stationNumberLimit = StringUtil.ToInteger(tcommCommconf4Proto.valueStr);
				}
				return stationNumberLimit;
			}
		}

		/// <summary>
		/// Rank 0 and rank 1 map to their localized texts. Every other rank gives an empty string.
		/// </summary>
		public string GetChapterDifficultType(int rank)
		{
			switch (rank)
			{
				case 0:
					return Localization.GetTextByKey("pve_common");
				case 1:
					return Localization.GetTextByKey("pve_elite");
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Uses a separate pair of text keys from GetChapterDifficultType, for chapter type 0 and
		/// type 1 only.
		/// </summary>
		public string GetChapterDifficultTypeWithoutSpace(int chapterType)
		{
			switch (chapterType)
			{
				case 0:
					return Localization.GetTextByKey("pve_pu_tong");
				case 1:
					return Localization.GetTextByKey("pve_jing_ying");
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// The private setter stores the list before sending OnRetrievePKResults, so listeners that
		/// read the getter during the event see the new results.
		/// </summary>
		public List<PVEPKResult> PVEPKResults
		{
			get
			{
				return this.pvePKResults;
			}
			private set
			{
				this.pvePKResults = value;
				CaltariaUnityEventManager.Send(PVEEvents.OnRetrievePKResults);
			}
		}

		/// <summary>
		/// Looks up the station just picked up. When server time has passed its finish time, a
		/// dialog offers to continue or cancel. Both buttons close the dialog before sending their
		/// request for the same level.
		/// </summary>
		void ShowDialogIfStationTimeOut()
		{
			PveStationedLevelInfo stationById = GetStationById(this.pickUpStationLevelId);
			if (TimeUtil.serverTime > stationById.stationFinishTime)
			{
				ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data
				{
					text = Localization.GetTextByKey("zhu_zha_shi_jian_yi_jie_shu"),
					confirmStr = Localization.GetTextByKey("ji_xu_zhu_zha"),
					cancelStr = Localization.GetTextByKey("qian_fan_bu_dui"),
				});
				dialog.confirmAction = (btn) =>
				{
					dialog.Close();
					this.PVEContinueStation(pickUpStationLevelId);
				};
				dialog.cancelAction = (btn) =>
				{
					dialog.Close();
					this.PVECancelStation(pickUpStationLevelId);
				};
			}
		}

		/// <summary>
		/// Can be negative once the backpack holds more than requiredItemCount of the target item.
		/// </summary>
		public int RealRequiredItemCount
		{
			get
			{
				BackPackItemInfo prop = PackageManager.Instance.GetProp(targetItemId);
				return requiredItemCount - prop.itemCount;
			}
		}

		/// <summary>
		/// Expands the level's dropShow into reward entries and checks whether any of them is the
		/// given item.
		/// </summary>
		public bool HasExpectedItem(int levelId, int itemId)
		{
			TpveMaplevel4Proto standardConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			List<RewardEntity> rewardInfos = PackageManager.Instance.GetRewardInfos(standardConfig.dropShow);
			for (int i = 0; i < rewardInfos.Count; i++)
			{
				if (rewardInfos[i].itemId == itemId)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// All three conditions are needed: finding is on, a positive required count is set, and
		/// the backpack still lacks some of the item.
		/// </summary>
		public bool IsOneKeySweepEnable()
		{
			return this.isFinding && this.requiredItemCount > 0 && this.RealRequiredItemCount > 0;
		}

		/// <summary>
		/// A level is sweepable only when it is passed with the full three stars. For example,
		/// pkStar 2 gives false.
		/// </summary>
		public bool CanSweep(int levelId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			TpveMaplevel4Proto standardConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			if (!this.IsPassedPveLevel(standardConfig.levelId))
			{
				return false;
			}
			if (pveDataCenter.GetPVELevelsMap()[standardConfig.levelId].pkStar < 3)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same three-star rule as CanSweep, but it shows a tip on failure. No entry or zero stars
		/// gets one tip; one or two stars gets another.
		/// </summary>
		public bool CheckSweepCommonCondition(TpveMaplevel4Proto levelProto)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			Dictionary<int, PVELevelInfo> pVELevelsMap = pveDataCenter.GetPVELevelsMap();
			if (pVELevelsMap == null || !pVELevelsMap.ContainsKey(levelProto.levelId) || pVELevelsMap[levelProto.levelId].pkStar < 1)
			{
				Toast.ShowTip(Localization.GetTextByKey("PVEManager.cs.toastTip"));
				return false;
			}
			if (pVELevelsMap[levelProto.levelId].pkStar < 3)
			{
				Toast.ShowTip(Localization.GetTextByKey("PVEManager.cs.toastTip1"));
				return false;
			}
			return true;
		}

		/// <summary>
		/// With no daily record only the item check applies. Otherwise a positive limit that has
		/// been reached fails first, with a tip; a limit of 0 never fails. For example, limit 5
		/// with 5 used fails.
		/// </summary>
		public bool CheckCommonSweepTimes(TpveMaplevel4Proto levelProto)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			PVELevelDayInfo pVELevelDayInfo = pveDataCenter.GetPveUserDayInfo().levelDayInfo.Find((PVELevelDayInfo l) =>
		   {
			   return l.levelId == levelProto.levelId;
		   });
			if (pVELevelDayInfo == null)
			{
				bool flag = this.CheckEnergyCubeCount();
				if (!flag)
				{
					return false;
				}
				return true;
			}
			else
			{
				if (levelProto.maxPkCountLimit > 0 && levelProto.maxPkCountLimit <= pVELevelDayInfo.pkCountAtToday)
				{
					Toast.ShowTip(Localization.GetTextByKey("pve_alertExhaustionOfChallengeCount"));
					return false;
				}
				bool flag2 = this.CheckEnergyCubeCount();
				if (!flag2)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Adds the counts of the three listed props. Only a total of zero fails, and that shows
		/// the insufficiency tip.
		/// </summary>
		bool CheckEnergyCubeCount()
		{
			BackPackItemInfo prop = PackageManager.Instance.GetProp(104004);
			BackPackItemInfo prop2 = PackageManager.Instance.GetProp(104005);
			BackPackItemInfo prop3 = PackageManager.Instance.GetProp(104006);
			int num = prop.itemCount + prop2.itemCount + prop3.itemCount;
			if (num == 0)
			{
				Toast.ShowTip(Localization.GetTextByKey("PVECommonSweepMainWindow.cs.energyNotEnoughTipText"));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Passes with no daily record or while under the limit. Once the limit is reached, it
		/// fails only if the reset count has reached the VIP allowance and the VIP level is already
		/// the maximum. Every other case returns true.
		/// </summary>
		public bool CheckHardSweepTimes(TpveMaplevel4Proto levelProto)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			PVELevelDayInfo pVELevelDayInfo = pveDataCenter.GetPveUserDayInfo().levelDayInfo.Find((PVELevelDayInfo l) =>
		   {
			   return l.levelId == levelProto.levelId;
		   });
			if (pVELevelDayInfo == null)
			{
				return true;
			}
			if (levelProto.maxPkCountLimit > pVELevelDayInfo.pkCountAtToday)
			{
				return true;
			}
			TvipLevelinfo4Proto vipConfig = VipManager.Instance.GetMyVipConfig();
			if (pVELevelDayInfo.resetTimes >= vipConfig.pveResetNum && VipManager.Instance.IsMaxVipLevel())
			{
				Toast.ShowTip(Localization.GetTextByKey("pve_alertExhaustionOfChallengeCount"));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the paramMopUp value of the item's parameter row.
		/// </summary>
		public int GetEnergyCubeMultiples(int itemId)
		{
			TbackpackItemparam4Proto itemconfig = TbackpackItemparam4ProtoArrayCsvHelper.GetById(itemId);
			return itemconfig.paramMopUp;
		}

		public long GetMaxExp(int playerLevel)
		{
			return TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(playerLevel).commanderMaxExp;
		}

		/// <summary>
		/// Takes the player level cap to be the number of rows in the commander level table.
		/// </summary>
		public int GetPlayerMaxLevel()
		{
			return TcommanderCommanderlevel4ProtoArrayCsvHelper.GetList().Count;
		}

		/// <summary>
		/// The dialog window opens only for a level not yet passed that has dialog entries, and it
		/// calls onComplete when finished. In all other cases onComplete runs at once.
		/// </summary>
		public void EnterDialog(int levelId, Action onComplete)
		{
			if (!IsPassedPveLevel(levelId) && this.GetDialogEntities(levelId).Count > 0)
			{
				CaltariaWinManager.Show<PVEDialogWindow>(new PVEDialogWindow.Data
				{
					levelId = levelId,
					onFinished = onComplete
				});
			}
			else
			{
				onComplete();
			}
		}

		/// <summary>
		/// Under the same condition as EnterDialog, it obtains the dialog window instance without
		/// showing it.
		/// </summary>
		public void PrepareDialog(int levelId)
		{
			if (!IsPassedPveLevel(levelId) && this.GetDialogEntities(levelId).Count > 0)
			{
				CaltariaWinManager.GetWindow<PVEDialogWindow>();
			}
		}

		/// <summary>
		/// dialogueContent is read as pairs of integers: an id, then a plot row id. A trailing odd
		/// element is ignored. For example, "3,501,0,502" yields two entries. When the first number
		/// is positive, the label is formatted with the player's nickname as argument {0}. Any
		/// exception empties the list, so EnterDialog treats the level as having no dialog.
		/// </summary>
		public List<PVEDialogEntity> GetDialogEntities(int levelId)
		{
			List<PVEDialogEntity> result = new List<PVEDialogEntity>();
			try
			{
				TpveMaplevel4Proto levelConfig = this.GetMapLevelConfig(levelId);
				if (levelConfig == null)
				{
					Debug.LogError("获取pve对话信息列表出错levelConfig == null|levelId=" + levelId);
					return result;
				}
				int[] array = StringUtil.ToInt32Array(levelConfig.dialogueContent);
				for (int i = 0; i < array.Length && i + 1 < array.Length; i += 2)
				{
					int num = array[i];
					TlocalePlot4Proto tlocalePlot4Proto = TlocalePlot4ProtoArrayCsvHelper.GetById(array[i + 1]);
					string text = string.Empty;
					if (tlocalePlot4Proto != null)
					{
						text = tlocalePlot4Proto.label;
					}
					if (num > 0)
					{
						text = string.Format(text, UserInfoManager.Instance.GetNickName());
					}
					result.Add(new PVEDialogEntity
					{
						id = array[i],
						content = text
					});
				}
			}
			catch (Exception ex)
			{
				Debug.LogError(string.Concat(new object[]
				{
					"GetDialogEntities|出错|levelId=",
					levelId,
					"|ex",
					ex
				}));
				Debug.LogException(ex);
				result.Clear();
			}
			return result;
		}

		public TbasetaskNpc4Proto GetNpcConfig(int npcId)
		{
			return TbasetaskNpc4ProtoArrayCsvHelper.GetById(npcId);
		}
		/// <summary>
		/// Falls back to 2 when the config value does not parse as a float.
		/// </summary>
		public float GetDialogAutoPlayTime()
		{
			TcommCommconf4Proto tcommCommconf4Proto = TcommCommconf4ProtoArrayCsvHelper.GetBy((TcommCommconf4Proto t) =>
		   {
			   return t.keyName == "dialogue_automatic_play_time";
		   });
			float result;
			if (float.TryParse(tcommCommconf4Proto.valueStr, out result))
			{
				return result;
			}
			return 2f;
		}
		public void PVEGetMapLevelList(List<int> chapterIds, int chapterType)
		{
			this.net.RequestPVEGetMapLevelList(chapterIds, chapterType);
		}

		public void HandlePVEGetMapLevelList(PVEGetMapLevelListProtoBufResponse resp)
		{
		}

		/// <summary>
		/// 当日pve通关积分是否达到上限
		/// </summary>
		/// <returns><c>true</c>, if exceed daily challenge count was ised, <c>false</c> otherwise.</returns>
		public bool IsExceedDailyChallengeCount()
		{
			// The limit comes from config with a default of 0. The check is strictly greater-than,
			// so reaching the limit exactly does not count as exceeding it.
			int @int = CommonConfManager.getInt("pve_reward_max_count", 0);
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			return pveDataCenter.GetPveUserDayInfo().pveRewardTimes > @int;
		}

		/// <summary>
		/// Returns true when the fight or sweep may go ahead. With no daily record the answer is
		/// always yes. Chapter type 1 has a reset path: under the limit it passes; when resets are
		/// used up it shows a tip at max VIP, or otherwise a dialog leading to the next VIP level.
		/// If resets remain, it offers a paid reset. Both cases return false. Other types only
		/// check a positive limit.
		/// </summary>
		public bool EvaluateChanllengeCountOfEliteLevel(int levelId)
		{
			PVEDataCenter pveDataCenter = DataCenterManager.Instance.GetPVEDataCenter();
			TpveMaplevel4Proto byId = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
			PVELevelDayInfo pVELevelDayInfo = pveDataCenter.GetPveUserDayInfo().levelDayInfo.Find((PVELevelDayInfo l) =>
		   {
			   return l.levelId == levelId;
		   });
			if (pVELevelDayInfo == null)
			{
				return true;
			}
			if (byId.chapterType == 1)
			{
				if (byId.maxPkCountLimit > pVELevelDayInfo.pkCountAtToday)
				{
					return true;
				}
				TvipLevelinfo4Proto vipConfig = VipManager.Instance.GetMyVipConfig();
				if (pVELevelDayInfo.resetTimes >= vipConfig.pveResetNum)
				{
					if (VipManager.Instance.IsMaxVipLevel())
					{
						Toast.ShowTip(Localization.GetTextByKey("pve_alertExhaustionOfChallengeCount"));
					}
					else
					{
						ConfirmDialog.Data data = new ConfirmDialog.Data
						{
							fontSize = 20
						};
						// The next VIP level is capped at the maximum VIP level before the upgrade
						// window is opened with it.
						int nextVip = VipManager.Instance.GetNextVipConfig().vipLevel;
						if (VipManager.Instance.GetMaxVipLevel() < nextVip)
						{
							nextVip = VipManager.Instance.GetMaxVipLevel();
						}
						data.confirmStr = Localization.GetTextByKey("pve_upgradeVIPLevel");
						data.text = Localization.GetTextByKey("pve_alertLackOfLevelResetCount");
						ConfirmDialog window = CaltariaWinManager.GetWindow<ConfirmDialog>();
						window.text.alignment = TextAnchor.MiddleCenter;
						window.confirmAction = delegate (UnityEngine.UI.Button btn)
						{
							window.Close();
							CaltariaWinManager.Show<VipRightWindow>(nextVip);
						};
						window.Open();
						window.SetContent(data);
					}
					return false;
				}
				ConfirmDialog.Data data2 = new ConfirmDialog.Data
				{
					fontSize = 20
				};
				// Reset costs form rows of [currency type, amount], and the row is chosen by
				// resetTimes. For example, resetTimes 1 reads the second row. The table needs more
				// rows than the allowed number of resets.
				int[][] source = vipConfig.pveResetCurrencyType.ToInt32Array2d();
				CurrencyType currencyType = (CurrencyType)source[pVELevelDayInfo.resetTimes][0];
				int num2 = source[pVELevelDayInfo.resetTimes][1];
				// The amount is wrapped in a rich-text color tag whose color depends on the
				// currency and amount.
				Color color = TextColorUtil.SetExpendCurrencyColor(currencyType, num2);
				string str = ColorUtility.ToHtmlStringRGBA(color);
				string str2 = string.Format("<color=#{0}>{1}</color>", str, num2);
				// Diamond shows the diamond header, and every other currency shows the gold
				// header.
				string d = (currencyType == CurrencyType.Diamond) ? UIMappings.GetCurrencyHead(CurrencyType.Diamond) : UIMappings.GetCurrencyHead(CurrencyType.Gold);
				string textFormatEx = Localization.GetTextFormatEx("pve_lablelOfSpendDiamondToReset", new object[]
				{
					d,
					str2
					});
				data2.confirmStr = Localization.GetTextByKey("common_anniu_queding");
				data2.text = textFormatEx;
				ConfirmDialog window2 = CaltariaWinManager.GetWindow<ConfirmDialog>();
				window2.text.alignment = TextAnchor.MiddleCenter;
				// Confirming sends the reset request. The false return means the caller must start
				// the fight again after the reset.
				window2.confirmAction = delegate (UnityEngine.UI.Button btn)
				{
					this.PVEResetPveTimes(levelId);
					window2.Close();
				};
				window2.Open();
				window2.SetContent(data2);
				return false;
			}
			else
			{
				if (byId.maxPkCountLimit > 0 && byId.maxPkCountLimit <= pVELevelDayInfo.pkCountAtToday)
				{
					Toast.ShowTip(Localization.GetTextByKey("pve_alertExhaustionOfChallengeCount"));
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// 普通关卡进入战斗并且可以使用指定能源晶体
		/// </summary>
		/// <param name="level_id">等级标识.</param>
		public void PVEBeginPkForMaplevel(int level_id, List<int> mechaIds, int consumedPackId)
		{
			// When the count check fails, no pre-fight record is written and no request is sent.
			// The check itself may already have shown a tip or dialog.
			if (!this.EvaluateChanllengeCountOfEliteLevel(level_id))
			{
				return;
			}
			// The record captures the passed state before the request goes out, so it still
			// reflects the state before this fight once the result arrives.
			this.beforeFightMapLevelStateRecord = new PVEMapLevelStateRecord();
			this.beforeFightMapLevelStateRecord.mapLevelId = level_id;
			this.beforeFightMapLevelStateRecord.hasPassiveYet = this.IsPassedPveLevel(level_id);


			// Only the item id is filled in for the chosen item sent with the request.
			BackPackItemInfo selectedEnergyCube = new BackPackItemInfo
			{
				itemId = consumedPackId
			};
			//检测装备，然后请求服务器，成功回调
			CommonFightUtil.CheckBeforeEnterFight(delegate ()
			{
				// The request is sent only from inside the callback passed to
				// CheckBeforeEnterFight.
				this.net.RequestPVEBeginPkForMaplevel(level_id, mechaIds, selectedEnergyCube);
			});
		}

		/// <summary>
		/// 普通关卡进入战斗
		/// </summary>
		/// <param name="level_id">等级标识.</param>
		public void PVEBeginPkForMaplevel(int level_id, List<int> mechaIds)
		{
			if (!this.EvaluateChanllengeCountOfEliteLevel(level_id))
			{
				return;
			}
			this.beforeFightMapLevelStateRecord = new PVEMapLevelStateRecord();
			this.beforeFightMapLevelStateRecord.mapLevelId = level_id;
			// Same record as the overload that takes an item. This one later sends null in its
			// place.
			this.beforeFightMapLevelStateRecord.hasPassiveYet = this.IsPassedPveLevel(level_id);
			//检测装备，然后请求服务器，成功回调
			CommonFightUtil.CheckBeforeEnterFight(delegate ()
			{
				this.net.RequestPVEBeginPkForMaplevel(level_id, mechaIds, null);
			});
		}

		/// <summary>
		/// 新手关卡进入战斗
		/// </summary>
		/// <param name="level_id">等级标识.</param>
		public void BeginnerBeginPkForMaplevel(int level_id, List<int> mechaIds)
		{

			//检测装备，然后请求服务器，成功回调
			CommonFightUtil.CheckBeforeEnterFight(delegate ()
			{
				// Unlike the regular entry, this path does no count check and writes no pre-fight
				// record.
				this.net.RequestBeginnerBeginPkForMaplevel(level_id, mechaIds, null);
			});
		}


		public void HandlePVEBeginPkForMaplevel(PVEBeginPkForMaplevelProtoBufResponse resp)
		{
			PveFightClass pveFightClass = new PveFightClass();
			// Both begin handlers build the scene parameter from the response through a new
			// PveFightClass and then enter the PK scene.
			PKPKMainLogicSceneShowParam param = pveFightClass.OnAwake(resp);
			GecaoshoulieGameManager.Instance.EnterPKScene(param);
		}

		public void HandleBeginnerBeginPkForMaplevel(PVEBeginPkForMaplevelProtoBufResponse resp)
		{
			PveFightClass pveFightClass = new PveFightClass();
			PKPKMainLogicSceneShowParam param = pveFightClass.OnAwake(resp);
			GecaoshoulieGameManager.Instance.EnterPKScene(param);
		}

		/// <summary>
		/// 获取章节数据
		/// </summary>
		/// <param name="chapterType">章节类型标识</param>
		public void PVEGetPVEChapterList(int chapterType, List<int> chapterIds)
		{
			this.net.RequestPVEGetPVEChapterList(chapterType, chapterIds);
		}

		public void HandlePVEGetPVEChapterList(PVEGetPVEChapterListProtoBufResponse resp)
		{
		}

		/// <summary>
		/// 获取星级奖励
		/// </summary>
		public void PVEPickStarArard(int starAwardSeq, int chapterId, int rewardId)
		{
			// The reward id is stored before the request so the response handler can open the
			// matching reward window.
			lastChapterRewardId = rewardId;
			this.net.RequestPVEPickStarArard(starAwardSeq, chapterId);
		}

		/// <summary>
		/// Pves the pick star arard.
		/// 领取了章节星级奖励
		/// </summary>
		/// <param name="resp">Resp.</param>
		public void HandlePVEPickStarArard(PVEPickStarArardProtoBufResponse resp)
		{
			CommonWindowUtil.OpenRewardWindow(lastChapterRewardId);
			PVEMapWindow value = CaltariaWinManager.GetWindow<PVEMapWindow>();
			// The map window is refreshed only if it is currently open.
			if (value.IsOpened())
			{
				value.RefreshContent();
			}
		}

		/// <summary>
		/// PVE战斗结束上报winner
		/// </summary>
		/// <param name="report">Report.</param>
		public void PVEreportResultPK(PVEReport report)
		{
			this.net.RequestPVEreportResultPK(report);
		}

		public void HandlePVEreportResultPK(PVEreportResultPKProtoBufResponse resp)
		{
			// PVE info is refreshed before the outcome is shown. A pkRs of 1 opens the result
			// window. For any other value a window appears only while a PK scene manager exists:
			// the beginner fail window for a beginner fight, otherwise the lose window.
			LoginLoginLogicScene.getPveInfo();
			if (resp.pkResult.pkRs == 1)
			{
				CaltariaWinManager.Show<PVEFightResultWindow>(resp);
			}
			else if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				// Relies on the current fight class being a PveFightClass, because the as-cast
				// result is used without a null check.
				PveFightClass pveFightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
				if (pveFightClass.IsBeginnerFight())
				{
					CaltariaWinManager.Show<StarCraftFailWindow>(string.Empty);
				}
				else
				{
					CaltariaWinManager.Show<YouLoseWindow>(null);
				}
			}
		}

		public void HandlePVEreportResultPKTimeout()
		{
			CaltariaWinManager.Show<PkTimeOutDialog>(null);
		}

		public void PVEMopUp(int levelId, List<IntIntMapEntry> selectedEnergyCube)
		{
			// Sends a mop-up count of 0 together with the chosen items, and performs no count
			// check.
			this.net.RequestPVEMopUp(0, levelId, selectedEnergyCube);
		}

		/// <summary>
		/// 普通关卡，扫荡
		/// </summary>
		/// <param name="mopUpCount">Mop up count.</param>
		/// <param name="levelId">Level identifier.</param>
		public void PVEMopUp(int mopUpCount, int levelId)
		{
			// The count check runs first and can stop the request. An empty item list is sent.
			if (false == this.EvaluateChanllengeCountOfEliteLevel(levelId))
			{
				return;
			}
			this.net.RequestPVEMopUp(mopUpCount, levelId, new List<IntIntMapEntry>(0));
		}

		public void HandlePVEMopUp(PVEMopUpProtoBufResponse resp)
		{
			// Going through the property raises OnRetrievePKResults for the new results.
			this.PVEPKResults = resp.pkResults;
		}


		/// <summary>
		/// 驻防关卡，设置驻防武将
		/// </summary>
		public void PVESetStation(int levelId, int stateSeconds, List<int> mechaIds)
		{
			this.net.RequestPVESetStation(levelId, stateSeconds, mechaIds);
		}

		public void HandlePVESetStation(PVESetStationProtoBufResponse resp)
		{
			// On success the mecha show window closes before the tip appears.
			MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
			window.Close();
			Toast.ShowTip(Localization.GetTextByKey("PVEManager.cs.toastTip2"));
		}


		public void PVEGetStationInfo()
		{
			this.net.RequestPVEGetStationInfo(0);
		}


		public void HandlePVEGetStationInfo(PVEGetStationInfoProtoBufResponse resp)
		{

		}


		public void PVEPickUpStationGift(int levelId, int pickUpType)
		{
			this.net.RequestPVEPickUpStationGift(levelId, pickUpType);
		}


		public void HandlePVEPickUpStationGift(PVEPickUpStationGiftProtoBufResponse resp)
		{
			// Pickup type 0, or a drop with no currency entries, opens the reward window.
			// Otherwise only the first currency entry is shown in a toast together with the
			// multiple. Each branch attaches the station timeout check to the window's close.
			if (resp.orgReqObj.pickUpType == 0)
			{
				RewardWindow rewardWindow = CaltariaWinManager.Show<RewardWindow>(PackageManager.Instance.GetRewardInfos(resp.dropedPackInfo));
				rewardWindow.onClose = new Action(this.ShowDialogIfStationTimeOut);
			}
			else if (resp.dropedPackInfo.currencyList.Count < 1)
			{
				RewardWindow rewardWindow2 = CaltariaWinManager.Show<RewardWindow>(PackageManager.Instance.GetRewardInfos(resp.dropedPackInfo));
				rewardWindow2.onClose = new Action(this.ShowDialogIfStationTimeOut);
			}
			else
			{
				IntLongMapEntry intLongMapEntry = resp.dropedPackInfo.currencyList[0];
				RewardToastWindow rewardToastWindow = CaltariaWinManager.Show<RewardToastWindow>(new RewardToastWindow.Data
				{
					currencyType = (CurrencyType)intLongMapEntry.key,
					count = (int)intLongMapEntry.value,
					description = Localization.GetTextFormatEx("gong_xi_huo_de_bei_jiang_li", new object[]
					{
						resp.mutiple
					})
				});
				rewardToastWindow.onClose = new Action(this.ShowDialogIfStationTimeOut);
			}
			// Stored after the window is shown. The timeout check reads this field, so it finds
			// the level only if onClose fires after this handler returns.
			this.pickUpStationLevelId = resp.orgReqObj.levelId;

		}

		public void PVECancelStation(int levelId)
		{
			this.net.RequestPVECancelStation(levelId);
		}


		public void HandlePVECancelStation(PVECancelStationProtoBufResponse resp)
		{
			Toast.ShowTip(Localization.GetTextByKey("PVEManager.cs.toastTip3"));
			// The station list refreshes only if it is open. A reward window follows only when the
			// response carries drop info.
			StationListWindow window = CaltariaWinManager.GetWindow<StationListWindow>();
			if (window.IsOpened())
			{
				window.RefreshContent();
			}
			if (resp.dropedPackInfo != null)
			{
				CaltariaWinManager.Show<RewardWindow>(PackageManager.Instance.GetRewardInfos(resp.dropedPackInfo));
			}
		}

		public void PVEResetPveTimes(int levelId)
		{
			this.net.RequestPVEResetPveTimes(levelId);
		}

		public void HandlePVEResetPveTimes(PVEResetPveTimesProtoBufResponse resp)
		{
			Toast.ShowTip(Localization.GetTextByKey("PVEManager.cs.toastTip4"));
			// Sends PVETimesReset after the tip so listeners can reload counts.
			CaltariaUnityEventManager.Send(PVEEvents.PVETimesReset);
		}

		public void PVEOneKeyMopUp(IntIntMapEntry needItem, int levelId)
		{
			this.net.RequestPVEOneKeyMopUp(needItem, levelId);
		}

		public void HandlePVEOneKeyMopUp(PVEOneKeyMopUpProtoBufResponse resp)
		{
			// Same path as a normal mop-up: the results go through the setter, which raises the
			// event.
			this.PVEPKResults = resp.pkResults;
		}

		public void PVEContinueStation(int levelId)
		{
			this.net.RequestPVEContinueStation(levelId);
		}

		public void HandlePVEContinueStation(PVEContinueStationProtoBufResponse resp)
		{
			Toast.ShowTip(Localization.GetTextByKey("PVEManager.cs.toastTip2"));
		}

		public void ReFightPVEBeginPkForMaplevel(int levelId, List<int> mechaIds)
		{
			// Refights skip both the count check and the pre-fight record, so
			// IsMapLevelPassiveBeforFight keeps the record from the earlier regular entry.
			CommonFightUtil.CheckBeforeEnterFight(delegate ()
			{
				this.net.RequestPVEBeginPkForMaplevel(levelId, mechaIds, null);
			});
		}

		public void ReFightBeginnerBeginPkForMaplevel(int levelId, List<int> mechaIds)
		{
			// Same as the beginner entry: only the pre-fight check runs, and then the request is
			// sent.
			CommonFightUtil.CheckBeforeEnterFight(delegate ()
			{
				this.net.RequestBeginnerBeginPkForMaplevel(levelId, mechaIds, null);
			});
		}
	}
}
