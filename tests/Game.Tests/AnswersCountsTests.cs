using System;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Counts of the game-server stand-in's answers that follow what the player did in the run: the exp
	/// chips after a decompose and a compose, the diamonds and gold purchases in the shop, the kept
	/// aptitude at the next roll, the time-limited recruit's luck and free recruit, the diamonds a
	/// recruit draw paid; and the players' rows on the boards and in the arena with their mechas' heads.
	/// </summary>
	public class AnswersCountsTests : IClassFixture<AnswersCountsTests.Game>
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;

		public sealed class Game : IDisposable
		{
			public readonly PlayerSession Session = new PlayerSession();
			public void Dispose() { Session.Dispose(); }
		}

		readonly PlayerSession s;
		readonly int logStart;

		public AnswersCountsTests(Game game)
		{
			s = game.Session;
			ReachFightTests.Home(s);
			logStart = s.Player.Output.Length;
		}

		void Press(string path) { ReachFightTests.Press(s, path); }

		/// <summary>In the backpack, the item of that name selected and its action pressed.</summary>
		void Act(string name)
		{
			const string grid = Windows + "PackageWindow/UIGridByAutoLayout/Mask/Root/";
			for (int i = 0; i < 12 && s.Text(Windows + "PackageWindow/Detail/Name") != name; i++)
			{
				if (s.Shows(grid + i)) s.Click(grid + i);
			}
			s.Click(Windows + "PackageWindow/Detail/Sell");
		}

		[Fact]
		public void ADecomposeAndACompositionAddUpTheChipsHeld()
		{
			const string chips = Windows + "PackageWindow/UIGridByAutoLayout/Mask/Root/0/Text";
			s.Click(Main + "ButtomMenu/Mask/Root/Pack");
			int held = int.Parse(s.Text(chips));
			Act("Scrap Part");
			Press(Windows + "PackageDecomposeWindow/Content/ChoiceCountUILayout/ConfirmButton");
			s.Until(() => s.Text(chips) == (held + 2).ToString());
			ReachFightTests.Home(s);

			s.Click(Main + "ButtomMenu/Mask/Root/Pack");
			Act("Chip Shard");
			string content = Windows + "PackageComposeWindow/Content/ChoiceCountUILayout/";
			s.Click(content + "ChoiceCountUIRoot/Max");
			s.Click(content + "ConfirmButton");
			s.Click(Windows + "PackageComposeWindow/Header/CloseBtn");
			// The two chips of the part stay with the one composed.
			s.Until(() => s.Text(chips) == (held + 3).ToString());
		}

		[Fact]
		public void TheShopsRefreshAndTheSecondGoldPurchaseCountWhatWasSpentBefore()
		{
			const string diamonds = Windows + "StoreWindow/CurrencyPanel/Diamond/Text";
			string root = Windows + "StoreWindow/Root/";
			s.Click(Main + "ButtomMenu/Mask/Root/Store");
			s.Until(() => s.Text(root + "Grid/Mask/Root/0/Name/0") == "Exp Chip");
			int held = int.Parse(s.Text(diamonds));
			s.Click(root + "Grid/Mask/Root/0");
			s.Click(Windows + "StoreCheckDialog/Root/Content/Confirm");
			s.Until(() => s.Text(diamonds) == (held - 20).ToString());
			s.Click(root + "RefreshLayout/Refresh");
			s.Click(Windows + "ConfirmDialog/Content/Btns/ConfirmBtn");
			s.Until(() => s.Text(root + "Grid/Mask/Root/0/Name/0") == "Gold Pack");
			Assert.Equal((held - 30).ToString(), s.Text(diamonds));

			s.Click(Windows + "StoreWindow/CurrencyPanel/Gold");
			string panel = Windows + "GoldBuyWindow/Modal/Panel/";
			s.Click(panel + "OK");
			s.Until(() => s.Text(panel + "Content") == "Buy 1000 gold with diamonds? 4 purchases left today.");
			s.Click(panel + "OK");
			s.Until(() => s.Text(panel + "Content") == "Buy 1000 gold with diamonds? 3 purchases left today.");
			// Two purchases of 10 diamonds; the third costs 20.
			Assert.Equal((held - 50).ToString(), s.Text(diamonds));
			Assert.Equal("20", s.Text(panel + "Price"));
		}

		[Fact]
		public void ASecondAptitudeRollStartsFromTheKeptOne()
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			s.Click(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10006/Anchor");
			s.Click(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			Press(Windows + "MechaGrowthWindow/Root/PolishButton");
			string content = Windows + "MechaAptitudeDialog/AptitudePolishPanel/Content/";
			s.Click(content + "PolishRoot/Polish");
			s.Until(() => s.Text(content + "Next/Root/Child0/Val") == "300");
			s.Click(content + "Replace");
			s.Until(() => s.Text(content + "Cur/Root/Child0/Val") == "300");

			s.Click(content + "PolishRoot/Polish");
			s.Until(() => s.Text(content + "Mat/Text") == "3/1");
			Assert.Equal("300", s.Text(content + "Cur/Root/Child0/Val"));
			s.Click(Windows + "MechaAptitudeDialog/AptitudePolishPanel/Header/CloseBtn");
		}

		[Fact]
		public void TheLimitedRecruitsLuckAndFreeRecruitFollowTheDraws()
		{
			const string window = Windows + "TimeLimitLotteryWindow/";
			s.Until(() => s.Shows(Main + "TopMenu/Activity2/TimeLimitLottery"));
			s.Click(Main + "TopMenu/Activity2/TimeLimitLottery");
			s.Until(() => s.Text(window + "Left/Lucky/Value") == "20/100");
			Assert.StartsWith("Free:", s.Text(window + "Left/Item/OneTime/CostValue"));
			s.Click(window + "Content/NoAnim");
			s.Click(window + "Content/OneTime");
			Press(Windows + "LotteryRecruitResultWindow/BackButton");
			// The free recruit is taken and its 10 luck added.
			s.Until(() => s.Text(window + "Left/Lucky/Value") == "30/100");
			Assert.DoesNotContain("Free", s.Text(window + "Left/Item/OneTime/CostValue"));
		}

		[Fact]
		public void AJuniorRecruitDrawPaysItsDiamonds()
		{
			const string diamonds = Windows + "StoreWindow/CurrencyPanel/Diamond/Text";
			const string junior = Windows + "LotteryRecruitWindow/Junior/Buttons/Recruit1Times/";
			s.Click(Main + "ButtomMenu/Mask/Root/Store");
			s.Until(() => s.Text(diamonds) != null);
			int held = int.Parse(s.Text(diamonds));
			ReachFightTests.Home(s);
			s.Click(Main + "TopMenu/Mask/Root/LotteryRecruit");
			s.Until(() => s.Text(junior + "BG/CostValue") == "10");
			s.Click(junior + "Button");
			Press(Windows + "LotteryRecruitResultWindow/BackButton");
			ReachFightTests.Home(s);
			s.Click(Main + "ButtomMenu/Mask/Root/Store");
			s.Until(() => s.Text(diamonds) == (held - 10).ToString());
		}

		[Fact]
		public void TheBoardsAndTheArenaShowEachPlayersHead()
		{
			const string boards = Windows + "LeaderboardWindow/LeaderboardPanel/RightPanelLeaderboard/";
			s.Click(Main + "ButtomMenu/Mask/Root/Rank");
			s.Until(() => s.Text(boards + "Challenge/RankLayout/Mask/Root/0/Content/Item1/Value") == "900");
			ReachFightTests.Home(s);
			s.Click(Main + "Module/Competitive");
			Press(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card1");
			s.Until(() => s.Text(Windows + "ArenaMainWindow/ArenaPanel/MainPanel/Right/ChallengeInfo/ChallengeCards/Card2/NameBg/Text_Name") == "Ace");
			s.Player.Frames(100);
			// A row without a head falls back to the default one and logs its empty name.
			Assert.DoesNotContain("请求的机甲头像不存在", s.Player.Output.Substring(logStart));
		}
	}
}
