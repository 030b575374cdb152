/*
 * Gives UI code one entry point for leaderboard work. Request methods forward to a LeaderboardNet
 * created in Init. Query methods read ranking data held by the leaderboard data center, reached
 * through the global DataCenterManager singleton. GetRankDataByType copies one rank type's self
 * entry, entry list and worshipped ids into a fresh DataNotifyRankingGetRankListByTypeChanged, and
 * the worship lookups search that snapshot for a player or a union. Init must run before any
 * request method, because net is null until then.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.DataCenter;
using Telderix.Net;

namespace Telderix.UI
{
	public class LeaderboardManager : GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>
	{
		private LeaderboardNet net;
		/// <summary>
		/// Fetched from the DataCenterManager singleton on every access instead of being stored, so
		/// it follows whatever data center that singleton returns at the time.
		/// </summary>
		private LeaderboardDataCenter dataCenter
		{
			get
			{
				return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetLeaderboardDataCenter();
			}
		}
		protected override void Init ()
		{
			base.Init ();
			// Every request method below dereferences net, so they depend on this having run
			// first.
			net = new LeaderboardNet();
		}
		public void RankingGetRankListByType(int type)
		{
			net.RequestRankingGetRankListByType(type);
		}
		public void HandleRankingGetRankListByType(RankingGetRankListByTypeProtoBufResponse resp)
		{

		}
		public void RankingWorshipPlayerOnRank(int worshipPlayerId,int rankType)
		{
			net.RequestRankingWorshipPlayerOnRank(worshipPlayerId,rankType);
		}
		public void HandleRankingWorshipPlayerOnRank(RankingWorshipPlayerOnRankProtoBufResponse resp)
		{

		}
		public void RankingGatherPlayerRankInfoInSameZone(int playerId)
		{
			// Takes the zone from the game manager's current zoneId, so callers only supply the
			// player.
			net.RequestRankingGatherPlayerRankInfo(GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId,playerId);
		}
		public void RankingGatherPlayerRankInfo(int zoneId,int playerId)
		{
			net.RequestRankingGatherPlayerRankInfo(zoneId,playerId);
		}
		public void HandleRankingGatherPlayerRankInfo(RankingGatherPlayerRankInfoProtoBufResponse resp)
		{
		
		}
		public bool HasDoneWorship(RankType pType,int playerId)
		{
			List<int> tmp = dataCenter.GetWorshipRecordList(pType);
			// A missing record list for the type is treated as already worshipped, so callers see
			// the vote as unavailable; otherwise the answer is whether playerId is in the list.
			if(tmp == null)
				return true;
			return tmp.Contains(playerId);
		}
		public int GetResidualCount()
		{
			TranklistRanklist4Proto tmp = GetWorshipConfig();
			int nUsedWorshipTimes = dataCenter.GetWorshipTimes();
			// Remaining votes are the config's worshipNum minus the data center's used count; for
			// example, a worshipNum of 5 with 2 used gives 3.
			return tmp.worshipNum - nUsedWorshipTimes;
		}
		public void RequestVoteWorship(RankType pType,int playerId)
		{
			int nType = (int)pType;
			RankingWorshipPlayerOnRank(playerId,nType);
		}
		public WorshipInfoEntity GetWorshipEntity(int playerId,RankType pType)
		{		
			// Builds a new snapshot for the type on each call and then searches it; for
			// LEGION_LEVEL the id is compared with union ids, not player ids.
			DataNotifyRankingGetRankListByTypeChanged rankData = GetRankDataByType(pType);
			return GetWorshipEnitity(rankData,playerId);
		}
		private WorshipInfoEntity GetWorshipEnitity(DataNotifyRankingGetRankListByTypeChanged rankData,int playerId)
		{
			// A null snapshot, or a rank type outside the cases below, returns an empty entity
			// with default fields.
			if(rankData != null)
			{
				RankType type = (RankType)rankData.type;
				// The role-list types share one search, arena entries wrap a role, and legion
				// entries describe a union and report its leader.
				switch(type)
				{
				case RankType.FIGHT_FORCE:
				case RankType.COMMANDER_LEVEL:
				case RankType.WORSHIP_RANK:
				case RankType.GUARDBASE_PLAYER_SCORE:
				case RankType.IABB_CHALLENGE:
				case RankType.STARCRAFT_QUARTZ:
					case RankType.MINE_DARK_MINE:
					return GetRoleEntity(rankData,playerId);
				case RankType.ARENA_RANK:
					return GetArenaEntity(rankData,playerId);
				case RankType.LEGION_LEVEL:
					return GetUnionEntity(rankData,playerId);
				}
			}
			return new WorshipInfoEntity();
		}
		/// <summary>
		/// The player's own entry is checked first because selfRole is held apart from the roles
		/// list; without selfRole only the roles list is searched.
		/// </summary>
		private WorshipInfoEntity GetRoleEntity(DataNotifyRankingGetRankListByTypeChanged rankData,int playerId)
		{
			WorshipInfoEntity entity = new WorshipInfoEntity();
			net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo role = null;
			if(rankData.selfRole != null && rankData.selfRole.player_id == playerId)
			{
				role = rankData.selfRole;
			}
			else
			{
				// Find returns null when no entry matches, and FillEntity then leaves the entity
				// at its defaults.
				role = rankData.roles.Find(tmp=>tmp.player_id == playerId);
			}
			FillEntity(entity,role);
			return entity;
		}
		private WorshipInfoEntity GetArenaEntity(DataNotifyRankingGetRankListByTypeChanged rankData,int playerId)
		{
			WorshipInfoEntity entity = new WorshipInfoEntity();
			net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo role = null;

			// Arena entries hold the player inside role, so both the self entry and the list
			// search compare role.player_id.
			if(rankData.selfArena != null && rankData.selfArena.role.player_id == playerId)
			{
				role = rankData.selfArena.role;
			}
			else
			{
				ArenaRankInfo info = rankData.arenas.Find(tmp=>tmp.role.player_id == playerId);
				if(info != null)
					role = info.role;
			}
			FillEntity(entity,role);
			return entity;
		}
		/// <summary>
		/// Copies the shared ranking fields; a null role leaves every field at its default.
		/// </summary>
		private void FillEntity(WorshipInfoEntity entity,net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo role)
		{
			if(role != null)
			{
				entity.playerId = role.player_id;
				entity.playerName = role.player_name;
				entity.worshipCount = role.player_worship;
				entity.mechaId = role.mecha_id;
				entity.rank = role.rank;
				entity.reformLevel = role.reformLevel;
			}
		}
		private WorshipInfoEntity GetUnionEntity(DataNotifyRankingGetRankListByTypeChanged rankData,int unionId)
		{
			WorshipInfoEntity entity = new WorshipInfoEntity();
			UnionRankInfo info = null;
			// The id here is a union id. When the union list exists, GetRankDataByType replaces a
			// missing self union with an empty UnionRankInfo before this read.
			if(rankData.selfUnion.union_id == unionId)
			{
				info = rankData.selfUnion;
			}
			else
			{
				info = rankData.unions.Find(tmp=>tmp.union_id == unionId);
			}
			if(info != null)
			{
				// The entity is filled with the union leader's details, so its playerId is the
				// leader's id, not the union's.
				entity.playerId = info.union_leader_id;
				entity.playerName = info.union_leader_name;
				entity.worshipCount = info.union_leader_worship;
				entity.mechaId = info.union_leader_mecha_id;
				entity.rank = info.rank;
				entity.reformLevel = info.reformLevel;
			}		
			return entity;
		}
		public int GetMeWorshipCount()
		{
			int nPlayerId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId;
			// Uses the rank type most recently recorded by the data center, not a type chosen by
			// the caller.
			RankType pType = dataCenter.GetRecentRankType();
			DataNotifyRankingGetRankListByTypeChanged dataFun = GetRankDataByType(pType);
			// Legion entries are keyed by union, so a player id cannot be looked up through
			// GetWorshipEnitity there. Instead the count is the self union's leader worship when
			// the current player leads that union, and 0 otherwise.
			if(pType == RankType.LEGION_LEVEL)
			{
				UnionRankInfo selfUnion = dataFun.selfUnion;
				return (selfUnion != null && selfUnion.union_leader_id == nPlayerId) ? selfUnion.union_leader_worship : 0;
			}
			WorshipInfoEntity tmp = GetWorshipEnitity(dataFun,nPlayerId);
			return tmp.worshipCount;
		}
		public void GetWorshipResult(out int worshipedTimes,out DroppedPack dropPack)
		{
			int tmpTimes;
			DroppedPack tmpPack;
			// Passes the data center's stored worship result (times and dropped pack) to the
			// caller through locals.
			dataCenter.GetWorshipResult(out tmpTimes,out tmpPack);
			worshipedTimes = tmpTimes;
			dropPack = tmpPack;
		}
		public DataNotifyRankingGetRankListByTypeChanged GetRankDataByType(RankType pType)
		{
			// Each call builds a new object and copies references into its lists, so changing the
			// returned lists leaves the data center's lists as they were, while the entries
			// themselves stay shared.
			DataNotifyRankingGetRankListByTypeChanged tmp = new DataNotifyRankingGetRankListByTypeChanged();
			tmp.type = (int)pType;

			switch(pType)
			{
			case RankType.FIGHT_FORCE:{
				RoleRankInfo selfRole;
				List<RoleRankInfo> roles;
				List<int> worshipId;
				dataCenter.GetZhanliRankData(out selfRole,out roles,out worshipId);
				// Without a self entry nothing is copied, so the snapshot carries only its type;
				// every role-list case below uses the same check.
				if(selfRole != null)
				{
					tmp.selfRole = selfRole;
					tmp.roles.AddRange(roles);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}				
				break;
			}
			case RankType.COMMANDER_LEVEL:
				{
					RoleRankInfo selfRole;
					List<RoleRankInfo> roles;
					List<int> worshipId;
					dataCenter.GetDengJiRankData(out selfRole,out roles,out worshipId);
					if(selfRole != null)
					{
						tmp.selfRole = selfRole;
						tmp.roles.AddRange(roles);
						tmp.worshipedPlayerId.AddRange(worshipId);
					}				
					break;
				}
			case RankType.IABB_CHALLENGE:{
				RoleRankInfo selfRole;
				List<RoleRankInfo> roles;
				List<int> worshipId;
				dataCenter.GetTiaoZhanRankData(out selfRole,out roles,out worshipId);
				if(selfRole != null)
				{
					tmp.selfRole = selfRole;
					tmp.roles.AddRange(roles);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}				
				break;
			}
			case RankType.WORSHIP_RANK:{
				RoleRankInfo selfRole;
				List<RoleRankInfo> roles;
				List<int> worshipId;
				dataCenter.GetMoBaiRankData(out selfRole,out roles,out worshipId);
				if(selfRole != null)
				{
					tmp.selfRole = selfRole;
					tmp.roles.AddRange(roles);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}				
				break;
			}
			case RankType.GUARDBASE_PLAYER_SCORE:{
				RoleRankInfo selfRole;
				List<RoleRankInfo> roles;
				List<int> worshipId;
				dataCenter.GetJiDiRankData(out selfRole,out roles,out worshipId);
				if(selfRole != null)
				{
					tmp.selfRole = selfRole;
					tmp.roles.AddRange(roles);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}				
				break;
			}
			case RankType.STARCRAFT_QUARTZ:{
				RoleRankInfo selfRole;
				List<RoleRankInfo> roles;
				List<int> worshipId;
				dataCenter.GetXingJiRankData(out selfRole,out roles,out worshipId);
				if(selfRole != null)
				{
					tmp.selfRole = selfRole;
					tmp.roles.AddRange(roles);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}		
				break;
			}
			case RankType.ARENA_RANK:{
				ArenaRankInfo selfArena;
				List<ArenaRankInfo> arenas;
				List<int> worshipId;
				dataCenter.GetJingJiRankData(out selfArena,out arenas,out worshipId);
				// Arena data fills selfArena and arenas instead of the role fields.
				if(selfArena != null)
				{
					tmp.selfArena = selfArena;
					tmp.arenas.AddRange(arenas);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}				
				break;
			}
			case RankType.LEGION_LEVEL:
			{
				UnionRankInfo selfUnion;
				List<UnionRankInfo> unions;
				List<int> worshipId;
				dataCenter.GetJunTuanRankData(out selfUnion,out unions,out worshipId);
				// Legion data is checked on the union list instead of the self entry, so the list
				// is copied even when there is no self union.
				if(unions != null)
				{
					// A missing self union is replaced by an empty UnionRankInfo so GetUnionEntity
					// and GetMeWorshipCount can read selfUnion fields without a null object.
					tmp.selfUnion = selfUnion == null ? new UnionRankInfo() : selfUnion;
					tmp.unions.AddRange(unions);
					tmp.worshipedPlayerId.AddRange(worshipId);
				}
				break;
			}
			case RankType.MINE_DARK_MINE:
				{
					RoleRankInfo selfRole;
					List<RoleRankInfo> roles;
					List<int> worshipId;
					dataCenter.GetKaiTuoRankData(out selfRole,out roles,out worshipId);
					if(selfRole != null)
					{
						tmp.selfRole = selfRole;
						tmp.roles.AddRange(roles);
						tmp.worshipedPlayerId.AddRange(worshipId);
					}				
					break;
				}
			}
			// A type not handled above returns an object with only type set.
			return tmp;
		}

		public PlayerRankInfo GetRankPlayerInfo()
		{
			return dataCenter.GetRankPlayerInfo();
		}
		public TranklistRanklist4Proto GetWorshipConfig()
		{
			// Reads the worship config row with id 1 from the CSV table.
			return TranklistRanklist4ProtoArrayCsvHelper.GetById(1);
		}
	}
}
