using System;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using Telderix.NewPk.Core;
using Telderix.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The arena and the big boss, reached from the main window's competitive modes, against the
	/// game-server stand-in: the arena's seeds give the player rank 50 and two challengers, the rank-40
	/// "Rival" (mecha 10006 with 300 HP) and "Ace"; a won report moves the player to rank 40.
	/// </summary>
	public class ArenaTests
	{
		const string Arena = "UIRoot/Windows/ArenaMainWindow/ArenaPanel/MainPanel/";

		/// <summary>The game (in this process, so that the fight can be read) against the stand-in, in the main scene.</summary>
		sealed class Game : InProcessGame
		{
			public Game(Func<string, string> seedEdit = null) : base("Module/Competitive", seedEdit) { }
		}

		[Fact]
		public void TheArenaShowsTheRankAndChallengersAChallengeIsFoughtAndWonAndTheWinWindowShows()
		{
			using (Game game = new Game())
			{
				game.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				game.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card1");
				const string card = Arena + "Right/ChallengeInfo/ChallengeCards/Card1/";
				Assert.True(game.Until(() => game.TextAt(card + "NameBg/Text_Name") == "Rival"));
				// The player's record comes in its own answer.
				Assert.True(game.Until(() => (game.TextAt(Arena + "Left/RoleInfo/Rank") ?? "").EndsWith("50")));
				Assert.EndsWith("40", game.TextAt(card + "Text_Rank"));
				Assert.Equal("Ace", game.TextAt(Arena + "Right/ChallengeInfo/ChallengeCards/Card2/NameBg/Text_Name"));
				Assert.EndsWith("5/5", game.TextAt(Arena + "Right/ChallengeInfo/Bottom/TimesInfo/ChallengeCount"));

				// The challenger is locked, its line-up shown beside the player's, and the fight started.
				game.Click(card + "Button");
				const string against = "UIRoot/Windows/ArenaAgainstWindow/AgainstPanel/Content/AgainstCharactor/";
				Assert.True(game.Until(() => game.TextAt(against + "RightAgainst/CharactorInfo/PlayerName") == "Rival"));
				Assert.Equal(20002, game.Request<ArenalockingArenaFightProtoBufRequest>().competitorUserID);
				game.Click(against + "MidSure/AgainstButton");
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				ArenaStartPKProtoBufRequest start = game.Request<ArenaStartPKProtoBufRequest>();
				Assert.Equal(20002, start.playerId);
				Assert.Equal(new[] { 10006, 0, 0 }, start.mechaIds);
				Role rival = game.Fighter(RoleCollectionType.Camp02);
				Assert.Equal("mecha_10006", rival.name);

				// The mecha fights alone; the rival falls and the win is reported with the fight's ticket.
				game.Click("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn");
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/ArenaWinWindow") != null, 6000));
				Assert.True(rival.stateMachine.IsDead());
				ArenareportResultArenaProtoBufRequest report = game.Request<ArenareportResultArenaProtoBufRequest>();
				Assert.Equal(10001, report.winPlyerId);
				Assert.Equal(7, report.pkTicket);
				Assert.Equal("+20", game.TextAt("UIRoot/Windows/ArenaWinWindow/ExpAndMoney/Exp/Text"));
				Assert.Equal("+100", game.TextAt("UIRoot/Windows/ArenaWinWindow/ExpAndMoney/Money/Text"));
				Assert.Contains("+20", game.TextAt("UIRoot/Windows/ArenaWinWindow/Mechas/Role_Info01/Exp"));
				// The won place: the record the server sends with the answer.
				Assert.Equal(40, ArenaManager.Instance.GetArenaUserInfo().userRanking);

				// Leaving the fight goes back to the arena; when the player's record comes again (the request
				// the arena sends on opening waits 10 s after the last, so the server sends it here), the
				// rank's change is shown, counting from rank 50 to 40.
				game.Click("UIRoot/Windows/ArenaWinWindow/QuitBtn");
				Assert.True(game.Until(() => game.Player.Find(Arena + "Left/RoleInfo/Rank") != null));
				Assert.Equal(1, game.Server.Push("DataNotifyArenaUserInfoChanged", "{ \"userInfo\": { \"playerId\": 10001, \"userName\": \"Pilot\", \"userRanking\": 40, \"maxRanking\": 40, \"leftPKTimes\": 4, \"mechaIds4AttackBattleArray\": [ 10006, 0, 0 ] } }"));
				const string toast = "UIRoot/Windows/ArenaRankChangedToast/InfoPanel/Values/BaseFightValueText";
				Assert.True(game.Until(() => game.TextAt(toast) != null));
				Assert.Equal("50", game.TextAt(toast));
				Assert.True(game.Until(() => game.TextAt(toast) == "40"));
				Assert.EndsWith("40", game.TextAt(Arena + "Left/RoleInfo/Rank"));
			}
		}

		[Fact]
		public void AReachedPointsRewardOffersItsClaimAndOnceClaimedShowsItTaken()
		{
			using (Game game = new Game(seed => seed.Replace("\"maxPoint\": 0", "\"maxPoint\": 60")))
			{
				game.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				game.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card1");
				Assert.True(game.Until(() => (game.TextAt(Arena + "Left/RoleInfo/Rank") ?? "").EndsWith("50")));
				game.Click(Arena + "Right/Menu/IntegralBtn");
				// 60 points reach the rewards for 10 and 50 points, not the one for 100.
				const string rows = "UIRoot/Windows/ArenaIntegralRewardWindow/Content/List/Mask/Root/";
				Assert.True(game.Until(() => game.Player.Find(rows + "1/Content/OP/Get") != null));
				Assert.NotNull(game.Player.Find(rows + "0/Content/OP/Get"));
				Assert.Null(game.Player.Find(rows + "1/Content/OP/Reached"));
				game.Click(rows + "1/Content/OP/Get");
				Assert.True(game.Until(() => game.Player.Find(rows + "1/Content/OP/Reached") != null));
				Assert.Null(game.Player.Find(rows + "1/Content/OP/Get"));
				Assert.Equal(50, game.Request<ArenaPickUpPointRewardProtoBufRequest>().pickUpAwardId);
			}
		}

		[Fact]
		public void AChallengeLostReportsTheRivalAsTheWinnerAndTheLossWindowShows()
		{
			// The player's mecha, left without its AI, stands while the fight's 180 s run out: a loss, which the
			// server answers as reported (the rival the winner), the player keeping rank 50.
			using (Game game = new Game())
			{
				game.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				game.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card1");
				Assert.True(game.Until(() => game.TextAt(Arena + "Right/ChallengeInfo/ChallengeCards/Card1/NameBg/Text_Name") == "Rival"));
				game.Click(Arena + "Right/ChallengeInfo/ChallengeCards/Card1/Button");
				const string against = "UIRoot/Windows/ArenaAgainstWindow/AgainstPanel/Content/AgainstCharactor/";
				Assert.True(game.Until(() => game.TextAt(against + "RightAgainst/CharactorInfo/PlayerName") == "Rival"));
				game.Click(against + "MidSure/AgainstButton");
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/YouLoseWindow") != null, 8000));

				Assert.False(game.Fighter(RoleCollectionType.Camp02).stateMachine.IsDead());
				Assert.Equal(20002, game.Request<ArenareportResultArenaProtoBufRequest>().winPlyerId);
				Assert.Null(game.Player.Find("UIRoot/Windows/ArenaWinWindow"));
				// The record the server sends with the answer: the place kept.
				Assert.Equal(50, ArenaManager.Instance.GetArenaUserInfo().userRanking);
			}
		}

		[Fact]
		public void TheBigBossIsMatchedACardDrawnAndItsFightShownToItsResult()
		{
			using (Game game = new Game())
			{
				game.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				game.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card2");
				game.Click("UIRoot/Windows/BossWindow/ui_window_BossChallenge/Main_Panel/Right/Down/ChallengeBtn");
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BossWindow/Main_Panel/MatchPanel") != null));

				// The server makes the match (boss 20001, played by the robot) and the cards are drawn.
				Assert.Equal(1, game.Server.Push("DataNotifyImBigBossOnMatchFinishChanged", null));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BossWindow/Boss_Panel") != null));
				Assert.Equal(1, game.Server.Push("DataNotifyImBigBossDrawCardUpdateChanged", null));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				Role boss = game.Fighter(RoleCollectionType.Camp02);
				Assert.Equal("monster_20001", boss.name);

				game.Click("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn");
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BossFightResultWindow/Root/MyFightWonPanel") != null, 6000));
				Assert.True(boss.stateMachine.IsDead());
				Assert.Contains(game.Request<ImBigBossreportResultPVPProtoBufRequest>().reportPlayers, p => p.playerId == 10001);
				Assert.Equal("Rival", game.TextAt("UIRoot/Windows/BossFightResultWindow/Root/settlement/MainBody/LoseOrWin/BossNameText"));
			}
		}

		[Fact]
		public void AStarCraftPlunderSearchFindsARivalWhoIsFoughtAndWhatIsWonShows()
		{
			using (Game game = new Game())
			{
				game.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				game.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card3");
				game.Click("UIRoot/Windows/StarCraftMainWindow/Content/Bottom/PlunderBtn");
				game.Click("UIRoot/Windows/StarCraftPlunderWindow/Content/SearchBtn");
				const string candidate = "UIRoot/Windows/StarCraftPlunderWindow/Content/Candidates/C1/";
				Assert.True(game.Until(() => game.TextAt(candidate + "Banner/PlayerName") == "Raider"));
				Assert.NotNull(game.Request<StarCraftPlunderSearchPlayerProtoBufRequest>());
				Assert.Equal("10", game.TextAt(candidate + "Info/WonReward/Medal"));

				// Raider is picked, the attack team confirmed and the fight started against Raider's mecha.
				game.Click(candidate.TrimEnd('/'));
				game.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/BLFightWindow") != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting()));
				StarCraftPlunderStartFightProtoBufRequest start = game.Request<StarCraftPlunderStartFightProtoBufRequest>();
				Assert.Equal(20002, start.plunderPlayerId);
				Assert.Contains(10006, start.mechaIds);

				// A plunder is fought by the mechas alone: the fight window has no controls.
				Assert.Null(game.Player.Find("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn"));
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/StarCraftWonWindow") != null, 6000));
				Assert.True(game.Fighter(RoleCollectionType.Camp02).stateMachine.IsDead());
				StarCraftPlunderFightReportProtoBufRequest report = game.Request<StarCraftPlunderFightReportProtoBufRequest>();
				Assert.Equal(20002, report.plunderPlayerId);
				Assert.Equal("1", report.validateCode);
				Assert.Equal("+10", game.TextAt("UIRoot/Windows/StarCraftWonWindow/Content/Medal"));
				Assert.Equal("+50", game.TextAt("UIRoot/Windows/StarCraftWonWindow/Content/Rutile"));
			}
		}
	}
}
