/*
 * Reads the boss event's schedule from the single basic-table row and turns it into display text.
 * GetActivityTimesText first pairs the start and end time lists into one string. It then compares
 * today's weekday, taken from server time, with the configured open days, and builds either the
 * open-today message or the next-open-day message.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.utils;

using UnityEngine;

namespace Telderix.UI
{
    public static class ImBigBossUtil
    {
        /// <summary>
        /// 读取Basic表配置
        /// </summary>
        public static TimbigbossBasictable4Proto GetBasicTableConfig()
        {
            // Every schedule getter below reads from this one row with id 1.
            TimbigbossBasictable4Proto dbSrc = TimbigbossBasictable4ProtoArrayCsvHelper.GetById(1);

            return dbSrc;
        }

        /// <summary>
        /// [1, 2, 7]
        /// </summary>
        public static List<int> GetOpenginHours()
        {
            TimbigbossBasictable4Proto dbSrc = GetBasicTableConfig();

            return dbSrc.openingHours;
        }

        /// <summary>
        ///  08:00:00
        /// </summary>
        public static string GetStartTime()
        {
            TimbigbossBasictable4Proto dbSrc = GetBasicTableConfig();

            return dbSrc.startTime;
        }

        /// <summary>
        ///  12:00:00
        /// </summary>
        public static string GetEndTime()
        {
            TimbigbossBasictable4Proto dbSrc = GetBasicTableConfig();

            return dbSrc.endTime;
        }

        ///<summary>
        /// 得到活动时间文本
        /// 星期一/8:00-12:00; 星期二/8:00-12:00; 星期日/8:00-12:00
        ///</summary>
        public static string GetActivityTimesText()
        {
            List<int> openginHours = GetOpenginHours();

            string[] starts = StringUtil.ToStringArray(GetStartTime(), string.Empty);
            string[] ends = StringUtil.ToStringArray(GetEndTime(), string.Empty);

            // Entries are paired by position, so both lists must be non-empty and of equal length.
            // Otherwise an error is logged and the text is empty.
            if (starts.Length == 0 || ends.Length == 0)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("BasicTable(基础表)|start_time或者end_time|没有填写数据");
                }

                return string.Empty;
            }

            if (starts.Length != ends.Length)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("BasicTable(基础表)|start_time或者end_time|填写数量不一致");
                }

                return string.Empty;
            }

            string allTimeText = string.Empty;

            // Joins each pair as start-end, separated by "; ". For example, starts [8:00, 14:00]
            // and ends [12:00, 18:00] give "8:00-12:00; 14:00-18:00".
            for (int i = 0; i < starts.Length; i++)
            {
                if (i > 0)
                {
                    allTimeText += "; ";
                }

                allTimeText += starts[i] + "-" + ends[i];
            }

            long serverTime = TimeUtil.serverTime;

            DateTime currentDateTime = TimeUtil.ConvertJavaMillisecondsToDateTime(serverTime);

            int dayOfWeek = (int)currentDateTime.DayOfWeek;
            // DayOfWeek counts Sunday as 0. Remapping it to 7 puts today on the table's scale of 1
            // (Monday) to 7 (Sunday).
            int itemDayOfWeek = dayOfWeek == 0 ? 7 : dayOfWeek;

            bool isInDays = false;

            for (int i = 0; i < openginHours.Count; i++)
            {
                if (itemDayOfWeek == openginHours[i])
                {
                    isInDays = true;

                    break;
                }
            }

            if (isInDays)
            {
                return Localization.GetTextFormatEx("imbigboss_activity_open_time", 
                    ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN), allTimeText);
            }
            else
            {
                // 不在时间段内

                int configNextWeekday = openginHours[0];

                // Picks the first open day later than today, falling back to openginHours[0] for
                // the following week. This relies on the list being in ascending order and having
                // at least one entry. For example, days [1, 2, 5] on Wednesday (3) give 5, and on
                // Saturday (6) give 1.
                for (int i = 0; i < openginHours.Count; i++)
                {
                    if (itemDayOfWeek < openginHours[i])
                    {
                        configNextWeekday = openginHours[i];

                        break;
                    }
                }

                // 这个order的顺序数组一定要定义对
                string[] titleOrder = new string[]
                {
                    string.Empty,
                    "zhou_yi",
                    "zhou_er",
                    "zhou_san",
                    "zhou_si",
                    "zhou_wu",
                    "zhou_liu",
                    "zhou_ri"
                };
                
                // titleOrder is indexed directly by the weekday number 1 to 7, with index 0 as
                // unused padding. The localized day name is placed before the joined time text.
                return Localization.GetTextFormatEx("imbigboss_next_activity_open_time", 
                    ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU), 
                    Localization.GetTextByKey(titleOrder[configNextWeekday]) + " " + allTimeText);
            }

        }
    }

}
