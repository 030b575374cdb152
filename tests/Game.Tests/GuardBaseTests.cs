using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The guard base (defend base), as the player reaches it from the main window against the
	/// game-server stand-in: a floor's fight started by the player's own clicks, fought to a win,
	/// and its result window.
	/// </summary>
	public class GuardBaseTests
	{
		const string Windows = "UIRoot/Windows/";

		[Fact]
		public void ThePlayerStartsAGuardBaseFloorsFightWinsItAndTheWinWindowShows()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Battle");
				s.Until(() => s.Shows(Windows + "BattleWindow/UIGrid/Mask/Root/Card1"));
				s.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card1");
				Assert.True(s.Player.Wait("Floor 1"));
				s.Click(Windows + "DefendBaseWindow/Content/ChallengeButton");
				s.Until(() => s.Shows(Windows + "DefendSelectDifficultyWindow/Content/Level1"));
				s.Click(Windows + "DefendSelectDifficultyWindow/Content/Level1");
				s.Until(() => s.Shows(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				s.Click(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "BLFightWindow/SubCanvas03/AIBtn"));
				s.Click(Windows + "BLFightWindow/SubCanvas03/AIBtn");
				s.Until(() => s.Shows(Windows + "DefendWinWindow"), 600);

				GuardBaseBeginPkForBastionProtoBufRequest begin = s.Sent<GuardBaseBeginPkForBastionProtoBufRequest>();
				Assert.Equal(1, begin.ladderStepId);
				Assert.Equal((int)PKLevelType.NORMAL, begin.stepType);
				Assert.Contains(10006, begin.mechaIds);
				Assert.Equal(1, s.Sent<GuardBaseReportResultPKProtoBufRequest>().pkReport.isSuccess);
				Assert.True(s.Shows(Windows + "DefendWinWindow/ContinueBtn"));
			}
		}

		[Fact]
		public void TheRankButtonShowsTheRankAndTheRewardBracketItFallsIn()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Battle");
				s.Until(() => s.Shows(Windows + "BattleWindow/UIGrid/Mask/Root/Card1"));
				s.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card1");
				Assert.True(s.Player.Wait("Floor 1"));
				s.Click(Windows + "DefendBaseWindow/Content/RankButton");
				const string info = Windows + "CommonRuleWindow/Content/Mask/Root/CurrentRankInfo/";
				s.Until(() => s.Text(info + "CurrentRank/Value") == "3");
				// Rank 3 lies in the bracket of ranks 2 to 10 (data/config TguardbaseGuardbaserank,
				// rewardId 150003).
				Assert.Equal("Ranks 2-10 reward", s.Text(info + "CurrentRewardText"));
			}
		}
	}
}
