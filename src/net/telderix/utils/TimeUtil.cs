using System;

namespace net.telderix.utils
{
	/// <summary>
	/// Time in the server's units: milliseconds since 1970-01-01 UTC, as Java counts them.
	/// </summary>
	public class TimeUtil
	{
		public static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public static long currentTimeMillis()
		{
			return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
		}
	}
}
