/*
 * Provides static helpers for buff runners: choosing the weakest buff in a list, filtering buffs
 * by unique id and optionally by sender, and adding or removing a special buff named by a skill
 * trigger id. GetSmallestBuff ranks by config uniquePriority, then GetCoverCompareShuzhi, then
 * GetLeftTime. The Find methods return null, not an empty list, when nothing matches. The two
 * trigger helpers first check that the trigger row exists; if it is missing they log an error and
 * return.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using Telderix.NewPk.Core;
using net.telderix.common;

namespace Telderix.NewPk
{
    public static class BLSkillBuffRunnerUtil
    {
        /// <summary>
        /// 找最小的一个buff
        /// </summary>
        public static BLSkillBuffRunner GetSmallestBuff(List<BLSkillBuffRunner> list)
        {
            // The list must hold at least one element, because indexing [0] on an empty list
            // throws.
            BLSkillBuffRunner smallestBuff = list[0];
            for (int i = 1; i < list.Count; i++)
            {
                BLSkillBuffRunner n = list[i];
                // A lower uniquePriority wins first. Example: priorities 2, 1, 1 with cover values
                // 5 and 3 for the two 1s give the element with priority 1 and cover 3.
                if (n.buffConfig.uniquePriority < smallestBuff.buffConfig.uniquePriority)
                {
                    smallestBuff = n;
                }
                else if (n.buffConfig.uniquePriority == smallestBuff.buffConfig.uniquePriority)
                {
                    if (n.GetCoverCompareShuzhi() < smallestBuff.GetCoverCompareShuzhi())
                    {
                        smallestBuff = n;
                    }
                    else if (n.GetCoverCompareShuzhi() == smallestBuff.GetCoverCompareShuzhi())
                    {
                        // All comparisons are strict, so when priority, cover value and left time
                        // are all equal, the earlier element stays selected.
                        if (n.GetLeftTime() < smallestBuff.GetLeftTime())
                        {
                            smallestBuff = n;
                        }       
                    }
                }
            }
            return smallestBuff;
        }

        public static List<BLSkillBuffRunner> FindSameBuff(List<BLSkillBuffRunner> buffList, int buffUniqueId)
        {
            // The list is created only on the first match, so a caller gets null when no buff
            // matches and must check for it.
            List<BLSkillBuffRunner> list = null;
            for (int i = 0; i < buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = buffList[i];
                int uniqueId = blSkillBuffRunner.buffConfig.uniqueId;
                if (buffUniqueId == uniqueId)
                {
                    if (list == null)
                    {
                        list = new List<BLSkillBuffRunner>();
                    }
                    list.Add(blSkillBuffRunner);
                }
            }
            return list;
        }

        /// <summary>
        /// 挂相同来源的buff，
        /// </summary>
        public static List<BLSkillBuffRunner> FindSameSenderBuff(List<BLSkillBuffRunner> buffList, int buffUniqueId, Role sender)
        {
            List<BLSkillBuffRunner> list = null;
            for (int i = 0; i < buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = buffList[i];
                int uniqueId = blSkillBuffRunner.buffConfig.uniqueId;
                // The sender is compared through BLSkillConditionalChecker.IsSameRole, not by
                // reference.
                if (buffUniqueId == uniqueId && BLSkillConditionalChecker.IsSameRole(sender,blSkillBuffRunner.sender))
                {
                    if (list == null)
                    {
                        list = new List<BLSkillBuffRunner>();
                    }
                    list.Add(blSkillBuffRunner);
                }
            }
            return list;
        }

        /// <summary>
        /// 挂不同来源的的buff，
        /// </summary>
        public static List<BLSkillBuffRunner> FindDifferentSenderBuff(List<BLSkillBuffRunner> buffList, int buffUniqueId, Role sender)
        {
            List<BLSkillBuffRunner> list = null;
            for (int i = 0; i < buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = buffList[i];
                int uniqueId = blSkillBuffRunner.buffConfig.uniqueId;
                // This is the complement of FindSameSenderBuff: same uniqueId, but the sender
                // passes IsNotSameRole.
                if (buffUniqueId == uniqueId && BLSkillConditionalChecker.IsNotSameRole(sender,blSkillBuffRunner.sender))
                {
                    if (list == null)
                    {
                        list = new List<BLSkillBuffRunner>();
                    }
                    list.Add(blSkillBuffRunner);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据技能触发挂特殊buff
        /// </summary>
        public static void TianjiaTeshuBuffByTrigger(Role thisRole, int teshuBuffTriggerId, Skill skill = null)
        {
            // A zero or negative trigger id means there is no special buff, so nothing is added.
            if (teshuBuffTriggerId <= 0)
            {
                // 没有特殊buff
                return;
            }

            // The row is read only to confirm the trigger exists; the buff itself is resolved
            // later from the trigger id.
            TblskillTrigger4Proto teshu = TblskillTrigger4ProtoArrayCsvHelper.GetById(teshuBuffTriggerId);
            if (teshu == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError(PkSceneManager.Instance.pkLogicManager.fightClass.GetType() + "挂特殊buff|but|skillTrigger|isnull|for|" + teshuBuffTriggerId);
                return;
            }

            SkillTrigger invokeSkillTrigger = new SkillTrigger(thisRole, teshuBuffTriggerId, 1);
            // The role is both the target and the sender of the special buff.
            thisRole.DrivingSkillTianjiaBuff(teshuBuffTriggerId, invokeSkillTrigger, thisRole, skill);
        }

        public static void YichuTeshuBuffByTrigger(Role thisRole, int teshuBuffTriggerId)
        {
            if (teshuBuffTriggerId <= 0)
            {
                // 没有特殊buff
                return;
            }

            // As in TianjiaTeshuBuffByTrigger, an unknown id logs an error and removes nothing.
            TblskillTrigger4Proto teshu = TblskillTrigger4ProtoArrayCsvHelper.GetById(teshuBuffTriggerId);
            if (teshu == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError(PkSceneManager.Instance.pkLogicManager.fightClass.GetType() + "移除特殊buff|but|skillTrigger|isnull|for|" + teshuBuffTriggerId);
                return;
            }

            // Removal goes by the buff id stored as the first canshu01 value of the trigger row,
            // not by the trigger id.
            int teshuBuffId = (int)teshu.canshu01[0];
            thisRole.RemoveBLSkillBuffRunnerByBuffId(teshuBuffId);

        }

    }



}
