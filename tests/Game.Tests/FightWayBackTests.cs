/*
 * Two facts leave a fight's result window in one shared game: one loses a PVE chapter fight and
 * takes the lose window's equipment shortcut, the other wins an expedition stage and returns to
 * its stage map. xUnit builds the ReachGame fixture once for the class and a fresh instance of
 * this class for each fact. The constructor therefore returns the session home before every fact
 * and records where the player's output stood. Each fact passes that position to
 * ReachFightTests.NoException at its end.
 */
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The way back from a fight's result through the fight scene (the mecha stand loaded first): the lost
	/// fight's equipment shortcut and the expedition's stage map.
	/// </summary>
	public class FightWayBackTests : IClassFixture<ReachGame>
	{
		const string Windows = ReachFightTests.Windows;
		readonly PlayerSession s;
		readonly int logStart;

		public FightWayBackTests(ReachGame game)
		{
			s = game.Session;
			ReachFightTests.Home(s);
			// Taken after Home, so the offset marks the output written before this fact's own
			// clicks.
			logStart = s.Player.Output.Length;
		}

		[Fact]
		public void ALostFightsEquipmentShortcutShowsTheEquipmentOnTheMechaStand()
		{
			s.Click(ReachFightTests.Main + "Module/Test");
			ReachFightTests.Press(s, Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
			ReachFightTests.Press(s, Windows + "PVEMapWindow/Maps/NormalMap/MapRoot/100101/Layout/Chapter");
			ReachFightTests.Press(s, Windows + "PVEMapWindow/MapProfile/ChallengeBtn");
			ReachFightTests.Press(s, ReachFightTests.Team + "ConfirmTeamBtn");
			// No AIBtn: the 180 s run out with the drone standing.
			s.Until(() => s.Shows(Windows + "YouLoseWindow/MainBody/EquipStar"), 1200);
			s.Click(Windows + "YouLoseWindow/MainBody/EquipStar");
			const string levels = Windows + "CommanderWindow/EquipTab/EquipmentTab/Left/EquipmentSlotsPanel/EquipmentSlotsPanel/";
			s.Until(() => s.Text(levels + "StarLevel/Lv") == "1");
			Assert.Equal("10", s.Text(levels + "StrenthenLevel/Lv"));
			Assert.True(s.Shows("effect_zhanshitai_ui_01/zhanshitai_002/point"));
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void AWonExpeditionStageLeadsBackToTheStageMapWithNoLoadingLeftOverIt()
		{
			s.Click(ReachFightTests.Main + "Module/Competitive");
			ReachFightTests.Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card4");
			ReachFightTests.Press(s, Windows + "ExpeditionMainWindow/ContinueChallengeBtn");
			ReachFightTests.Press(s, Windows + "ExpeditionOtherPlayerWindow/Content/ChallengeBtn");
			ReachFightTests.Press(s, ReachFightTests.Team + "ConfirmTeamBtn");
			ReachFightTests.Press(s, ReachFightTests.Ai);
			ReachFightTests.Press(s, Windows + "ExpeditionWinWindow/ConfirmButton");
			s.Until(() => s.Shows(Windows + "ExpeditionMainWindow/ContinueChallengeBtn"));
			// About 600 frames pass before the check, which gives a loading window left over from
			// the fight's scene time to show if it were going to.
			s.Player.Frames(600);
			Assert.False(s.Shows(Windows + "LoadingWindow"));
			ReachFightTests.NoException(s, logStart);
		}
	}
}
