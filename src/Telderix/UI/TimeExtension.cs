/*
 * Formats Java-style millisecond timestamps: TimeToWHMS gives a localized weekday followed by
 * HH:mm:ss, and TimeToHM gives HH:mm.
 */
using System;
using System.Collections.Generic;
using net.telderix.utils;
using Common = Telderix.Common;

namespace Telderix.UI
{
    public static class TimeExtension
    {
        public static string TimeToWHMS(this long time)
        {
            // Keys follow DayOfWeek numbering with Sunday as 0, each mapped to a localization key;
            // the map is rebuilt on every call.
            Dictionary<int, string> weekMap = new Dictionary<int, string> {
            {0,"zhou_ri"},
            {1, "zhou_yi"},
            {2, "zhou_er"},
            {3, "zhou_san"},
            {4, "zhou_si"},
            {5, "zhou_wu"},
            {6, "zhou_liu"}};
            string dateTime = string.Empty;
            DateTime dt = TimeUtil.ConvertJavaMillisecondsToDateTime(time);
            int date = (int)dt.DayOfWeek;
            // The weekday text is joined straight to the time with no separator between them.
            dateTime = string.Format("{0}{1}", Common.Localization.GetTextByKey(weekMap[date]), dt.ToString("HH:mm:ss"));
            return dateTime;
        }


        public static string TimeToHM(this long time)
        {
            string dateTime = string.Empty;
            DateTime dt = TimeUtil.ConvertJavaMillisecondsToDateTime(time);
            dateTime = string.Format("{0}", dt.ToString("HH:mm"));
            return dateTime;
        }
    }
}
