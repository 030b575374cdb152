using System;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class AnswersStagesGame : IDisposable
	{
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Answers of the game-server stand-in that follow where the run has got to: the expedition's next stage, the
	/// time a mine position has been held, the arena's ranks after Ace is beaten, the ranking season's rewards taken.
	/// </summary>
	public class AnswersStagesTests : IClassFixture<AnswersStagesGame>
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;
		readonly PlayerSession s;
		readonly int logStart;

		public AnswersStagesTests(AnswersStagesGame game)
		{
			s = game.Session;
			ReachFightTests.Home(s);
			logStart = s.Player.Output.Length;
		}

		void Press(string path) { ReachFightTests.Press(s, path); }

		[Fact]
		public void AfterAnExpeditionStageIsWonTheNextStageIsTheOneToFight()
		{
			const string map = Windows + "ExpeditionMainWindow/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card4");
			Press(map + "ContinueChallengeBtn");
			Press(Windows + "ExpeditionOtherPlayerWindow/Content/ChallengeBtn");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			Press(ReachFightTests.Ai);
			Press(Windows + "ExpeditionWinWindow/ConfirmButton");
			s.Until(() => s.Text(map + "CurLevelText") == "2/15");
			Assert.Equal("Rook", s.Text(map + "MainPanel/Panel0/Level2/btnText"));
			Press(map + "ContinueChallengeBtn");
			s.Until(() => s.Text(Windows + "ExpeditionOtherPlayerWindow/Content/Info/ProgressText") == "2/15");
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void AMinePositionHeldCountsTheTimeSinceItWasTaken()
		{
			const string occupy = Windows + "MinePointOccupyWindow/Content/CenterContent/ListLayout/Mask/Root/0/Content/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card6");
			Press(Windows + "UnlimitedMineMainWindow/CenterContent/MineAreas/Mask/Root/0/No.1/Content");
			Press(Windows + "MineAreaDetailWindow/CenterContent/MinePoints/Mask/Root/0/No.1");
			Press(occupy + "Operation/Button");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			// The mine asks for its area every second; the time held goes on through the answers.
			s.Until(() => s.Text(occupy + "OccupiedTimeOrRestDiamond/Value") == "00:03");
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void AceBeatenTakesThePlayersOldRankAndItsRankIsTheBestOfTheArenasRewardsAndDiary()
		{
			const string arena = Windows + "ArenaMainWindow/ArenaPanel/MainPanel/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card1");
			s.Until(() => s.Text(arena + "Right/ChallengeInfo/ChallengeCards/Card2/NameBg/Text_Name") == "Ace");
			Press(arena + "Right/ChallengeInfo/ChallengeCards/Card2/Button");
			Press(Windows + "ArenaAgainstWindow/AgainstPanel/Content/AgainstCharactor/MidSure/AgainstButton");
			Press(ReachFightTests.Ai);
			Press(Windows + "ArenaWinWindow/QuitBtn");
			s.Until(() => s.Text(arena + "Right/ChallengeInfo/ChallengeCards/Card2/Text_Rank") == "Rank 50");
			Assert.Equal("Rank 40", s.Text(arena + "Right/ChallengeInfo/ChallengeCards/Card1/Text_Rank"));
			Press(arena + "Right/Menu/RewardBtn");
			s.Until(() => s.Text(Windows + "ArenaTopRankingRewardWindow/Content/CurrentInfo/Value") == "45");
			s.Click(Windows + "ArenaTopRankingRewardWindow/Header/CloseBtn");
			Press(arena + "Right/Menu/JournalBtn");
			const string diary = Windows + "ArenaDiaryWindow/Content/ReportList/Mask/Root/0/Content/";
			s.Until(() => s.Text(diary + "ArenaInfo/UserName") == "Ace");
			Assert.Equal("45", s.Text(diary + "ArenaInfo/RankValue"));
			Assert.Equal("5", s.Text(diary + "UpORDown/UpDownText"));
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void TheRankingSeasonsDivisionRewardStaysTakenAfterTheSeasonReward()
		{
			const string season = Windows + "RankingSeasonWindow/Content/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
			s.Until(() => s.Text(season + "RewardPanel/Content/Get/Text") == "Claim");
			Assert.Equal("Bronze", s.Text(season + "RewardPanel/Content/Title"));
			s.Click(season + "RewardPanel/Content/Get");
			s.Until(() => s.Text(season + "RewardPanel/Content/Title") == "Silver");
			s.Click(season + "MainPanel/Bottom/GetFinalReward");
			s.Until(() => s.Shows(season + "MainPanel/Bottom/Geted"));
			// The season asked for again keeps both rewards taken.
			s.Click(season + "TopBar/Back");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
			s.Until(() => s.Shows(season + "MainPanel/Bottom/Geted"));
			s.Player.Frames(100);
			Assert.True(s.Shows(season + "MainPanel/Bottom/Geted"));
			Assert.Equal("Silver", s.Text(season + "RewardPanel/Content/Title"));
			Assert.Equal("Not reached", s.Text(season + "RewardPanel/Content/Get/Text"));
			s.Click(season + "TopBar/Back");
			ReachFightTests.NoException(s, logStart);
		}
	}
}
