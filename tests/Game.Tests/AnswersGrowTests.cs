/*
 * Exercises screens whose requests now get real answers: forges, the grow fund, a resonance, an
 * equipment level-up, achievements, a title, a station gift and the army roast's help and boosts.
 * One PlayerSession is shared through AnswersGrowGame, and no Home call runs between tests, so
 * each test must close whatever it opened and end on the main window. Some tests first change
 * server state with Server.Push and assert that it returns 1. NoException scans the whole output,
 * not just the current test's part, so an exception logged in any earlier test also fails every
 * later one.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.pve;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class AnswersGrowGame : IDisposable
	{
		/// <summary>
		/// One session for the whole class, disposed after its last test.
		/// </summary>
		public readonly PlayerSession Session = new PlayerSession();
		/// <summary>
		/// Set after the first join, so EnterGroup goes through the join list only once per
		/// fixture.
		/// </summary>
		public bool GroupJoined;
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Requests that the stand-in answered with nothing, which the screens now show the result of:
	/// the elite and legend forges, the grow fund bought, a resonance activated, an equipment level-up
	/// with its material, the achievements taken all at once, a title taken off, a station's gift
	/// collected, and the army roast's help asked for and its boosts counted.
	/// </summary>
	public class AnswersGrowTests : IClassFixture<AnswersGrowGame>
	{
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";
		readonly AnswersGrowGame game;
		readonly PlayerSession s;

		/// <summary>
		/// Unlike AnswersArmyTests, there is no Home call and no log offset, so each test has to
		/// leave the screens it opened by itself.
		/// </summary>
		public AnswersGrowTests(AnswersGrowGame game) { this.game = game; s = game.Session; }

		/// <summary>
		/// Waits for an exact match; a null Text never equals the expected string, so the wait
		/// simply goes on.
		/// </summary>
		void UntilText(string path, string text) { s.Until(() => s.Text(path) == text); }

		/// <summary>
		/// Checks the full output from the session's start, not just this test's share.
		/// </summary>
		void NoException() { Assert.DoesNotContain("[exception]", s.Player.Output); }

		[Fact]
		public void TheEliteAndTheLegendForgeShowWhatTheyForged()
		{
			const string result = Windows + "LotteryForgeResultWindow/";
			s.Click(Main + "TopMenu/Mask/Root/LotteryForge");
			// The legend price showing 100 means the forge window is filled in before any button
			// is pressed.
			UntilText(Windows + "LotteryForgeWindow/Items/Legend/Make/BG/Price", "100");
			foreach (string forge in new[] { "Elite", "Legend" })
			{
				s.Click(Windows + "LotteryForgeWindow/Items/" + forge + "/Make/Button");
				// Text can be null before the result label exists, and the ?? "" lets Contains run
				// while the wait goes on.
				s.Until(() => (s.Text(result + "RewardList/One/ForgeCell/Name") ?? "").Contains("Stand-in Helmet"));
				// The continue cost follows the forge just used: 50 for Elite, 100 for Legend.
				Assert.Equal(forge == "Elite" ? "50" : "100", s.Text(result + "Continue/BG/CostValue"));
				s.Click(result + "BackButton");
				// Waiting for the result window to close keeps the next forge's wait from matching
				// the old result.
				s.Until(() => !s.Shows(result));
			}
			s.Click(Windows + "LotteryForgeWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void TheGrowFundIsBoughtAndListsItsLevelRewards()
		{
			const string panel = Windows + "ServerActivityWindow/PanelRoot/ActivityChengZhangJiJinPanel/";
			// The VIP level is raised to 2 before the activity window opens.
			Assert.Equal(1, s.Player.Server.Push("DataNotifyVipInfoChanged", "{ \"vipInfo\": { \"vipLevel\": 2 } }"));
			s.Click(Main + "TopMenu/Activity2/Activity");
			// Menu row 9 must be the Grow Fund before it is clicked.
			UntilText(Windows + "ServerActivityWindow/Menu/Items/Mask/Root/9/Title", "Grow Fund");
			s.Click(Windows + "ServerActivityWindow/Menu/Items/Mask/Root/9");
			UntilText(panel + "BuyPanel/Buy/Layout/Text", "1000");
			s.Click(panel + "BuyPanel/Buy");
			// After the purchase the first reward row reads Reach level 10, the buy panel is gone,
			// and row 1 shows progress [1/20].
			UntilText(panel + "UIListVertical/Mask/Root/0/Cost/Head", "Reach level 10");
			Assert.False(s.Shows(panel + "BuyPanel"));
			Assert.Equal("[1/20]", s.Text(panel + "UIListVertical/Mask/Root/1/Cost/Progress"));
			s.Click(Windows + "ServerActivityWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AResonanceIsActivatedAndShowsActive()
		{
			// The list opens on the mecha whose cores the player holds; composing it makes the
			// resonance's second mecha active.
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			s.Click(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			s.Until(() => s.Shows(Windows + "MechaActiveWindow/ButtonSimple"));
			s.Click(Windows + "MechaActiveWindow/ButtonSimple");
			s.Click(Windows + "MechaGrowthWindow/Root/PreButton");
			s.Click(Windows + "MechaGrowthWindow/Root/ResonateDetailButton");
			const string cell = Windows + "ResonateWindow/Content/UIListVertical/Mask/Root/0/";
			UntilText(cell + "Title/Tag", "Twin Stand-ins");
			// The resonance starts out inactive; the inactive tip is checked before the activate
			// button is pressed.
			Assert.True(s.Shows(cell + "State/InActiveTipText"));
			s.Click(cell + "Content/PanelLayout/ActiveSingleButton");
			HeroGrowMechaResonateProtoBufRequest asked = s.Sent<HeroGrowMechaResonateProtoBufRequest>();
			// The request must name resonance 1.
			Assert.Equal(1, asked.resonanceSeq);
			// Only after the answer does the active root appear, with the active tip showing and
			// the inactive one hidden.
			s.Until(() => s.Shows(cell + "Content/PanelLayout/ActivedRoot"));
			Assert.True(s.Shows(cell + "State/ActiveTipText"));
			Assert.False(s.Shows(cell + "State/InActiveTipText"));
			s.Click(Windows + "ResonateWindow/Header/CloseBtn");
			s.Click(Windows + "MechaGrowthWindow/TopBar/Back");
			s.Click(Windows + "MechaShowWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AnEquipmentIsLevelledUpWithAForgedHelmetAsItsMaterial()
		{
			const string tab = Windows + "CommanderWindow/EquipTab/EquipmentTab/";
			const string panel = tab + "LvUpPanel/EquipLvUpPanel/";
			// A legend forge first adds a helmet to serve as level-up material below.
			s.Click(Main + "TopMenu/Mask/Root/LotteryForge");
			UntilText(Windows + "LotteryForgeWindow/Items/Legend/Make/BG/Price", "100");
			s.Click(Windows + "LotteryForgeWindow/Items/Legend/Make/Button");
			s.Until(() => s.Shows(Windows + "LotteryForgeResultWindow/BackButton"));
			s.Click(Windows + "LotteryForgeResultWindow/BackButton");
			s.Click(Windows + "LotteryForgeWindow/TopBar/Back");

			s.Click(Main + "ButtomMenu/Mask/Root/Commander");
			// The equipment notification is pushed with a null body.
			Assert.Equal(1, s.Player.Server.Push("DataNotifyEquipItemInfoChanged", null));
			s.Until(() => s.Text(tab + "Grid4Select/UIGrid/Mask/Root/1/Level") == "Lv.1");
			s.Click(tab + "Grid4Select/UIGrid/Mask/Root/0");
			s.Click(tab + "EquipmentDetailPanel/EquipmentDetailPanel/Btns/EquipBtn");
			// Equipping grid row 0 puts it in slot type 1 at Lv.1/10.
			s.Until(() => s.Text(tab + "Left/EquipmentSlotsPanel/EquipmentSlotsPanel/SlotList/SlotType1/Level") == "Lv.1/10");
			s.Click(tab + "BtnPanel/LevelUpBtn");
			// Another helmet is the material: its exp (200) is level 1's whole bar.
			s.Until(() => s.Text(panel + "RightPanel/Grid/Mask/Root/0/Level") == "Lv.1");
			s.Click(panel + "RightPanel/Grid/Mask/Root/0");
			// Picking the material previews level 2 before LvUp is pressed.
			UntilText(panel + "Level", "Lv.2");
			s.Click(panel + "LvUp");
			EquipEquipmentLevelUpProtoBufRequest asked = s.Sent<EquipEquipmentLevelUpProtoBufRequest>();
			// The level-up request carries exactly the one helmet picked as its cost.
			Assert.Single(asked.costEquips);
			s.Click(panel + "DialogHeader/CloseBtn");
			// After the dialog closes, the slot reads Lv.2/10.
			UntilText(tab + "Left/EquipmentSlotsPanel/EquipmentSlotsPanel/SlotList/SlotType1/Level", "Lv.2/10");
			s.Click(Windows + "CommanderWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void TheAchievementsAreTakenAllAtOnce()
		{
			const string row = Windows + "AchievementsWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/";
			// The server reports the achievement done (commander level 5 reached).
			Assert.Equal(1, s.Player.Server.Push("DataNotifyTaskProgressChanged", "{ \"taskInProgress\": [ { \"taskMainType\": 1, \"taskId\": 1, \"taskType\": [ 1 ], \"taskRequirementDetail1\": [ 1 ] }, { \"taskMainType\": 2, \"taskId\": 101, \"taskType\": [ 3 ], \"taskRequirementDetail1\": [ 5 ] } ] }"));
			s.Click(Main + "ButtomMenu/Mask/Root/Achievments");
			// Text can be null while loading, so ?? "" keeps Contains safe until the row reads
			// 5/5.
			s.Until(() => (s.Text(row + "Desc") ?? "").Contains("5/5"));
			s.Click(Windows + "AchievementsWindow/Root/Content/OneKeyReceiveBtn");
			// Once everything is taken, row 0 no longer has a title to show.
			s.Until(() => !s.Shows(row + "Title"));
			s.Click(Windows + "AchievementsWindow/Root/TopBar/Back");
			NoException();
		}

		[Fact]
		public void ATitlePutOnIsTakenOff()
		{
			const string title = Windows + "CommanderWindow/TitleTab/TitleTab/Root/";
			s.Click(Main + "ButtomMenu/Mask/Root/Commander");
			s.Click(Windows + "CommanderWindow/TypeBar/Root/Child3");
			// The switch button cycles Activate, Wear, Take off, and back to Wear, and the Equiped
			// mark on row 0 follows the worn state.
			UntilText(title + "Btns/Switch/0", "Activate");
			s.Click(title + "Btns/Switch");
			UntilText(title + "Btns/Switch/0", "Wear");
			s.Click(title + "Btns/Switch");
			UntilText(title + "Btns/Switch/0", "Take off");
			Assert.True(s.Shows(title + "UIListVertical/Mask/Root/0/Equiped"));
			s.Click(title + "Btns/Switch");
			UntilText(title + "Btns/Switch/0", "Wear");
			Assert.False(s.Shows(title + "UIListVertical/Mask/Root/0/Equiped"));
			s.Click(Windows + "CommanderWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AStationsGiftIsCollectedAndTheLuckyCollectionDoublesIt()
		{
			const string station = Windows + "StationWindow/LevelProfile/Profile/InStation/";
			s.Click(Main + "Module/Battle");
			ReachFightTests.Press(s, Windows + "BattleWindow/UIGrid/Mask/Root/Card2");
			s.Until(() => s.Shows(station + "CollectBtn"));
			s.Click(station + "CollectBtn");
			// Collecting in the station of Card2 must send level id 100101.
			Assert.Equal(100101, s.Sent<PVEPickUpStationGiftProtoBufRequest>().levelId);
			s.Until(() => s.Shows(Windows + "RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count"));
			// The window dump must contain the count cell's path followed by two spaces and the
			// quoted count 2.
			Assert.Contains(Windows + "RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count  \"2\"", s.Player.Show(Windows + "RewardWindow"));
			s.Player.Frames(20);
			s.Click(Windows + "RewardWindow/BlurEffect");
			s.Click(station + "LuckyCollectBtn");
			// The lucky collection's toast reports double rewards and a count of Got 100.
			UntilText(Windows + "RewardToastWindow/Content/Description", "You won 2x rewards!");
			Assert.Equal("Got 100", s.Text(Windows + "RewardToastWindow/Content/CountUI/Count"));
			s.Player.Frames(20);
			s.Click(Windows + "RewardToastWindow/BlurEffect");
			s.Click(Windows + "StationWindow/TopBar/Back");
			ReachFightTests.Press(s, Windows + "BattleWindow/TopBar/Back");
			s.Until(() => s.Shows(Main + "Module/Battle"));
			NoException();
		}

		/// <summary>The army group's scene: Ace Legion, joined on the first visit.</summary>
		void EnterGroup()
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Legion");
			if (!game.GroupJoined)
			{
				// The first visit joins join-list row 0 and confirms with Yes.
				ReachFightTests.Press(s, Windows + "GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0/Content/OperationBtn");
				ReachFightTests.Press(s, Windows + "PanelDialog/Modal/Panel/Yes");
				game.GroupJoined = true;
			}
			// The Question tab shows once the group scene is up.
			s.Until(() => s.Shows(Windows + "GroupMainWindow/MenuTop/Mask/Root/Question"));
			ReachFightTests.UntilCheckedIn(s);
		}

		void LeaveGroup()
		{
			s.Click(Windows + "GroupMainWindow/TopBar/Back");
			// Leaving ends only when the Legion button is back on the main window, which the next
			// test relies on.
			s.Until(() => s.Shows(Main + "ButtomMenu/Mask/Root/Legion"));
		}

		[Fact]
		public void TheRoastsHelpIsAskedForThreeTimes()
		{
			EnterGroup();
			const string help = Windows + "ArmyQuestionMainWindow/Content/SeakHelpBtn";
			s.Click(Windows + "GroupMainWindow/MenuTop/Mask/Root/Question");
			// The question lasts 3 seconds: the help is asked for at once.
			for (int i = 0; i < 300 && s.Text(help + "/Text") != "Ask for help (0 used)"; i++) s.Player.Frames(1);
			for (int used = 1; used <= 3; used++)
			{
				Assert.True(s.Player.Click(help));
				// Up to 30 frames per click for the label to count the use, which the assert then
				// checks.
				for (int i = 0; i < 30 && s.Text(help + "/Text") != "Ask for help (" + used + " used)"; i++) s.Player.Frames(1);
				Assert.Equal("Ask for help (" + used + " used)", s.Text(help + "/Text"));
			}
			// 200 frames let the question run out; the close button is clicked only if it is still
			// there.
			s.Player.Frames(200);
			if (s.Shows(Windows + "ArmyQuestionMainWindow/Header/CloseBtn")) s.Click(Windows + "ArmyQuestionMainWindow/Header/CloseBtn");
			LeaveGroup();
			NoException();
		}

		[Fact]
		public void EachRoastBoostRaisesTheMultiple()
		{
			EnterGroup();
			const string box = Windows + "GroupMainWindow/ArmyRoastExpPanel/ContentBoxPanel/";
			s.Click(Windows + "GroupMainWindow/MenuTop/Mask/Root/CrystalNucleus");
			ReachFightTests.Press(s, Windows + "ArmyRoastMainWindow/Content/JoinActivityBtn");
			// The multiple starts at 2% and each confirmed boost adds 5: 7%, then 12%.
			UntilText(box + "FactorLabel", "Multiple: 2%");
			foreach (string multiple in new[] { "7%", "12%" })
			{
				s.Click(box + "AddExpBtn");
				ReachFightTests.Press(s, Windows + "AddExpConfirmWindow/Content/ConfirmBtn");
				UntilText(box + "FactorLabel", "Multiple: " + multiple);
			}
			LeaveGroup();
			NoException();
		}
	}
}
