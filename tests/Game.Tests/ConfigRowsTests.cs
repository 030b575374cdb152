/*
 * UI tests that drive a shared player session through the game's windows by clicking paths in the
 * UI tree, waiting with Until and reading texts. Most tests note the log's length first and pass
 * it to NothingMissing, so only lines written since that moment are checked. They then back out to
 * the main window, because the next test starts wherever this one left the shared session. The
 * logout and ranking-season tests each start their own session, the latter on an edited copy of
 * the seed data. The last test calls the clone helpers directly.
 */
using System;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class ConfigRowsGame : IDisposable
	{
		/// <summary>
		/// xUnit builds this fixture once for the test class and hands the same instance to every
		/// test, so all tests share this one session.
		/// </summary>
		public readonly PlayerSession Session = new PlayerSession();
		/// <summary>
		/// Runs after the class's last test and ends the shared session.
		/// </summary>
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Config rows and seed values the game's windows look up by a fixed id, which show their values instead of
	/// a lookup failure in the log; the settings' logout and language change back to the login; the
	/// ranking season result's HP left; the arena's points rewards and rank titles.
	/// </summary>
	public class ConfigRowsTests : IClassFixture<ConfigRowsGame>
	{
		/// <summary>
		/// Path prefixes joined as compile-time constants; every window path in the tests below
		/// starts from Windows.
		/// </summary>
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";
		const string Settings = Windows + "SettingWindow/Container/Pages/SystemSetting/";
		/// <summary>
		/// Kept across tests, so any window a test leaves open is still open for the next one.
		/// </summary>
		readonly PlayerSession s;

		public ConfigRowsTests(ConfigRowsGame game) { s = game.Session; }

		/// <summary>No config lookup failed since that point of the log (art that is not written aside).</summary>
		static void NothingMissing(PlayerSession session, int from)
		{
			// Substring(from) skips whatever earlier tests logged, so from must not exceed
			// Output's length; the text is then checked one line at a time.
			foreach (string line in session.Player.Output.Substring(from).Split('\n'))
			{
				Assert.DoesNotContain("be not found", line);
				Assert.DoesNotContain("|配置不存在|", line);
				// The shop row with id 1001 is checked by its own message, apart from the general
				// patterns.
				Assert.DoesNotContain("ShopConfig|1001 not found", line);
				// Any exception logged since from also fails the check.
				Assert.DoesNotContain("[exception]", line);
			}
		}

		[Fact]
		public void APveMapShowsItsLevelsItemAndTheChaptersStarRewards()
		{
			// The log's length before the first click marks where NothingMissing starts reading.
			int from = s.Player.Output.Length;
			const string map = Windows + "PVEMapWindow/";
			s.Click(Main + "Module/Test");
			s.Click(Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
			// The map is treated as loaded once the first level's material icon shows.
			s.Until(() => s.Shows(map + "Maps/NormalMap/MapRoot/100101/Layout/StarLayout/MayGetMechaMaterialCell/Icon"));
			// The last chest previews its first reward; the first, not reached, shows what it gives.
			Assert.Equal("5", s.Text(map + "MapProcess/Milestones/Reward03/PreivewBonus/Cell/Count"));
			s.Click(map + "MapProcess/Milestones/Reward01/Chapter");
			// Clicking the first chest opens its reward window; the test waits until that window's
			// first cell reads 200.
			s.Until(() => s.Text(Windows + "WillGetRewardWindow/Content/RewardList/RewardCell1/Count") == "200");
			NothingMissing(s, from);
			// The windows close in the reverse of the order they opened, which leaves the main
			// window on top.
			s.Click(Windows + "WillGetRewardWindow/Header/CloseBtn");
			s.Click(map + "TopBar/Back");
			s.Click(Windows + "ChapterWindow/TopBar/Back");
		}

		[Fact]
		public void AMechasSkillsTellTheirUnlockAndItsCrystalsAdvanceToTheNextClass()
		{
			int from = s.Player.Output.Length;
			const string growth = Windows + "MechaGrowthWindow/Root/";
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			s.Click(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10006/Anchor");
			s.Click(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			s.Until(() => s.Shows(growth + "Menu/Root/SkillToggle"));
			s.Click(growth + "Menu/Root/SkillToggle");
			// The locked second skill tells what unlocks it.
			s.Until(() => string.Join("\n", s.Player.Show(growth + "Info/Skill")).Contains("\"Unlocks at crystal class 2\""));
			s.Click(growth + "Menu/Root/CrystalsToggle");
			const string crystals = growth + "Info/Crystals/MechaGrowthCrystalsPanel/";
			// The first click on Ok is followed by a wait until the button reads Advance, and the
			// second click then advances.
			s.Click(crystals + "Ok");
			s.Until(() => s.Text(crystals + "Ok/Text") == "Advance");
			s.Click(crystals + "Ok");
			// The advance window and then the reward dialog must each be dismissed before the
			// crystals panel can be read again.
			s.Until(() => s.Shows(Windows + "AdvanceOkWindow/BlurEffect/BlurBg"));
			s.Click(Windows + "AdvanceOkWindow/BlurEffect/BlurBg");
			s.Until(() => s.Shows(Windows + "RewardDialogNoMask/Header/CloseBtn"));
			s.Click(Windows + "RewardDialogNoMask/Header/CloseBtn");
			// Class 3's crystals, two of each, are what the next advance asks for.
			s.Until(() => s.Text(crystals + "Items/5/Count") == "0/2");
			NothingMissing(s, from);
			s.Click(Windows + "MechaGrowthWindow/TopBar/Back");
			s.Click(Windows + "MechaShowWindow/TopBar/Back");
		}

		[Fact]
		public void TheCommandersTitleAndRankShowTheirAttributes()
		{
			int from = s.Player.Output.Length;
			// Level 2 opens the rank tab.
			Assert.Equal(1, s.Player.Server.Push("DataNotifyUserLevelUpChanged", "{ \"newLevel\": 2 }"));
			s.Until(() => s.Shows(Windows + "CommanderLvUpWindow/BlurEffect"));
			// Frames run before each click on these two popups; each popup is dismissed by
			// clicking its BlurEffect.
			s.Player.Frames(15);
			s.Click(Windows + "CommanderLvUpWindow/BlurEffect");
			s.Until(() => s.Shows(Windows + "ActiveFeatureWindow/BlurEffect"));
			s.Player.Frames(30);
			s.Click(Windows + "ActiveFeatureWindow/BlurEffect");
			s.Click(Main + "ButtomMenu/Mask/Root/Commander");
			// Child3 showing means the tab bar has been built; Child2 is the rank tab and Child3
			// the title tab.
			s.Until(() => s.Shows(Windows + "CommanderWindow/TypeBar/Root/Child3"));
			s.Click(Windows + "CommanderWindow/TypeBar/Root/Child2");
			const string rank = Windows + "CommanderWindow/RankTab/RankTab/Root/";
			// The current rank's seventh attribute must name Critical, and its value and the next
			// rank's first value are read from the same tree.
			s.Until(() => s.Text(rank + "Cur/Root/AttrrRoot/Child6") == "Critical");
			Assert.Equal("+1", s.Text(rank + "Cur/Root/AttrrRoot/Child6/Child0"));
			Assert.Equal("+20", s.Text(rank + "Next/Root/AttrrRoot/Child0/Child0"));
			s.Click(Windows + "CommanderWindow/TypeBar/Root/Child3");
			const string title = Windows + "CommanderWindow/TitleTab/TitleTab/Root/Content/UIGrid/Mask/Root/";
			// The wait is for one known title head; the list is then read once more to check the
			// other attributes against that same snapshot.
			s.Until(() => string.Join("\n", s.Player.Show(title)).Contains("/Head  \"Max HP\""));
			string shown = string.Join("\n", s.Player.Show(title));
			Assert.Contains("/Head  \"Critical damage reduction\"", shown);
			Assert.Contains("/Val  \"+100\"", shown);
			Assert.DoesNotContain("Unknown attribute", shown);
			// ATTR_NULL is searched for across the whole log since from, not only in the title
			// list.
			Assert.DoesNotContain("ATTR_NULL", s.Player.Output.Substring(from));
			NothingMissing(s, from);
			s.Click(Windows + "CommanderWindow/TopBar/Back");
		}

		[Fact]
		public void TheShopVipAndBeginnerWindowsShowTheirNamesAmountsAndDates()
		{
			int from = s.Player.Output.Length;
			s.Click(Main + "ButtomMenu/Mask/Root/Store");
			s.Until(() => s.Shows(Windows + "StoreWindow/TopBar/Back"));
			// Sixty frames pass between the store opening and leaving it, so any lookup the store
			// makes happens before NothingMissing reads the log.
			s.Player.Frames(60);
			s.Click(Windows + "StoreWindow/TopBar/Back");

			s.Click(Main + "TopMenu/Mask/Root/Vip");
			// The VIP window's tip must read this exact sentence, with the amount still needed for
			// VIP 1.
			s.Until(() => s.Text(Windows + "VipRightWindow/VipInfoPanel/IAPTipsText") == "Recharge 10 more to reach VIP 1.");
			s.Click(Windows + "VipRightWindow/TopBar/Back");

			s.Click(Main + "TopMenu/Activity2/BeginnerSevenDayLogin");
			const string time = Windows + "BeginnerSevenDaySignWindow/Content/Head/Time";
			// Text can return null while the label is missing; ?? "" keeps StartsWith from failing
			// before the window shows.
			s.Until(() => (s.Text(time) ?? "").StartsWith("From "));
			// A year of 1970 would mean a zero timestamp was formatted.
			Assert.DoesNotContain("1970", s.Text(time));
			// The window's end date is the local date six days ahead, in yyyy.MM.dd form; with
			// today, that makes a seven-day span.
			Assert.Contains(DateTime.Now.AddDays(6).ToString("yyyy.MM.dd"), s.Text(time));
			NothingMissing(s, from);
			s.Click(Windows + "BeginnerSevenDaySignWindow/TopBar/Back");
		}

		[Fact]
		public void TheArenasPointsRewardsAndRankTitlesAreListed()
		{
			const string arena = Windows + "ArenaMainWindow/ArenaPanel/";
			s.Click(Main + "Module/Competitive");
			s.Click(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card1");
			// Rank 50 shown at the end of the text marks the arena's data as loaded.
			s.Until(() => (s.Text(arena + "MainPanel/Left/RoleInfo/Rank") ?? "").EndsWith("50"));
			s.Click(arena + "MainPanel/Right/Menu/IntegralBtn");
			const string rewards = Windows + "ArenaIntegralRewardWindow/Content/List/Mask/Root/";
			// The first points row needs 10 and rewards 200, and the second row needs 50.
			s.Until(() => s.Text(rewards + "0/Content/Bg/Reach") == "10");
			Assert.Equal("200", s.Text(rewards + "0/Content/RewardList/Reward1/Count"));
			Assert.Equal("50", s.Text(rewards + "1/Content/Bg/Reach"));
			s.Click(Windows + "ArenaIntegralRewardWindow/Header/CloseBtn");
			// Rank 50 has no title: the titles' overview opens from its button.
			s.Click(arena + "MainPanel/Left/RoleInfo/WatchAllCall/Button");
			const string titles = Windows + "ArenaRankCallWindow/ArenaPanel/RankCallPanel/";
			// Each title's sign text is checked: No. 1, No. 2-10 and No. 11-30.
			s.Until(() => s.Text(titles + "RankCall1/BG/Sign/Text") == "No. 1");
			Assert.Equal("No. 2-10", s.Text(titles + "RankCall2/BG/Sign/Text"));
			Assert.Equal("No. 11-30", s.Text(titles + "RankCall3/BG/Sign/Text"));
			s.Click(Windows + "ArenaRankCallWindow/BlurEffect");
			s.Click(arena + "Header/Back");
			s.Click(Windows + "ArenaChooseWindow/TopBar/Back");
		}

		[Fact]
		public void AMainTaskClaimFindsItsCommonSetting()
		{
			int from = s.Player.Output.Length;
			const string task = Windows + "MainTaskWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/";
			s.Click(Main + "LeftPanel/Tabs/Task");
			s.Click(task + "Receive");
			// The claimed task's title is read after Receive, and this test checks only for this
			// one lookup message.
			s.Until(() => s.Text(task + "Title") == "Clear a Level");
			Assert.DoesNotContain("找不到配置", s.Player.Output.Substring(from));
			s.Click(Windows + "MainTaskWindow/Root/TopBar/Back");
		}

		[Fact]
		public void LogoutAndAConfirmedLanguageGoBackToTheLogin()
		{
			// A separate session, disposed at the end of the block, so logging out leaves the
			// shared one in the main scene.
			using (PlayerSession game = new PlayerSession())
			{
				game.Click(Main + "PlayerInfo/Avatar/Icon");
				game.Player.Frames(30);
				game.Click(Settings + "Notification/LogoutBtn");
				game.Until(() => game.Shows(Windows + "LoginWindow/Content/Server/StartGame"));
				// Once the login's start button shows, the main window must be gone.
				Assert.False(game.Shows(Windows + "MainWindow"));

				// In again, Japanese confirmed: the login again, Japanese ticked; the zone then reads its config.
				game.Click(Windows + "LoginWindow/Content/Server/StartGame");
				// Pilot in the log marks the main scene, and 150 frames let it settle before the
				// avatar is clicked.
				Assert.True(game.Player.Wait("Pilot"));
				game.Player.Frames(150);
				game.Click(Main + "PlayerInfo/Avatar/Icon");
				game.Player.Frames(30);
				// The Japanese entry is ticked and the English one is clicked as well, and
				// Japanese is still the language confirmed.
				game.Click(Settings + "LangPanel/SelectedLangRoot/thelangja");
				game.Click(Settings + "LangPanel/SelectedLangRoot/thelangen");
				game.Click(Settings + "LangPanel/ChangeLangBtn");
				Assert.True(game.Player.Wait("Are you sure to change the language?"));
				// The log position is taken only after the confirm prompt, so the check below sees
				// only what follows Yes.
				int from = game.Player.Output.Length;
				game.Click(Windows + "PanelDialog/Modal/Panel/Yes");
				game.Until(() => game.Shows(Windows + "LoginWindow/Content/Server/StartGame"));
				game.Click(Windows + "LoginWindow/Content/Server/StartGame");
				// The Japanese config bytes named in the log show that the zone loaded its config
				// in Japanese after the restart.
				game.Until(() => game.Player.Output.Substring(from).Contains("DbbeansConfig4Proto.ja.bytes"));
				// The zone, and then the login again, in Japanese.
				Assert.True(game.Player.Wait("Pilot"));
				game.Player.Frames(150);
				game.Click(Main + "PlayerInfo/Avatar/Icon");
				game.Player.Frames(30);
				game.Click(Settings + "Notification/LogoutBtn");
				// The login's version text starting with the Japanese prefix shows that the login
				// itself is now in Japanese.
				game.Until(() => (game.Text(Windows + "LoginWindow/Content/VersionText") ?? "").StartsWith("バージョン "));
			}
		}

		[Fact]
		public void TheRankingSeasonResultShowsTheHpLeftAsAPercent()
		{
			// The seed folder is copied so the edits below leave the repository's stub data as it
			// is.
			string seeds = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "GameServer", "data"));
			string season = Path.Combine(seeds, "RankingSeasonGetRankingSeasonInfoProtoBufResponse.notifies.json");
			// The season's end date is moved to 20991231 so the season is still running, and the
			// daily info gets free mechas 10006 and 10007, the two picked below; Replace changes
			// nothing if the text is not found.
			File.WriteAllText(season, File.ReadAllText(season).Replace("\"endDate\": 20200131", "\"endDate\": 20991231")
				.Replace("\"dailyRankingSeasonInfo\": { }", "\"dailyRankingSeasonInfo\": { \"todayFreeMechaId\": [ 10006, 10007 ] }"));
			using (PlayerSession game = new PlayerSession(seeds))
			{
				game.Click(Main + "Module/Competitive");
				ReachFightTests.Press(game, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
				ReachFightTests.Press(game, Windows + "RankingSeasonWindow/Content/MainPanel/Center/Match");
				const string mechas = Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/";
				ReachFightTests.Press(game, mechas + "10006/Anchor");
				ReachFightTests.Press(game, mechas + "10007/Anchor");
				game.Click(ReachFightTests.Team + "ConfirmTeamBtn");
				game.Until(() => game.Shows(Windows + "RankingSeasonWindow/Content/MatchPanel/Cancel"));
				// The match result is pushed with a null body once the match panel's cancel button
				// shows.
				game.Player.Server.Push("DataNotifyRankingSeasonMatchResultChanged", null);
				ReachFightTests.Press(game, ReachFightTests.Ai);
				const string result = Windows + "RankingSeasonFightResultWindow/Content/Center/";
				// The fight runs with a longer limit of 1200 before the result's HP label must
				// show.
				game.Until(() => game.Shows(result + "LeftHP"), 1200);
				foreach (string side in new[] { "LeftHP", "RightHP" })
				{
					string hp = game.Text(result + side);
					Assert.StartsWith("HP left: ", hp);
					Assert.EndsWith("%", hp);
					// "HP left: " is 9 characters; Substring(9, Length - 10) also drops the final
					// %, so "HP left: 42.5%" (14 characters) gives "42.5". It is parsed with the
					// invariant culture so "." is read as the decimal point.
					Assert.InRange(double.Parse(hp.Substring(9, hp.Length - 10), System.Globalization.CultureInfo.InvariantCulture), 0, 100);
				}
			}
			// The copied seeds are deleted after the using block has disposed the session.
			Directory.Delete(seeds, true);
		}

		[Fact]
		public void AClonedRowKeepsItsDeletionFlagAndUpdateTime()
		{
			// Each table's clone helper gets a row with del_flag 1 and lastupdated_time_long 5,
			// and the two asserts below require every clone to carry both values across.
			JalvovexLuckyreward4Proto lucky = JalvovexLuckyreward4ProtoArrayCsvHelper.CloneJalvovexLuckyreward4Proto(
				new JalvovexLuckyreward4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			TcommLogicsceneinfo4Proto scene = TcommLogicsceneinfo4ProtoArrayCsvHelper.CloneTcommLogicsceneinfo4Proto(
				new TcommLogicsceneinfo4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			TcompeterankLevelrank4Proto rank = TcompeterankLevelrank4ProtoArrayCsvHelper.CloneTcompeterankLevelrank4Proto(
				new TcompeterankLevelrank4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			TequipBaptizetype4Proto baptize = TequipBaptizetype4ProtoArrayCsvHelper.CloneTequipBaptizetype4Proto(
				new TequipBaptizetype4Proto { baptizeType = 1, del_flag = 1, lastupdated_time_long = 5 });
			TfriendFriend4Proto friend = TfriendFriend4ProtoArrayCsvHelper.CloneTfriendFriend4Proto(
				new TfriendFriend4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			TlegionQuestionbank4Proto question = TlegionQuestionbank4ProtoArrayCsvHelper.CloneTlegionQuestionbank4Proto(
				new TlegionQuestionbank4Proto { questionId = 1, del_flag = 1, lastupdated_time_long = 5 });
			ToperateactivityCodepackfetchrecord4Proto fetch = ToperateactivityCodepackfetchrecord4ProtoArrayCsvHelper.CloneToperateactivityCodepackfetchrecord4Proto(
				new ToperateactivityCodepackfetchrecord4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			ToperateactivityNewserveractivity4Proto newServer = ToperateactivityNewserveractivity4ProtoArrayCsvHelper.CloneToperateactivityNewserveractivity4Proto(
				new ToperateactivityNewserveractivity4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			TrankedgameTrapgroup4Proto trapGroup = TrankedgameTrapgroup4ProtoArrayCsvHelper.CloneTrankedgameTrapgroup4Proto(
				new TrankedgameTrapgroup4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			TstarcraftReplaceprice4Proto replacePrice = TstarcraftReplaceprice4ProtoArrayCsvHelper.CloneTstarcraftReplaceprice4Proto(
				new TstarcraftReplaceprice4Proto { id = 1, del_flag = 1, lastupdated_time_long = 5 });
			// The arrays are compared element by element, in the order the ten clones were made.
			Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }, new[] { lucky.del_flag, scene.del_flag, rank.del_flag, baptize.del_flag, friend.del_flag, question.del_flag,
				fetch.del_flag, newServer.del_flag, trapGroup.del_flag, replacePrice.del_flag });
			Assert.Equal(new[] { 5L, 5L, 5L, 5L, 5L, 5L, 5L, 5L, 5L, 5L }, new[] { lucky.lastupdated_time_long, scene.lastupdated_time_long, rank.lastupdated_time_long,
				baptize.lastupdated_time_long, friend.lastupdated_time_long, question.lastupdated_time_long,
				fetch.lastupdated_time_long, newServer.lastupdated_time_long, trapGroup.lastupdated_time_long, replacePrice.lastupdated_time_long });
		}
	}
}
