using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.pve;
using StormUtility.AutoRunner;
using Telderix.NewPk.Core;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// PVE: from the main scene through the chapters to a level's fight, the fight itself to its
	/// end, its guide, the auto runner (and its defend-base fight), and the rules the fight rests on (damage, buffs, cooldowns,
	/// win and loss), as the player plays it against the game-server stand-in. The rows the fight reads are data/config's: mecha 10006
	/// (attack 50, defence 10, 1000 HP) against drone 20001 (attack 10, no defence, 300 HP).
	/// </summary>
	public class BattleTests
	{
		const string FightWindow = "UIRoot/Windows/BLFightWindow/SubCanvas03/";

		/// <summary>The game against the stand-in, in the main scene, with the requests the server got.</summary>
		sealed class Game : InProcessGame
		{
			public Game(Func<string, string> seedEdit = null) : base("Module/Test", seedEdit) { }

			/// <summary>Main scene, PVE chapters, chapter 1001, its first level, challenge, the PVE team: the fight starts.</summary>
			public void StartFirstLevel()
			{
				Assert.True(Player.Click("UIRoot/Windows/MainWindow/Root/Module/Test"));
				Assert.True(Until(() => Player.Find("UIRoot/Windows/ChapterWindow/ChapterMaps/List/Chapter1/Title") != null));
				Assert.True(Player.Click("UIRoot/Windows/ChapterWindow/ChapterMaps/List/Chapter1/Title"));
				Assert.True(Until(() => Player.Find("UIRoot/Windows/PVEMapWindow/Maps/NormalMap/MapRoot/100101/Layout/Chapter") != null));
				Assert.True(Player.Click("UIRoot/Windows/PVEMapWindow/Maps/NormalMap/MapRoot/100101/Layout/Chapter"));
				Assert.True(Player.Click("UIRoot/Windows/PVEMapWindow/MapProfile/ChallengeBtn"));
				Assert.True(Until(() => Player.Find("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn") != null));
				Assert.True(Player.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				Assert.True(Until(() => Player.Find(FightWindow + "AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
			}

			public Role Mecha { get { return Fighter(RoleCollectionType.Camp01); } }

			/// <summary>Waits for the drone, which starts a few steps off, to come up and strike the mecha.</summary>
			public void DroneComesUp() { Assert.True(Until(() => Mecha.hpValue.crtValue < 1000)); }

			public Role Drone { get { return Fighter(RoleCollectionType.Camp02); } }

			/// <summary>Runs frames until the fight's logic clock has gone on by seconds.</summary>
			public void FightFor(float seconds)
			{
				float end = LogicTime.GetCurrent().time + seconds;
				Assert.True(Until(() => LogicTime.GetCurrent().time >= end));
			}
		}

		[Fact]
		public void FromTheMainSceneThePlayerOpensTheChaptersPicksALevelAndItsFightStarts()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();

				PVEBeginPkForMaplevelProtoBufRequest begin = game.Request<PVEBeginPkForMaplevelProtoBufRequest>();
				Assert.Equal(100101, begin.level_id);
				Assert.Contains(10006, begin.mechaIds);
				Assert.Equal("level_1001", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
				Assert.Equal("mecha_10006", game.Mecha.name);
				Assert.Equal("monster_20001", game.Drone.name);
			}
		}

		[Fact]
		public void TheFightRunsWithSkillsBuffsAndAIToAWinAndTheResultWindowShowsWhatWasWon()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();
				Assert.True(game.Player.Click(FightWindow + "AIBtn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/PVEFightResultWindow") != null));

				Assert.True(game.Drone.stateMachine.IsDead());
				Assert.True(game.Mecha.hpValue.crtValue < 1000);
				Assert.Equal(1, game.Request<PVEreportResultPKProtoBufRequest>().pkReport.isSuccess);
				Assert.Equal("+20", game.TextAt("UIRoot/Windows/PVEFightResultWindow/PveWin/MainBody/ExpAndMoney/ExpText"));
				Assert.Equal("+100", game.TextAt("UIRoot/Windows/PVEFightResultWindow/PveWin/MainBody/ExpAndMoney/MoneyText"));
				Assert.Contains("+30", game.TextAt("UIRoot/Windows/PVEFightResultWindow/PveWin/MainBody/Mechas/Role_Info01/Exp"));
			}
		}

		[Fact]
		public void TheFightGuideShowsTheSkillWhenTheDroneIsInReachAndEndsWhenThePlayerPressesIt()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();
				// Guide 1001 of level 100101: once Blast can reach the drone.
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/FightGuideWindow") != null));
				Assert.Equal("Press Blast to strike the drone", game.TextAt("UIRoot/Windows/FightGuideWindow/DialogUI/DialogUILayout/Bg/Conversation"));
				Assert.Equal(300, game.Drone.hpValue.crtValue);

				Assert.True(game.Player.Click(FightWindow + "Skill01Btn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/FightGuideWindow") == null));
				Assert.True(game.Until(() => game.Drone.hpValue.crtValue == 140));
				// The guide's step is kept with the player's guide progress on the server.
				Assert.Contains(TProto_Cmd.HEROGROW_UPLOADGUIDEINFO, game.Server.Received);
			}
		}

		[Fact]
		public void OnceTheFirstLevelIsWonItStaysPassedAndTheGameGuideStepsThePlayerToTheNextLevelsChallenge()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();
				Assert.True(game.Player.Click(FightWindow + "AIBtn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/PVEFightResultWindow") != null));
				game.Click("UIRoot/Windows/PVEFightResultWindow/PveWin/Button/Btn_Sure");
				// The chapter the server sends again after the report keeps the level passed and the next open.
				Assert.True(game.Until(() => game.TextAt("UIRoot/Windows/PVEMapWindow/MapProcess/Slider/CreditValue") == "3/3"));
				Assert.NotNull(game.Player.Find("UIRoot/Windows/PVEMapWindow/Maps/NormalMap/MapRoot/100102/Layout/Chapter"));
				game.Click("UIRoot/Windows/PVEMapWindow/TopBar/Back", 30);
				Assert.Equal("3/3", game.TextAt("UIRoot/Windows/ChapterWindow/ChapterMaps/List/Chapter1/Title/Bg/Text"));
				game.Click("UIRoot/Windows/ChapterWindow/TopBar/Back");
				// Guide 2001: its three steps stand on the PVE button, the first chapter and the challenge button.
				foreach (string step in new[] { "A new level is open: adventure on", "Open chapter 1", "Challenge level 1-2" })
				{
					Assert.True(game.Until(() => game.Player.Shows(step)), step);
					game.Player.Frames(40); // a guide step takes a tap after a second
					Assert.True(game.Player.Click("UIRoot/Windows/GuideWindow/Cursor/Icon"), step);
				}
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn") != null));
				Assert.True(game.Player.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				Assert.True(game.Until(() => game.Requests.OfType<PVEBeginPkForMaplevelProtoBufRequest>().Count() == 2));
				Assert.Equal(100102, game.Request<PVEBeginPkForMaplevelProtoBufRequest>().level_id);
				// The guide's progress is kept on the server.
				Assert.True(game.Until(() => game.Requests.OfType<HeroGrowUploadGuideInfoProtoBufRequest>().Any(r => r.playerGuideInfo.guideProcessEntitys.Any(g => g.guideId == 2001))));
			}
		}

		[Fact]
		public void TheAutoRunnerPlaysAPveLevelToItsEndAndGoesOnPlaying()
		{
			using (Game game = new Game())
			{
				Assert.True(game.Player.Click("UIRoot/Windows/MainWindow/Root/Module/Test"));
				Assert.True(game.Player.Click("UIRoot/Windows/ChapterWindow/ChapterMaps/List/Chapter1/Title"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/PVEMapWindow/MapProfile/ChallengeBtn") != null));

				// The developer's tool: a module that drives the windows once a second.
				AutoRunnerModule runner = new GameObject("AutoRunner").AddComponent<AutoRunnerModule>();
				runner.autoRunnerUnit = new AutoFightPveAi();
				runner.StartTest();
				Assert.True(game.Until(() => game.Request<PVEreportResultPKProtoBufRequest>() != null, 6000));
				Assert.Equal(1, game.Request<PVEreportResultPKProtoBufRequest>().pkReport.isSuccess);
				Assert.True(game.Until(() => game.Requests.OfType<PVEBeginPkForMaplevelProtoBufRequest>().Count() == 2, 6000));
				runner.StopTest();
			}
		}

		[Fact]
		public void TheAutoRunnerPlaysADefendBaseFightToItsEndAndGoesOnPlaying()
		{
			using (Game game = new Game())
			{
				Assert.True(game.Player.Click("UIRoot/Windows/MainWindow/Root/Module/Battle"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BattleWindow/UIGrid/Mask/Root/Card1") != null));
				Assert.True(game.Player.Click("UIRoot/Windows/BattleWindow/UIGrid/Mask/Root/Card1"));
				// The guard base window shows the player's ladder once the server has sent it.
				Assert.True(game.Until(() => game.TextAt("UIRoot/Windows/DefendBaseWindow/Content/FloorState/Floor") == "Floor 1"));

				// It picks the floor's hardest level with its saved team and ends the fight in a win.
				AutoRunnerModule runner = new GameObject("AutoRunner").AddComponent<AutoRunnerModule>();
				runner.autoRunnerUnit = new AutoDefendBaseAutoWin();
				runner.StartTest();
				Assert.True(game.Until(() => game.Request<GuardBaseReportResultPKProtoBufRequest>() != null, 6000));
				GuardBaseBeginPkForBastionProtoBufRequest begin = game.Request<GuardBaseBeginPkForBastionProtoBufRequest>();
				Assert.Equal(1, begin.ladderStepId);
				Assert.Equal((int)PKLevelType.NIGHTMARE, begin.stepType);
				Assert.Contains(10006, begin.mechaIds);
				Assert.Equal(1, game.Request<GuardBaseReportResultPKProtoBufRequest>().pkReport.isSuccess);
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/DefendWinWindow") != null));
				Assert.True(game.Until(() => game.Requests.OfType<GuardBaseBeginPkForBastionProtoBufRequest>().Count() == 2, 6000));
				runner.StopTest();
			}
		}

		[Fact]
		public void AHitDealsAttackTimesTheSkillsMultiplierPlusItsBaseLessTheDefencesShare()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();
				// The drone's claw: (10 x 1 + 5) less its target's defence share, 10 / (10 + level 1 x 10)
				// x 0.5 = 25 %: 11.25, rounded up.
				game.DroneComesUp();
				Assert.Equal(988, game.Mecha.hpValue.crtValue);
				// The mecha's Blast: 50 x 2 + 60 on a drone without defence.
				Assert.True(game.Player.Click(FightWindow + "Skill01Btn"));
				Assert.True(game.Until(() => game.Drone.hpValue.crtValue < 300));
				Assert.Equal(140, game.Drone.hpValue.crtValue);
			}
		}

		[Fact]
		public void ABuffRaisesTheAttackUntilItsTimeIsUp()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();
				game.DroneComesUp();
				Assert.Equal(50f, game.Mecha.GetDamageProperty().wuligongji);
				// Overdrive hits (50 + 30) and then gives its caster buff 301, +50 attack for 5 s.
				Assert.True(game.Player.Click(FightWindow + "Skill02Btn"));
				Assert.True(game.Until(() => game.Mecha.ContainsBuff(new List<int> { 301 })));
				Assert.Equal(220, game.Drone.hpValue.crtValue);
				Assert.Equal(100f, game.Mecha.GetDamageProperty().wuligongji);
				game.FightFor(5.5f);
				Assert.False(game.Mecha.ContainsBuff(new List<int> { 301 }));
				Assert.Equal(50f, game.Mecha.GetDamageProperty().wuligongji);
			}
		}

		[Fact]
		public void ASkillCannotBeUsedAgainUntilItsCooldownIsOver()
		{
			using (Game game = new Game())
			{
				game.StartFirstLevel();
				game.DroneComesUp();
				Assert.True(game.Player.Click(FightWindow + "Skill01Btn"));
				Assert.True(game.Until(() => game.Drone.hpValue.crtValue == 140));
				game.FightFor(1.5f);
				// Blast's cooldown is 5 s: pressed again at once it does nothing.
				Assert.True(game.Player.Click(FightWindow + "Skill01Btn"));
				game.FightFor(1.5f);
				Assert.Equal(140, game.Drone.hpValue.crtValue);
				game.FightFor(3.5f);
				Assert.True(game.Player.Click(FightWindow + "Skill01Btn"));
				Assert.True(game.Until(() => game.Drone.stateMachine.IsDead()));
			}
		}

		[Fact]
		public void AFightIsLostWhenTheTeamFallsAndTheLossWindowShows()
		{
			// A mecha that enters with 20 HP falls to the drone's second claw; the stand-in answers
			// the report as reported, a loss.
			using (Game game = new Game(seed => seed.Replace("\"crtHp\": 1000", "\"crtHp\": 20")))
			{
				game.StartFirstLevel();
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/YouLoseWindow") != null));

				Assert.True(game.Mecha.stateMachine.IsDead());
				Assert.False(game.Drone.stateMachine.IsDead());
				Assert.Equal(-1, game.Request<PVEreportResultPKProtoBufRequest>().pkReport.isSuccess);
				Assert.Null(game.Player.Find("UIRoot/Windows/PVEFightResultWindow"));
			}
		}

		/// <summary>A fight guide's step on a hidden part of the fight screen highlights nothing and leaves no copy of it.</summary>
		[Fact]
		public void AFightGuideStepOnAHiddenTargetHighlightsNothing()
		{
			GameObject cursorGo = new GameObject("Cursor");
			new GameObject("FakeDocker").AddComponent<RectTransform>().SetParent(cursorGo.transform);
			Telderix.UI.FightGuideFingerCursor cursor = cursorGo.AddComponent<Telderix.UI.FightGuideFingerCursor>();
			GameObject hidden = new GameObject("Skill03Btn");
			hidden.AddComponent<RectTransform>();
			Telderix.FightGuide.GuideTargetIdentity target = hidden.AddComponent<Telderix.FightGuide.GuideTargetIdentity>();
			target.id = Telderix.FightGuide.GuideTargetMapping.role0Skill3ImageId;
			hidden.SetActive(false);

			cursor.SetTarget(null, Telderix.UI.FightGuideType.Unknown, new[] { target });
			Assert.Equal(0, cursorGo.transform.Find("FakeDocker").childCount);
		}

		/// <summary>A PVE fight's own lookup of the map its fight data names.</summary>
		sealed class MapOfFight : PveFightClass
		{
			public TresGoblinmap4Proto Of(EnterFightData data) { return GetResGoblinMapProtoFromEnterFightData(data); }
		}

		[Fact]
		public void FightDataWithoutItsMapTableTakesTheMapOfItsIdFromTheConfigTable()
		{
			TresGoblinmap4Proto map = new TresGoblinmap4Proto { mapId = 1001, assetName = "level_1001" };
			TresGoblinmap4ProtoArray maps = new TresGoblinmap4ProtoArray();
			maps.tresGoblinmapItems.Add(map);
			TresGoblinmap4ProtoArray config = TresGoblinmap4ProtoArrayCsvHelper.loadTresGoblinmap4ProtoArrayFromCsvFile();
			TresGoblinmap4ProtoArrayCsvHelper.syncServerConfig(maps);
			try
			{
				Assert.Same(map, new MapOfFight().Of(new EnterFightData { mapId = 1001 }));
			}
			finally { TresGoblinmap4ProtoArrayCsvHelper.syncServerConfig(config); }
		}

		[Fact]
		public void ARectangleOnASlantingForwardHoldsTheNearPointsAlongItAndNotTheFarOnes()
		{
			// 2 long and 2 wide, pointing between x and y.
			RectangleArea area = new RectangleArea { halfWidth = 1, haltHeight = 1, forward = new Vector2(1, 1) };
			Assert.True(area.Contains(new Vector2(0.5f, 0.5f), 0));
			Assert.False(area.Contains(new Vector2(10, 10), 0));
		}
	}
}
