using System;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using net.telderix.gecaoshoulie.mgameproto.social;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the lobby's window tests (each goes back to the main window).</summary>
	public sealed class LobbyGame : IDisposable
	{
		/// <summary>
		/// Made once for the whole class and disposed, with its player and server, after the last
		/// test of the class.
		/// </summary>
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// The lobby's windows that the main window's buttons open, as the player presses them: the
	/// hall of fame, achievements, the daily activity, the forge, the assistants, the boards, the
	/// ranking season, a friend request and another player's details from the chat.
	/// </summary>
	public class LobbyTests : IClassFixture<LobbyGame>
	{
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";
		readonly PlayerSession s;

		/// <summary>
		/// xunit hands every test instance the same fixture, so s is the one session.
		/// </summary>
		public LobbyTests(LobbyGame game) { s = game.Session; }

		/// <summary>
		/// Waits, frame by frame through the session, until the text at path equals text exactly;
		/// nothing shown never matches.
		/// </summary>
		void UntilText(string path, string text) { s.Until(() => s.Text(path) == text); }

		/// <summary>Nothing the player did threw.</summary>
		void NoException() { Assert.DoesNotContain("[exception]", s.Player.Output); }

		[Fact]
		public void TheHallOfFameShowsTheTopPlayersAndTheFirstIsWorshipped()
		{
			// Node 20001 is the top player; its id is the one the worship request must carry,
			// while node 10001 is the player's own and shows "You".
			const string ace = Windows + "HallOfFameWindow/Content/Nodes/20001/View/";
			s.Click(Main + "TopMenu/Mask/Root/HallOfFame");
			UntilText(ace + "Nick", "Ace");
			Assert.Equal("Worshipped 12 times", s.Text(ace + "TopCount"));
			Assert.Equal("You", s.Text(Windows + "HallOfFameWindow/Content/Nodes/10001/View/OK/Text"));
			s.Click(ace + "OK");
			Assert.Equal(20001, s.Sent<RankingWorshipPlayerOnRankProtoBufRequest>().worshipPlayerId);
			// The button's text changes only once the server's answer has come back.
			UntilText(ace + "OK/Text", "Worshipped");
			s.Click(Windows + "HallOfFameWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AchievementsListTheAchievementUnderWayWithItsProgress()
		{
			// Row 0 of the list is the achievement under way.
			const string row = Windows + "AchievementsWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/";
			s.Click(Main + "ButtomMenu/Mask/Root/Achievments");
			UntilText(row + "Title", "Rising Commander");
			// Contains, because the description wraps the 1/5 progress in more words.
			Assert.Contains("1/5", s.Text(row + "Desc"));
			Assert.Equal("500", s.Text(row + "UIListHorizontalByAutoLayout/Mask/Root/0/Count"));
			// Its Finder opens the PVE chapters (whose fights give the commander's exp); back returns to it.
			s.Click(row + "Finder");
			s.Until(() => s.Shows(Windows + "ChapterWindow/TopBar/Back"));
			s.Click(Windows + "ChapterWindow/TopBar/Back");
			s.Until(() => s.Shows(Windows + "AchievementsWindow/Root/TopBar/Back"));
			s.Click(Windows + "AchievementsWindow/Root/TopBar/Back");
			NoException();
		}

		[Fact]
		public void TheDailyActivityShowsItsMilestonesItsPointsAndABoxIsTaken()
		{
			const string window = Windows + "PlayerActivityWindow/Content/";
			s.Click(Main + "TopMenu/Mask/Root/PlayerActivity");
			UntilText(window + "Layout/Mask/Root/0/ActivityName", "Log in");
			Assert.Equal("100", s.Text(window + "ActivityGifts/Milestones/4"));
			// Compared raw: the done count 0 of 3 keeps its rich-text color tag around it.
			Assert.Equal("<color=#FCFF1BFF>0</color>/3", s.Text(window + "Layout/Mask/Root/1/FinishCondition"));
			s.Click(window + "Layout/Mask/Root/0/OperationBtn");
			// The Log in row, row 0, claims activity type 1; the points then read 40.
			Assert.Equal(1, s.Sent<HeroGrowPickUpActivityItemRewardProtoBufRequest>().activityType);
			UntilText(window + "Title/ActivityValue", "40");
			s.Click(window + "ActivityGifts/GiftBoxs/0");
			// Box 0 is gift pack 120004; its check icon shows once it is taken.
			Assert.Equal(120004, s.Sent<HeroGrowPickUpActivityGiftProtoBufRequest>().giftPackId);
			s.Until(() => s.Shows(window + "ActivityGifts/GiftBoxs/0/CheckedIcon"));
			s.Click(Windows + "PlayerActivityWindow/Header/CloseBtn");
			NoException();
		}

		[Fact]
		public void TheForgeForgesAndItsResultShowsWhatWasForged()
		{
			s.Click(Main + "TopMenu/Mask/Root/LotteryForge");
			// The Legend price appearing marks the window as filled; the Common forge is the one
			// clicked.
			UntilText(Windows + "LotteryForgeWindow/Items/Legend/Make/BG/Price", "100");
			s.Click(Windows + "LotteryForgeWindow/Items/Common/Make/Button");
			// Called only to require that the forge request went out; its fields are not checked.
			s.Sent<LotteryCommonForgeProtoBufRequest>();
			const string result = Windows + "LotteryForgeResultWindow/";
			// The ?? "" keeps Contains from throwing while no name is shown yet.
			s.Until(() => (s.Text(result + "RewardList/One/ForgeCell/Name") ?? "").Contains("Stand-in Helmet"));
			Assert.Equal("1", s.Text(result + "ShoppingReward/Count"));
			s.Click(result + "BackButton");
			s.Click(Windows + "LotteryForgeWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AnAssistantIsActivatedFromTheAssistantsAndHerLevelShows()
		{
			const string cell = Windows + "AssistantChooseWindow/Content/AssistanceUIList/Mask/Root/0";
			s.Click(Main + "ButtomMenu/Mask/Root/Assistant");
			// Same null guard as the forge's result name.
			s.Until(() => (s.Text(cell + "/AssistantNameText") ?? "").Contains("Iris"));
			Assert.Equal("Tap to activate", s.Text(cell + "/RequiredCondition/RequiredConditionText"));
			s.Click(cell);
			Assert.Equal(1, s.Sent<AssistantActivateProtoBufRequest>().assistantId);
			const string level = Windows + "AssistantMainWindow/Content/RightUIRoot/LevelUpPanelRoot/AssistantLevelUpPanel/BaseInfoRoot/";
			// Activation is confirmed by the level panel showing the next level, Lv.2, of a 200
			// bar.
			UntilText(level + "NextLevelText", "Lv.2");
			Assert.Equal("/200", s.Text(level + "ProgressBg/Progress/CurrentValueText/MaxValueText"));
			// Her greeting's dialog closes at the second tap (the first ends its typing).
			while (s.Shows(Windows + "AssistantActivateWindow/Bg")) s.Click(Windows + "AssistantActivateWindow/Bg");
			s.Click(Windows + "AssistantMainWindow/TopBar/Back");
			s.Click(Windows + "AssistantChooseWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void TheBoardsBesidesPowerShowTheirPlayers()
		{
			const string boards = Windows + "LeaderboardWindow/LeaderboardPanel/RightPanelLeaderboard/";
			s.Click(Main + "ButtomMenu/Mask/Root/Rank");
			// The Union Level board's first row is waited on before any board is read.
			s.Until(() => s.Shows(boards + "UnionLevel/RankLayout/Mask/Root/0"));
			Assert.Equal("Ace", s.Text(boards + "CommanderLevel/RankLayout/Mask/Root/0/Content/PlayerName"));
			Assert.Equal("Pilot", s.Text(boards + "Arena/MeCell/Content/PlayerName"));
			Assert.Equal("Legion: Ace Legion", s.Text(boards + "UnionLevel/RankLayout/Mask/Root/0/Content/Item1/Title"));
			Assert.Equal("900", s.Text(boards + "Challenge/RankLayout/Mask/Root/0/Content/Item1/Value"));
			s.Click(Windows + "LeaderboardWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void TheRankingSeasonListsItsDivisionAndItsRewardIsTaken()
		{
			const string season = Windows + "RankingSeasonWindow/Content/";
			s.Click(Main + "Module/Competitive");
			// Card5 of the arena choices opens the ranking season.
			s.Click(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
			UntilText(season + "RankPanel/Content/RankList/Mask/Root/0/PlayerName", "Ace");
			Assert.Equal("1800", s.Text(season + "RankPanel/Content/RankList/Mask/Root/0/Point"));
			// The player's own row ranks 2, below Ace's 1800 points.
			Assert.Equal("2", s.Text(season + "RankPanel/Content/RankList/Self/Ranking"));
			Assert.Equal("300", s.Text(season + "RewardPanel/Content/RewardList/Mask/Root/0/Count"));
			s.Click(season + "RewardPanel/Content/Get");
			Assert.Equal(1, s.Sent<RankingSeasonPickUpDanRewardProtoBufRequest>().rewardId);
			// After the division reward is picked up, the reward panel's title moves on to Silver.
			UntilText(season + "RewardPanel/Content/Title", "Silver");
			// WangZhe opens the season's top list, whose first score is Ace's 1800 points.
			s.Click(season + "MainPanel/Bottom/WangZhe");
			UntilText(Windows + "RankingSeasonWangZheWindow/Content/Mask/Root/0/Score", "Points: 1800");
			s.Click(Windows + "RankingSeasonWangZheWindow/Header/CloseBtn");
			s.Click(season + "TopBar/Back");
			s.Click(Windows + "ArenaChooseWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AFriendRequestIsAcceptedAndTheFriendsDetailsShow()
		{
			const string friends = Windows + "FriendWindow/Root/FriendsTab/";
			const string request = Windows + "FriendAddRecordDialog/Root/";
			s.Click(Main + "ButtomMenu/Mask/Root/Social");
			s.Click(Windows + "SocialWindow/Entrance/Friends");
			s.Click(friends + "Records");
			UntilText(request + "Content/UIListVertical/Mask/Root/0/Name", "Rookie");
			s.Click(request + "Content/UIListVertical/Mask/Root/0/Agree");
			// Contains, because targetFriends holds a list of accepted ids.
			Assert.Contains(10003, s.Sent<SocialBatchAcceptForFriendshipProtoBufRequest>().targetFriends);
			s.Click(request + "Header/CloseBtn");
			// Once the request is accepted, Rookie appears as the first friend.
			UntilText(friends + "UIRecycleList/Mask/Root/0/Content/Name", "Rookie");
			s.Click(friends + "UIRecycleList/Mask/Root/0/Content/Look");
			// The details show the new friend's id, 10003, as text.
			Assert.Equal("10003", s.Text(Windows + "FriendDetailDialog/Root/Content/ID"));
			s.Click(Windows + "FriendDetailDialog/Root/Header/CloseBtn");
			s.Click(Windows + "FriendWindow/TopBar/Back");
			s.Click(Windows + "SocialWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void APveLevelPickedShowsItsCursorWithoutFault()
		{
			s.Click(Main + "Module/Test");
			s.Click(Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
			s.Click(Windows + "PVEMapWindow/Maps/NormalMap/MapRoot/100101/Layout/Chapter");
			// A logged error from PVELevelCursorView starts with that class name followed by
			// System.
			Assert.DoesNotContain("PVELevelCursorView : System", s.Player.Output);
			s.Click(Windows + "PVEMapWindow/TopBar/Back");
			s.Click(Windows + "ChapterWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AnotherPlayersChatLineOpensTheirDetails()
		{
			const string chat = Windows + "MainWindow/ChatModule/ChatListPanel/Root/UIListVerticalByAutoLayout/Mask/Root/";
			// Push answers with how many clients got the notify, so 1 means the one player was
			// connected.
			Assert.Equal(1, s.Player.Server.Push("DataNotifyReceiveGroupChatChanged", "{ \"message\": { \"type\": \"WORLD\", \"roleInfo\": { \"msg_id\": 2, \"player_id\": 10002, \"player_name\": \"Wingman\", \"player_lv\": 5, \"zoneId\": 1, \"message\": \"Hi there\" } } }"));
			// The line is in (the game logs it) before the chat is first opened: the list makes its cell while hidden.
			s.Until(() => s.Player.Output.Contains("Hi there"));
			s.Click(Windows + "MainWindow/ChatModule/ChatPreviewPanel/ChatPreview");
			// Show lists the lines under the chat list; the wait ends when one of them holds the
			// message.
			s.Until(() => s.Player.Show(chat).Exists(l => l.Contains("Hi there")));
			// The line ending in the other side's avatar icon is passed to Click as it stands.
			string line = s.Player.Show(chat).Find(l => l.EndsWith("/Other/AvatarLayout/Icon"));
			s.Click(line);
			Assert.Equal("Wingman", s.Text(Windows + "ChatObjectDialog/Root/Content/Name"));
			Assert.Equal("10002", s.Text(Windows + "ChatObjectDialog/Root/Content/ID"));
			s.Click(Windows + "ChatObjectDialog/Root/Header/CloseBtn");
			NoException();
		}
	}

	/// <summary>The login's zone list: a second zone picked and entered.</summary>
	public class LobbyLoginTests
	{
		[Fact]
		public void ASecondZoneIsPickedFromTheZoneListAndEntered()
		{
			// A fresh process against its own server, since this test has to pass through the
			// login.
			using (PlayerProcess player = new PlayerProcess())
			{
				int zone = 0;
				// Keeps the zone id of the enter-zone request, checked once the main scene shows.
				player.Server.RequestReceived += (cmd, request) => { if (request is net.telderix.gecaoshoulie.mgameproto.main.MainEnterZoneServerProtoBufRequest) zone = ((net.telderix.gecaoshoulie.mgameproto.main.MainEnterZoneServerProtoBufRequest)request).zone_id; };
				const string list = "UIRoot/Windows/ServerListDialog/";
				Assert.True(player.Wait("S1 Stand-in"));
				Assert.True(player.Click("UIRoot/Windows/LoginWindow/Content/Server"));
				player.Frames(10);
				// The second entry of the vertical list switches the grid on the right.
				Assert.True(player.Click(list + "UIListVertical/Mask/Root/1"));
				player.Frames(10);
				// The grid's first zone is S1 with the player's level 1 role; the second grid cell
				// is then picked.
				Assert.Contains(player.Show(list + "UIGrid/Mask/Root/0/Root/Name"), l => l.EndsWith("\"S1 Stand-in Lv.1\""));
				Assert.True(player.Click(list + "UIGrid/Mask/Root/1"));
				player.Frames(10);
				// The login window now names S2 as the zone to enter.
				Assert.Contains(player.Show("UIRoot/Windows/LoginWindow/Content/Server/Name"), l => l.EndsWith("\"S2 Stand-in\""));

				// The player has no role in zone 2: one is made there.
				Assert.True(player.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
				// At most 60 rounds of 10 frames for the role window to appear.
				for (int i = 0; i < 60 && !player.Shows("UIRoot/Windows/LoginCreateRoleWindow/Content/CreateRoleButton"); i++) player.Frames(10);
				Assert.True(player.Type("UIRoot/Windows/LoginCreateRoleWindow/Content/NickNameInputField", "Ace"));
				Assert.True(player.Click("UIRoot/Windows/LoginCreateRoleWindow/Content/CreateRoleButton"));
				// At most 100 rounds of 10 frames for the main scene to show the new name.
				for (int i = 0; i < 100 && !player.Shows("UIRoot/Windows/MainWindow/Root/PlayerInfo/Name"); i++) player.Frames(10);
				Assert.Contains(player.Show("UIRoot/Windows/MainWindow/Root/PlayerInfo/Name"), l => l.EndsWith("\"Ace\""));
				// The enter request asked for zone 2, the one picked from the grid.
				Assert.Equal(2, zone);
				Assert.DoesNotContain("[exception]", player.Output);
			}
		}
	}
}
