/*
 * Declares leaderboard event names and the payload classes sent with them. Each rank payload pairs
 * a list of rank entries with one more entry of the same type.
 */
using LitJson;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class LeaderboardEvent
    {
        /// <summary>
        /// These are static fields, not const or readonly, so any code can reassign one and change
        /// that event name for all senders and listeners.
        /// </summary>
        public static string OnGetRankOfCommanderLevel = "OnGetRankOfCommanderLevel";     
        public static string OnGetRankOfChallenge = "OnGetRankOfChallenge";     
        public static string OnGetRankOfWorship = "OnGetRankOfWorship";     
        public static string OnGetRankOfArmyGroup = "OnGetRankOfArmyGroup";     
        public static string OnGetRankOfAthletics = "OnGetRankOfAthletics";     
        public static string OnGetRankOfFightingCapacity = "OnGetRankOfFightingCapacity";     
        public static string OnWorshipVoted = "OnWorshipVoted";

		/// <summary>
		/// As above, each value is the same text as its field name.
		/// </summary>
		public static string RequestDisplayPlayerRankingInfo = "RequestDisplayPlayerRankingInfo";
		public static string OnRankWorshipInfoChanged = "OnRankWorshipInfoChanged";
		public static string OnRankListChanged = "OnRankListChanged";
		public static string OnRankPlayerInfoChanged = "OnRankPlayerInfoChanged";
		
		public class OnGetRankOfCommanderLevelData
		{
			public List<RoleRankInfo> levelInfos;
			public RoleRankInfo levelMe;
		}

		public class OnGetRankOfChallengeData
		{
			public List<RoleRankInfo> challengeInfos;
			public RoleRankInfo challengeMe;
		}

		public class OnGetRankOfWorshipData
		{
			public List<RoleRankInfo> worshipInfos;
			public RoleRankInfo worshipMe;
		}

		public class OnGetRankOfArmyGroupData
		{
			public List<UnionRankInfo> unionInfos;
			public UnionRankInfo unionMe;
		}

		/// <summary>
		/// This payload and the army group one use their own entry types, ArenaRankInfo and
		/// UnionRankInfo; the other four rank payloads use RoleRankInfo.
		/// </summary>
		public class OnGetRankOfAthleticsData
		{
			public List<ArenaRankInfo> arenaInfos;
			public ArenaRankInfo arenaMe;
		}

		public class OnGetRankOfFightingCapacityData
		{
			public List<RoleRankInfo> fightInfos;
			public RoleRankInfo fightMe;
		}

		/// <summary>
		/// Unlike the rank payloads, this holds no list, only a single result with its DroppedPack.
		/// </summary>
		public class OnWorshipVotedData
		{
			public int worshipPlayerId;            //被膜拜者的角色ID
			public int count;                      //点赞数
			public DroppedPack droppedPack;               

		}
	}
}
