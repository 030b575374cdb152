using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The guard base (defend base), as the player reaches it from the main window against the
	/// game-server stand-in: a floor's fight started by the player's own clicks, fought to a win,
	/// and its result window.
	/// </summary>
	public class GuardBaseTests
	{
		const string Windows = "UIRoot/Windows/";

		/// <summary>The game (its own process) in the main scene; the requests the server got.</summary>
		sealed class Session : IDisposable
		{
			public readonly PlayerProcess Player = new PlayerProcess();
			readonly List<IExtensible> requests = new List<IExtensible>();

			public Session()
			{
				Player.Server.RequestReceived += (cmd, request) => { lock (requests) requests.Add(request); };
				Assert.True(Player.Wait("S1 Stand-in"));
				Click(Windows + "LoginWindow/Content/Server/StartGame");
				Assert.True(Player.Wait("Pilot"));
				Until(() => Player.Server.Received.Contains(TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO));
				Player.Frames(30);
			}

			public void Click(string path)
			{
				Assert.True(Player.Click(path), "no button at " + path);
				Player.Frames(10);
			}

			public void Until(Func<bool> condition, int tries = 300)
			{
				for (int i = 0; i < tries && !condition(); i++) Player.Frames(10);
				Assert.True(condition());
			}

			public bool Shows(string path) { return Player.Shows(path); }

			public T Sent<T>() where T : class
			{
				lock (requests) return requests.OfType<T>().LastOrDefault();
			}

			public void Dispose() { Player.Dispose(); }
		}

		[Fact]
		public void ThePlayerStartsAGuardBaseFloorsFightWinsItAndTheWinWindowShows()
		{
			using (Session s = new Session())
			{
				s.Click(Windows + "MainWindow/Root/Module/Battle");
				s.Until(() => s.Shows(Windows + "BattleWindow/UIGrid/Mask/Root/Card1"));
				s.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card1");
				Assert.True(s.Player.Wait("Floor 1"));
				s.Click(Windows + "DefendBaseWindow/Content/ChallengeButton");
				s.Until(() => s.Shows(Windows + "DefendSelectDifficultyWindow/Content/Level1"));
				s.Click(Windows + "DefendSelectDifficultyWindow/Content/Level1");
				s.Until(() => s.Shows(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				s.Click(Windows + "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				s.Until(() => s.Shows(Windows + "BLFightWindow/SubCanvas03/AIBtn"));
				s.Click(Windows + "BLFightWindow/SubCanvas03/AIBtn");
				s.Until(() => s.Shows(Windows + "DefendWinWindow"), 600);

				GuardBaseBeginPkForBastionProtoBufRequest begin = s.Sent<GuardBaseBeginPkForBastionProtoBufRequest>();
				Assert.Equal(1, begin.ladderStepId);
				Assert.Equal((int)PKLevelType.NORMAL, begin.stepType);
				Assert.Contains(10006, begin.mechaIds);
				Assert.Equal(1, s.Sent<GuardBaseReportResultPKProtoBufRequest>().pkReport.isSuccess);
				Assert.True(s.Shows(Windows + "DefendWinWindow/ContinueBtn"));
			}
		}
	}
}
