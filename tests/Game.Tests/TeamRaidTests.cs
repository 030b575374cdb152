using net.telderix.gecaoshoulie.mgameproto.teamraid;
using Telderix.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The team raid, as the player reaches it from the main window against the game-server stand-in: raid 301
	/// (data/config TteamraidTteamraid, on the stand-in map 1001), a team made, its fight started and fought to its end.
	/// </summary>
	public class TeamRaidTests
	{
		const string Team = "UIRoot/Windows/TeamWindow/Root/RightPanel/";
		const string FightWindow = "UIRoot/Windows/BLFightWindow/SubCanvas03/";

		/// <summary>Main window, the team tab: the raid's team list; a team made, its teaming panel.</summary>
		static void MakeTeam(PlayerSession s)
		{
			s.Until(() => s.Shows("UIRoot/Windows/MainWindow/Root/LeftPanel/Tabs/Team"));
			s.Click("UIRoot/Windows/MainWindow/Root/LeftPanel/Tabs/Team");
			s.Until(() => s.Shows(Team + "TeamListPanel/Btns/CreateTeam"));
			Assert.Equal("Purgatory I", s.Text(Team + "TeamListPanel/Card/BottomBg/RaidName"));
			s.Click(Team + "TeamListPanel/Btns/CreateTeam");
			s.Until(() => s.Shows(Team + "TeamingPanel/CaptainBtns/Challenge"));
		}

		[Fact]
		public void ATeamIsMadeItsRaidIsFoughtToAWinEachFellowsWinningsShowAndOkLeadsBackToTheTeam()
		{
			using (PlayerSession s = new PlayerSession())
			{
				MakeTeam(s);
				Assert.Equal(301, s.Sent<TeamRaidCreateTeamProtoBufRequest>().raidUnionId);
				Assert.Equal("Pilot", s.Text(Team + "TeamingPanel/PlayersTop/0/TopBg/Name"));

				s.Click(Team + "TeamingPanel/CaptainBtns/Challenge");
				Assert.NotNull(s.Sent<TeamRaidActivateFightProtoBufRequest>());
				s.Until(() => s.Shows(FightWindow + "AIBtn"));
				s.Click(FightWindow + "AIBtn");

				const string won = "UIRoot/Windows/TeamRewardWonWindow/Content/0/";
				s.Until(() => s.Shows(won + "PlayerName"), 1200);
				TeamRaidAccumulateFightProtoBufRequest report = s.Sent<TeamRaidAccumulateFightProtoBufRequest>();
				Assert.Equal(1, report.isWin);
				// The fight stepped on the frame-sync stand-in's frames (1/30 s each): the client says it holds more than a second of them.
				Assert.True(s.Player.Server.FrameSync.FramesHeld > 30, "frames held " + s.Player.Server.FrameSync.FramesHeld);
				Assert.Equal(301, report.raidUnionId);
				Assert.Equal(1001, report.commFightReport.mapId);
				Assert.Equal("Pilot", s.Text(won + "PlayerName"));
				Assert.Equal("100", s.Text(won + "Rewards/List/Mask/Root/0/Count"));

				// OK leads back to the team window (its row's jump name), the team still made.
				s.Click("UIRoot/Windows/TeamRewardWonWindow/OkBtn");
				s.Until(() => s.Shows(Team + "TeamingPanel/CaptainBtns/Challenge"));
				Assert.False(s.Shows("UIRoot/Windows/TeamRewardWonWindow"));
			}
		}

		/// <summary>Out of a team raid there is no team raid manager: the check before a fight lets the fight in at once.</summary>
		[Fact]
		public void WithNoTeamRaidManagerTheCheckBeforeAFightLetsTheFightIn()
		{
			if (TeamRaidManager.InstanceWithNotCreate != null) UnityEngine.Object.DestroyImmediate(TeamRaidManager.InstanceWithNotCreate);
			bool entered = false;
			CommonFightUtil.CheckBeforeEnterFight(() => entered = true);
			Assert.True(entered);
		}
	}
}
