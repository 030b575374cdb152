using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using Telderix.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The cross-server war (ArenaChooseWindow's Card7): what the player's fights and occupations leave
	/// on its screens, through the player against the game-server stand-in.
	/// </summary>
	public class CrossServerWarTests
	{
		const string War = "UIRoot/Windows/CrossServerWarMainWindow/Content/";
		const string Points = War + "RightResourceListPanel/ResourceListLayout/Mask/Root/";
		const string Teams = "UIRoot/Windows/CrossServerWarLineupSettingWindow/Content/Lineups/";

		static void OpenWar(PlayerSession s)
		{
			s.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
			s.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card7");
		}

		[Fact]
		public void APointOccupiedWithTeam2IsListedUnderTeam2()
		{
			using (PlayerSession s = new PlayerSession())
			{
				OpenWar(s);
				const string point = Points + "0/LeftCell/ProfilePanel/";
				s.Until(() => s.Shows(point + "EmptyPointState"));
				s.Click(point + "EmptyPointState");
				s.Click(Teams + "Team2/Buttons/OccupyButton");
				Assert.Equal(1, s.Sent<CrossServerWarPreCaptureCheckProtoBufRequest>().teamNo);
				s.Until(() => s.Text(point + "CaptureState/PlayerInfo/Name") == "Pilot");
				s.Click(point + "CaptureState");
				s.Until(() => s.Text(Teams + "Team2/ResourceInfo/Content/Area") == "Outer Ring");
				Assert.Equal("None", s.Text(Teams + "Team1/ResourceInfo/Content/Area"));
			}
		}

		[Fact]
		public void AfterAWonCaptureTheWarListsItsPointsByAreaAgain()
		{
			using (PlayerSession s = new PlayerSession())
			{
				OpenWar(s);
				s.Until(() => s.Shows(Points + "0/RightCell/ProfilePanel/CaptureState"));
				s.Click(Points + "0/RightCell/ProfilePanel/CaptureState");
				s.Until(() => s.Shows("UIRoot/Windows/CrossServerWarFightTeamCandidateWindow/Content/AgainstCharactor/MidSure/StartFightButton"));
				s.Click("UIRoot/Windows/CrossServerWarFightTeamCandidateWindow/Content/AgainstCharactor/MidSure/StartFightButton");
				s.Until(() => s.Shows("UIRoot/Windows/CrossServerWarWonWindow/OkBtn"), 1000);
				s.Click("UIRoot/Windows/CrossServerWarWonWindow/OkBtn");
				// The window is made anew in the main scene: its list shows the Outer Ring's points again,
				// Ace's point now the player's, and the 20 points robbed added to the player's 120.
				s.Until(() => s.Text(Points + "0/RightCell/ProfilePanel/CaptureState/PlayerInfo/Name") == "Pilot");
				Assert.Equal("Points gained: 140   lost: 0", s.Text(War + "LeftProfilePanel/CaptureAcitivityOpen/CurrentStateDescritpionText"));
				s.Click(War + "ToggleMenus/AreaType_2_Toggle");
				s.Until(() => s.Text(Points + "0/RightCell/ProfilePanel/EmptyPointState/CreditBonusOnlyText") == "30 points every 5 min");
				s.Click(War + "ToggleMenus/AreaType_1_Toggle");
				s.Until(() => s.Text(Points + "0/RightCell/ProfilePanel/CaptureState/PlayerInfo/Name") == "Pilot");
				Assert.Equal("10 points every 5 min", s.Text(Points + "1/RightCell/ProfilePanel/EmptyPointState/CreditBonusOnlyText"));
			}
		}

		/// <summary>The season, a day old, ends in six days: the war has not ended.</summary>
		[Fact]
		public void WhileTheSeasonRunsTheWarHasNotEnded()
		{
			using (InProcessGame game = new InProcessGame("Module/Competitive"))
			{
				game.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				game.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card7");
				Assert.True(game.Until(() => CrossServerWarManager.Instance.GetWarSeasonInfo() != null));
				Assert.True(CrossServerWarManager.Instance.IsCrossServerWarHolding());
				Assert.True(CrossServerWarManager.Instance.IsCrossServerWarNotEnded());
			}
		}
	}
}
