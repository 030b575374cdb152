// Stand-in for the asset server, as a program:
//   AssetServer [PORT] [--data DIR]   serve DIR (default stubs/AssetServer/data) at
//       http://127.0.0.1:PORT/ (default 40002); one line per request on standard output; "quit" on
//       standard input ends it (end of input leaves it serving until killed).
// The client finds it through its PlayerPrefs key ResConfig.serverURI (e.g. http://127.0.0.1:40002/).
// data/version.txt: one line a version, "version,size,md5[,Must]" (AssetVersionManager's format);
// data/update/VERSION.zip: that version's package, which the client checks against the line and
// unpacks into its persistent asset folder. Here the list names the shipped version 1 and the
// update 2; 2.zip holds 2.txt (the "name,md5" list of its bundles) and the bundle
// effect_ui_xianshizhaomu_20.unity3d.
using System;
using System.Threading;

namespace AssetServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = StandInAssetServer.DefaultPort;
			string data = AppContext.GetData("AssetServer.DataFolder") as string ?? "data";
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
				else if (!int.TryParse(args[i], out port))
				{
					Console.Error.WriteLine("usage: AssetServer [PORT] [--data DIR]");
					return 2;
				}
			}
			using (StandInAssetServer server = new StandInAssetServer(port, data))
			{
				server.Start();
				string line;
				while ((line = Console.ReadLine()) != null)
				{
					if (line.Trim() == "quit") return 0;
				}
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
