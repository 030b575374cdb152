using System;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.trial;
using Telderix.NewPk.Core;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The expedition (competitive modes, card 4: a stage's rival player fought, the stage won) and the trial
	/// (battle modes, card 3: a sub-level's boss fought, the result scored), from the main scene through the
	/// fight to the mode's result, in process as BattleTests plays them, against the game-server stand-in.
	/// The rival is a weaker copy of the player's mecha 10006 (300 HP); the trial boss is the drone 20001
	/// with the trial's boss attributes (300 HP).
	/// </summary>
	public class ExpeditionTests
	{
		const string FightWindow = "UIRoot/Windows/BLFightWindow/SubCanvas03/";
		const string MainWindow = "UIRoot/Windows/ExpeditionMainWindow/";
		const string Opponent = "UIRoot/Windows/ExpeditionOtherPlayerWindow/Content/";
		const string Trial = "UIRoot/Windows/TrialMainWindow/";
		const string Bosses = "UIRoot/Windows/TrialLevelInfoWindow/";

		/// <summary>The game against the stand-in, in the main scene, with the requests the server got.</summary>
		sealed class Game : InProcessGame
		{
			/// <param name="seedEdit">A change made to every seed file of a copy of the seeds.</param>
			public Game(Func<string, string> seedEdit = null) : base("Module/Test", seedEdit) { }

			/// <summary>Competitive modes, the expedition card: the stage map once the level list has come.</summary>
			public void OpenExpedition()
			{
				Assert.True(Player.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive"));
				Assert.True(Until(() => Player.Find("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card4") != null));
				Assert.True(Player.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card4"));
				Assert.True(Until(() => Player.Find(MainWindow + "ContinueChallengeBtn") != null));
			}
		}

		[Fact]
		public void FromTheMainSceneAnExpeditionStageIsFoughtToAWinAndItsRewardShows()
		{
			using (Game game = new Game())
			{
				game.OpenExpedition();
				Assert.Equal("1/15", game.TextAt(MainWindow + "CurLevelText"));
				// The current stage's opponent, then the team.
				Assert.True(game.Player.Click(MainWindow + "ContinueChallengeBtn"));
				Assert.True(game.Until(() => game.Player.Find(Opponent + "ChallengeBtn") != null));
				Assert.Equal("Rook", game.TextAt(Opponent + "Info/PlayerName"));
				Assert.True(game.Player.Click(Opponent + "ChallengeBtn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn") != null));
				Assert.True(game.Player.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				Assert.True(game.Until(() => game.Player.Find(FightWindow + "AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				ExpeditionStartFightProtoBufRequest start = game.Request<ExpeditionStartFightProtoBufRequest>();
				Assert.Equal(1, start.levelId);
				Assert.Equal(new[] { 10006 }, start.mechaIds.Where(id => id != 0));
				Role rival = game.Fighter(RoleCollectionType.Camp02);
				Assert.Equal(300, rival.hpValue.crtValue);

				// The mecha fights alone; the rival's mecha falls, the fight is reported, the stage is won.
				Assert.True(game.Player.Click(FightWindow + "AIBtn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/ExpeditionWinWindow") != null));
				Assert.True(rival.stateMachine.IsDead());
				ExpeditionFightReportProtoBufRequest report = game.Request<ExpeditionFightReportProtoBufRequest>();
				Assert.Equal("expedition-1", report.validateCode);
				Assert.Equal(FightType.EXPEDITION, report.commFightReport.fightType);
				Assert.Equal(0, report.defenceMechaIdHPMap.Single(e => e.key == 10006).value);
				Assert.InRange(report.attackMechaIdHPMap.Single(e => e.key == 10006).value, 1, 999);
				Assert.Equal("300", game.TextAt("UIRoot/Windows/ExpeditionWinWindow/RewardPanel/RewardList/RewardCell1(Clone)/Count"));
				// Leaving the fight reopens the stage map, which asks for the level list again.
				Assert.True(game.Player.Click("UIRoot/Windows/ExpeditionWinWindow/ConfirmButton"));
				Assert.True(game.Until(() => game.Player.Find(MainWindow + "ContinueChallengeBtn") != null && game.Requests.OfType<ExpeditionGetLevelListProtoBufRequest>().Count() == 2));
				game.Player.Frames(30);
			}
		}

		[Fact]
		public void OnceAllFifteenStagesAreClearedTheMapStaysAtTheLastAndNoOpponentIsOffered()
		{
			// The server's expedition after the fifteenth stage: current level 16, no stage item left.
			using (Game game = new Game(seed => seed.Replace("\"currentLevel\": \"$seed:shared/expedition-stage\",", "\"currentLevel\": 16,").Replace("\"levelId\": \"$seed:shared/expedition-stage\",", "\"levelId\": 15,")))
			{
				game.OpenExpedition();
				Assert.Equal("15/15", game.TextAt(MainWindow + "CurLevelText"));
				Assert.True(game.Player.Find(MainWindow + "MainPanel/Panel2") != null);
				Assert.Null(game.Player.Find(MainWindow + "MainPanel/Panel0"));

				Assert.True(game.Player.Click(MainWindow + "ContinueChallengeBtn"));
				Assert.True(game.Until(() => game.Player.Shows("All stages are cleared. Reset to challenge again.")));
				Assert.Null(game.Player.Find(Opponent + "ChallengeBtn"));
			}
		}

		[Fact]
		public void FromTheMainSceneATrialBossIsFoughtToAWinAndTheTrialsResultShows()
		{
			using (Game game = new Game())
			{
				// Battle modes, the trial card: today's trial once its info has come, then its bosses.
				Assert.True(game.Player.Click("UIRoot/Windows/MainWindow/Root/Module/Battle"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BattleWindow/UIGrid/Mask/Root/Card3") != null));
				Assert.True(game.Player.Click("UIRoot/Windows/BattleWindow/UIGrid/Mask/Root/Card3"));
				Assert.True(game.Until(() => game.Player.Find(Trial + "Content/Bottom/ActivityHasStart/EnterRaid") != null));
				Assert.Equal("Gravity Space", game.TextAt(Trial + "MenuPanel/MenuCell1/MenuText"));
				Assert.True(game.Player.Click(Trial + "Content/Bottom/ActivityHasStart/EnterRaid"));
				Assert.True(game.Until(() => game.Player.Find(Bosses + "Center/ChallengeCard01/Challenge") != null));
				Assert.Equal("Stand-in Drone", game.TextAt(Bosses + "Center/ChallengeCard01/Box/NamePanel/Name"));
				// The second sub-level's boss (its config columns), the saved team.
				Assert.Equal("Difficulty: <color=#5ad85a>Normal</color>", game.TextAt(Bosses + "Center/ChallengeCard02/Box/DifficultyPanel/Label"));
				Assert.True(game.Player.Click(Bosses + "Center/ChallengeCard02/Challenge"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn") != null));
				Assert.True(game.Player.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				Assert.True(game.Until(() => game.Player.Find(FightWindow + "AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				TrialEnsureLineupProtoBufRequest lineup = game.Request<TrialEnsureLineupProtoBufRequest>();
				Assert.Equal(1, lineup.challengeSubLevelIx);
				Assert.Contains(10006, lineup.selectedMechaIds);
				Role boss = game.Fighter(RoleCollectionType.Camp02);
				Assert.Equal(RoleType.BOSS, boss.GetRoleType());
				Assert.Equal(300, boss.hpValue.crtValue);

				// The mecha fights alone; the boss falls, the damage done is reported, the result shows.
				Assert.True(game.Player.Click(FightWindow + "AIBtn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/TrialFightResultWindow") != null));
				Assert.True(boss.stateMachine.IsDead());
				TrialSubmitTrialResultProtoBufRequest result = game.Request<TrialSubmitTrialResultProtoBufRequest>();
				Assert.Equal(10000, result.damageHpRatio);
				Assert.Equal(FightType.TRIAL, result.commFightReport.fightType);
				// The answer as reported: the fight's 180 s less the seconds left, the boss's HP taken (10000) and 10 points a second left.
				string points = (10000 + 10 * result.fightTime).ToString();
				Assert.True(game.Until(() => game.TextAt("UIRoot/Windows/TrialFightResultWindow/Content/GetScorePanel/Content/Score") == points));
				Assert.Equal("Time taken " + (180 - result.fightTime) + "s", game.TextAt("UIRoot/Windows/TrialFightResultWindow/Content/TakeTime"));
				// Leaving the fight reopens the trial's bosses, the second beaten, with its points, the first not (the client
				// asks for them again once 10 s have passed since it last did, TrialDataCenter).
				System.Threading.Thread.Sleep(10000);
				Assert.True(game.Player.Click("UIRoot/Windows/TrialFightResultWindow/Content/ConfirmBtn"));
				Assert.True(game.Until(() => (game.TextAt(Bosses + "Center/ChallengeCard02/Box/StatusPanel/Label") ?? "").EndsWith(">Defeated</color>")));
				Assert.EndsWith(">" + points + "</color>", game.TextAt(Bosses + "Center/ChallengeCard02/Box/HighestScorePanel/Label"));
				Assert.EndsWith(">Not defeated</color>", game.TextAt(Bosses + "Center/ChallengeCard01/Box/StatusPanel/Label"));
				Assert.EndsWith(">0</color>", game.TextAt(Bosses + "Center/ChallengeCard01/Box/HighestScorePanel/Label"));
				Assert.EndsWith(">" + points + "</color>", game.TextAt(Bosses + "Top/TotalScore"));
			}
		}
	}
}
