using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The team raid, as the player reaches it from the main window against the game-server stand-in: raid 301
	/// (data/config TteamraidTteamraid, on the stand-in map 1001), a team made, its fight started and fought to its end.
	/// </summary>
	public class TeamRaidTests
	{
		const string Team = "UIRoot/Windows/TeamWindow/Root/RightPanel/";
		const string FightWindow = "UIRoot/Windows/BLFightWindow/SubCanvas03/";

		/// <summary>The game (its own process) entered into its zone; the requests the server got.</summary>
		sealed class Session : IDisposable
		{
			public readonly PlayerProcess Player;
			readonly List<IExtensible> requests = new List<IExtensible>();

			public Session(string seedFolder = null)
			{
				Player = new PlayerProcess(seedFolder);
				Player.Server.RequestReceived += (cmd, request) => { lock (requests) requests.Add(request); };
				Assert.True(Player.Wait("S1 Stand-in"));
				Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame");
				Assert.True(Player.Wait("Pilot"));
			}

			public void Click(string path)
			{
				Assert.True(Player.Click(path), "no button at " + path);
				Player.Frames(10);
			}

			public void Until(Func<bool> condition, int tries = 300)
			{
				for (int i = 0; i < tries && !condition(); i++) Player.Frames(20);
				Assert.True(condition());
			}

			public bool Shows(string path) { return Player.Shows(path); }

			public string Text(string path)
			{
				string line = Player.Show(path).FirstOrDefault(l => l.StartsWith(path));
				if (line == null || line.Length == path.Length) return null;
				return line.Substring(path.Length).Trim().Trim('"');
			}

			public T Sent<T>() where T : class
			{
				lock (requests) return requests.OfType<T>().LastOrDefault();
			}

			/// <summary>Main window, the team tab: the raid's team list; a team made, its teaming panel.</summary>
			public void MakeTeam()
			{
				Until(() => Shows("UIRoot/Windows/MainWindow/Root/LeftPanel/Tabs/Team"));
				Click("UIRoot/Windows/MainWindow/Root/LeftPanel/Tabs/Team");
				Until(() => Shows(Team + "TeamListPanel/Btns/CreateTeam"));
				Assert.Equal("Purgatory I", Text(Team + "TeamListPanel/Card/BottomBg/RaidName"));
				Click(Team + "TeamListPanel/Btns/CreateTeam");
				Until(() => Shows(Team + "TeamingPanel/CaptainBtns/Challenge"));
			}

			public void Dispose() { Player.Dispose(); }
		}

		[Fact]
		public void ATeamIsMadeItsRaidIsFoughtToAWinAndEachFellowsWinningsShow()
		{
			using (Session s = new Session())
			{
				s.MakeTeam();
				Assert.Equal(301, s.Sent<TeamRaidCreateTeamProtoBufRequest>().raidUnionId);
				Assert.Equal("Pilot", s.Text(Team + "TeamingPanel/PlayersTop/0/TopBg/Name"));

				s.Click(Team + "TeamingPanel/CaptainBtns/Challenge");
				Assert.NotNull(s.Sent<TeamRaidActivateFightProtoBufRequest>());
				s.Until(() => s.Shows(FightWindow + "AIBtn"));
				s.Click(FightWindow + "AIBtn");

				const string won = "UIRoot/Windows/TeamRewardWonWindow/Content/0/";
				s.Until(() => s.Shows(won + "PlayerName"), 600);
				TeamRaidAccumulateFightProtoBufRequest report = s.Sent<TeamRaidAccumulateFightProtoBufRequest>();
				Assert.Equal(1, report.isWin);
				Assert.Equal(301, report.raidUnionId);
				Assert.Equal(1001, report.commFightReport.mapId);
				Assert.Equal("Pilot", s.Text(won + "PlayerName"));
				Assert.Equal("100", s.Text(won + "Rewards/List/Mask/Root/0/Count"));
			}
		}
	}
}
