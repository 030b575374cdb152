/*
 * Decides how a fight is entered and which fight-class config row applies to a fight type.
 * CheckBeforeEnterFight either runs the caller's action at once or passes it to the team-raid
 * manager. GetFightTypeConfig turns a FightTypeInfo into a class-name string through
 * GetFightClassName, then asks the CSV helper for the row whose pkFightClassName equals that
 * string. Team fights pick their name from the ConfigType in fightTypeData. An unknown fight type
 * logs an error and gives an empty name.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using Telderix.Common;
using Telderix.NewPk.Core;

namespace Telderix.UI
{
    /// <summary>
    /// 战斗的工具类，统一处理战斗逻辑分发
    /// </summary>
    public static class CommonFightUtil
    {
        /// <summary>
        /// 进入战斗前调用
        /// </summary>
        public static void CheckBeforeEnterFight(Action action)
        {
            // InstanceWithNotCreate is used so this check never creates a TeamRaidManager. When
            // there is none, the player is in no team, so the action runs at once.
            if (TeamRaidManager.InstanceWithNotCreate != null)
            {
                // The action is handed over here instead of being run. Whether it runs, and when,
                // is left to the manager's check.
                TeamRaidManager.InstanceWithNotCreate.CheckAndTipWhenEnterOtherFight(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// 根据战斗类型，获得战斗配置
        /// </summary>
        public static TblfightFightclasscfg4Proto GetFightTypeConfig(FightTypeInfo fightTypeInfo)
        {
            // These names are matched exactly against pkFightClassName in the fight-class table.
            // Changing a string in the switch below changes which config row is found.
            string fightClassName = GetFightClassName(fightTypeInfo);

            var findResult = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy(s => s.pkFightClassName == fightClassName);

            return findResult;
        }

        /// <summary>
        /// 根据战斗类型，获得pk的class类
        /// </summary>
        public static string GetFightClassName(FightTypeInfo fightTypeInfo)
        {
            switch (fightTypeInfo.fightType)
            {
                case FightType.ARRNA:
                    return "ArenaPkFightClass";
                case FightType.BOSS:
                    return "BossPkFightClass";
                case FightType.DESTROYREBEL:
                    return "DestroyRebealPkFightClass";
                case FightType.EXPEDITION:
                    return "ExpeditionPkFightClass";
                case FightType.GUARDBASE:
                    return "GuardBasePkFightClass";
                case FightType.GUILD_BOSS:
                    return "GuildBossPkFightClass";
                case FightType.GUILD_ROB:
                    return "GuildRobPkFightClass";
                case FightType.PVE:
                    return "PvePkFightClass";
                case FightType.STAR_CRAFT_CAPTURE:
                    return "StarcraftCapturePkFightClass";
                case FightType.STAR_CRAFT_PLUNDER:
                    return "StarcraftPlunderPkFightClass";
                case FightType.TEAM:
                    // fightTypeData has to hold a boxed TeamFightClass.ConfigType for the
                    // sub-variants to be chosen. If it is null or holds any other type, this test
                    // fails and the plain team name at the end of the case is returned.
                    if (fightTypeInfo.fightTypeData is TeamFightClass.ConfigType)
                    {
                        TeamFightClass.ConfigType teamPkFightClass = (TeamFightClass.ConfigType) fightTypeInfo.fightTypeData;
                        switch (teamPkFightClass)
                        {
                            case TeamFightClass.ConfigType.None:
                                return "TeamPkFightClass";
                            case TeamFightClass.ConfigType.ResuceHostage:
                                return "TeamPkFightClass_ResuceHostage";
                            case TeamFightClass.ConfigType.GuardPower:
                                return "TeamPkFightClass_GuardPower";
                            case TeamFightClass.ConfigType.Colosseum:
                                return "TeamPkFightClass_Colosseum";
                            case TeamFightClass.ConfigType.InvadeWarships:
                                return "TeamPkFightClass_InvadeWarships";
                            case TeamFightClass.ConfigType.HellMode:
                                return "TeamPkFightClass_HellMode";
                            // A ConfigType value with no case here, such as an int cast to the
                            // enum, logs an error. Because of the break, it then gets the plain
                            // team class name and not an empty string.
                            default:
                                if (BLDebug.isLogErrorEnabled)
                                {
                                    BLDebug.LogError("不应该走到这里，肯定有参数填错了| teamPkFightClass.configType=" +
                                                     teamPkFightClass);
                                }
                                break;
                        }
                    }
                    // Reached by team fights with no ConfigType data and by team fights with an
                    // unknown ConfigType. Both use the base team config row.
                    return "TeamPkFightClass";
                case FightType.TRIAL:
                    return "TrailPkFightClass";
                case FightType.RANKING_SEASON:
                    return "RankingSeasonFightClass";
                case FightType.MINE:
                    return "UnlimitedMineFightClass";
                case FightType.CROSS_SERVER_WAR_CAPTURE:
                    return "CrossServerWarCaptureFightClass";
                case FightType.CROSS_SERVER_WAR_BOSS:
                    return "CrossServerWarBossFightClass";
                // Unlike an unknown team subtype, an unknown fight type returns an empty name.
                // GetFightTypeConfig then searches the table for a row whose class name is empty.
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| GetFightType()=" + fightTypeInfo.fightType);
                    }
                    return string.Empty;
            }
        }
    }
}
