using System;
using System.IO;
using System.Text.RegularExpressions;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class PartsGame : IDisposable
	{
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Windows whose parts the code finds by type or child name, and blank art it loads by name, as
	/// the player reaches them: the mecha's reform, the star craft battle log, the art of the start
	/// and a star-up (a raid invitation row's mechas: AnswersModesTests); with a changed seed copy each: the boss
	/// level's sweep and dialogue, the ranked fight.
	/// </summary>
	public class PartsTests : IClassFixture<PartsGame>
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;
		const string Growth = Windows + "MechaGrowthWindow/Root/";
		readonly PlayerSession s;

		public PartsTests(PartsGame game) { s = game.Session; }

		static void Press(PlayerSession s, string path) { ReachFightTests.Press(s, path); }

		/// <summary>The Stand-in Mecha's growth window from the main window.</summary>
		void OpenGrowth()
		{
			ReachFightTests.Home(s);
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			Press(s, Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10006/Anchor");
			Press(s, Windows + "MechaShowWindow/Root/Center/SeeDetail");
			s.Until(() => s.Shows(Growth + "Menu/Root/ReformToggle"));
		}

		[Fact]
		public void AReformRaisesTheMechasReformAttributes()
		{
			OpenGrowth();
			int start = s.Player.Output.Length;
			s.Click(Growth + "Menu/Root/ReformToggle");
			const string panel = Growth + "Info/Reform/MechaGrowthReformPanel/";
			s.Until(() => s.Text(panel + "Attributes/0") == "Attack +0");
			s.Click(panel + "Btns/Reform");
			Assert.Equal(10006, s.Sent<HeroGrowReformProtoBufRequest>().targetMechaId);
			s.Until(() => s.Text(panel + "Attributes/0") == "Attack +10");
			ReachFightTests.NoException(s, start);
		}

		[Fact]
		public void TheStarCraftBattleLogListsRaidersPlunder()
		{
			ReachFightTests.Home(s);
			int start = s.Player.Output.Length;
			s.Click(Main + "Module/Competitive");
			Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card3");
			s.Until(() => s.Text(Windows + "StarCraftMainWindow/Content/Targets/Target1/Target1/Point/Banner/Owner/PlayerName") == "Raider");
			s.Click(Windows + "StarCraftMainWindow/Content/Bottom/BattleLogBtn");
			const string row = Windows + "StarCraftBattleLogWindow/Content/Pages/GuradReport/Mask/Root/0/Content/";
			s.Until(() => s.Text(row + "PlayerName") == "Raider [ <color=#CD7F32>Bronze</color> ]");
			Assert.Equal("3 hours ago", s.Text(row + "Date"));
			Assert.Equal("10", s.Text(row + "Damage/Medal"));
			Assert.Equal("50", s.Text(row + "Damage/Rutile"));
			Assert.True(s.Shows(row + "RevegeBtn"));
			// The attack tab: the player plundered no one.
			s.Click(Windows + "StarCraftBattleLogWindow/Content/Menu/Root/Toggle (2)");
			Assert.True(s.Shows(Windows + "StarCraftBattleLogWindow/Content/Pages/EmptyWarning"));
			ReachFightTests.NoException(s, start);
		}

		[Fact]
		public void TheArtOfTheStartAndOfAStarUpIsFound()
		{
			OpenGrowth();
			s.Click(Growth + "Menu/Root/StarUpToggle");
			const string panel = Growth + "Info/StarLvUp/MechaGrowthStarLvUpPanel/";
			s.Click(panel + "Btns/UsePiece");
			s.Click(Windows + "ConversionWindow/Content/RunTen");
			s.Until(() => s.Text(Windows + "ConversionWindow/Content/After/Count") == "10");
			s.Click(Windows + "ConversionWindow/Header/CloseBtn");
			s.Click(panel + "Btns/LvUp");
			s.Until(() => s.Shows(Windows + "StarUpOkWindow"));
			s.Player.Frames(60);
			// The start preloads its sprite sheets, the star-up plays its star's effect: each is found by name.
			Match missing = Regex.Match(s.Player.Output, "资源\\S* 不存在");
			Assert.False(missing.Success, missing.Value);
			// The star-up window takes a tap on its backdrop once it has shown a while.
			s.Until(() => { s.Player.Click(Windows + "StarUpOkWindow/BlurEffect/BlurBg"); return !s.Shows(Windows + "StarUpOkWindow/BlurEffect"); });
		}

		/// <summary>A copy of the stand-in's seeds with these (file, text, replacement) edits.</summary>
		static string Seeds(params string[] edits)
		{
			string folder = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "GameServer", "data"));
			for (int i = 0; i < edits.Length; i += 3)
			{
				string path = Path.Combine(folder, edits[i]);
				string text = File.ReadAllText(path);
				Assert.Contains(edits[i + 1], text);
				File.WriteAllText(path, text.Replace(edits[i + 1], edits[i + 2]));
			}
			return folder;
		}

		/// <summary>Seeds where level 1-3 (100103) is an open boss level, cleared with three stars or not, with ten energy cubes.</summary>
		static string BossLevel(bool cleared)
		{
			return Seeds(Path.Combine("shared", "pvechapter-new.json"), "\"levelType\": 1, \"openFlag\": 1 } ] }",
				"\"levelType\": 1, \"openFlag\": 1 }, { \"levelId\": 100103, \"chapterId\": 1001, \"chapterType\": 0, \"levelType\": 2, \"openFlag\": 1" + (cleared ? ", \"pkStar\": 3" : "") + " } ] }",
				Path.Combine("shared", "items.json"), "{ \"itemId\": 20017, \"itemCount\": 3, \"itemSeq\": 19 }",
				"{ \"itemId\": 20017, \"itemCount\": 3, \"itemSeq\": 19 }, { \"itemId\": 104004, \"itemCount\": 10, \"itemSeq\": 20 }");
		}

		static void OpenBossLevel(PlayerSession s)
		{
			s.Click(Main + "Module/Test");
			Press(s, Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
			Press(s, Windows + "PVEMapWindow/Maps/NormalMap/MapRoot/100103/Layout/Chapter");
		}

		static void Cleanup(string seeds) { try { Directory.Delete(seeds, true); } catch (IOException) { } }

		[Fact]
		public void ABossLevelsSweepListsItsSweeps()
		{
			string seeds = BossLevel(true);
			using (PlayerSession s = new PlayerSession(seeds))
			{
				int start = s.Player.Output.Length;
				OpenBossLevel(s);
				Press(s, Windows + "PVEMapWindow/MapProfile/SweepBtn");
				Press(s, Windows + "PVECommonSweepMainWindow/Content/Top/SelectAll");
				s.Click(Windows + "PVECommonSweepMainWindow/Content/Buttons/StartSweepButton");
				const string result = Windows + "PVECommonSweepResultWindow/Content/";
				s.Until(() => s.Text(result + "CenterBoxForNormal/Layout/Mask/Root/0/Content/Banner/SweepNumber") == "Sweep 1");
				Assert.Equal("Gold +100", s.Text(result + "TopLabels/Gold"));
				ReachFightTests.NoException(s, start);
			}
			Cleanup(seeds);
		}

		[Fact]
		public void ABossLevelsDialogueShowsTheNpcsLine()
		{
			string seeds = BossLevel(false);
			using (PlayerSession s = new PlayerSession(seeds))
			{
				int start = s.Player.Output.Length;
				OpenBossLevel(s);
				Press(s, Windows + "PVEMapWindow/MapProfile/ChallengeBtn");
				Press(s, ReachFightTests.Team + "ConfirmTeamBtn");
				const string npc = Windows + "PVEDialogWindow/Content/NpcDialogView/";
				s.Until(() => (s.Text(npc + "DialogView/Dialog") ?? "").StartsWith("Turn back, Pilot."));
				Assert.Equal("Gate Keeper", s.Text(npc + "Npc1/Name"));
				ReachFightTests.NoException(s, start);
			}
			Cleanup(seeds);
		}

		[Fact]
		public void TheRankedFightMovesItsScenesTransports()
		{
			const string season = "RankingSeasonGetRankingSeasonInfoProtoBufResponse.notifies.json";
			string seeds = Seeds(season, "\"endDate\": 20200131", "\"endDate\": 20991231",
				season, "\"dailyRankingSeasonInfo\": { }", "\"dailyRankingSeasonInfo\": { \"todayFreeMechaId\": [ 10006, 10007 ] }");
			using (PlayerSession s = new PlayerSession(seeds))
			{
				int start = s.Player.Output.Length;
				s.Click(Main + "Module/Competitive");
				Press(s, Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card5");
				Press(s, Windows + "RankingSeasonWindow/Content/MainPanel/Center/Match");
				Press(s, Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10006/Anchor");
				Press(s, Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10007/Anchor");
				s.Click(ReachFightTests.Team + "ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "RankingSeasonWindow/Content/MatchPanel/Cancel"));
				s.Player.Server.Push("DataNotifyRankingSeasonMatchResultChanged", null);
				Press(s, ReachFightTests.Ai);
				s.Until(() => s.Shows(Windows + "RankingSeasonFightResultWindow/Content/Center/Score"), 1200);
				ReachFightTests.NoException(s, start);
			}
			Cleanup(seeds);
		}
	}
}
