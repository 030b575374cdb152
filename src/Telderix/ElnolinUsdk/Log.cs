namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Level and channel of an SDK log line (Debuger.MahjongLog); the level is passed as an int.
	/// </summary>
	public static class Log
	{
		public enum LogLvl
		{
			INFO = 1,
			ERROR = 3,
		}

		public enum Channel
		{
			DEFAULT = 0,
			USDK = 1,
		}
	}
}
