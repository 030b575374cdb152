/*
 * Drives the client through its shop, gold purchase, VIP gift and constellation screens by
 * clicking UI paths. Each test then checks the text those screens show and the protobuf requests
 * the client sent. Each test opens its own PlayerSession and disposes it at the end, so nothing
 * carries from one test to the next. The prices, counts and names expected are those the session's
 * server answers with for a new player.
 */
using net.telderix.gecaoshoulie.mgameproto.constellation;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.gecaoshoulie.mgameproto.vip;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// What the player buys and spends from the main window against the game-server stand-in: the
	/// shop's goods refreshed after a confirm, gold bought with diamonds, VIP 1's paid gift, a
	/// constellation levelled up with star shards.
	/// </summary>
	public class GrowShopTests
	{
		/// <summary>
		/// Every window path in this class is built on this prefix.
		/// </summary>
		const string Windows = "UIRoot/Windows/";
		/// <summary>
		/// The main window's root, under which the bottom and top menus sit.
		/// </summary>
		const string Main = Windows + "MainWindow/Root/";

		[Fact]
		public void TheShopsGoodsAreRefreshedAfterAConfirmAndTheNextRefreshCostsMore()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Store");
				string root = Windows + "StoreWindow/Root/";
				// Waits until the first good reads Exp Chip, so the refresh price is read from the
				// loaded store.
				s.Until(() => s.Text(root + "Grid/Mask/Root/0/Name/0") == "Exp Chip");
				Assert.Equal("10", s.Text(root + "RefreshLayout/Text"));

				s.Click(root + "RefreshLayout/Refresh");
				// Refresh does not send anything yet: it opens a confirm dialog that quotes the
				// current price, 10.
				Assert.Equal("Refreshing the goods costs 10 diamonds. Continue?", s.Text(Windows + "ConfirmDialog/Content/Text"));
				s.Click(Windows + "ConfirmDialog/Content/Btns/ConfirmBtn");
				// The refresh request is sent only after Confirm, and it carries shopType 1.
				Assert.Equal(1, s.Sent<ShoprefreshShopProtoBufRequest>().shopType);
				// The refreshed goods replace the first row, so Exp Chip becomes Gold Pack.
				s.Until(() => s.Text(root + "Grid/Mask/Root/0/Name/0") == "Gold Pack");
				Assert.False(s.Shows(Windows + "ConfirmDialog"));
				// The day's second refresh costs the second price.
				Assert.Equal("20", s.Text(root + "RefreshLayout/Text"));
			}
		}

		[Fact]
		public void GoldIsBoughtWithDiamondsAndThePurchasesLeftCountDown()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Store");
				s.Until(() => s.Shows(Windows + "StoreWindow/CurrencyPanel/Gold"));
				s.Click(Windows + "StoreWindow/CurrencyPanel/Gold");
				string panel = Windows + "GoldBuyWindow/Modal/Panel/";
				// The dialog states the amount and the purchases left, 5 before this buy.
				Assert.Equal("Buy 1000 gold with diamonds? 5 purchases left today.", s.Text(panel + "Content"));
				Assert.Equal("10", s.Text(panel + "Price"));
				Assert.Equal("Buy 3 times", s.Text(panel + "Rewards/3/Text"));

				s.Click(panel + "OK");
				ShopbuyMoneyItemProtoBufRequest bought = s.Sent<ShopbuyMoneyItemProtoBufRequest>();
				Assert.Equal(201, bought.moneyType);
				// One purchase takes the count left from 5 to 4, and the gold shown rises to 2000.
				s.Until(() => s.Text(panel + "Content") == "Buy 1000 gold with diamonds? 4 purchases left today.");
				Assert.Equal("2000", s.Text(Windows + "StoreWindow/CurrencyPanel/Gold/Text"));
			}
		}

		[Fact]
		public void VipOnesPaidGiftIsBought()
		{
			using (PlayerSession s = new PlayerSession())
			{
				// The push returns 1, which is asserted. The test then waits for the label to read
				// v1 before it opens the VIP window, so the gift panel shows VIP 1's gift.
				Assert.Equal(1, s.Player.Server.Push("DataNotifyVipInfoChanged", null));
				s.Until(() => s.Text(Main + "PlayerInfo/Vip/VipLevelText") == "v1");
				s.Click(Main + "TopMenu/Mask/Root/Vip");
				string gift = Windows + "VipRightWindow/VipRightPanel/VipLevelGiftPanel/BuyGiftPanel/";
				Assert.Equal("5", s.Text(gift + "BuyRewardList/Mask/Root/0/Count"));
				Assert.Equal("1000", s.Text(gift + "BuyRewardList/Mask/Root/1/Count"));
				// The original price, 50, and the current price, 20, sit in separate panels.
				Assert.Equal("50", s.Text(gift + "OrgPricePanel/PriceValueText"));
				Assert.Equal("20", s.Text(gift + "CrtPricePanel/PriceValueText"));

				s.Click(gift + "BuyGiftPackBtn");
				// The gift request names VIP level 1, the level the push raised the player to.
				Assert.Equal(1, s.Sent<VIPBuyVipGiftPackProtoBufRequest>().vipLevel);
				s.Until(() => s.Shows(Windows + "RewardWindow"));
				// After the purchase, the reward window shows and the buy button gives way to the
				// bought icon.
				s.Until(() => s.Shows(gift + "BoughtIcon"));
				Assert.False(s.Shows(gift + "BuyGiftPackBtn"));
			}
		}

		[Fact]
		public void AConstellationIsLevelledUpWithStarShards()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Commander");
				s.Click(Windows + "CommanderWindow/TypeBar/Root/Child1");
				// The constellation tab must show Aries before Active can be clicked.
				Assert.True(s.Player.Wait("Aries"));
				string tab = Windows + "CommanderWindow/ConstellationTab/ConstellationTab/Root/";
				s.Click(tab + "Active");
				// Twenty level-ups at two shards each: the forty shards the player holds.
				s.Until(() => s.Text(tab + "Btns/NormalLevelUpMany/Price/Count") == "40/40");
				Assert.Equal("/100", s.Text(tab + "Progress/Value/0"));

				s.Click(tab + "Btns/NormalLevelUpMany");
				ConstellationUpgradeSpecifyConstellationProtoBufRequest levelUp = s.Sent<ConstellationUpgradeSpecifyConstellationProtoBufRequest>();
				// The request names constellation 1 and a count of 20, one per level-up the shards
				// pay for.
				Assert.Equal(new[] { 1, 20 }, new[] { levelUp.constellationId, levelUp.count });
				s.Until(() => s.Text(tab + "Progress/Level") == "Lv.2");
				// Level 2 raises the progress goal from /100 to /200, and the shards drop to 0 of
				// 40.
				Assert.Equal("/200", s.Text(tab + "Progress/Value/0"));
				s.Until(() => s.Text(tab + "Btns/NormalLevelUpMany/Price/Count") == "0/40");
			}
		}
	}
}
