using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>The program's start, as the player runs it against the game-server stand-in.</summary>
	public class StartTests
	{
		/// <summary>Whether the server has had a request of that command.</summary>
		internal static bool Got(PlayerProcess game, TProto_Cmd cmd)
		{
			lock (game.Server.Received) return game.Server.Received.Contains(cmd);
		}

		[Fact]
		public void StartShowsLoadingThenTheLoginScreenLogsInAsGuestAndKeepsTheConnectionAlive()
		{
			using (PlayerProcess game = new PlayerProcess())
			{
				Assert.True(game.Wait("Loading game configuration"));
				Assert.True(game.Wait("Version"));

				// The guest login of the publisher's SDK goes to the server, and its zone list shows.
				Assert.True(game.Wait("S1 Stand-in"));
				Assert.True(Got(game, TProto_Cmd.LOGIN_BYTAIQIUSDK));
				Assert.True(game.Shows("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));

				for (int i = 0; i < 30 && !Got(game, TProto_Cmd.COMMON_HEARTBEATCHECK); i++) game.Frames(10);
				Assert.True(Got(game, TProto_Cmd.COMMON_HEARTBEATCHECK));
			}
		}
	}
}
