using System;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The backpack's actions as the player reaches them from the main window against the game-server
	/// stand-in, one item for each: a stack sold through the counter window, a box used, shards
	/// composed, a part decomposed. The facts share one game; each finds its item by name.
	/// </summary>
	public class GrowBackpackTests : IClassFixture<GrowBackpackTests.Game>
	{
		const string Windows = "UIRoot/Windows/";
		const string Detail = Windows + "PackageWindow/Detail/";

		public sealed class Game : IDisposable
		{
			public readonly PlayerSession S = new PlayerSession();
			public void Dispose() { S.Dispose(); }
		}

		readonly PlayerSession s;

		public GrowBackpackTests(Game game) { s = game.S; }

		/// <summary>Opens the backpack and selects the item of that name; its action button is Detail/Sell.</summary>
		void Select(string name)
		{
			if (!s.Shows(Windows + "PackageWindow")) s.Click(Windows + "MainWindow/Root/ButtomMenu/Mask/Root/Pack");
			// The open windows are drawn again 200 ms (real time) after an items' notify (CaltariaWinManager), which
			// selects the first item again: the item is chosen after that.
			s.Player.FramesFor(TimeSpan.FromMilliseconds(500));
			for (int i = 0; i < 12 && s.Text(Detail + "Name") != name; i++)
			{
				if (s.Shows(Windows + "PackageWindow/UIGridByAutoLayout/Mask/Root/" + i)) s.Click(Windows + "PackageWindow/UIGridByAutoLayout/Mask/Root/" + i);
			}
			Assert.Equal(name, s.Text(Detail + "Name"));
		}

		void CloseTheBackpack()
		{
			if (s.Shows(Windows + "RewardWindow")) s.Click(Windows + "RewardWindow/BlurEffect");
			s.Click(Windows + "PackageWindow/TopBar/Back");
		}

		[Fact]
		public void AStackIsSoldThroughTheCounterWindow()
		{
			Select("Exp Chip");
			s.Click(Detail + "Sell");
			string panel = Windows + "CounterWindow/Root/Panel/";
			// The title is a format whose slot takes the action's name.
			Assert.Equal("Choose how many to Sell", s.Text(panel + "BuyTitle"));
			Assert.Equal("Unit price", s.Text(panel + "Price/Head"));
			int count = int.Parse(s.Text(panel + "InputField"));
			Assert.True(count > 1);
			// The total is the unit price (10 gold) times the count, and follows it.
			Assert.Contains((count * 10).ToString(), s.Text(panel + "Total/Count"));
			s.Click(panel + "InputField/Reduce");
			Assert.Contains(((count - 1) * 10).ToString(), s.Text(panel + "Total/Count"));
			s.Click(panel + "InputField/Max");
			s.Click(panel + "Confirm");

			BackPackSaleItemProtoBufRequest sold = s.Sent<BackPackSaleItemProtoBufRequest>();
			Assert.Equal(new long[] { 20001, 1, count }, new long[] { sold.itemId, sold.itemSeq, sold.itemCount });
			s.Until(() => s.Text(Detail + "Name") != "Exp Chip");
			Assert.False(s.Shows(Windows + "CounterWindow"));
			CloseTheBackpack();
		}

		[Fact]
		public void ABoxIsUsedAndItsGoldShown()
		{
			Select("Gold Box");
			Assert.Equal("Use", s.Text(Detail + "Sell/Text"));
			s.Click(Detail + "Sell");
			BackPackUseItemProtoBufRequest used = s.Sent<BackPackUseItemProtoBufRequest>();
			Assert.Equal(new long[] { 20004, 4, 1 }, new long[] { used.itemId, used.itemSeq, used.itemCount });
			s.Until(() => s.Shows(Windows + "RewardWindow"));
			Assert.Equal("100", s.Text(Windows + "RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count"));
			CloseTheBackpack();
		}

		[Fact]
		public void TenShardsAreComposedIntoAnExpChip()
		{
			Select("Chip Shard");
			Assert.Equal("Compose", s.Text(Detail + "Sell/Text"));
			s.Click(Detail + "Sell");
			string content = Windows + "PackageComposeWindow/Content/";
			s.Click(content + "ChoiceCountUILayout/ChoiceCountUIRoot/Max");
			// Ten shards make one chip, for 10 gold (the compound row).
			Assert.Equal("10 / 10", s.Text(content + "DecomposeUILayout/Before/Cell/Count"));
			Assert.Equal("1", s.Text(content + "DecomposeUILayout/After/Cell/Count"));
			Assert.Equal("10", s.Text(content + "ChoiceCountUILayout/ConfirmButton/PriceRoot/CostValueText"));
			s.Click(content + "ChoiceCountUILayout/ConfirmButton");

			BackPackComposeProtoBufRequest composed = s.Sent<BackPackComposeProtoBufRequest>();
			Assert.Equal(new[] { 20001, 1 }, new[] { composed.itemId, composed.itemCount });
			s.Until(() => s.Text(content + "DecomposeUILayout/Before/Cell/Count") == "0 / 10");
			s.Click(Windows + "PackageComposeWindow/Header/CloseBtn");
			CloseTheBackpack();
		}

		[Fact]
		public void APartIsDecomposedIntoTwoExpChips()
		{
			Select("Scrap Part");
			Assert.Equal("Decompose", s.Text(Detail + "Sell/Text"));
			s.Click(Detail + "Sell");
			string content = Windows + "PackageDecomposeWindow/Content/";
			Assert.Equal("2", s.Text(content + "DecomposeUILayout/After/RewardsLayout/0/Count"));
			Assert.Equal("1/1", s.Text(content + "ChoiceCountUILayout/ChoiceCountUIRoot/ChoiceCountText"));
			s.Click(content + "ChoiceCountUILayout/ConfirmButton");

			BackPackDecomposeProtoBufRequest decomposed = s.Sent<BackPackDecomposeProtoBufRequest>();
			Assert.Equal(new long[] { 20006, 6, 1 }, new long[] { decomposed.itemId, decomposed.itemSeq, decomposed.itemCount });
			s.Until(() => s.Shows(Windows + "RewardWindow"));
			Assert.Equal("2", s.Text(Windows + "RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count"));
			CloseTheBackpack();
		}
	}
}
