/*
 * Drives the game through PlayerSession the way a player would. Each fact clicks UI paths and
 * polls with Until until the screen is in the state it needs. It then reads the request the client
 * sent with Sent<T> and waits for the window to show the server's answer. Activity fetches carry a
 * second protobuf message inside rewardFetchingContentObject, which the facts decode with
 * ProtoBuf.Serializer to check the slot or reward asked for. ActivityTests shares one session
 * through an xUnit class fixture, so a reward taken in one fact stays taken for the others, while
 * ActivitySevenDayTests builds and disposes its own. Row turns a visible text into the path of its
 * list row, so facts need no row indices.
 */
using System.IO;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.beginger;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.startup;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The activities and the reward hall as the player reaches them from the main window against the
	/// game-server stand-in, one game shared: an activity panel's claim, a discount pack, the Mars
	/// exploration's search, the first recharge, the open-server activity, the time-limited discount
	/// and recruit, the beginner seven-day login, the hall's fight value and find-back rewards and a
	/// gift code. Each leaves the main window as it found it.
	/// </summary>
	public class ActivityTests : IClassFixture<ActivityTests.Game>
	{
		/// <summary>
		/// Paths are built by concatenating these prefixes, so Main + "Activity2/Activity" is
		/// "UIRoot/Windows/MainWindow/Root/TopMenu/Activity2/Activity".
		/// </summary>
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/TopMenu/";
		readonly PlayerSession s;

		/// <summary>The game the facts of the class share.</summary>
		public sealed class Game : System.IDisposable
		{
			/// <summary>
			/// xUnit creates one Game per test class and disposes it after the last fact, so every
			/// fact here drives the same player and sees the claims the others made.
			/// </summary>
			public readonly PlayerSession Session = new PlayerSession();
			public void Dispose() { Session.Dispose(); }
		}

		/// <summary>
		/// xUnit builds a new ActivityTests for each fact but passes in the same fixture, so s is
		/// the shared session each time.
		/// </summary>
		public ActivityTests(Game game)
		{
			s = game.Session;
		}

		/// <summary>The path of the shown row of a list (its Mask/Root) one of whose texts begins with the text; null when none.</summary>
		static string Row(PlayerSession s, string list, string text)
		{
			// Show yields lines of the form path, two spaces, then the quoted text. Matching "
			// \"" + text therefore finds a text that starts with the given words, and the first
			// such line under Mask/Root/ wins.
			string root = list + "/Mask/Root/";
			string line = s.Player.Show(list).FirstOrDefault(l => l.StartsWith(root) && l.Contains("  \"" + text));
			// Only the segment right after Root/ is kept. For example,
			// "…/Mask/Root/3/Content/Desc" gives "…/Mask/Root/3", the row the text sits in.
			return line == null ? null : root + line.Substring(root.Length).Split('/')[0];
		}

		[Fact]
		public void AnActivityPanelsTierIsClaimedAndShownTaken()
		{
			s.Click(Main + "Activity2/Activity");
			const string menu = Windows + "ServerActivityWindow/Menu/Items";
			// The menu row is looked up again after the wait, because the row only exists once the
			// window has filled its list.
			s.Until(() => Row(s, menu, "Spending Rebate") != null);
			s.Click(Row(s, menu, "Spending Rebate"));
			const string tiers = Windows + "ServerActivityWindow/PanelRoot/ActivityXiaoFeiFanLiPanel/UIRecycleList";
			s.Until(() => Row(s, tiers, "Spend 50 diamonds") != null);
			string tier = Row(s, tiers, "Spend 50 diamonds");
			// Progress 80 against a target of 50 means the tier is already reached, which is why
			// its Get button can be clicked below.
			Assert.Equal("[80/50]", s.Text(tier + "/Content/Cost/Progress"));
			Assert.Equal("5", s.Text(tier + "/UIListHorizontal/Mask/Root/0/Count"));
			Assert.Equal("Details: Spend diamonds for extra rewards", s.Text(Windows + "ServerActivityWindow/PanelRoot/ActivityXiaoFeiFanLiPanel/Head/Desc"));

			s.Click(tier + "/Content/Get");
			ActivitiesFetchRewardContentInfo fetch = s.Sent<ActivityfetchAvailableActivityRewardProtoBufRequest>().fetchContent;
			// Activity id and type must match the panel's activity, and the inner
			// ConsumeRewardFetchObject must name reward 1, the tier clicked.
			Assert.Equal(new[] { 3, 2 }, new[] { fetch.activityId, fetch.type });
			Assert.Equal(1, ProtoBuf.Serializer.Deserialize<ConsumeRewardFetchObject>(new MemoryStream(fetch.rewardFetchingContentObject)).targetRewardId);
			// The server's notify lists the tier taken.
			s.Until(() => s.Shows(Row(s, tiers, "Spend 50 diamonds") + "/Content/Geted"));
			Assert.False(s.Shows(Row(s, tiers, "Spend 50 diamonds") + "/Content/Get"));
			s.Click(Windows + "ServerActivityWindow/TopBar/Back");
		}

		[Fact]
		public void ADiscountPackBoughtCountsAgainstItsLimit()
		{
			s.Click(Main + "Activity2/Activity");
			const string menu = Windows + "ServerActivityWindow/Menu/Items";
			s.Until(() => Row(s, menu, "Discount Packs") != null);
			s.Click(Row(s, menu, "Discount Packs"));
			const string pack = Windows + "ServerActivityWindow/PanelRoot/ActivityTeHuiLiBaoPanel/UIGridByAutoLayout/Mask/Root/0";
			// Waiting for the full limit first makes sure the pack data has arrived, and it gives
			// the baseline that the purchase is expected to lower by one.
			s.Until(() => s.Text(pack + "/Limit") == "Limit: 2/2");
			s.Click(pack);
			s.Until(() => s.Shows(Windows + "StoreCheckDialog/Root/Content/Confirm"));
			s.Click(Windows + "StoreCheckDialog/Root/Content/Confirm");
			ActivitiesFetchRewardContentInfo fetch = s.Sent<ActivityfetchAvailableActivityRewardProtoBufRequest>().fetchContent;
			Assert.Equal(new[] { 6, 21 }, new[] { fetch.activityId, fetch.type });
			// Slot 1 is the pack in row 0 of the grid.
			Assert.Equal(1, ProtoBuf.Serializer.Deserialize<DiscountsGiftBagActivityFetchObject>(new MemoryStream(fetch.rewardFetchingContentObject)).slot);
			s.Until(() => s.Text(pack + "/Limit") == "Limit: 1/2");
			s.Click(Windows + "ServerActivityWindow/TopBar/Back");
		}

		[Fact]
		public void MarsExplorationOpensTheReformResourceSearchWithItsOffer()
		{
			s.Click(Main + "Activity2/Activity");
			const string menu = Windows + "ServerActivityWindow/Menu/Items";
			s.Until(() => Row(s, menu, "Mars Exploration") != null);
			s.Click(Row(s, menu, "Mars Exploration"));
			s.Until(() => s.Shows(Windows + "ServerActivityWindow/PanelRoot/ActivityHuoXingTanSuoPanel/Content/Button"));
			s.Click(Windows + "ServerActivityWindow/PanelRoot/ActivityHuoXingTanSuoPanel/Content/Button");
			const string dialog = Windows + "MechaGrowthReformResDialog/";
			// Text can be null before the dialog appears, since other facts wait on it being
			// non-null. The ?? "" keeps StartsWith from throwing while Until polls.
			s.Until(() => (s.Text(dialog + "Content/Tips/ActivityStatus") ?? "").StartsWith("Double exploration rewards, refining at half price"));
			s.Click(dialog + "Header/CloseBtn");
			s.Click(Windows + "ServerActivityWindow/TopBar/Back");
		}

		[Fact]
		public void TimeLimitedRecruitsShowTheirDraws()
		{
			s.Until(() => s.Shows(Main + "Activity2/TimeLimitLottery"));
			s.Click(Main + "Activity2/TimeLimitLottery");
			const string window = Windows + "TimeLimitLotteryWindow/";
			// Row 9 having a name means all ten cells of the draw board have loaded.
			s.Until(() => s.Text(window + "Content/List/Root/9/Name") != null);
			s.Click(window + "Content/NoAnim");
			const string result = Windows + "LotteryRecruitResultWindow/";

			// One recruit: the server's draw stops on the third cell, 5000 gold.
			s.Click(window + "Content/OneTime");
			ActivitiesFetchRewardContentInfo fetch = s.Sent<ActivityfetchAvailableActivityRewardProtoBufRequest>().fetchContent;
			Assert.Equal(new[] { 17, 17 }, new[] { fetch.activityId, fetch.type });
			// A single recruit sends type 1 inside the TimeLimitRecruitFetchObject.
			Assert.Equal(1, ProtoBuf.Serializer.Deserialize<TimeLimitRecruitFetchObject>(new MemoryStream(fetch.rewardFetchingContentObject)).type);
			s.Until(() => s.Text(result + "RewardList/Five/0/Count") == "5000");
			Assert.Contains("Gold", s.Text(result + "RewardList/Five/0/Name"));
			s.Click(result + "BackButton");

			// Ten recruits: ten cells drawn, shown in the ten-recruit result.
			s.Click(window + "Content/TenTimes");
			s.Until(() => s.Text(result + "RewardList/Ten/9/Count") != null);
			// Only the first three of the ten cells are checked by count. The wait above
			// guarantees the tenth cell is present.
			Assert.Equal(new[] { "5000", "2", "5" }, new[] { s.Text(result + "RewardList/Ten/0/Count"), s.Text(result + "RewardList/Ten/1/Count"), s.Text(result + "RewardList/Ten/2/Count") });
			// Once the cells are all revealed, a tap on Back leaves.
			s.Player.Frames(60);
			s.Click(result + "BackButton");
			// The button being gone shows the tap really closed the result window rather than
			// being ignored mid-reveal.
			Assert.False(s.Shows(result + "BackButton"));
			s.Click(window + "TopBar/Back");
		}

		[Fact]
		public void BeginnerSevenDayLoginKeepsTodaysTakeWhenOpenedAgain()
		{
			s.Until(() => s.Shows(Main + "Activity2/BeginnerSevenDayLogin"));
			s.Click(Main + "Activity2/BeginnerSevenDayLogin");
			const string days = Windows + "BeginnerSevenDaySignWindow/Content/List/Mask/Root/";
			s.Until(() => s.Text(days + "1/Get/Text") == "Claim");
			s.Click(days + "1/Get");
			// Rows are numbered from 0 and days from 1, so row 1 asks for day 2.
			Assert.Equal(2, s.Sent<BegingerPickUpSevenDayLoginRewardProtoBufRequest>().day);
			s.Until(() => s.Shows(days + "1/Geted"));
			s.Until(() => s.Shows(Windows + "RewardWindow/BlurEffect"));
			// Thirty frames pass before the blur is tapped to close the reward window, the same
			// step the gift-code fact takes.
			s.Player.Frames(30);
			s.Click(Windows + "RewardWindow/BlurEffect");
			s.Click(Windows + "BeginnerSevenDaySignWindow/TopBar/Back");

			// The second opening checks that the taken state comes back with the window, not just
			// that it was set after the click.
			s.Click(Main + "Activity2/BeginnerSevenDayLogin");
			s.Until(() => s.Shows(days + "1/Geted"));
			Assert.False(s.Shows(days + "1/Get"));
			s.Click(Windows + "BeginnerSevenDaySignWindow/TopBar/Back");
		}

		[Fact]
		public void FirstRechargeShowsItsTiersNotReachedWhileNothingIsPaid()
		{
			s.Click(Main + "Activity2/FirstRechagrge");
			const string root = Windows + "FirstRechargeWindow/UIRoot/";
			// Both buttons read "Not reached" because this player has paid nothing, and the fact
			// asserts that state without claiming anything.
			s.Until(() => s.Text(root + "Get/Text") == "Not reached");
			// Received checks the command ACTIVITY_GETFIRSTCHARGELIST against the session, meaning
			// the window's list came through that command.
			Assert.True(s.Received(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ACTIVITY_GETFIRSTCHARGELIST));
			Assert.Equal(new[] { "10", "1000" }, new[] { s.Text(root + "RewardList/Mask/Root/0/Count"), s.Text(root + "RewardList/Mask/Root/1/Count") });
			Assert.Equal("60", s.Text(root + "ExtraRewardList/Mask/Root/0/Count"));
			Assert.Equal("Not reached", s.Text(root + "GetExtra/Text"));
			s.Click(root + "Close");
		}

		[Fact]
		public void OpenServerTaskAndPointsChestAreTaken()
		{
			s.Click(Main + "Mask/Root/OpenServerActivity");
			const string window = Windows + "ServerOpenActivityWindow/";
			const string tasks = window + "Content/List";
			s.Until(() => Row(s, tasks, "Log in") != null);
			Assert.Equal("Server Launch", s.Text(window + "TopBar/Titles/TextCN"));
			string task = Row(s, tasks, "Log in");
			Assert.Equal("+10 points", s.Text(task + "/Point"));
			// Looking the row up by its whole text and then reading Cost/Head checks both that the
			// row exists and that its heading is exactly this text.
			Assert.Equal("Reach player level 5 (1/5)", s.Text(Row(s, tasks, "Reach player level 5 (1/5)") + "/Cost/Head"));

			s.Click(task + "/Get");
			// The login task is reward 1 of the open-server rewards.
			Assert.Equal(1, s.Sent<StartUpFetchStartUpRewardProtoBufRequest>().targetRewardId);
			s.Until(() => s.Shows(Row(s, tasks, "Log in") + "/Geted"));

			// 30 points open the 20-point chest.
			Assert.Equal("30", s.Text(window + "Content/BoxReward/Point"));
			// Box index 1 is sent as points reward 1.
			s.Click(window + "Content/BoxReward/Boxes/1");
			Assert.Equal(1, s.Sent<StartUpFetchStartUpPointsRewardProtoBufRequest>().targetRewardId);
			s.Until(() => s.Shows(window + "Content/BoxReward/Boxes/1/CheckedIcon"));
			s.Click(window + "TopBar/Back");

			// Opened again, the window asks for its state anew: the task and the chest stay taken.
			s.Click(Main + "Mask/Root/OpenServerActivity");
			s.Until(() => Row(s, tasks, "Log in") != null && s.Shows(Row(s, tasks, "Log in") + "/Geted"));
			Assert.True(s.Shows(window + "Content/BoxReward/Boxes/1/CheckedIcon"));
			s.Click(window + "TopBar/Back");
		}

		[Fact]
		public void TimeLimitedDiscountShowsItsPackAndItsPurchaseEndsUnpaid()
		{
			s.Until(() => s.Shows(Main + "Activity2/XianShiYouHui"));
			s.Click(Main + "Activity2/XianShiYouHui");
			const string content = Windows + "TimeLimitDiscountWindow/Content/";
			// Waiting on the price makes sure the pack has loaded before its texts are checked.
			s.Until(() => s.Text(content + "Charge/Text") == "$9.99");
			Assert.Equal("<color=orange>600</color>", s.Text(content + "Desc/Diamond"));
			Assert.Equal("Fight value 50", s.Text(content + "RewardList/Mask/Root/1/Desc"));

			// Paid at the publisher's SDK, the billing stand-in, which answers unpaid: the pack stays on sale.
			s.Click(content + "Charge");
			// The pre-order names product "1403" for this pack.
			Assert.Equal("1403", s.Sent<IAPQuaveLorPreOrderProtoBufRequest>().productId);
			// Wait returns true once the given message appears.
			Assert.True(s.Player.Wait("The payment did not go through."));
			// The charge button still showing means the unpaid answer left the pack on sale.
			Assert.True(s.Shows(content + "Charge"));
			s.Click(Windows + "TimeLimitDiscountWindow/TopBar/Back");
		}

		[Fact]
		public void FightValueRewardIsTakenInTheRewardHall()
		{
			s.Click(Main + "Mask/Root/RewardHall");
			const string list = Windows + "RewardHallWindow/Content/FightPower/List";
			// The trailing " <" narrows the match, because Row matches on a text's beginning and
			// "Fight value 50" alone would also match a row starting "Fight value 500".
			s.Until(() => Row(s, list, "Fight value 50 <") != null);
			string reward = Row(s, list, "Fight value 50 <");
			Assert.Equal("20", s.Text(reward + "/Content/RewardsLayout/Mask/Root/0/Count"));
			s.Click(reward + "/Content/GetButton");
			// The request names the fight-value threshold, 50, not a row index.
			Assert.Equal(50, s.Sent<RewardSystemPickUpFightValueRewardProtoBufRequest>().rewardFightValue);
			s.Until(() => s.Shows(reward + "/Content/Tip/GotIcon"));
			Assert.False(s.Shows(reward + "/Content/GetButton"));
			s.Click(Windows + "RewardHallWindow/TopBar/Back");
		}

		[Fact]
		public void MissedRewardsAreFoundBackInTheRewardHall()
		{
			s.Click(Main + "Mask/Root/RewardHall");
			const string list = Windows + "RewardHallWindow/Content/Retrieve/List";
			s.Until(() => Row(s, list, "Arena challenges") != null);
			// Two missed arena fights: the found-back pack (300 gold) twice.
			Assert.Equal("600", s.Text(Row(s, list, "Arena challenges") + "/RewardsLayout/Mask/Root/0/Count"));
			s.Click(Row(s, list, "Arena challenges") + "/RetrieveBtn");
			RewardSystemFetchFindBackRewardProtoBufRequest fetch = s.Sent<RewardSystemFetchFindBackRewardProtoBufRequest>();
			// A single found-back reward of type 1 is sent, with isUpper 0.
			Assert.Equal(0, fetch.isUpper);
			Assert.Equal(1, fetch.multipleAvailableReward.Single().rewardType);
			s.Until(() => s.Shows(Row(s, list, "Arena challenges") + "/Tip"));
			// Only the clicked row changes; the expedition row keeps its retrieve button.
			Assert.True(s.Shows(Row(s, list, "Expedition") + "/RetrieveBtn"));
			s.Click(Windows + "RewardHallWindow/TopBar/Back");
		}

		[Fact]
		public void GiftCodeIsTypedSentAndItsPackShown()
		{
			s.Click("UIRoot/Windows/MainWindow/Root/PlayerInfo/Avatar/Icon");
			const string page = Windows + "SettingWindow/Container/Pages/GiftBagExchange/Panel/";
			s.Until(() => s.Shows(page + "ExchangeButton"));
			// The settings window opened from the avatar has its fourth menu toggle shown; the
			// fact then works on the gift-code page.
			Assert.True(s.Shows(Windows + "SettingWindow/Container/Menu/Root/Toggle (3)"));
			// Type returns true when the text was entered into the input field.
			Assert.True(s.Player.Type(page + "GiftBagCodeBox/InputField", "WELCOME2024"));
			s.Click(page + "ExchangeButton");
			Assert.Equal("WELCOME2024", s.Sent<ActivityFetchGiftPackWithCodeProtoBufRequest>().giftPackCode);
			const string reward = Windows + "RewardWindow/RewardList/Mask/Root";
			// The reward list is matched by line endings because the rows' order is not relied on;
			// one row must show 100 and another 2.
			s.Until(() => s.Player.Show(reward).Any(l => l.EndsWith("/Count  \"100\"")));
			Assert.Contains(s.Player.Show(reward), l => l.EndsWith("/Count  \"2\""));
			s.Player.Frames(30);
			s.Click(Windows + "RewardWindow/BlurEffect");
			s.Click(Windows + "SettingWindow/TopBar/Back");
		}

		[Fact]
		public void FightValuePacksTabShowsItsOwnActivitysDescription()
		{
			s.Until(() => s.Shows(Main + "Activity2/ZhanLiChongCi"));
			s.Click(Main + "Activity2/ZhanLiChongCi");
			const string content = Windows + "ZhanLiChongCiWindow/Content/";
			// Waiting for the first tab's description confirms the window loaded before the tab
			// switch.
			s.Until(() => s.Text(content + "Info/Desc") == "The strongest pilots win diamonds");
			// The packs tab ranks by fight value too, but its activity is another one.
			s.Click(content + "Menu/4");
			// After Menu/4 is clicked, the description must change to the packs tab's own text.
			Assert.Equal("Packs for a stronger team", s.Text(content + "Info/Desc"));
			s.Click(content + "MainPanel/Close");
		}
	}

	/// <summary>
	/// The seven-day login in a game of its own: today's take and a missed day's make-up, each kept.
	/// </summary>
	public class ActivitySevenDayTests
	{
		[Fact]
		public void SevenDayLoginsTodayIsTakenAndAMissedDayOffersItsMakeUp()
		{
			// A separate PlayerSession, disposed at the end of the using block, keeps this fact's
			// claims apart from the game ActivityTests shares.
			using (PlayerSession s = new PlayerSession())
			{
				const string button = "UIRoot/Windows/MainWindow/Root/TopMenu/Activity2/SevenDayLogin";
				// The main-window tip is read before the window opens, so this also waits for the
				// seven-day data to reach the client.
				s.Until(() => s.Text(button + "/Tip") == "Tomorrow: 50 diamonds");
				s.Click(button);
				const string days = "UIRoot/Windows/SevenDaySignWindow/Content/List/Mask/Root/";
				s.Until(() => s.Text(days + "1/Get/Text") == "Claim");
				Assert.Equal("Seven-Day Login", s.Text("UIRoot/Windows/SevenDaySignWindow/TopBar/Titles/TextCN"));
				Assert.Equal("5", s.Text(days + "1/RewardList/Mask/Root/0/Count"));
				// Day 3's row offers no Get button yet, since only today and earlier days can be
				// taken.
				Assert.False(s.Shows(days + "2/Get"));

				s.Click(days + "1/Get");
				ActivitiesFetchRewardContentInfo fetch = s.Sent<ActivityfetchAvailableActivityRewardProtoBufRequest>().fetchContent;
				Assert.Equal(new[] { 9, 15 }, new[] { fetch.activityId, fetch.type });
				SevenDayLoginFetchObject day = ProtoBuf.Serializer.Deserialize<SevenDayLoginFetchObject>(new MemoryStream(fetch.rewardFetchingContentObject));
				// Row 1 is day 2, taken normally, so isPickUp is 1.
				Assert.Equal(new[] { 2, 1 }, new[] { day.targetRewardId, day.isPickUp });
				s.Until(() => s.Shows(days + "1/Geted"));

				// Day 1 was missed: making it up costs its 20 diamonds.
				Assert.Equal("Make up", s.Text(days + "0/Get/Text"));
				s.Click(days + "0/Get");
				s.Until(() => s.Shows("UIRoot/Windows/BuyDialog"));
				// The buy dialog must name the make-up price, 20 diamonds, before the fact
				// confirms.
				Assert.Equal("Spend 20 [Diamond] to make this day up?", s.Text("UIRoot/Windows/BuyDialog/Modal/Buy/Content"));
				s.Click("UIRoot/Windows/BuyDialog/Modal/Buy/Btn_buy");
				s.Until(() => s.Shows(days + "0/Geted"));
				// Sent is read again after the make-up, and the assertion expects it to yield this
				// second request rather than the earlier claim's.
				day = ProtoBuf.Serializer.Deserialize<SevenDayLoginFetchObject>(new MemoryStream(s.Sent<ActivityfetchAvailableActivityRewardProtoBufRequest>().fetchContent.rewardFetchingContentObject));
				// Row 0 is day 1, and a make-up sends isPickUp 0.
				Assert.Equal(new[] { 1, 0 }, new[] { day.targetRewardId, day.isPickUp });
				// The list the server sends after the make-up is shown anew: day 2 stays taken.
				s.Until(() => s.Shows(days + "1/Geted"));
			}
		}
	}
}
