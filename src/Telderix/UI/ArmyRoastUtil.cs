/*
 * Reads the settings of two timed activities from the CSV-backed config tables, always using the
 * row with id 1, and turns answer indexes into option letters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public static class ArmyRoastUtil
    {
        /// <summary>
        /// Every roast getter calls this lookup again, so each value comes from the row with id 1
        /// at the moment of the call.
        /// </summary>
        private static TlegionArmygroupcrystallucleus4Proto GetRoastConfig()
        {
			const int id = 1;
            return TlegionArmygroupcrystallucleus4ProtoArrayCsvHelper.GetById(id);
        }
        public static String GetRoastBeginTime()
        {
            var config = GetRoastConfig();
            return config.beginTime;
        }
        public static String GetRoastOverTime()
        {
            var config = GetRoastConfig();
            return config.overTime;
        }
        public static int GetRoastMaxMultiple()
        {
            var config = GetRoastConfig();
            return config.maxMultiple;
        }
        public static int GetRoastAddMultiple()
        {
            var config = GetRoastConfig();
            return config.addMultiple;
        }
        public static int GetRoastIntervalTime()
        {
            var config = GetRoastConfig();
            return config.intervalTime;
        }
        /// <summary>
        /// Returns the list stored on the config row itself, so a caller that changes it changes
        /// what later calls see.
        /// </summary>
        public static List<int> GetRoastExpendCurrencyCost()
        {
            var config = GetRoastConfig();
            return config.expendCurrencyCost;
        }

        /// <summary>
        /// The answer getters use this row the same way the roast getters use theirs, with a fixed
        /// id of 1.
        /// </summary>
        private static TlegionAnswer4Proto GetAnswerConfig()
        {
			const int id = 1;
            return TlegionAnswer4ProtoArrayCsvHelper.GetById(id);
        }
        public static String GetAnswerBeginTime()
        {
            var config = GetAnswerConfig();
            return config.beginTime;
        }
        public static String GetAnswerOverTime()
        {
            var config = GetAnswerConfig();
            return config.overTime;
        }
        /// <summary>
        /// Index 0 of the result comes from rightNum1 and index 1 from rightNum2.
        /// </summary>
        public static int[] GetAnswerNumSetting()
        {
            var config = GetAnswerConfig();
            return new int[] { config.rightNum1, config.rightNum2 };
        }
        /// <summary>
        /// Same order as GetAnswerNumSetting, so index 0 is the reward for rightNum1 and index 1 is
        /// the reward for rightNum2.
        /// </summary>
        public static int[] GetAnswerRewardSetting()
        {
            var config = GetAnswerConfig();
            return new int[] { config.rightNumReward1, config.rightNumReward2 };
        }
        /// <summary>
        /// Indexes 0 to 3 map to A to D; any other value, including negative ones and 4, gives "E".
        /// </summary>
        public static String GetCharByIndex(int ix)
        {
            switch (ix)
            {
                case 0:
                    return "A";
                case 1:
                    return "B";
                case 2:
                    return "C";
                case 3:
                    return "D";
                default:
                    return "E";
            }
        }
    }
}
