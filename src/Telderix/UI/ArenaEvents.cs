/*
 * Lists the arena event names as public static string fields, plus a payload class for the
 * point-reward list event.
 */
using System.Collections.Generic;

namespace Telderix.UI
{
	public class ArenaEvents
	{
		public ArenaEvents ()
		{
		}

		public static string ArenaUserInfoRecieved 
			= "ArenaUserInfoRecieved";
		public static string ArenaUserListMatched 
			= "ArenaUserListMatched";
		public static string ArenaDefenceLineupSet
			= "ArenaDefenceLineupSet";
		public static string ArenaAttackLineupSet
			= "ArenaAttackLineupSet";
		public static string ArenaChallengeChanceBought 
			= "ArenaChallengeChanceBought";
		public static string OnReceivedFightRecord 
			= "OnReceivedFightRecord";
		public static string ArenaRankingRewardListRecieved 
			= "ArenaRankingRewardListRecieved";
		public static string ArenaRankingRewardPickUped 
			= "ArenaRankingRewardPickUped";
		public static string ArenaPointRewardListRecieved 
			= "ArenaPointRewardListRecieved";
		public static string ArenaPointRewardPickUped 
			= "ArenaPointRewardPickUped";
		/// <summary>
		/// Its value is spelled ArenaLuckyRankInfoRecieved, unlike the field name, so hand-written
		/// strings must match that value.
		/// </summary>
		public static string ArenaLuckyRankInfoReceived
		= "ArenaLuckyRankInfoRecieved";
		public static string ArenaCompetitorUserInfoReceived
		= "ArenaCompetitorUserInfoReceived";
		/// <summary>
		/// Holds maxReach and pickUpRewardIds; the list stays null until a sender assigns it.
		/// </summary>
		public class ArenaPointRewardListRecievedData
		{
			public int maxReach;
			public List<int> pickUpRewardIds;
		}
	}			
}
