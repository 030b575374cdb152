using System;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class AnswersModesGame : IDisposable
	{
		/// <summary>
		/// Owned and disposed by the fixture; what one test does to this session is still there in
		/// the next test.
		/// </summary>
		public readonly PlayerSession Session = new PlayerSession();
		/// <summary>
		/// Set after the step has been done on the shared session, so the tests that need it can
		/// run in any order and still do it only once.
		/// </summary>
		public bool FriendAccepted, MineTaken;
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Answers of the game-server stand-in that follow what the player asked and did in the run: the arena
	/// challenger beaten and the challenges used, the unlimited mine's position taken and friend invited, the
	/// appearance and the mecha composed kept to the next login, the expedition's next stage, the guard base's
	/// stars, the ranking season's rewards taken, the month card ordered as itself, and in a team of its own,
	/// a friend to invite and an application accepted.
	/// </summary>
	public class AnswersModesTests : IClassFixture<AnswersModesGame>
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;
		readonly AnswersModesGame game;
		readonly PlayerSession s;
		/// <summary>
		/// Length of the player's output when this test began, passed to NoException; the tests
		/// with a fresh session of their own pass 0 instead.
		/// </summary>
		readonly int logStart;

		public AnswersModesTests(AnswersModesGame game)
		{
			this.game = game;
			s = game.Session;
			// xUnit makes a new instance for each test, so this runs before every test and each
			// one starts from the main window.
			ReachFightTests.Home(s);
			logStart = s.Player.Output.Length;
		}

		void Press(string path) { ReachFightTests.Press(s, path); }

		void NoException() { ReachFightTests.NoException(s, logStart); }

		/// <summary>Rookie's friend request accepted, once.</summary>
		static void AcceptRookie(PlayerSession s)
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Social");
			s.Click(Windows + "SocialWindow/Entrance/Friends");
			// The friend window has its lists before the records are opened.
			s.Player.Frames(100);
			s.Click(Windows + "FriendWindow/Root/FriendsTab/Records");
			// Row 0 is the first record in the list; the steps after it close the dialog and both
			// windows in the order they were opened, ending at the main window.
			ReachFightTests.Press(s, Windows + "FriendAddRecordDialog/Root/Content/UIListVertical/Mask/Root/0/Agree");
			s.Click(Windows + "FriendAddRecordDialog/Root/Header/CloseBtn");
			s.Click(Windows + "FriendWindow/TopBar/Back");
			s.Click(Windows + "SocialWindow/TopBar/Back");
		}

		/// <summary>
		/// Path under Windows down to area 1's first point in the mine's area list.
		/// </summary>
		const string Mine = "UnlimitedMineMainWindow/CenterContent/MineAreas/Mask/Root/0/No.1/Content";
		/// <summary>
		/// Ends with a slash so that child names can be appended straight to it.
		/// </summary>
		const string Occupy = "MinePointOccupyWindow/Content/CenterContent/ListLayout/Mask/Root/0/Content/";

		/// <summary>From the main window, area 1's point 1 in the unlimited mine.</summary>
		void OpenMinePoint()
		{
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card6");
			Press(Windows + Mine);
			Press(Windows + "MineAreaDetailWindow/CenterContent/MinePoints/Mask/Root/0/No.1");
			// The position label showing means the point's occupy window has its data and can be
			// read or pressed.
			s.Until(() => s.Shows(Windows + Occupy + "Position/Value"));
		}

		void TakeMinePosition()
		{
			// The fixture remembers an occupation made earlier in the run, so this returns without
			// opening the mine again.
			if (game.MineTaken) return;
			OpenMinePoint();
			Press(Windows + Occupy + "Operation/Button");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			s.Until(() => s.Received(TProto_Cmd.MINE_STARTOCCUPYFIGHT));
			game.MineTaken = true;
			ReachFightTests.Home(s);
		}

		[Fact]
		public void AnArenaChallengerBeatenGivesItsRankAndUsesAChallenge()
		{
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card1");
			// Started when the arena opens and asks for the player's record, so the wait after the
			// fight can be measured from that moment.
			System.Diagnostics.Stopwatch sinceRecordAsked = System.Diagnostics.Stopwatch.StartNew();
			const string arena = Windows + "ArenaMainWindow/ArenaPanel/MainPanel/";
			s.Until(() => s.Text(arena + "Right/ChallengeInfo/ChallengeCards/Card2/NameBg/Text_Name") == "Ace");
			Press(arena + "Right/ChallengeInfo/ChallengeCards/Card2/Button");
			const string against = Windows + "ArenaAgainstWindow/AgainstPanel/Content/AgainstCharactor/";
			s.Until(() => s.Text(against + "RightAgainst/CharactorInfo/PlayerName") == "Ace");
			Press(against + "MidSure/AgainstButton");
			Press(ReachFightTests.Ai);
			// The arena asks for the player's record again at most every 10 s (real time, ArenaDataCenter).
			s.Player.FramesFor(TimeSpan.FromSeconds(10.5) - sinceRecordAsked.Elapsed);
			Press(Windows + "ArenaWinWindow/QuitBtn");
			s.Until(() => s.Text(arena + "Left/RoleInfo/Rank") == "Rank 45");
			// One of the five challenges is used.
			s.Until(() => s.Text(arena + "Right/ChallengeInfo/Bottom/TimesInfo/ChallengeCount").EndsWith("4/5"));
			// Ace takes the player's old rank; his rank is the best rank of the rewards and the diary's.
			s.Until(() => s.Text(arena + "Right/ChallengeInfo/ChallengeCards/Card2/Text_Rank") == "Rank 50");
			// The other challenger keeps rank 40.
			Assert.Equal("Rank 40", s.Text(arena + "Right/ChallengeInfo/ChallengeCards/Card1/Text_Rank"));
			Press(arena + "Right/Menu/RewardBtn");
			s.Until(() => s.Text(Windows + "ArenaTopRankingRewardWindow/Content/CurrentInfo/Value") == "45");
			s.Click(Windows + "ArenaTopRankingRewardWindow/Header/CloseBtn");
			Press(arena + "Right/Menu/JournalBtn");
			const string diary = Windows + "ArenaDiaryWindow/Content/ReportList/Mask/Root/0/Content/";
			s.Until(() => s.Text(diary + "ArenaInfo/UserName") == "Ace");
			Assert.Equal("45", s.Text(diary + "ArenaInfo/RankValue"));
			// The change of 5 is from rank 50 to 45.
			Assert.Equal("5", s.Text(diary + "UpORDown/UpDownText"));
			NoException();
		}

		[Fact]
		public void AMinePositionTakenShowsThePlayerAsItsHolder()
		{
			TakeMinePosition();
			OpenMinePoint();
			// The name is wrapped in markup, so the check looks for it between the closing and
			// opening angle brackets.
			Assert.Contains(">Pilot<", s.Text(Windows + Occupy + "OccupiedPlayer/PlayerName"));
			// The time held counts from when the position was taken.
			s.Until(() => (s.Text(Windows + Occupy + "OccupiedTimeOrRestDiamond/Value") ?? "").StartsWith("00:"));
			NoException();
		}

		[Fact]
		public void AFriendInvitedToTheMineCountsAsInvited()
		{
			// Rookie becomes a friend only once for the whole class, since the fixture keeps the
			// flag.
			if (!game.FriendAccepted) AcceptRookie(s);
			game.FriendAccepted = true;
			TakeMinePosition();
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card6");
			Press(Windows + "UnlimitedMineMainWindow/BottomContent/Functions/FriendHelp");
			const string help = Windows + "UnlimitedMineFriendMutualAssistanceWindow/Content/";
			s.Until(() => s.Shows(help + "List/Mask/Root/0/EmptyRoot/InivteFriendButton"));
			s.Click(help + "List/Mask/Root/0/EmptyRoot/InivteFriendButton");
			const string friend = Windows + "UnlimitedMineInviteFriendWindow/Content/List/Mask/Root/0/";
			Press(friend + "InviteButton");
			// 10003 is the friend accepted before; the team test checks the same id right after
			// Rookie's name shows.
			Assert.Equal(10003, s.Sent<MineInviteFriendProtoBufRequest>().friendPlayerId);
			// One of three invitations used.
			s.Until(() => s.Text(Windows + "UnlimitedMineInviteFriendWindow/Content/List/Titles/InvitableCountLabel") == "Friends invited: 1/3");
			NoException();
		}

		[Fact]
		public void ANewAppearanceIsThePlayersMechaInTheMainScene()
		{
			// Mecha 10007 composed from its cores, then chosen as the commander's appearance.
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			Press(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			Press(Windows + "MechaActiveWindow/ButtonSimple");
			ReachFightTests.Home(s);
			s.Click(Main + "PlayerInfo/Avatar/Icon");
			// The avatar window's total fight value counts the mecha composed.
			const string personal = Windows + "SettingWindow/Container/Pages/PersonalSetting/";
			// The value already counts the mecha composed above.
			s.Until(() => s.Text(personal + "Right/FightPower/FightValue") == "250");
			Assert.Equal("250", s.Text(personal + "Right/TopTeam/TotalFightValue"));
			Press(personal + "ChangeAvatarBtn");
			Press(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10007/Anchor");
			// Before the change, the scene shows the old mecha 10006.
			Assert.True(s.Shows("mecha_10006"));
			Press(Windows + "MechaShowWindow/Root/Center/SelectBodyUI/SelectBtn");
			Assert.Equal(10007, s.Sent<UserInfochangeApperanceProtoBufRequest>().newMechaId);
			// The main scene's player is built anew on the mecha chosen, and again at the next login.
			s.Until(() => s.Shows("mecha_10007") && !s.Shows("mecha_10006"));
			Press(Windows + "SettingWindow/Container/Pages/SystemSetting/Notification/LogoutBtn");
			Press(Windows + "LoginWindow/Content/Server/StartGame");
			s.Until(() => s.Shows(Main + "Module") && s.Shows("mecha_10007") && !s.Shows("mecha_10006"));
			NoException();
		}

		/// <summary>Runs frames until the condition holds; when it never does, prints what shows under the path.</summary>
		void Until(Func<bool> condition, string dump, int tries = 300)
		{
			// On a time-out, the tree under dump is printed and the same exception is thrown again
			// with its stack intact. 300 tries is the default; the longer fights pass 600 or 1200.
			try { s.Until(condition, tries); }
			catch (Exception) { Console.Error.WriteLine("shown: " + string.Join("\n", s.Player.Show(dump))); throw; }
		}

		[Fact]
		public void AnExpeditionStageWonMovesTheExpeditionToTheNextStage()
		{
			const string map = Windows + "ExpeditionMainWindow/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card4");
			Press(map + "ContinueChallengeBtn");
			Press(Windows + "ExpeditionOtherPlayerWindow/Content/ChallengeBtn");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			Press(ReachFightTests.Ai);
			Press(Windows + "ExpeditionWinWindow/ConfirmButton");
			// After one stage is won, the expedition is at stage 2 of 15.
			Until(() => s.Text(map + "CurLevelText") == "2/15", map);
			// Stage 2's rival is the one to fight next.
			Assert.Equal("Rook", s.Text(map + "MainPanel/Panel0/Level2/btnText"));
			Press(map + "ContinueChallengeBtn");
			// The rival's window shows the same progress as the map.
			s.Until(() => s.Text(Windows + "ExpeditionOtherPlayerWindow/Content/Info/ProgressText") == "2/15");
			NoException();
		}

		[Fact]
		public void AGuardBaseFloorWonShowsItsDifficultyAndBecomesTheBestFloor()
		{
			s.Click(Main + "Module/Battle");
			Press(Windows + "BattleWindow/UIGrid/Mask/Root/Card1");
			const string stars = Windows + "DefendBaseWindow/Content/FloorState/StarRest";
			// A new player starts with no stars.
			s.Until(() => s.Text(stars) == "Stars: 0 (left 0)");
			Press(Windows + "DefendBaseWindow/Content/ChallengeButton");
			Press(Windows + "DefendSelectDifficultyWindow/Content/Level1");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			Press(ReachFightTests.Ai);
			// The guard fight runs longer, so the wait is twice the default.
			Until(() => s.Shows(Windows + "DefendWinWindow/ContinueBtn"), Windows + "DefendWinWindow", 600);
			// Three stars on floor 1.
			Until(() => s.Text(Windows + "DefendWinWindow/FinalStar/TotalStarText") == "3x1", Windows + "DefendWinWindow");
			Press(Windows + "DefendWinWindow/ContinueBtn");
			// The floor won becomes the best floor.
			Until(() => s.Text(Windows + "DefendBaseWindow/Content/TopRank/TopRankValue") == "1", Windows + "DefendBaseWindow/Content/TopRank");
			// The floor's stars won are the player's to spend.
			s.Until(() => s.Text(stars) == "Stars: 3 (left 3)");
			NoException();
		}

		[Fact]
		public void TheRankingSeasonsDivisionRewardStaysTakenAfterTheSeasonReward()
		{
			const string season = Windows + "RankingSeasonWindow/Content/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
			// The first reward can be claimed.
			s.Until(() => s.Text(season + "RewardPanel/Content/Get/Text") == "Claim");
			Assert.Equal("Bronze", s.Text(season + "RewardPanel/Content/Title"));
			// Claiming Bronze moves the panel on to the next tier, Silver.
			s.Click(season + "RewardPanel/Content/Get");
			s.Until(() => s.Text(season + "RewardPanel/Content/Title") == "Silver");
			s.Click(season + "MainPanel/Bottom/GetFinalReward");
			s.Until(() => s.Shows(season + "MainPanel/Bottom/Geted"));
			// The season asked for again keeps both rewards taken.
			s.Click(season + "TopBar/Back");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
			s.Until(() => s.Shows(season + "MainPanel/Bottom/Geted"));
			// The frames give any late answer time to arrive, so the checks that follow see the
			// state after it and not just the first sight of it.
			s.Player.Frames(100);
			Assert.True(s.Shows(season + "MainPanel/Bottom/Geted"));
			Assert.Equal("Silver", s.Text(season + "RewardPanel/Content/Title"));
			Assert.Equal("Not reached", s.Text(season + "RewardPanel/Content/Get/Text"));
			s.Click(season + "TopBar/Back");
			NoException();
		}

		[Fact]
		public void ABigBossFightUsesOneOfTheDaysChallenges()
		{
			const string boss = Windows + "BossWindow/";
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card2");
			Until(() => s.Text(boss + "Main_Panel/Right/Down/Text") == "Challenges today: 3/3", boss + "Main_Panel/Right/Down");
			Press(boss + "ui_window_BossChallenge/Main_Panel/Right/Down/ChallengeBtn");
			s.Until(() => s.Shows(boss + "Main_Panel/MatchPanel"));
			Assert.Equal(1, s.Player.Server.Push("DataNotifyImBigBossOnMatchFinishChanged", null));
			s.Until(() => s.Shows(boss + "Boss_Panel"));
			Assert.Equal(1, s.Player.Server.Push("DataNotifyImBigBossDrawCardUpdateChanged", null));
			Press(ReachFightTests.Ai);
			// The boss fight gets the longest wait in this class.
			Until(() => s.Shows(Windows + "BossFightResultWindow/Root/MyFightWonPanel"), Windows + "BossFightResultWindow", 1200);
			// Back at the big boss's window, it asks for the player's record again.
			Press(Windows + "BossFightResultWindow/Root/settlement/ConfirmBtn");
			// Back at the boss window, three challenges have become two.
			Until(() => s.Text(boss + "Main_Panel/Right/Down/Text") == "Challenges today: 2/3", boss + "Main_Panel/Right/Down");
			s.Click(boss + "ui_window_BossChallenge/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AnArmyBossFightGivesThePlayerItsPointsInTheBossWindow()
		{
			ReachFightTests.EnterGroup(s);
			s.Click(GuildGroupTests.Group + "MenuTop/Mask/Root/Boss");
			const string boss = Windows + "GuildBossWindow/Root/";
			// Before any fight the points read with nothing after the slash.
			Until(() => s.Text(boss + "Ranking/MyPoint") == "My points: /", boss + "Ranking");
			Press(boss + "Ranking/ChallengeBoss");
			Press(ReachFightTests.Team + "ConfirmTeamBtn");
			Press(ReachFightTests.Ai);
			Press(Windows + "GuildBossSettlementWindow/BackBtn");
			// Leaving the settlement can land on the boss window or on the group's menu. The line
			// after this opens the boss window again if it is the menu.
			s.Until(() => s.Shows(boss + "Ranking/MyPoint") || s.Shows(GuildGroupTests.Group + "MenuTop/Mask/Root/Boss"));
			if (!s.Shows(boss + "Ranking/MyPoint")) s.Click(GuildGroupTests.Group + "MenuTop/Mask/Root/Boss");
			Until(() => s.Text(boss + "Ranking/MyPoint") == "My points: 120", boss + "Ranking");
			NoException();
		}

		[Fact]
		public void ARaidSweptUsesOneOfTheDaysChallenges()
		{
			// This test has its own session, so the day's challenges used here do not show up in
			// the shared one.
			using (PlayerSession t = new PlayerSession())
			{
				const string list = "UIRoot/Windows/TeamWindow/Root/RightPanel/TeamListPanel/";
				ReachFightTests.Home(t);
				// The VIP level is pushed before the team window is opened.
				Assert.Equal(1, t.Player.Server.Push("DataNotifyVipInfoChanged", "{\"vipInfo\":{\"vipLevel\":1}}"));
				t.Click(Main + "LeftPanel/Tabs/Team");
				t.Until(() => t.Text(list + "ChallengeCount/Label") == "Purgatory challenges: 3/3");
				ReachFightTests.Press(t, list + "Btns/OneKeySweep");
				ReachFightTests.Press(t, Windows + "TeamSweepMainWindow/Content/ButtonLayout/SweepOneBtn");
				// A single sweep is sent.
				Assert.Equal(1, t.Sent<TeamRaidMopUpProtoBufRequest>().mopUpTimes);
				t.Until(() => t.Text(list + "ChallengeCount/Label") == "Purgatory challenges: 2/3");
				// The output is checked from 0 because the whole of it belongs to this new
				// session.
				ReachFightTests.NoException(t, 0);
			}
		}

		[Fact]
		public void TheMonthCardIsOrderedAsTheMonthCard()
		{
			s.Click(Main + "TopMenu/Activity2/Recharge");
			// Row 1 of the store grid; its title is checked before the click.
			string card = Windows + "IOSIAPWindow/UIGrid/Mask/Root/1";
			s.Until(() => s.Text(card + "/IAPTitle/TextTitle") == "Month Card");
			s.Click(card);
			// The pre-order carries the product id 1401.
			Assert.Equal("1401", s.Sent<IAPQuaveLorPreOrderProtoBufRequest>().productId);
			// After the failure message, the client still reports the order under the product
			// name.
			Assert.True(s.Player.Wait("The payment did not go through."));
			Assert.Equal("month_card", s.Sent<IAPElnolinUsdkReportOrderAndroidProtoBufRequest>().productId);
			NoException();
		}

		[Fact]
		public void TheCaptainInvitesAFriendAndAcceptsAnApplicantWhoJoinsTheTeam()
		{
			using (PlayerSession t = new PlayerSession())
			{
				ReachFightTests.Home(t);
				// The captain's own session must have Rookie as a friend before it can offer
				// Rookie in the invite list.
				AcceptRookie(t);
				const string team = "UIRoot/Windows/TeamWindow/Root/RightPanel/TeamingPanel/";
				t.Click(Main + "LeftPanel/Tabs/Team");
				ReachFightTests.Press(t, "UIRoot/Windows/TeamWindow/Root/RightPanel/TeamListPanel/Btns/CreateTeam");
				// Slot 1 is the first free slot beside the captain.
				ReachFightTests.Press(t, team + "Players/1/Add");
				const string fellow = Windows + "TeammateInvitationDialog/Root/Content/List/Mask/Root/0/Content/";
				t.Until(() => t.Text(fellow + "Name") == "Rookie");
				// Rookie's one mecha, at level 2 and star 2, in the first of the row's mecha slots.
				Assert.Equal("2", t.Text(fellow + "Node/0/Lv"));
				// Star index 1 is shown and star index 2 is not, so exactly two stars show.
				Assert.True(t.Shows(fellow + "Node/0/Stars/1"));
				Assert.False(t.Shows(fellow + "Node/0/Stars/2"));
				// No second mecha slot, as Rookie has only one mecha.
				Assert.False(t.Shows(fellow + "Node/1"));
				t.Click(fellow + "Invite");
				Assert.Equal(10003, t.Sent<TeamRaidInviteTeamProtoBufRequest>().targetTeammateId);
				t.Click(Windows + "TeammateInvitationDialog/Root/Header/CloseBtn");

				Assert.Equal(1, t.Player.Server.Push("DataNotifyTeamApplyChanged", "{ \"applyInfo\": { \"fellowId\": 20004, \"zoneId\": 1, \"fellowNickName\": \"Scout\", \"fellowLevel\": 4, \"mechas\": [ { \"mechaId\": 10006 } ] }, \"playerAuthorize\": \"scout\" }"));
				ReachFightTests.Press(t, team + "CaptainBtns/ApplyList");
				ReachFightTests.Press(t, Windows + "TeamApplicationListDialog/Root/Content/ApplyList/Mask/Root/0/Agree");
				// Accepting the application puts Scout in team slot 1.
				t.Until(() => t.Text(team + "PlayersTop/1/TopBg/Name") == "Scout");
				ReachFightTests.NoException(t, 0);
			}
		}
	}
}
