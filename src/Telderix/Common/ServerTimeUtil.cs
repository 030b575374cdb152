/*
 * Converts server timestamps into the server's configured time zone and finds the next scheduled
 * time window. The zone text from world config key server_time_zone is parsed into a TimeSpan
 * offset, which is added to UTC times built from Java millisecond values. GetNextStartTime goes
 * the other way, turning daily zone-local window times back into UTC milliseconds.
 */
using System;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.Common
{
	public class ServerTimeUtil
	{
		public static bool IsServerTimeShown ()
		{
			// Only the exact text "yes" turns the display on; any other value leaves it off.
			return WorldConfigUtil.GetConfigValue ("show_server_time", "no") == "yes";
		}
 

		/// <summary>
		/// 默认时区 -0500 (可通过 服务器配置表 server_time_zone 来扩展)
		/// </summary>
		/// <returns></returns>
		public static string GetServerTimeZoneDesc ()
		{
			var configZone = WorldConfigUtil.GetConfigValue ("server_time_zone", "-05:00");
			// A bare "-5" is rewritten to "-05:00" because TimeSpan parsing reads "-5" alone as
			// minus five days, which would fail the range check and fall back to UTC-5 anyway.
			if (configZone == "-5")
				return "-05:00";
			return configZone;
		}

		/// <summary>
		/// 获取配置的服务器时区偏移度量【可能为负数】
		/// </summary>
		/// <returns>服务器时区偏移度量</returns>
		public static TimeSpan GetServerTimeZoneBaseUtcOffset ()
		{
			var zone = GetServerTimeZoneDesc ();
			return GetTimeZoneBaseUtcOffset (zone);
		}

		/// <summary>
		/// 获取给定时区的偏量度【可能为负数】
		/// </summary>
		/// <param name="timeZoneDesc">时区描述</param>
		/// <returns>时区偏量度</returns>
		public static TimeSpan GetTimeZoneBaseUtcOffset (string timeZoneDesc)
		{
			TimeSpan ts;
			// The "+" is removed before parsing, so "+08:00" is read as 08:00. Unparsable text, or
			// an offset of a full day or more in either direction, falls back to UTC-5.
			if (TimeSpan.TryParse (timeZoneDesc.Replace ("+", string.Empty), out ts)
				&& ts.Duration ().Days < 1) {
				return ts;
			}
			return new TimeSpan (-5, 0, 0);
		}
				
		/// <summary>
		/// JAVA毫秒值转换为指定时区（默认 UTC-5）的DateTime
		/// 【需要注意的是】返回的DateTime值为以指定时区为转换结果的值
		/// 另外，需要特别注意的是，返回结果 DateTime的Kind属性被设定为Unspecified
		/// </summary>
		/// <param name="milliseconds">给定的 JAVA 毫秒数</param>
		/// <returns>相应于指定时区的服务器时间</returns>
		public static DateTime ConvertJavaMillisecondsToServerDateTime (long milliseconds)
		{
			var utcTime = TimeUtil.ConvertJavaMillisecondsToUtcDateTime (milliseconds);
			// Adding the offset gives server wall-clock time, e.g. 12:00 UTC with -05:00 gives
			// 07:00; Kind is set to Unspecified since the value is neither UTC nor device local
			// time.
			var svrTime = utcTime + GetServerTimeZoneBaseUtcOffset ();
			return DateTime.SpecifyKind (svrTime, DateTimeKind.Unspecified);
		}

		/// <summary>
		/// 获取格式化的服务器时间字符串
		/// </summary>
		/// <returns>
		/// 格式化的服务时间字符串（格式由语言包 server_time_show_format 决定）
		/// </returns>
		public static string GetFormattedServerTime ()
		{
			var zoneDesc = ServerTimeUtil.GetServerTimeZoneDesc ();
			var svrTime = ServerTimeUtil.ConvertJavaMillisecondsToServerDateTime (TimeUtil.serverTime);
			return Localization.GetTextFormatEx ("server_time_show_format", svrTime, zoneDesc);
		}


		/// <summary>
		/// 获取指定时间区间内，第一个尚未结束的设定时间段的开始时间
		/// </summary>
		/// <param name="startMilliseconds">给定的开始时间（基于1970年1月1日00:00:00 UTC）</param>
		/// <param name="endMilliseconds">给定的结束时间值</param>
		/// <param name="startEndTimes">根据指定时区（基于配置的服务器时区）的工作时间列表【不能为空】</param>
		/// <param name="nextStartTime">找到的下一个 第一个开始时间</param>
		/// <returns>是否找到</returns>
		public static bool GetNextStartTime (long startMilliseconds,
			long endMilliseconds, string[,] startEndTimes, out long nextStartTime)
		{
			nextStartTime = 0L;

			var serverTimeMillis = TimeUtil.serverTime;
			var utcOffset = ServerTimeUtil.GetServerTimeZoneBaseUtcOffset ();

			var returnTime = 0L;
			var stime = ServerTimeUtil.ConvertJavaMillisecondsToServerDateTime (startMilliseconds);
			var etime = ServerTimeUtil.ConvertJavaMillisecondsToServerDateTime (endMilliseconds);

			// Walks each server-local calendar day from the start's date to the end's date, and on
			// each day tries every row of startEndTimes in array order as a start and end TimeSpan
			// text; with no rows it returns false.
			for (var dt = stime.Date; dt <= etime.Date; dt = dt.AddDays (1.0)) {
				var setCount = startEndTimes.GetLength (0);

				for (var i = 0; i < setCount; ++i) {
					var st = TimeSpan.Parse (startEndTimes [i, 0]);
					var et = TimeSpan.Parse (startEndTimes [i, 1]);

					// Subtracting the offset turns the zone-local window back into UTC; with
					// -05:00, a 09:00 start on a given day becomes 14:00 UTC that day.
					var s = DateTime.SpecifyKind (dt + st - utcOffset, DateTimeKind.Utc);
					var e = DateTime.SpecifyKind (dt + et - utcOffset, DateTimeKind.Utc);

					var ls = TimeUtil.ConvertToTimeMillis (s);
					var le = TimeUtil.ConvertToTimeMillis (e);

					// The first window not yet ended by current server time and starting before
					// endMilliseconds wins, so a window already in progress is returned with a
					// start in the past; rows are taken in array order, not sorted by time.
					if (serverTimeMillis < le && ls < endMilliseconds) {
						returnTime = ls;
						nextStartTime = returnTime;

						return true;						
					}
				}
			}

			return false;
		}
	}

}
