using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene against the stand-in's own seeds, shared by the fighting windows' tests (each goes back to the main window).</summary>
	public sealed class ReachGame : IDisposable
	{
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// The fighting modes' windows opened as the player reaches them from the
	/// main window: the arena's new best rank tip, a team slot emptied in the army group's scene,
	/// the guard base's chest, the elite level's fight value warning and sweep, the stationed
	/// levels and the mine's friend invitation.
	/// </summary>
	public class ReachFightTests : IClassFixture<ReachGame>
	{
		internal const string Windows = "UIRoot/Windows/";
		internal const string Main = Windows + "MainWindow/Root/";
		internal const string Team = Windows + "MechaShowWindow/Root/Center/TeamSelection/";
		internal const string Ai = Windows + "BLFightWindow/SubCanvas03/AIBtn";
		readonly PlayerSession s;
		readonly int logStart;

		public ReachFightTests(ReachGame game)
		{
			s = game.Session;
			// Each test starts from the main window, whatever the one before left open.
			Home(s);
			logStart = s.Player.Output.Length;
		}

		/// <summary>Nothing the player did in this test threw.</summary>
		void NoException() { NoException(s, logStart); }

		internal static void NoException(PlayerSession s, int from)
		{
			string log = s.Player.Output.Substring(from);
			int at = log.IndexOf("[exception]");
			Assert.True(at < 0, at < 0 ? "" : log.Substring(at, Math.Min(800, log.Length - at)));
		}

		internal static void Press(PlayerSession s, string path)
		{
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			for (int i = 0; (i < 300 || clock.Elapsed.TotalSeconds < 20) && !s.Shows(path); i++) s.Player.Frames(10);
			Assert.True(s.Shows(path), path + " is not shown; open: " + OpenWindows(s));
			// A window that just showed settles before it takes a press.
			s.Player.Frames(20);
			s.Click(path);
		}

		/// <summary>Back to the main window: the window on top closed (its back or close button) until only the main window is left.</summary>
		internal static void Home(PlayerSession s)
		{
			for (int i = 0; i < 20; i++)
			{
				s.Player.Frames(20);
				List<string> windows = s.Player.Show("UIRoot/Windows").FindAll(l => l.Split('/').Length == 3 && !l.EndsWith("/MainWindow") && !l.EndsWith("/Toast"));
				if (windows.Count == 0 && s.Shows(Main + "Module")) return;
				string top = windows.Count == 0 ? Windows + "GroupMainWindow" : windows[windows.Count - 1].Trim();
				foreach (string close in new[] { "/TopBar/Back", "/Header/CloseBtn", "/Root/Header/CloseBtn", "/ArenaPanel/Header/Back", "/QuitBtn", "/BlurEffect" })
				{
					if (s.Shows(top + close)) { s.Player.Click(top + close); break; }
				}
			}
			Assert.True(s.Shows(Main + "Module"), "open: " + OpenWindows(s));
		}

		static string OpenWindows(PlayerSession s)
		{
			return string.Join(", ", s.Player.Show("UIRoot/Windows").FindAll(l => l.Split('/').Length == 3));
		}

		/// <summary>From the main window, the army group's scene (joining Ace Legion when the player has no group yet).</summary>
		internal static void EnterGroup(PlayerSession s)
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Legion");
			const string join = Windows + "GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0/Content/OperationBtn";
			s.Until(() => s.Shows(join) || s.Shows(GuildGroupTests.Group + "MenuTop"));
			if (s.Shows(join))
			{
				s.Click(join);
				Press(s, Windows + "PanelDialog/Modal/Panel/Yes");
			}
			s.Until(() => s.Shows(GuildGroupTests.Group + "MenuTop/Mask/Root/Boss"));
			UntilCheckedIn(s);
		}

		/// <summary>Runs frames until the roast's check-in, sent a second (game time) after the group's scene has the roast's
		/// info, is answered (its panel shows): an answer that comes once the scene is left builds the group's window outside
		/// its scene, with no camera (ArgumentException in GroupMainWindow.InitUI).</summary>
		internal static void UntilCheckedIn(PlayerSession s)
		{
			s.Until(() => s.Shows(GuildGroupTests.Group + "ArmyRoastExpPanel/ContentBoxPanel"));
		}

		[Fact]
		public void ANewBestArenaRankThatReachesAHigherRewardLevelShowsTheTopRankTip()
		{
			s.Click(Main + "Module/Competitive");
			Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card1");
			Stopwatch sinceRecordAsked = Stopwatch.StartNew();
			const string arena = Windows + "ArenaMainWindow/ArenaPanel/MainPanel/";
			s.Until(() => s.Text(arena + "Left/RoleInfo/Rank") == "Rank 50");
			Press(s, arena + "Right/ChallengeInfo/ChallengeCards/Card1/Button");
			Press(s, Windows + "ArenaAgainstWindow/AgainstPanel/Content/AgainstCharactor/MidSure/AgainstButton");
			Press(s, Ai);
			s.Until(() => s.Shows(Windows + "ArenaWinWindow/QuitBtn"), 600);
			// The arena asks for the player's record again at most every 10 s (ArenaDataCenter).
			TimeSpan left = TimeSpan.FromSeconds(10.5) - sinceRecordAsked.Elapsed;
			if (left > TimeSpan.Zero) Thread.Sleep(left);
			s.Click(Windows + "ArenaWinWindow/QuitBtn");
			// Best rank 40 reaches the reward level of ranktop 40, above best rank 50's (ranktop 100).
			s.Until(() => s.Shows(Windows + "ArenaTopRankTipWindow/Content/GetBtn"));
			Assert.Equal("New best rank: 40", s.Text(Windows + "ArenaTopRankTipWindow/Content/TopRank"));
			Assert.Equal("Rank 40", s.Text(arena + "Left/RoleInfo/Rank"));
			s.Click(Windows + "ArenaTopRankTipWindow/Content/GetBtn");
			s.Until(() => s.Shows(Windows + "ArenaTopRankingRewardWindow"));
			NoException();
		}

		[Fact]
		public void ATeamSlotClickedInTheArmyGroupsSceneEmptiesTheTeam()
		{
			EnterGroup(s);
			// The group's scene has the mecha stand that the team window shows its mecha on.
			Assert.True(s.Shows("effect_zhanshitai_ui_01"));
			s.Click(GuildGroupTests.Group + "MenuTop/Mask/Root/Boss");
			Press(s, Windows + "GuildBossWindow/Root/Ranking/ChallengeBoss");
			s.Until(() => s.Shows(Team + "Position/0"));
			s.Click(Team + "Position/0");
			Assert.False(s.Shows(Team + "Position/0"));
			NoException();
		}

		[Fact]
		public void AWonGuardBaseFloorOffersItsChestBackAtTheGuardBase()
		{
			s.Click(Main + "Module/Battle");
			Press(s, Windows + "BattleWindow/UIGrid/Mask/Root/Card1");
			Press(s, Windows + "DefendBaseWindow/Content/ChallengeButton");
			Press(s, Windows + "DefendSelectDifficultyWindow/Content/Level1");
			Press(s, Team + "ConfirmTeamBtn");
			Press(s, Ai);
			Press(s, Windows + "DefendWinWindow/ContinueBtn");
			s.Until(() => s.Shows(Windows + "DefendBaseWindow/Content/FloorState/Floor"));
			s.Player.Frames(30);
			if (s.Shows(Windows + "DefendSelectDifficultyWindow/Header/CloseBtn")) s.Click(Windows + "DefendSelectDifficultyWindow/Header/CloseBtn");
			// Floor 1 passed: the ladder is at floor 2 and floor 1's chest is offered.
			s.Until(() => s.Shows(Windows + "DefendRewardBoxOpenWindow/BlurEffect"));
			Assert.Equal("Floor 2", s.Text(Windows + "DefendBaseWindow/Content/FloorState/Floor"));
			Assert.Equal("Collect all", s.Text(Windows + "DefendRewardBoxOpenWindow/Content/BoxIsWhereTip"));
			s.Player.Frames(15);
			s.Click(Windows + "DefendRewardBoxOpenWindow/BlurEffect");
			Assert.Equal(1, s.Sent<GuardBasePickUpRewardProtoBufRequest>().pickAll);
			NoException();
		}

		[Fact]
		public void AnEliteLevelWarnsOfTheWeakTeamIsFoughtAnywayAndThenSwept()
		{
			s.Click(Main + "Module/Test");
			Press(s, Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
			Press(s, Windows + "PVEMapWindow/Menu/Toggle (2)");
			s.Until(() => s.Text(Windows + "PVEMapWindow/MapProfile/Thumbnail/Titles/MapName") == "【Level 1-1】" && s.Text(Windows + "PVEMapWindow/MapProfile/LevelCondition/ConditionInfo/EnergyInfo/EnergyCost") == "Energy: 6");
			s.Click(Windows + "PVEMapWindow/MapProfile/ChallengeBtn");
			Press(s, Team + "ConfirmTeamBtn");
			// The team's fight value 100 is below the level's 500.
			Press(s, Windows + "PVEFightCapacityWarningWindow/Contenair/TryButton");
			Press(s, Ai);
			Press(s, Windows + "PVEFightResultWindow/PveWin/Button/Btn_Sure");
			Assert.Equal(200101, s.Sent<PVEreportResultPKProtoBufRequest>().pkReport.level_id);
			Press(s, Windows + "PVEMapWindow/MapProfile/SweepBtn");
			const string sweep = Windows + "PVESweepMainWindow/Content/";
			s.Until(() => s.Shows(sweep + "ButtonLayout/SweepOneBtn"));
			Assert.Equal("Sweep: Elite Level 1-1", s.Text(sweep + "LevelName/Text"));
			// The won fight used one of the level's three runs today.
			Assert.Equal("Sweeps left today: 2", s.Text(sweep + "TopLabels/RestSweepCount"));
			s.Click(sweep + "ButtonLayout/SweepOneBtn");
			s.Until(() => s.Shows(Windows + "PVESweepWindow/Content/CenterBoxForNormal/Layout/Mask/Root/0/Content/Banner/SweepNumber"));
			Assert.Equal("Sweep 1", s.Text(Windows + "PVESweepWindow/Content/CenterBoxForNormal/Layout/Mask/Root/0/Content/Banner/SweepNumber"));
			Assert.Equal(1, s.Sent<PVEMopUpProtoBufRequest>().mopUpCount);
			// The fight and the run swept are two of the level's three a day.
			s.Until(() => s.Text(Windows + "PVEMapWindow/MapProfile/LevelCondition/ConditionInfo/ChallengeTime") == "Challenges: <color=#FA943A>1</color>/3");
			NoException();
		}

		[Fact]
		public void TheStationListListsTheStationedLevel()
		{
			s.Click(Main + "Module/Battle");
			Press(s, Windows + "BattleWindow/UIGrid/Mask/Root/Card2");
			s.Until(() => s.Text(Windows + "StationWindow/StationInfo/StationNumber") == "Stationed teams: 1/3");
			s.Click(Windows + "StationWindow/StationInfo/StationListBtn");
			const string cell = Windows + "StationListWindow/Contenair/Layout/Mask/Root/0/Content/";
			s.Until(() => s.Shows(cell + "RepatriateBtn"));
			Assert.StartsWith("Chapter 1 <color=#00C6FFFF>[Normal]</color>", s.Text(cell + "StationCard"));
			Assert.StartsWith("00:5", s.Text(cell + "StationTime"));
			NoException();
		}

		[Fact]
		public void AnEmptyFriendHelpSlotOfTheHeldMineOpensTheFriendInvitation()
		{
			// Rookie's friend request accepted, then a mine position taken.
			s.Click(Main + "ButtomMenu/Mask/Root/Social");
			s.Click(Windows + "SocialWindow/Entrance/Friends");
			s.Click(Windows + "FriendWindow/Root/FriendsTab/Records");
			Press(s, Windows + "FriendAddRecordDialog/Root/Content/UIListVertical/Mask/Root/0/Agree");
			s.Click(Windows + "FriendAddRecordDialog/Root/Header/CloseBtn");
			s.Click(Windows + "FriendWindow/TopBar/Back");
			s.Click(Windows + "SocialWindow/TopBar/Back");
			s.Click(Main + "Module/Competitive");
			Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card6");
			Press(s, Windows + "UnlimitedMineMainWindow/CenterContent/MineAreas/Mask/Root/0/No.1/Content");
			Press(s, Windows + "MineAreaDetailWindow/CenterContent/MinePoints/Mask/Root/0/No.1");
			Press(s, Windows + "MinePointOccupyWindow/Content/CenterContent/ListLayout/Mask/Root/0/Content/Operation/Button");
			Press(s, Team + "ConfirmTeamBtn");
			s.Until(() => s.Received(TProto_Cmd.MINE_STARTOCCUPYFIGHT));
			Press(s, Windows + "MinePointOccupyWindow/Header/CloseBtn");
			Press(s, Windows + "MineAreaDetailWindow/TopBar/Back");
			Press(s, Windows + "UnlimitedMineMainWindow/BottomContent/Functions/FriendHelp");
			const string help = Windows + "UnlimitedMineFriendMutualAssistanceWindow/Content/";
			s.Until(() => s.Shows(help + "List/Mask/Root/2/EmptyRoot/InivteFriendButton"));
			Assert.Equal("My mine point: Copper Ridge<color=white>-</color>Point 1", s.Text(help + "Titles/MyPointLabel"));
			s.Click(help + "List/Mask/Root/0/EmptyRoot/InivteFriendButton");
			const string friend = Windows + "UnlimitedMineInviteFriendWindow/Content/List/Mask/Root/0/";
			s.Until(() => s.Shows(friend + "InviteButton"));
			Assert.Equal("Rookie", s.Text(friend + "NameInfoRoot/PlayerNameText"));
			Assert.Equal("Friendship: 0", s.Text(friend + "FriendLevelText"));
			NoException();
		}
	}

	/// <summary>
	/// Fights the player loses or that need a server's push, each in a session of its own (a lost
	/// fight's window or a joined team stays with the player): a lost star craft capture, a lost
	/// army boss robbing and a rebel fight run out of time show their loss windows, a ranking season
	/// match shows the pair and its fight's result, and an accepted team invitation shows the wait
	/// before entering the team.
	/// </summary>
	public class ReachRivalTests
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;

		/// <summary>A copy of the stand-in's seeds with these (file, text, replacement) edits.</summary>
		static string Seeds(params string[] edits)
		{
			string folder = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "GameServer", "data"));
			for (int i = 0; i < edits.Length; i += 3)
			{
				string path = Path.Combine(folder, edits[i]);
				string text = File.ReadAllText(path);
				Assert.Contains(edits[i + 1], text);
				File.WriteAllText(path, text.Replace(edits[i + 1], edits[i + 2]));
			}
			return folder;
		}

		/// <summary>Raider (star craft's resource point owner, the robbed player's stand-in fighter) far stronger than the player's mecha.</summary>
		static string StrongRaider()
		{
			return Seeds(Path.Combine("shared", "starcraftfight.json"), "\"playerId\": 20002, \"mechaId\": 10006, \"level\": 1, \"starLevel\": 1, \"crtHp\": 200, \"maxHp\": 200, \"fightValue\": 80, \"attrInfos\": [{\"attrType\": \"ATTR_WULIGONGJI\", \"attrValue\": 10}, {\"attrType\": \"ATTR_NENGLIANGGONGJI\", \"attrValue\": 10}",
				"\"playerId\": 20002, \"mechaId\": 10006, \"level\": 1, \"starLevel\": 1, \"crtHp\": 100000, \"maxHp\": 100000, \"fightValue\": 80, \"attrInfos\": [{\"attrType\": \"ATTR_WULIGONGJI\", \"attrValue\": 500}, {\"attrType\": \"ATTR_NENGLIANGGONGJI\", \"attrValue\": 500}");
		}

		static void Cleanup(string seeds) { try { Directory.Delete(seeds, true); } catch (IOException) { } }

		[Fact]
		public void ALostStarCraftCaptureShowsTheFailWindow()
		{
			string seeds = StrongRaider();
			using (PlayerSession s = new PlayerSession(seeds))
			{
				int start = s.Player.Output.Length;
				s.Click(Main + "Module/Competitive");
				ReachFightTests.Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card3");
				const string targets = Windows + "StarCraftMainWindow/Content/Targets/";
				s.Until(() => s.Text(targets + "Target1/Target1/Point/Banner/Owner/PlayerName") == "Raider");
				s.Click(targets + "Target1/Target1/Point");
				ReachFightTests.Press(s, Windows + "StarCraftOccupationWindow/Content/OccupyBtn");
				ReachFightTests.Press(s, ReachFightTests.Team + "ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "StarCraftFailWindow/OkBtn"), 1200);
				Assert.Equal(0, s.Sent<StarCraftCaptureFightReportProtoBufRequest>().commFightReport.pkResult);
				Assert.False(s.Shows(Windows + "StarCraftWonWindow"));
				ReachFightTests.NoException(s, start);
			}
			Cleanup(seeds);
		}

		[Fact]
		public void ALostPointRobbingShowsTheBossFailWindow()
		{
			string seeds = StrongRaider();
			using (PlayerSession s = GuildGroupTests.Joined(seeds))
			{
				int inGroup = s.Player.Output.Length;
				s.Click(GuildGroupTests.Group + "MenuTop/Mask/Root/Boss");
				ReachFightTests.Press(s, Windows + "GuildBossWindow/Root/Ranking/GetPoint");
				ReachFightTests.Press(s, Windows + "GuildBossPointRobDialog/Content/List/Mask/Root/0/Btn");
				ReachFightTests.Press(s, ReachFightTests.Team + "ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "GuildBossFailWindow/BackBtn"), 1200);
				Assert.Equal(0, s.Sent<ArmyBossArmyBossSpoliateResultUploadProtoBufRequest>().isWin);
				Assert.False(s.Shows(Windows + "GuildBossWonWindow"));
				ReachFightTests.NoException(s, inGroup);
			}
			Cleanup(seeds);
		}

		[Fact]
		public void ARebelFightThatRunsOutOfTimeWithTheTeamAliveIsLost()
		{
			// A fight of 10 s, which the idle mecha outlives without felling the rebel.
			string seeds = Seeds(Path.Combine("shared", "fight.json"), "\"fightTime\": 180", "\"fightTime\": 10");
			using (PlayerSession s = GuildGroupTests.Joined(seeds))
			{
				int inGroup = s.Player.Output.Length;
				s.Click(GuildGroupTests.Group + "MenuTop/Mask/Root/Rebel");
				s.Until(() => s.Shows("EnemyContainer/1") && s.Shows(Windows + "DestroyRebelMainWindow/Content/CreditBtb"));
				Assert.StartsWith("ok", s.Player.Command("tap EnemyContainer/1")[0]);
				ReachFightTests.Press(s, ReachFightTests.Team + "ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "YouLoseWindow/QuitBtn"), 1200);
				DestroyRebelFightReportProtoBufRequest report = s.Sent<DestroyRebelFightReportProtoBufRequest>();
				Assert.Equal(0, report.fightTime);
				Assert.True(report.attackMechaIdHPMap[0].value > 0);
				Assert.False(s.Shows(Windows + "DestroyRebelWonWindow"));
				ReachFightTests.NoException(s, inGroup);
			}
			Cleanup(seeds);
		}

		[Fact]
		public void ARankingSeasonMatchShowsThePairThenTheFightsResult()
		{
			// A season that is on, with two free mechas today.
			const string season = "RankingSeasonGetRankingSeasonInfoProtoBufResponse.notifies.json";
			string seeds = Seeds(season, "\"endDate\": 20200131", "\"endDate\": 20991231",
				season, "\"dailyRankingSeasonInfo\": { }", "\"dailyRankingSeasonInfo\": { \"todayFreeMechaId\": [ 10006, 10007 ] }");
			using (PlayerSession s = new PlayerSession(seeds))
			{
				s.Click(Main + "Module/Competitive");
				ReachFightTests.Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
				ReachFightTests.Press(s, Windows + "RankingSeasonWindow/Content/MainPanel/Center/Match");
				const string mechas = Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/";
				ReachFightTests.Press(s, mechas + "10006/Anchor");
				ReachFightTests.Press(s, mechas + "10007/Anchor");
				s.Click(ReachFightTests.Team + "ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "RankingSeasonWindow/Content/MatchPanel/Cancel"));
				Assert.Equal(new[] { 10006, 10007 }, s.Sent<RankingSeasonStartMatchProtoBufRequest>().mechaIds);
				s.Player.Server.Push("DataNotifyRankingSeasonMatchResultChanged", null);
				const string pair = Windows + "RankingSeasonPkDetailWindow/Content/Top/Info/";
				s.Until(() => s.Text(pair + "Right/CharactorInfo/PlayerName") == "Raider");
				Assert.Equal("Pilot", s.Text(pair + "Left/CharactorInfo/PlayerName"));
				// The pair shows for 3 s, then the fight starts on the frame-sync stand-in.
				ReachFightTests.Press(s, ReachFightTests.Ai);
				const string result = Windows + "RankingSeasonFightResultWindow/Content/";
				s.Until(() => s.Shows(result + "Center/Score"), 1200);
				Assert.Equal("Points: <color=#00FF72>20</color>", s.Text(result + "Center/Score"));
				Assert.Equal("Raider", s.Text(result + "Top/Right/CharactorInfo/PlayerName"));
				Assert.Equal(9001, s.Sent<RankingSeasonReportPkResultProtoBufRequest>().rankingSeasonFightResultReprot.teamId);
			}
			Cleanup(seeds);
		}

		[Fact]
		public void AnAcceptedTeamInvitationShowsTheWaitThenTheTeam()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "LeftPanel/Tabs/Team");
				s.Until(() => s.Shows(Windows + "TeamWindow/Root/RightPanel/TeamListPanel/Btns/InviteList"));
				s.Player.Server.Push("DataNotifyTeamInvitationChanged", null);
				s.Player.Frames(30);
				s.Click(Windows + "TeamWindow/Root/RightPanel/TeamListPanel/Btns/InviteList");
				const string invitation = Windows + "TeamInvitationListDialog/Root/Content/List/Mask/Root/0/";
				s.Until(() => s.Text(invitation + "Name") == "Ace");
				s.Click(invitation + "Agree");
				Assert.Equal(5002, s.Sent<TeamRaidJoinTeamProtoBufRequest>().targetTeamId);
				s.Until(() => s.Shows(Windows + "TeamJoinWaitDialog/Content/Text"));
				Assert.StartsWith("The captain accepted you into Purgatory Purgatory I. Entering the team in ", s.Text(Windows + "TeamJoinWaitDialog/Content/Text"));
				s.Until(() => s.Text(Windows + "TeamWindow/Root/RightPanel/TeamingPanel/PlayersTop/0/TopBg/Name") == "Ace");
				Assert.False(s.Shows(Windows + "TeamJoinWaitDialog/Content"));
				ReachFightTests.NoException(s, 0);
			}
		}
	}
}
