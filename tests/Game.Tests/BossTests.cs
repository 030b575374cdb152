using System;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using Telderix.NewPk.Core;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The army group's boss and its rebels, fought from the group's scene as the player reaches them
	/// against the game-server stand-in, in-process (the rebel is tapped in the 3D scene; the fights' roles
	/// are read). The boss is level 1 of TlegionBosslevel (the drone's row, 300 HP); the rebel is a mecha
	/// 10006 with the drone's stats; the player's mecha is 10006 (attack 50).
	/// </summary>
	public class BossTests
	{
		const string FightWindow = "UIRoot/Windows/BLFightWindow/SubCanvas03/";
		const string Group = "UIRoot/Windows/GroupMainWindow/MenuTop/Mask/Root/";

		/// <summary>The game in-process against the stand-in, in the main scene, with the requests the server got.</summary>
		sealed class Game : InProcessGame
		{
			/// <summary>seedEdit, when given, rewrites each seed file of a copy the server answers from.</summary>
			public Game(Func<string, string> seedEdit = null) : base("ButtomMenu/Mask/Root/Legion", seedEdit) { }

			/// <summary>Main window, the army groups, the first joined (its commander accepts): the group's scene.</summary>
			public void JoinGroup()
			{
				Click("UIRoot/Windows/MainWindow/Root/ButtomMenu/Mask/Root/Legion");
				Click("UIRoot/Windows/GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0/Content/OperationBtn");
				Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
				Assert.True(Until(() => Player.Find(Group + "Boss") != null));
			}
		}

		[Fact]
		public void TheArmyBossIsChallengedFromTheGroupFoughtToItsEndAndTheSettlementShows()
		{
			using (Game game = new Game())
			{
				game.JoinGroup();
				game.Click(Group + "Boss");
				game.Click("UIRoot/Windows/GuildBossWindow/Root/Ranking/ChallengeBoss");
				game.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				Assert.True(game.Until(() => game.Player.Find(FightWindow + "AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				Assert.Contains(10006, game.Request<ArmyBossChallengeArmyBossProtoBufRequest>().Mecha);
				Role boss = game.Fighter(RoleCollectionType.Camp02);
				Role mecha = game.Fighter(RoleCollectionType.Camp01);
				Assert.Equal(RoleType.BOSS, boss.GetRoleType());
				Assert.Equal(300, boss.hpValue.crtValue);
				Assert.True(game.Player.Click(FightWindow + "AIBtn"));

				// The boss falls; its result goes to the server, whose answer the settlement shows.
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/GuildBossSettlementWindow") != null));
				Assert.True(boss.stateMachine.IsDead());
				ArmyBossArmyBossChallengeResultUploadProtoBufRequest upload = game.Request<ArmyBossArmyBossChallengeResultUploadProtoBufRequest>();
				Assert.Equal(1, upload.isWin);
				Assert.Equal(300, upload.damage[upload.mechaId.IndexOf(10006)]);
				Assert.Equal("Points gained: 120", game.TextAt("UIRoot/Windows/GuildBossSettlementWindow/Content/Banner/RetrievedCredit"));
			}
		}

		[Fact]
		public void AChallengeTheServerRefusesBringsTheBossWindowBackWithItsCooldownAndNoFight()
		{
			using (Game game = new Game(seed => seed.Replace("\"isAvailable\": 1,", "\"isAvailable\": 0, \"lastRaidingTime\": \"$now+60000\",")))
			{
				game.JoinGroup();
				game.Click(Group + "Boss");
				game.Click("UIRoot/Windows/GuildBossWindow/Root/Ranking/ChallengeBoss");
				game.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				Assert.True(game.Until(() => game.TextAt("UIRoot/Windows/Toast/Content/Text") == "The boss cannot be challenged yet."));
				Assert.NotNull(game.Player.Find("UIRoot/Windows/GuildBossWindow/Root/Ranking/ChallengeBoss"));
				Assert.False(game.Player.Find("UIRoot/Windows/GuildBossWindow/Root/Ranking/ChallengeBoss").GetComponent<Button>().interactable);
				Assert.StartsWith("00:0", game.TextAt("UIRoot/Windows/GuildBossWindow/Root/Ranking/ChallengeBoss/Text"));
				Assert.Null(game.Player.Find(FightWindow + "AIBtn"));
			}
		}

		[Fact]
		public void ARebelIsPickedInItsSceneFoughtAndTheWinShows()
		{
			using (Game game = new Game())
			{
				game.JoinGroup();
				game.Click(Group + "Rebel");
				Assert.True(game.Until(() => game.Player.Find("EnemyContainer/1") != null && game.Player.Find("UIRoot/Windows/DestroyRebelMainWindow/Content/CreditBtb") != null));
				// The player taps the rebel (seq 1) in the scene, then sends the team against it.
				Assert.True(game.Player.Tap("EnemyContainer/1"));
				game.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				Assert.True(game.Until(() => game.Player.Find(FightWindow + "AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				Assert.Equal(1, game.Request<DestroyRebelCheckFightStatusProtoBufRequest>().seqId);
				DestroyRebelStartFightProtoBufRequest start = game.Request<DestroyRebelStartFightProtoBufRequest>();
				Assert.Equal(1, start.seqId);
				Assert.Contains(10006, start.mechaIds);
				Role enemy = game.Fighter(RoleCollectionType.Camp02);
				Assert.Equal(300, enemy.hpValue.crtValue);
				Assert.True(game.Player.Click(FightWindow + "AIBtn"));

				// The rebel falls; the report carries the fight's code, and the server's answer shows.
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/DestroyRebelWonWindow") != null));
				Assert.True(enemy.stateMachine.IsDead());
				Assert.Equal("rebel-1", game.Request<DestroyRebelFightReportProtoBufRequest>().validateCode);
				Assert.Equal("50", game.TextAt("UIRoot/Windows/DestroyRebelWonWindow/Content/CreditRewardLabel/Credit"));
				Assert.Equal("20", game.TextAt("UIRoot/Windows/DestroyRebelWonWindow/Content/GroupMoneyLabel/GroupMoney"));
			}
		}
	}
}
