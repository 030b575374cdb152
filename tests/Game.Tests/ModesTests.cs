using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The fighting modes' screens that did not open before, as the player reaches them from the main
	/// window against the game-server stand-in: a rule dialog, the guard base's sweep preview and sweep,
	/// star craft's capture of a resource point, the big boss's challenges a day; and, in process, the
	/// special buff a trial boss's entrance (a cut-in) applies (skill trigger 2).
	/// </summary>
	public class ModesTests
	{
		const string Windows = "UIRoot/Windows/";

		[Fact]
		public void TheTrialsRuleButtonOpensTheRuleDialogWithItsRules()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Battle");
				// Click asserts that a button exists at the path, so the card must be shown before
				// it is clicked.
				s.Until(() => s.Shows(Windows + "BattleWindow/UIGrid/Mask/Root/Card3"));
				s.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card3");
				// Waiting for the trial space's name confirms that the trial main window has
				// opened before its rule button is pressed.
				Assert.True(s.Player.Wait("Gravity Space"));
				s.Click(Windows + "TrialMainWindow/Content/Bottom/RuleBtn");
				const string dialog = Windows + "CommonRuleTextDialog/";
				s.Until(() => s.Shows(dialog + "Header/Titles/TextCN"));
				Assert.Equal("Rules", s.Text(dialog + "Header/Titles/TextCN"));
				// Only the start is compared, so text further on in the rules does not affect the
				// test.
				Assert.StartsWith("Trial: each space is open for a limited time.", s.Text(dialog + "Content/Mask/Root/RuleDesc/UILayout/Rules"));
				s.Click(dialog + "Header/CloseBtn");
				// Click has already run ten frames, which is enough for the dialog to close before
				// this check.
				Assert.False(s.Shows(dialog + "Header"));
			}
		}

		[Fact]
		public void TheGuardBasesSweepPreviewShowsWhatASweepGivesAndTheSweepListsTheFloorsRewards()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Battle");
				s.Until(() => s.Shows(Windows + "BattleWindow/UIGrid/Mask/Root/Card1"));
				s.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card1");
				Assert.True(s.Player.Wait("Floor 1"));
				s.Click(Windows + "DefendBaseWindow/Content/SweepButton");
				const string preview = Windows + "DefendSweepPreViewWindow/Content/";
				s.Until(() => s.Shows(preview + "ContinueButton"));
				Assert.Equal("Floors to sweep: 1", s.Text(preview + "TotalFloor"));
				Assert.Equal("Estimated time: 1 min 0 s", s.Text(preview + "TotalTime"));
				Assert.Equal("300", s.Text(preview + "PreView/Rewards/Mask/Root/0/Count"));

				s.Click(preview + "ContinueButton");
				// Sent waits until the sweep request reaches the server, then returns the last one
				// of that type.
				Assert.NotNull(s.Sent<GuardBaseMopUpProtoBufRequest>());
				const string sweep = Windows + "DefendSweepWindow/Content/";
				s.Until(() => s.Shows(sweep + "ContinueButton"));
				Assert.Equal("Floor 1", s.Text(sweep + "Floors/FloorsList/Mask/Root/0/Content/Floor"));
				Assert.Equal("300", s.Text(sweep + "Money/Count"));
				// Once the sweep window shows, the preview has been closed rather than left under
				// it.
				Assert.False(s.Shows(Windows + "DefendSweepPreViewWindow/Content"));
			}
		}

		[Fact]
		public void AStarCraftResourcePointIsCapturedFromItsOwnerThroughTheFightToTheWonWindow()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Competitive");
				s.Until(() => s.Shows(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card3"));
				s.Click(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card3");
				// Point 0 is Raider's, point 2 locked below level 30.
				const string targets = Windows + "StarCraftMainWindow/Content/Targets/";
				// The targets fill in only after the server answers, so the test waits on the
				// owner's name instead of the window.
				s.Until(() => s.Text(targets + "Target1/Target1/Point/Banner/Owner/PlayerName") == "Raider");
				Assert.Equal("Opens at level 30", s.Text(targets + "Target3/Target3/Point/Banner/TipOnly"));
				s.Click(targets + "Target1/Target1/Point");
				const string occupation = Windows + "StarCraftOccupationWindow/Content/";
				s.Until(() => s.Shows(occupation + "OccupyBtn"));
				Assert.Equal("20", s.Text(occupation + "Info/WonReward/Medal"));
				Assert.Equal("600/h", s.Text(occupation + "Info/RutileOutputLabel/RutileOutput"));

				s.Click(occupation + "OccupyBtn");
				StarCraftCheckCapturePlayerProtoBufRequest check = s.Sent<StarCraftCheckCapturePlayerProtoBufRequest>();
				// The check names the owner being captured, with sequence 0 for point 0, the
				// Target1 slot.
				Assert.Equal(20002, check.capturePlayerId);
				Assert.Equal(0, check.seqId);
				s.Until(() => s.Shows(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				s.Click(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				// Both sides fight on their own; the won capture is reported and its gains shown.
				s.Until(() => s.Text(Windows + "StarCraftWonWindow/Content/Medal") == "+20", 600);
				Assert.Equal("+100", s.Text(Windows + "StarCraftWonWindow/Content/Rutile"));
				StarCraftCaptureFightReportProtoBufRequest report = s.Sent<StarCraftCaptureFightReportProtoBufRequest>();
				// The report marks the fight as won (pkResult 1), as a capture fight against the
				// same player the check named.
				Assert.Equal(1, report.commFightReport.pkResult);
				Assert.Equal(FightType.STAR_CRAFT_CAPTURE, report.commFightReport.fightType);
				Assert.Equal(20002, report.capturePlayerId);
			}
		}

		[Fact]
		public void TheBigBossShowsTodaysChallengesFromThePlayersVipLevel()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/Module/Competitive");
				s.Until(() => s.Shows(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card2"));
				s.Click(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card2");
				// VIP 0 gives three a day, none used yet.
				s.Until(() => s.Shows(Windows + "BossWindow/Main_Panel/Right/Down/Text"));
				// The count reads remaining over total, so 3/3 means none of the three daily
				// challenges has been used.
				Assert.Equal("Challenges today: 3/3", s.Text(Windows + "BossWindow/Main_Panel/Right/Down/Text"));
			}
		}

		[Fact]
		public void ATrialBossesEntranceAppliesTheCutInsSpecialBuffUntilItEnds()
		{
			using (InProcessGame game = new InProcessGame("Module/Battle"))
			{
				game.Click(Windows + "MainWindow/Root/Module/Battle");
				game.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card3");
				game.Click(Windows + "TrialMainWindow/Content/Bottom/ActivityHasStart/EnterRaid");
				game.Click(Windows + "TrialLevelInfoWindow/Center/ChallengeCard01/Challenge");
				game.Click(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				// The boss's entrance is a cut-in: trigger 2 puts the cut-in guard (buff 150001,
				// invincible) on it until the entrance ends.
				Assert.True(game.Until(() =>
				{
					// The scene manager is checked for null first, so Fighter is only asked for
					// the boss once a fight scene exists.
					Role boss = PkSceneManager.InstanceWithNotCreate == null ? null : game.Fighter(RoleCollectionType.Camp02);
					return boss != null && boss.GetBufList().Any(b => b.buffId == 150001);
				}));
				// The role is taken once after the wait, so the later checks watch the same boss
				// object as the buff is removed.
				Role trialBoss = game.Fighter(RoleCollectionType.Camp02);
				Assert.Equal(RoleType.BOSS, trialBoss.GetRoleType());
				Assert.True(trialBoss.IsInvincibility());
				Assert.True(game.Until(() => !trialBoss.GetBufList().Any(b => b.buffId == 150001)));
				// Invincibility ends together with buff 150001, which shows that the buff alone
				// made the boss invincible.
				Assert.False(trialBoss.IsInvincibility());
			}
		}
	}
}
