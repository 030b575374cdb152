/*
 * Static helpers that turn guard-base config rows and buff items into display values: the effect
 * text for each difficulty, bonus names, percentages and icons, and rank reward tiers. The rank
 * helpers build RuleRankGiftEntity objects from the rank config table and look up each tier's
 * rewards through PackageManager.
 */
using System.Collections.Generic;
using Telderix.Net;
using net.telderix.common;
using net.telderix.core.outergame.configprovider;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using UnityEngine;

namespace Telderix.UI
{
    public static class DefendBaseUtil
    {
        /// <summary>
        /// The monster text is preferred, then the mecha text; if both are null or empty the result
        /// is empty.
        /// </summary>
        public static string GetWhoBeEffectedForCommonLevel(TguardbaseGuardbase4Proto targetConfig)
        {
            if (!string.IsNullOrEmpty(targetConfig.monsterPropText))
            {
                return targetConfig.monsterPropText;
            }

            if (!string.IsNullOrEmpty(targetConfig.mechaPropText))
            {
                return targetConfig.mechaPropText;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same order as the common level, using the fields with suffix 2.
        /// </summary>
        public static string GetWhoBeEffectedForHardLevel(TguardbaseGuardbase4Proto targetConfig)
        {
            if (!string.IsNullOrEmpty(targetConfig.monsterPropText2))
            {
                return targetConfig.monsterPropText2;
            }

            if (!string.IsNullOrEmpty(targetConfig.mechaPropText2))
            {
                return targetConfig.mechaPropText2;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same order as the common level, using the fields with suffix 3.
        /// </summary>
        public static string GetWhoBeEffectedForPurgatoryLevel(TguardbaseGuardbase4Proto targetConfig)
        {
            if (!string.IsNullOrEmpty(targetConfig.monsterPropText3))
            {
                return targetConfig.monsterPropText3;
            }

            if (!string.IsNullOrEmpty(targetConfig.mechaPropText3))
            {
                return targetConfig.mechaPropText3;
            }

            return string.Empty;
        }

        /// <summary>
        /// Looks up the attribute config by the buff's propType; an unknown type yields an empty
        /// name.
        /// </summary>
        public static string GetAttributeBonusName(BuffItem me)
        {
            TcommMechaattribute4Proto attribute = TcommMechaattribute4ProtoArrayCsvHelper.GetById(me.propType);
            if (attribute != null)
            {
                return attribute.attrName;
            }

            return string.Empty;
        }

        public static int GetAttributeBonusEffectPercentValue(BuffItem me)
        {
            // Integer division drops the remainder, for example 1550 becomes 15.
            return me.propAmount / 100;
        }

        public static Sprite GetAtrributeBonusSprite(BuffItem me)
        {
            return UIMappings.GetDefendbaseAttributeBigIcon((MechaAttributeType) me.propType);
        }

        /// <summary>
        /// Takes the first ten tiers in config order, or fewer if the table is shorter.
        /// </summary>
        public static List<RuleRankGiftEntity> GetTop10RankRuleEntities()
        {
            List<TguardbaseGuardbaserank4Proto> configs = TguardbaseGuardbaserank4ProtoArrayCsvHelper.GetList();
            List<RuleRankGiftEntity> entities = new List<RuleRankGiftEntity>();
            foreach (var config in configs)
            {
                entities.Add(new RuleRankGiftEntity()
                {
                    startRankInterval = config.rankUp,
                    endRankInterval = config.rankDown,
                    rankRewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(config.rewardId)
                });
                if (entities.Count >= 10)
                {
                    break;
                }
            }
            return entities;
        }

        /// <summary>
        /// Returns the first tier in config order that contains the rank.
        /// </summary>
        public static RuleRankGiftEntity GetRuleRankByItsRank(int rank)
        {
            List<TguardbaseGuardbaserank4Proto> configs = TguardbaseGuardbaserank4ProtoArrayCsvHelper.GetList();
            foreach (var config in configs)
            {
                // rankUp is the numerically smaller bound (the top rank), so a rank matches when
                // it lies between rankUp and rankDown inclusive. These are stored into start and
                // end in the same order.
                if (rank >= config.rankUp && rank <= config.rankDown)
                {
                    return new RuleRankGiftEntity()
                    {
                        startRankInterval = config.rankUp,
                        endRankInterval = config.rankDown,
                        rankRewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(config.rewardId)
                    };
                }
            }
            // A rank in no tier gets an empty reward list and default bounds, so callers can read
            // rankRewards without a null check.
            return new RuleRankGiftEntity()
            {
                rankRewards = new List<RewardEntity>()
            };
        }
    }
}
