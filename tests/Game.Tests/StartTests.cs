using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameServer;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>The program's start, as the player runs it against the game-server stand-in.</summary>
	public class StartTests
	{
		static string RepoRoot()
		{
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Game.csproj"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}

		static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		static string CopyData(string repo)
		{
			string target = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N"));
			string source = Path.Combine(repo, "data");
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				string to = Path.Combine(target, Path.GetRelativePath(source, file));
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(file, to);
			}
			return target;
		}

		[Fact]
		public void StartShowsLoadingThenTheLoginScreenLogsInAsGuestAndKeepsTheConnectionAlive()
		{
			string repo = RepoRoot();
			int port = FreePort();
			using (StandInServer server = new StandInServer(port, Path.Combine(repo, "stubs", "GameServer", "data"), Path.Combine(repo, "data", "config")))
			{
				server.Log = TextWriter.Null;
				server.Start();
				Application.dataFolder = CopyData(repo);
				GecaoshoulieGameManager.localServerPort = port;

				GamePlayer player = new GamePlayer();
				player.Start();
				player.Frames(5);
				Assert.True(player.Shows("Loading game configuration"));

				Assert.True(player.Wait("Version"));
				Assert.True(player.Find("UIRoot/Windows/LoginVersionWindow") != null || player.Find("UIRoot/Windows/LoginWindow") != null);

				// The guest login of the publisher's SDK goes to the server, and its zone list shows.
				Assert.True(player.Wait("S1 Stand-in"));
				Assert.Contains(TProto_Cmd.LOGIN_BYTAIQIUSDK, server.Received);
				Assert.NotNull(player.Find("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));

				for (int i = 0; i < 300 && !server.Received.Contains(TProto_Cmd.COMMON_HEARTBEATCHECK); i++) player.Frames(1);
				Assert.Contains(TProto_Cmd.COMMON_HEARTBEATCHECK, server.Received);
			}
		}
	}
}
