using System;
using System.Globalization;
using net.telderix.common.util;
using Telderix.Common;

namespace net.telderix.utils
{
	/// <summary>
	/// Time in the server's units: milliseconds since 1970-01-01 UTC, as Java counts them.
	/// serverTime is the local clock moved by the offset last measured against the server's
	/// heartbeat answer.
	/// </summary>
	public static class TimeUtil
	{
		public static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public const long MILLSECONDS_OF_SECOND = 1000L;

		/// <summary>An end time from this one on (2099-01-01 UTC) counts as never expiring.</summary>
		public static readonly long NEVER_EXPIRED_TIME_MILLIS = (long)(new DateTime(2099, 1, 1, 0, 0, 0, DateTimeKind.Utc) - Jan1st1970).TotalMilliseconds;

		private static long serverTimeOffset = 0;

		public static long currentTimeMillis()
		{
			return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
		}

		public static long currentTimeSeconds()
		{
			return currentTimeMillis() / MILLSECONDS_OF_SECOND;
		}

		public static long serverTime
		{
			get { return currentTimeMillis() + serverTimeOffset; }
		}

		/// <summary>Takes the server's clock (ms) as now, for serverTime.</summary>
		public static void adjustServerTime(long serverTimeMillis)
		{
			serverTimeOffset = serverTimeMillis - currentTimeMillis();
		}

		/// <summary>Local now as the number yyyyMMddHHmmss.</summary>
		public static long currentSqlTimestamp4Long()
		{
			return long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss"));
		}

		/// <summary>Local now as the number yyyyMMddHHmmssfff.</summary>
		public static long currentSqlTimestamp4LongAdv()
		{
			return long.Parse(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
		}

		/// <summary>Server now, in local time, as the number yyyyMMddHHmmss.</summary>
		public static long serverSqlTimestamp4Long
		{
			get { return long.Parse(ConvertJavaMillisecondsToDateTime(serverTime).ToString("yyyyMMddHHmmss")); }
		}

		/// <summary>The ms time, in local time, as the number yyyyMMddHHmmssfff.</summary>
		public static long getTimestamp4LongFromTimeMillis(long timeMillis)
		{
			return long.Parse(ConvertJavaMillisecondsToDateTime(timeMillis).ToString("yyyyMMddHHmmssfff"));
		}

		/// <summary>
		/// A time written as the number yyyyMMddHHmmss (or yyyyMMddHHmmssfff) on the clock of the
		/// given zone (e.g. "-05:00", read as ServerTimeUtil reads it), as ms since 1970 UTC.
		/// </summary>
		public static long getTimeMillisFromTimestamp4Long(this long timestamp4Long, string timeZoneDesc)
		{
			string digits = timestamp4Long.ToString();
			string format = digits.Length > 14 ? "yyyyMMddHHmmssfff" : "yyyyMMddHHmmss";
			DateTime wallClock = DateTime.ParseExact(digits, format, CultureInfo.InvariantCulture);
			DateTime utc = DateTime.SpecifyKind(wallClock - ServerTimeUtil.GetTimeZoneBaseUtcOffset(timeZoneDesc), DateTimeKind.Utc);
			return (long)(utc - Jan1st1970).TotalMilliseconds;
		}

		/// <summary>The ms time as a local DateTime.</summary>
		public static DateTime ConvertJavaMillisecondsToDateTime(long timeMillis)
		{
			return Jan1st1970.AddMilliseconds(timeMillis).ToLocalTime();
		}

		public static DateTime ConvertJavaMillisecondsToUtcDateTime(long timeMillis)
		{
			return Jan1st1970.AddMilliseconds(timeMillis);
		}

		/// <summary>A DateTime as ms since 1970 UTC; an Unspecified kind counts as local time.</summary>
		public static long ConvertToTimeMillis(DateTime dateTime)
		{
			return (long)(dateTime.ToUniversalTime() - Jan1st1970).TotalMilliseconds;
		}

		/// <summary>A span of ms as "HH:mm:ss" (hours not wrapped at a day); 0 below zero.</summary>
		public static string GetCountDownTime(long millSeconds)
		{
			long seconds = Math.Max(0L, millSeconds) / MILLSECONDS_OF_SECOND;
			return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
		}

		/// <summary>The countdown from server now to endTime; isEnd once endTime has come.</summary>
		public static string GetCountDownTimeToEndtime(long endTime, out bool isEnd)
		{
			long left = endTime - serverTime;
			isEnd = left <= 0;
			return GetCountDownTime(left);
		}

		/// <summary>
		/// Points that regenerate one per period (ms) from lastCalcTime up to max: the count now.
		/// Points already at or above max (bought ones) stay as they are.
		/// </summary>
		public static long GetPointCount(long point, long lastCalcTime, long period, long max, string timeZoneDesc)
		{
			if (point >= max || period <= 0)
			{
				return point;
			}
			long gained = Math.Max(0L, serverTime - lastCalcTime) / period;
			return Math.Min(max, point + gained);
		}

		/// <summary>Seconds until the next regenerated point; 0 when the points are full.</summary>
		public static int GetNextPointTime(long point, long lastCalcTime, long period, long max, string timeZoneDesc)
		{
			return GetNextPointTimeByMills(point, lastCalcTime, period, max);
		}

		/// <summary>
		/// Seconds until the next point, one per period (ms) counted from lastCalcTime; 0 when
		/// point plus the points gained since reach max.
		/// </summary>
		public static int GetNextPointTimeByMills(long point, long lastCalcTime, long period, long max)
		{
			if (period <= 0)
			{
				return 0;
			}
			long elapsed = Math.Max(0L, serverTime - lastCalcTime);
			if (point + elapsed / period >= max)
			{
				return 0;
			}
			long leftMillis = period - elapsed % period;
			return (int)((leftMillis + MILLSECONDS_OF_SECOND - 1) / MILLSECONDS_OF_SECOND);
		}

		/// <summary>A per-ten-thousand value as a float, for ratios and times in s: 2500 gives 0.25.</summary>
		public static float WanfenbiLong2Time(long wanfenbi)
		{
			return WanfenbiUtil.WanfenbiLong2Float(wanfenbi);
		}

		public static long WanfenbiTime2Long(float f)
		{
			return WanfenbiUtil.WanfenbiFloat2Long(f);
		}

		/// <summary>An end time that is unset (0 or less) or at 2099 or later: never expires.</summary>
		public static bool isNeverExpiredTimeStamp(long endTime)
		{
			return endTime <= 0 || endTime >= NEVER_EXPIRED_TIME_MILLIS;
		}
	}
}
