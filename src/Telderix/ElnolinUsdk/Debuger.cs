namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Log of the SDK calls, through the game's log (BLDebug): each line names its channel, and
	/// lines of level ERROR (Log.LogLvl) and above are written as errors.
	/// </summary>
	public static class Debuger
	{
		public static void MahjongLog(string message, int level = (int)Log.LogLvl.INFO, Log.Channel channel = Log.Channel.DEFAULT)
		{
			string line = "[" + channel + "] " + message;
			if (level >= (int)Log.LogLvl.ERROR)
			{
				BLDebug.LogError(line);
			}
			else
			{
				BLDebug.Log(line);
			}
		}

		public static void LogError(string message)
		{
			BLDebug.LogError(message);
		}
	}
}
