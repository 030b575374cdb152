using System.IO;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The developers' tools started from the player (the auto runner, an editor tool's scene), the
	/// lottery after a refused draw, the purchase through the publisher kit of the Elnolin release,
	/// and a language's texts, each through the player's typed commands.
	/// </summary>
	public class ToolsTests
	{
		const string Windows = "UIRoot/Windows/";

		[Fact]
		public void TheAutoRunnerStartedFromThePlayerPlaysAPveLevelToItsEndAndGoesOn()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Test");
				s.Click(Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
				Assert.Equal("ok autorun AutoFightPveAi", s.Player.Command("autorun AutoFightPveAi").Last());
				Assert.Equal(1, s.Sent<PVEreportResultPKProtoBufRequest>().pkReport.isSuccess);
				s.Until(() => s.Player.Server.Received.Count(c => c == TProto_Cmd.PVE_BEGINPKFORMAPLEVEL) >= 2);
			}
		}

		[Fact]
		public void AnEditorToolsSceneOpensFromThePlayerAndItsHelperRuns()
		{
			using (PlayerProcess game = new PlayerProcess())
			{
				Assert.True(game.Wait("S1 Stand-in"));
				// The IAP test's scene and its helper's purchase: the billing stand-in answers unpaid.
				Assert.Equal("ok tool IAPTest", game.Command("tool IAPTest").Last());
				Assert.True(game.Click("Button4IAP1"));
				Assert.True(game.Wait("\"errMsg\":\"cancelled\""));
			}
		}

		[Fact]
		public void ASingleDrawAfterARefusedTenDrawShowsWhatWasDrawn()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/TopMenu/Mask/Root/LotteryRecruit");
				const string junior = Windows + "LotteryRecruitWindow/Junior/Buttons/";
				s.Until(() => s.Text(junior + "Recruit10Times/BG/CostValue") == "90");
				// The seeds' player lacks the ten-draw's diamonds: the server refuses it.
				s.Click(junior + "Recruit10Times/Button");
				s.Until(() => s.Received(TProto_Cmd.LOTTERY_JUNIORLOTTERYOFTEN));
				s.Until(() => s.Text(Windows + "PanelDialog/Modal/Panel/Content") == "Recruiting failed");
				s.Click(Windows + "PanelDialog/Modal/Panel/OK");
				s.Click(junior + "Recruit1Times/Button");
				const string drawn = Windows + "LotteryRecruitResultWindow/RewardList/Five/0/";
				s.Until(() => s.Text(drawn + "Count") == "1000");
				Assert.Null(s.Text(Windows + "PanelDialog/Modal/Panel/Content"));
			}
		}

		[Fact]
		public void ThePublisherKitsPurchaseShowsTheStoresPriceAndEndsUnpaid()
		{
			// The Elnolin release for Taiwan: its purchases go through the publisher kit's Google Play.
			using (PlayerSession s = new PlayerSession(null, "--publisher", "Elnolin", "--release", "zh_TW"))
			{
				// The opening asks the kit for the store's prices, which the pack shows.
				s.Click(Windows + "MainWindow/Root/TopMenu/Activity2/Recharge");
				string pack = Windows + "IOSIAPWindow/UIGrid/Mask/Root/0";
				s.Until(() => s.Text(pack + "/IAPPrice/TextPrice") == "US$0.99");
				// Ordered at the server, cancelled at the kit with the server's order number; the
				// QuaveLor half of the same click ends unpaid in the same dialog.
				Assert.True(s.Player.Click(pack));
				Assert.True(s.Player.Wait("The payment did not go through."));
				Assert.True(s.Received(TProto_Cmd.IAP_TAIQIUSDKPREORDERANDROID));
				// The kit's order reply does not throw for want of the store's product.
				Assert.DoesNotContain("HandleCallBack4IAPElnolinUsdkPreOrderAndroid", s.Player.Output);
			}
		}

		[Fact]
		public void TheLanguageKeptOnTheDeviceShowsItsTextsOnTheLoginScreen()
		{
			string device = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "data"));
			File.WriteAllText(Path.Combine(device, "PlayerPrefs.json"), "{ \"PREFS_USER_PREFERENCE_LANG\": { \"string\": \"ko\" } }");
			using (PlayerProcess game = new PlayerProcess(dataFolder: device))
			{
				Assert.True(game.Wait("S1 Stand-in"));
				Assert.StartsWith("UIRoot/Windows/LoginWindow/Content/VersionText  \"버전 ", game.Show(Windows + "LoginWindow/Content/VersionText").First());
			}
		}
	}
}
