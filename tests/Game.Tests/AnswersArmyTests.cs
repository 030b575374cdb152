/*
 * Drives one shared PlayerSession through the army group and star craft screens and checks that
 * the server's answers follow the player's own actions: a candidate accepted, boss points robbed
 * and ranked, a rebel scoreboard row, medals, plunders, a capture and a foe added. xUnit makes a
 * new test class instance for every test but keeps one AnswersArmyGame for the whole class, so the
 * session and the Founded flag carry over from test to test. Each constructor returns to the main
 * window and records the output length, so ReachFightTests.NoException looks only at what this
 * test logged.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class AnswersArmyGame : IDisposable
	{
		/// <summary>
		/// One session for every test in the class, released once by Dispose after the last of
		/// them.
		/// </summary>
		public readonly PlayerSession Session = new PlayerSession();
		/// <summary>
		/// Kept in the fixture, not the test class, because a new test class instance per test
		/// would lose it; it makes the group get created only once.
		/// </summary>
		public bool Founded;
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Answers of the game-server stand-in that follow what the player did in the run, in the army group
	/// the player creates (its members, the army boss's points and rankings, the rebels' scoreboard),
	/// in star craft (a won plunder and capture, a foe added).
	/// </summary>
	public class AnswersArmyTests : IClassFixture<AnswersArmyGame>
	{
		/// <summary>
		/// Path roots come from the other test classes so every path here starts from the same
		/// prefixes they use.
		/// </summary>
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;
		const string Group = GuildGroupTests.Group;
		readonly AnswersArmyGame game;
		readonly PlayerSession s;
		/// <summary>
		/// Output length at the test's start, handed to NoException so output from earlier tests is
		/// not checked.
		/// </summary>
		readonly int logStart;

		public AnswersArmyTests(AnswersArmyGame game)
		{
			this.game = game;
			s = game.Session;
			// Home runs before the length is read, so the output of the trip back to the main
			// window falls outside the checked range.
			ReachFightTests.Home(s);
			logStart = s.Player.Output.Length;
		}

		void Press(string path) { ReachFightTests.Press(s, path); }

		/// <summary>From the main window, the army group's scene, the player the commander of Nova Legion (created once).</summary>
		void EnterOwnGroup()
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Legion");
			// Only the first call in the fixture goes through the create window; later calls go
			// straight to the group scene and the wait for its Boss tab.
			if (!game.Founded)
			{
				const string create = "UIRoot/Windows/GroupCreateRetrieveWindow/Content/Create/";
				s.Until(() => s.Shows(create + "CreateGroupBtn"));
				// The name typed here is the one that the rankings and the rebel scoreboard are
				// expected to read back below.
				Assert.True(s.Player.Type(create + "NameInput/GroupName", "Nova Legion"));
				s.Click(create + "CreateGroupBtn");
				// Set as soon as create is clicked, so a failure after this point does not make a
				// later test try to create the group again.
				game.Founded = true;
			}
			s.Until(() => s.Shows(Group + "MenuTop/Mask/Root/Boss"));
			ReachFightTests.UntilCheckedIn(s);
		}

		[Fact]
		public void RookieTakenInCountsAmongTheGroupsMembers()
		{
			EnterOwnGroup();
			Press(Group + "MenuBottom/JoinControl");
			Press(Windows + "GroupRecruitWindow/Content/Candidates/Layout/Mask/Root/0/AgreeBtn");
			// Agreeing on candidate row 0 must send that candidate's id, 20005, in the accept
			// request.
			Assert.Equal(20005, s.Sent<ArmyGroupAcceptArmyGroupApplicationProtoBufRequest>().acceptPlayerId);
			s.Click(Windows + "GroupRecruitWindow/Header/CloseBtn");
			Press(Group + "MenuBottom/GroupInfo");
			// 2/30 counts the founder plus the one candidate just accepted.
			s.Until(() => s.Text(Windows + "GroupInfoWindow/Content/LeftInfo/Item (4)/UILabelLayout/MemberCount") == "2/30");
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void AWonRobbingMovesAcesPointsToMineAndTheBossRankingsNameThePlayersGroup()
		{
			EnterOwnGroup();
			s.Click(Group + "MenuTop/Mask/Root/Boss");
			const string ranking = Windows + "GuildBossWindow/Root/Ranking/";
			Press(ranking + "GetPoint");
			Press(Windows + "GuildBossPointRobDialog/Content/List/Mask/Root/0/Btn");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			Press(ReachFightTests.Ai);
			// A fight runs before this window appears, so Until gets an explicit limit of 1200.
			s.Until(() => s.Shows(Windows + "GuildBossWonWindow/BackBtn"), 1200);
			Press(Windows + "GuildBossWonWindow/BackBtn");
			// After the win the player's own points read 30.
			s.Until(() => s.Text(ranking + "MyPoint") == "My points: 30");
			Assert.Equal("Nova Legion", s.Text(ranking + "PrivateRankingList/Mask/Root/0/GuildName"));
			Press(ranking + "GetPoint");
			// Reopening the rob dialog checks that the robbed row fell to 270, matching the 30
			// that moved to the player.
			s.Until(() => s.Text(Windows + "GuildBossPointRobDialog/Content/List/Mask/Root/0/Point") == "270");
			s.Click(Windows + "GuildBossPointRobDialog/Content/Header/CloseBtn");
			s.Click(Windows + "GuildBossWindow/Root/TopMenu/Root/Child1");
			// The Child1 tab shows the group ranking, where the group is credited with the same 30
			// points.
			s.Until(() => s.Text(ranking + "GuildRankingList/GuildInfo/GuildName") == "Nova Legion");
			Assert.Equal("30", s.Text(ranking + "GuildRankingList/GuildPointInfo/GuildPoint"));
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void ARebelFightPutsThePlayersGroupOnTheScoreboard()
		{
			EnterOwnGroup();
			s.Click(Group + "MenuTop/Mask/Root/Rebel");
			// Both the enemy object and the credit button must be present before the tap, or the
			// later press on the credit button could fail.
			s.Until(() => s.Shows("EnemyContainer/1") && s.Shows(Windows + "DestroyRebelMainWindow/Content/CreditBtb"));
			// The enemy is a scene object outside the UI root, so it is tapped through a player
			// command whose first output line must start with ok.
			Assert.StartsWith("ok", s.Player.Command("tap EnemyContainer/1")[0]);
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			Press(ReachFightTests.Ai);
			s.Until(() => s.Shows(Windows + "DestroyRebelWonWindow/OkBtn"), 1200);
			Press(Windows + "DestroyRebelWonWindow/OkBtn");
			Press(Windows + "DestroyRebelMainWindow/Content/CreditBtb");
			// Row 2 of the scoreboard is where the player's group is expected.
			const string row = Windows + "DestroyRebelScoreBoardWindow/Content/Layout/Mask/Root/2/";
			s.Until(() => s.Text(row + "GroupName") == "Nova Legion");
			Assert.Equal("50", s.Text(row + "Credit"));
			ReachFightTests.NoException(s, logStart);
		}

		[Fact]
		public void WonFightsMoveTheMedalsPlundersAndPointsAndAFoeAddedIsListed()
		{
			const string main = Windows + "StarCraftMainWindow/Content/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card3");
			// The medal count starts at 100 before any fight.
			s.Until(() => s.Text(main + "Top/MedalCountUI/MedalCount") == "100");
			// The battle log's and foes' lists opened first: their rows' templates take no fight asked for later.
			Press(main + "Bottom/BattleLogBtn");
			Press(Windows + "StarCraftBattleLogWindow/Content/Pages/GuradReport/Mask/Root/0/Content/AddAsFoeBtn");
			// Adding a foe from battle log row 0 must send player id 20002.
			Assert.Equal(20002, s.Sent<StarCraftAddMyEnemyProtoBufRequest>().enemyPlayerId);
			s.Click(Windows + "StarCraftBattleLogWindow/Header/CloseBtn");
			Press(main + "Bottom/FoeBtn");
			s.Until(() => s.Text(Windows + "StarCraftFoeWindow/Content/FoeCountIcon/FoeCount") == "Foes: 1/10");
			Assert.Equal("Raider", s.Text(Windows + "StarCraftFoeWindow/Content/Layout/Mask/Root/0/PlayerName"));
			s.Click(Windows + "StarCraftFoeWindow/Header/CloseBtn");
			Press(main + "Bottom/PlunderBtn");
			Press(Windows + "StarCraftPlunderWindow/Content/SearchBtn");
			Press(Windows + "StarCraftPlunderWindow/Content/Candidates/C1");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			s.Until(() => s.Shows(Windows + "StarCraftWonWindow/OkBtn"), 1200);
			Press(Windows + "StarCraftWonWindow/OkBtn");
			// The won plunder raises the medals from 100 to 110.
			s.Until(() => s.Text(main + "Top/MedalCountUI/MedalCount") == "110");
			Press(main + "Bottom/PlunderBtn");
			// One of five plunders has been used, leaving 4/5.
			s.Until(() => s.Text(Windows + "StarCraftPlunderWindow/Content/Banner/PlunderCount") == "Plunders left: 4/5");
			s.Click(Windows + "StarCraftPlunderWindow/Header/CloseBtn");
			// Raider's resource point captured: the player's, its medals counted.
			Press(main + "Targets/Target1/Target1/Point");
			Press(Windows + "StarCraftOccupationWindow/Content/OccupyBtn");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			s.Until(() => s.Shows(Windows + "StarCraftWonWindow/OkBtn"), 1200);
			Press(Windows + "StarCraftWonWindow/OkBtn");
			// The capture adds 20 more, from 110 to 130.
			s.Until(() => s.Text(main + "Top/MedalCountUI/MedalCount") == "130");
			// The point's banner text is compared with its color tag included.
			Assert.Equal("<color=#FFFFFFFF>Pilot</color>", s.Text(main + "Targets/Target1/Target1/Point/Banner/TipOnly"));

			ReachFightTests.NoException(s, logStart);
		}

	}
}
