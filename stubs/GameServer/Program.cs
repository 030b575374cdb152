// Stand-in for the game server, as a program:
//   GameServer [PORT] [--seeds DIR] [--data DIR]   serve on 127.0.0.1:PORT (default 40001, the
//       client's GecaoshoulieGameManager.localServerPort); seeds from DIR (default
//       stubs/GameServer/data), the config sync from DIR/config of the game's data folder
//       (default data/). One line per request command on standard output. Lines on standard input:
//         push NOTIFY [JSON]   push a data notify (class name, e.g. DataNotifyKickOfflineChanged)
//         kick [MESSAGE]       push DataNotifyKickOfflineChanged
//         sync JSON            send a SceneSyncData (another player's enter, move, exit) to the scene-sync clients
//         stop | start | restart   stop listening (dropping the clients) / listen again on the port
//         quit                 exit (end of input leaves it serving until killed)
//   GameServer build-config [DATADIR]   build DATADIR/StreamingAssets/ProtoBufBytes/
//       DbbeansConfig4Proto.bytes from the rows in DATADIR/config (default data/).
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		/// <summary>The repository folder this program was built from.</summary>
		public static string RepoRoot
		{
			get
			{
				return Path.GetFullPath(AppContext.GetData("GameServer.RepoRoot") as string ?? ".");
			}
		}

		public static int Main(string[] args)
		{
			if (args.Length > 0 && args[0] == "build-config")
			{
				string dataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(RepoRoot, "data"));
				string written = ConfigBuilder.Write(dataFolder);
				Console.WriteLine("config written: " + written);
				return 0;
			}

			int port = StandInServer.DefaultPort;
			string seeds = Path.Combine(RepoRoot, "stubs", "GameServer", "data");
			string data = Path.Combine(RepoRoot, "data");
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--seeds" && i + 1 < args.Length) seeds = args[++i];
				else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
				else if (!int.TryParse(args[i], out port))
				{
					Console.Error.WriteLine("usage: GameServer [PORT] [--seeds DIR] [--data DIR] | GameServer build-config [DATADIR]");
					return 2;
				}
			}

			StandInServer server = new StandInServer(port, seeds, Path.Combine(data, "config"));
			server.Start();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length == 0) continue;
				string[] parts = line.Split(new[] { ' ' }, 2);
				string rest = parts.Length > 1 ? parts[1].Trim() : null;
				try
				{
					switch (parts[0])
					{
						case "push":
							{
								string[] p = (rest ?? "").Split(new[] { ' ' }, 2);
								server.Push(p[0], p.Length > 1 ? p[1] : null);
								break;
							}
						case "kick":
							server.Push("DataNotifyKickOfflineChanged", rest == null ? null : System.Text.Json.JsonSerializer.Serialize(new { message = rest }));
							break;
						case "sync": server.SceneSync.Send(rest); break;
						case "stop": server.Stop(); break;
						case "start": server.Start(); break;
						case "restart": server.Stop(); server.Start(); break;
						case "quit": server.Stop(); return 0;
						default: Console.WriteLine("unknown command: " + parts[0]); break;
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("error: " + e.Message);
				}
			}
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
