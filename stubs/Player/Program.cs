// Stand-in for the Unity player: does what the engine does at the start of a build (makes
// "Splash" the active scene, calls the game's [RuntimeInitializeOnLoadMethod] methods), then runs
// frames at a fixed step, and stands in for the screen and the touch through typed commands.
using System;
using System.IO;

namespace Player
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			GamePlayer player = new GamePlayer();
			object dataFolder = AppContext.GetData("Player.DataFolder");
			if (dataFolder != null && Environment.GetEnvironmentVariable("GAME_DATA_DIR") == null) UnityEngine.Application.dataFolder = (string)dataFolder;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--data" && i + 1 < args.Length) UnityEngine.Application.dataFolder = args[++i];
				else if (args[i] == "--port" && i + 1 < args.Length) net.telderix.common.GecaoshoulieGameManager.localServerPort = int.Parse(args[++i]);
				// The release the build is made for (WorldConfig): its publisher and the market it ships to.
				else if (args[i] == "--publisher" && i + 1 < args.Length) WorldConfig.publisherType = Enum.Parse<Telderix.Common.VideoGamePublisherType>(args[++i]);
				else if (args[i] == "--release" && i + 1 < args.Length) WorldConfig.releaseLocale = Enum.Parse<net.telderix.gecaoshoulie.mgameproto.common.Locale>(args[++i]);
				else player.Arguments.Add(args[i]);
			}
			// As in the engine's player, an exception that a thread of the game's leaves uncaught (a socket's callback) is
			// logged and the run goes on.
			System.Runtime.ExceptionServices.ExceptionHandling.SetUnhandledExceptionHandler(e => { UnityEngine.Debug.LogException(e); return true; });
			player.Start();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				if (!player.Command(line, Console.Out)) break;
			}
			return 0;
		}
	}
}
