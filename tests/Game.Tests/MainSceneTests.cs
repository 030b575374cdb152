using System;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.gecaoshoulie.mgameproto.vip;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The main scene and what its buttons open, as the player reaches them against the game-server
	/// stand-in: the base task and its NPC, mechas, equipment, backpack, shop and VIP.
	/// </summary>
	public class MainSceneTests
	{
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";

		[Fact]
		public void MainSceneShowsItsButtonsAndNpcAndABaseTaskIsTakenAndItsTalkDone()
		{
			using (PlayerSession s = new PlayerSession())
			{
				foreach (string button in new[] { "ButtomMenu/Mask/Root/Mecha", "ButtomMenu/Mask/Root/Pack", "ButtomMenu/Mask/Root/Store", "TopMenu/Mask/Root/Vip" })
				{
					Assert.True(s.Player.Shows(Main + button), button);
				}
				Assert.True(s.Player.Wait("Engineer"));
				s.Until(() => (s.Text(Main + "LeftPanel/TaskList/CellLayout/BaseTask/Title") ?? "").Contains("Report in"));

				// The engineer gives the task: the player takes it.
				s.Click("NpcRoot/npc_50");
				Assert.Equal("The engineer has a word for you.", s.Text(Windows + "TaskWindow/Dialogue/TaskReward/Content"));
				s.Click(Windows + "TaskWindow/Dialogue/TaskReward/Btn");
				TaskRequestingTaskProtoBufRequest taken = s.Sent<TaskRequestingTaskProtoBufRequest>();
				Assert.Equal(new[] { 1, 50 }, new[] { taken.targetTaskId, taken.requestNPC });

				// The task walks the player to the engineer for the talk; the talk's end, with the
				// server's word that it is done, ends the step, and the engineer takes the report.
				Assert.True(s.Player.Wait("Good to see you, pilot."));
				Assert.Equal(50, s.Sent<TaskTouchTaskTargetProtoBufRequest>().npcId);
				s.Click(Windows + "TaskWindow/Dialogue/BgAnyClick");
				Assert.True(s.Player.Wait("Well done, pilot."));
			}
		}

		[Fact]
		public void MechaIsComposedAndLevelledUpAndItsWindowsShowTheServersValues()
		{
			using (PlayerSession s = new PlayerSession())
			{
				// The list opens on the mecha whose cores the player holds; its button composes it.
				s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
				s.Click(Windows + "MechaShowWindow/Root/Center/SeeDetail");
				Assert.Equal(10007, s.Sent<HeroGrowActiveMechaProtoBufRequest>().mechaId);
				s.Until(() => s.Text(Windows + "MechaActiveWindow/Root/Info/Name") == "Core Mecha");
				Assert.Equal("150", s.Text(Windows + "MechaActiveWindow/Root/Info/FightInfoLayout/FightValue"));

				// Closing it opens the new mecha's growth; the one before it (the PVE team's mecha
				// comes first) is levelled up.
				s.Click(Windows + "MechaActiveWindow/ButtonSimple");
				string info = Windows + "MechaGrowthWindow/Root/Info/";
				Assert.Contains("Core Mecha", s.Text(info + "MechaInfo/Name"));
				s.Click(Windows + "MechaGrowthWindow/Root/PreButton");
				Assert.Contains("Stand-in Mecha", s.Text(info + "MechaInfo/Name"));
				Assert.Equal("Lv 1", s.Text(info + "MechaInfo/Level"));
				s.Click(info + "Level/MechaGrowthLevelPanel/LevelUpBtn");
				Assert.Equal(10006, s.Sent<HeroGrowMechaExpLevelUpProtoBufRequest>().mechaId);
				s.Until(() => s.Text(info + "MechaInfo/Level") == "Lv 2");
				Assert.Equal("120", s.Text(info + "MechaInfo/FightValuePanel/FightValue"));
				Assert.Equal("Lv.2", s.Text(info + "Level/MechaGrowthLevelPanel/LvInfo/Before"));
			}
		}

		[Fact]
		public void NewHelmetIsPutOnFromTheMainWindowsTip()
		{
			using (PlayerSession s = new PlayerSession())
			{
				// A helmet comes in; the main window offers it when it shows again.
				Assert.Equal(1, s.Player.Server.Push("DataNotifyEquipItemInfoChanged", null));
				s.Click(Main + "ButtomMenu/Mask/Root/Pack");
				s.Click(Windows + "PackageWindow/TopBar/Back");
				string tip = Main + "TipsCellPanel/EquipmentTipCell(Clone)";
				Assert.True(s.Player.Wait("Tap to put on"));
				Assert.Equal("Lv.1", s.Text(tip + "/Level"));

				s.Click(tip);
				EquipMountEquipmentProtoBufRequest mount = s.Sent<EquipMountEquipmentProtoBufRequest>();
				Assert.Equal(40001, mount.needMountEquips.Single().value);
				Assert.Equal(1L, mount.needMountEquips.Single().key);
				// The tip goes as soon as the helmet is worn, well before its own 5 seconds are up.
				s.Player.Frames(30);
				Assert.False(s.Player.Shows(tip));
			}
		}

		[Fact]
		public void BackpackListsItsItemsAndOneIsSold()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Pack");
				string grid = Windows + "PackageWindow/UIGridByAutoLayout/Mask/Root/";
				Assert.Equal("Exp Chip", s.Text(Windows + "PackageWindow/Detail/Name"));
				s.Click(grid + "1");
				Assert.Equal("Gold Pack", s.Text(Windows + "PackageWindow/Detail/Name"));
				s.Click(grid + "2");
				Assert.Equal("Mecha Core", s.Text(Windows + "PackageWindow/Detail/Name"));

				s.Click(grid + "1");
				Assert.Equal("50", s.Text(Windows + "PackageWindow/Detail/Sell/Price/Text"));
				s.Click(Windows + "PackageWindow/Detail/Sell");
				BackPackSaleItemProtoBufRequest sold = s.Sent<BackPackSaleItemProtoBufRequest>();
				Assert.Equal(new[] { 20002, 1 }, new[] { sold.itemId, sold.itemCount });
				// The list is drawn again from its first item, and closes up: the core is second now.
				s.Until(() => s.Text(Windows + "PackageWindow/Detail/Name") == "Exp Chip");
				// The open windows are drawn again 200 ms (real time) after the items' notify (CaltariaWinManager),
				// which selects the first item again: the core is chosen after that.
				s.Player.FramesFor(TimeSpan.FromMilliseconds(500));
				s.Click(grid + "1");
				Assert.Equal("Mecha Core", s.Text(Windows + "PackageWindow/Detail/Name"));
			}
		}

		[Fact]
		public void ShopSellsAnItemAndAVipGiftIsTaken()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Store");
				string cell = Windows + "StoreWindow/Root/Grid/Mask/Root/0";
				s.Until(() => s.Text(cell + "/Name/0") == "Exp Chip");
				Assert.Equal("20", s.Text(cell + "/Price/Text"));
				s.Click(cell);
				s.Click(Windows + "StoreCheckDialog/Root/Content/Confirm");
				ShopbuyItemProtoBufRequest bought = s.Sent<ShopbuyItemProtoBufRequest>();
				Assert.Equal(new[] { 1, 1, 20001 }, new[] { bought.shopType, bought.slotId, bought.itemId });
				s.Until(() => s.Text(Windows + "StoreWindow/CurrencyPanel/Diamond/Text") == "80");
				Assert.True(s.Player.Shows(cell + "/BoughtIcon"));
				s.Click(Windows + "StoreWindow/TopBar/Back");

				// A recharge makes the player VIP 1; the VIP button opens the VIP window at that level,
				// whose free gift is taken.
				Assert.Equal(1, s.Player.Server.Push("DataNotifyVipInfoChanged", null));
				s.Until(() => s.Text(Main + "PlayerInfo/Vip/VipLevelText") == "v1");
				s.Click(Main + "TopMenu/Mask/Root/Vip");
				string gift = Windows + "VipRightWindow/VipRightPanel/VipLevelGiftPanel/FreeGiftPanel/";
				Assert.Contains("Gold Pack", s.Text(gift + "FreeRewardList/Mask/Root/0/Name"));
				s.Click(gift + "ReceiveGiftPackBtn");
				Assert.Equal(1, s.Sent<VIPReceiveFreeGiftPackProtoBufRequest>().vipLevel);
				s.Until(() => s.Player.Shows(Windows + "RewardWindow"));
				Assert.Equal("1", s.Text(Windows + "RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count"));
				Assert.True(s.Player.Shows(gift + "GotIcon"));
				Assert.False(s.Player.Shows(gift + "ReceiveGiftPackBtn"));
			}
		}

		[Fact]
		public void PurchaseStartsAndEndsUnpaid()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "TopMenu/Activity2/Recharge");
				string pack = Windows + "IOSIAPWindow/UIGrid/Mask/Root/0";
				s.Until(() => s.Text(pack + "/IAPTitle/TextTitle") == "60 Diamonds");
				Assert.Equal("$0.99", s.Text(pack + "/IAPPrice/TextPrice"));

				// The pack is ordered at the server, paid at the publisher's SDK (the billing
				// stand-in, which answers unpaid), and the game reports the failed payment back.
				s.Click(pack);
				Assert.Equal("101", s.Sent<IAPQuaveLorPreOrderProtoBufRequest>().productId);
				Assert.True(s.Player.Wait("The payment did not go through."));
				IAPElnolinUsdkReportOrderAndroidProtoBufRequest report = s.Sent<IAPElnolinUsdkReportOrderAndroidProtoBufRequest>();
				Assert.Equal("diamond_60", report.productId);
				Assert.Equal(2, report.payStatus);
				// The publisher kit's half of the click finds the store's product too.
				Assert.DoesNotContain("HandleCallBack4IAPElnolinUsdkPreOrderAndroid", s.Player.Output);
			}
		}

		[Fact]
		public void AnNpcIsNotTalkedToWhileAWindowCoversTheScene()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Until(() => (s.Text(Main + "LeftPanel/TaskList/CellLayout/BaseTask/Title") ?? "").Contains("Report in"));
				s.Click(Main + "ButtomMenu/Mask/Root/Pack");
				s.Click("NpcRoot/npc_50");
				Assert.False(s.Player.Shows(Windows + "TaskWindow"));
				s.Click(Windows + "PackageWindow/TopBar/Back");
				s.Click("NpcRoot/npc_50");
				Assert.True(s.Player.Shows(Windows + "TaskWindow"));
			}
		}

		[Fact]
		public void AnItemThatCanBeNeitherUsedComposedNorSoldHasNoActionButton()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Pack");
				Assert.True(s.Player.Shows(Windows + "PackageWindow/Detail/Sell"));
				s.Click(Windows + "PackageWindow/UIGridByAutoLayout/Mask/Root/2");
				Assert.Equal("Mecha Core", s.Text(Windows + "PackageWindow/Detail/Name"));
				Assert.False(s.Player.Shows(Windows + "PackageWindow/Detail/Sell"));
			}
		}

		[Fact]
		public void APieceAlreadyWornIsNotOffered()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Player.Server.Push("DataNotifyEquipItemInfoChanged", "{ \"equipItems\": [ { \"equipId\": 40001, \"equipSeq\": 1, \"equipCount\": 1, \"mountFlag\": 1, \"level\": 1 } ] }");
				s.Click(Main + "ButtomMenu/Mask/Root/Pack");
				s.Click(Windows + "PackageWindow/TopBar/Back");
				Assert.True(s.Player.Shows(Main + "TipsCellPanel"));
				Assert.False(s.Player.Shows(Main + "TipsCellPanel/EquipmentTipCell(Clone)"));
			}
		}

		[Fact]
		public void ABoughtShopItemCannotBeBoughtAgain()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Store");
				string cell = Windows + "StoreWindow/Root/Grid/Mask/Root/0";
				s.Until(() => s.Text(cell + "/Name/0") == "Exp Chip");
				s.Click(cell);
				s.Click(Windows + "StoreCheckDialog/Root/Content/Confirm");
				s.Sent<ShopbuyItemProtoBufRequest>();
				s.Until(() => s.Player.Shows(cell + "/BoughtIcon"));

				s.Player.Click(cell);
				s.Player.Frames(10);
				Assert.False(s.Player.Shows(Windows + "StoreCheckDialog"));
			}
		}
	}
}
