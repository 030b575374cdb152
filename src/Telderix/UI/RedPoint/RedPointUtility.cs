/*
 * Decides, for each game feature, whether its UI red point should show, as a set of static checks
 * that keep no state of their own. Most checks read the server-pushed snapshot on
 * GamePlayerInfoManager.Instance.redPointInfo, null-check it and the relevant sub-object, and
 * return false when either is missing. Many combine that data with feature gate states, where only
 * FeatureGateState.ShowFree counts as open, and with login persistence options that suppress a
 * point while they are set. Others compute the answer locally from managers such as EquipManager,
 * PackageManager, ActivityManager or AssistantManager. Aggregate checks such as
 * HasAnyCommanderRedPoint, HasAnyArenicRedPoint or HasAnyCrossServerWarRedPoint call the finer
 * checks, so changing a sub-check changes every aggregate built on it.
 */
using System;
using UnityEngine;
using net.telderix.common;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

using Telderix.FeatureGate;
using Telderix.Common;

namespace Telderix.UI.RedPoint
{
    /// <summary>功能红点工具类</summary>
    public static class RedPointUtility 
    {
        /// <summary>是否有黑曜石的红点</summary>
        public static bool HasAnyCommanderRedPoint()
        {
            // Both the snapshot and its leaderRedPoint part must exist; otherwise no commander
            // point shows, whatever the gates say.
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                LeaderRedPoint leaderRedPointInfo = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                // Only ShowFree opens a feature and any other gate state counts as closed. The
                // commander gate is applied last, in the final expression, so every sub-check
                // below still runs even when the commander gate is closed.
                bool isOpenCommander = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.COMMANDER) == FeatureGateState.ShowFree;
                bool isOpenCommanderEquipment = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.COMMANDER_EQUIP) == FeatureGateState.ShowFree;
                // Server equipment entries count only while COMMANDER_EQUIP is open. Example: two
                // entries with that gate closed give false here, but the wash check that follows
                // can still set the value to true, because it uses its own POLISH_LINGZHU gate
                // rather than this one.
                bool equipRedPoint = leaderRedPointInfo.equipRedPoint.Count > 0 && isOpenCommanderEquipment;
                //判断装备洗练的红点
                equipRedPoint = equipRedPoint || CheckIfEquipmentWashFeatureGetRedPoint();
                bool isOpenCommanderConstract = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.COMMANDER_STAR) == FeatureGateState.ShowFree;
                bool constellationRedPoint = leaderRedPointInfo.constellation.Count > 0 && isOpenCommanderConstract;
                bool isOpenArmyRank = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.ARMY_RANK) == FeatureGateState.ShowFree;
                // rank is a counter, so any positive value counts once the army rank gate is open;
                // zero or a negative value gives no point.
                bool rankRedPoint = leaderRedPointInfo.rank > 0 && isOpenArmyRank;
                // Title entries are gated by no feature gate of their own, only by the commander
                // gate in the final expression.
                bool titleRedPoint = leaderRedPointInfo.title.Count > 0;
                // Example: commander gate ShowFree, one title entry, everything else empty or
                // closed gives true; the same data with the commander gate in any other state
                // gives false.
                return isOpenCommander && ( titleRedPoint || rankRedPoint || constellationRedPoint || equipRedPoint);
            }
            return false;
        }

        /// <summary>判断黑曜石的装备纹章红点</summary>
        public static bool CheckIfTitleOfCommanderGetRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                LeaderRedPoint leaderRedPointInfo = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                // Unlike HasAnyCommanderRedPoint, this reads the title list without consulting any
                // feature gate.
                return leaderRedPointInfo.title.Count > 0;
            }
            return false;
        }

        /// <summary>判断黑曜石的装备纹章红点的其中的某种状态</summary>
        public static bool CheckIfTitleItemOfCommanderGetRedPoint(int titleType)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                LeaderRedPoint leaderRedPointInfo = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                // Linear scan of the title list for the requested type; an empty list or an absent
                // type returns false.
                for (int i = 0; i < leaderRedPointInfo.title.Count; i++)
                {
                    if (leaderRedPointInfo.title[i] == titleType)  return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>判断黑曜石的装备系统的红点</summary>
        public static bool CheckIfEquipmentOfCommanderGetRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                LeaderRedPoint leaderRedPointInfo = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                // Raw server entry count with no COMMANDER_EQUIP gate and no wash check, so it can
                // differ from the equipment part of HasAnyCommanderRedPoint.
                return leaderRedPointInfo.equipRedPoint.Count > 0;
            }
            return false;
        }

        /// <summary>判断黑曜石的兵种系统的红点</summary>
        public static bool CheckIfArmyRankOfCommanderGetRedPoint()
        {
            // The ARMY_RANK gate is checked before the snapshot is read, so a closed gate returns
            // false even when rank is positive.
            if (GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.ARMY_RANK) != FeatureGateState.ShowFree)
            {
                return false;
            }
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                LeaderRedPoint leaderRedPointInfo = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                return leaderRedPointInfo.rank > 0;
            }
            return false;
        }

        /// <summary>判断黑曜石的星魂系统的红点</summary>
        public static bool CheckIfConstellationOfCommanderGetRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                LeaderRedPoint leaderRedPointInfo = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                // No COMMANDER_STAR gate is applied here, unlike the constellation part of the
                // aggregate commander check.
                return leaderRedPointInfo.constellation.Count > 0;
            }
            return false;
        }

        /// <summary>判断黑曜石的装备系统的红点状态类型</summary>
        public static bool CheckIfWhichFeatureOfEquipmentGetRedPoint(EquipRedPointEnum[] whatReasons)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                List<EquipRedPoint> equips = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint.equipRedPoint;
                // Returns true on the first equipment slot whose pointType list contains any
                // requested reason. Example: slots holding [A] and [B] with reasons {B, C} return
                // true at the second slot. An empty reasons array or empty slot list gives false;
                // whatReasons is read for every slot, so it must not be null while slots exist.
                for (int i = 0; i < equips.Count; i++)
                {
                    EquipRedPoint equipSlot = equips[i];
                    for (int j = 0; j < whatReasons.Length; j++) 
                    {
                        EquipRedPointEnum reasonType = whatReasons[j];
                        if (equipSlot.pointType.Contains(reasonType))
                        {
                            return true;
                        }
                    }                  
                }
            }
            return false;
        }

        /// <summary>判断装备洗练的红点</summary>
        public static bool CheckIfEquipmentWashFeatureGetRedPoint()
        {
            // The whole wash point depends on POLISH_LINGZHU being ShowFree; a closed gate skips
            // every mode and material lookup.
            FeatureGateState state = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.POLISH_LINGZHU);
            if (state != FeatureGateState.ShowFree)  return false;
            // Polish modes are numbered from 1 to 4, so loop index i maps to mode i + 1.
            int polishPartTypeCount = 4;
            for (int i = 0; i < polishPartTypeCount; i++)
            {
                int mode = i + 1;
                int inActiveTip;
                bool isActive = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsActivePolishMode(mode, out inActiveTip);
                // Inactive modes are skipped; the out tip value is not used by this check.
                if (!isActive) continue;
                //具体的洗练道具类型的红点条件看配置表
                List<KeyValuePair<int, int>> polishPropCounts = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishMaterialInfos(mode);
                for (int j = 0; j < polishPropCounts.Count; j++) 
                {
                    KeyValuePair<int, int> propSeqCount = polishPropCounts[j];
                    //根据配置表的道具序列号查询红点条件
                    BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(propSeqCount.Key);
                    // A single material pair with enough stock turns the point on. Example: mode 2
                    // active with a pair requiring 5 and a backpack count of 7 gives 7 >= 5, so
                    // true; a count of 4 moves on to the next pair or mode. A required count of 0
                    // is met by any count.
                    bool isCountEnough = prop.itemCount >= propSeqCount.Value;
                    if (isCountEnough)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>判断装备洗练的红点:具体某条洗练属性</summary>
        public static bool CheckIfEquipementWhicWashItemGetRedPoint(int mode)
        {
            int inActiveTip;
            // Checks one mode only and applies no feature gate, so it can answer true for a mode
            // even while CheckIfEquipmentWashFeatureGetRedPoint is gated off.
            bool isActive = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsActivePolishMode(mode, out inActiveTip);
            if (isActive) 
            {
                //具体的洗练道具类型的红点条件看配置表
                List<KeyValuePair<int, int>> polishPropCounts = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishMaterialInfos(mode);
                for (int j = 0; j < polishPropCounts.Count; j++) 
                {
                    KeyValuePair<int, int> propSeqCount = polishPropCounts[j];
                    //根据配置表的道具序列号查询红点条件
                    BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(propSeqCount.Key);
                    // Same rule as the aggregate wash check: any material pair whose backpack
                    // count reaches its required count lights the point; an inactive mode or an
                    // empty pair list gives false.
                    bool isCountEnough = prop.itemCount >= propSeqCount.Value;
                    if (isCountEnough)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>判断黑曜石的某个装备槽位是否有指定类型的红点</summary>
        public static bool CheckIfShowEquiptSlotRedPoint(int slotSequenceId, EquipRedPointEnum[] whatReasons)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
            {
                List<EquipRedPoint> equips = GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint.equipRedPoint;
                for (int i = 0; i < equips.Count; i++)
                {
                    EquipRedPoint equipSlot = equips[i];
                    // Only entries whose slotSeq equals the requested slot are tested; if several
                    // entries share that slot, each is tested in turn until one contains a
                    // requested reason.
                    if (equipSlot.slotSeq == slotSequenceId)
                    {
                        for (int j = 0; j < whatReasons.Length; j++)
                        {
                            EquipRedPointEnum reasonType = whatReasons[j];
                            if (equipSlot.pointType.Contains(reasonType))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>是否具有任何黑耀石队伍的红点</summary>
        public static bool HasAnyGroupRedPoint()
        {
            //是否组队答题有红点
            bool busTeamQuestionRedPoint = ArmyGroupManager.CheckGroupQuestionRedPoint();
            // The team question check runs first and needs no snapshot, so it can light the group
            // point even when redPointInfo is null.
            if (busTeamQuestionRedPoint) return busTeamQuestionRedPoint;
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.armyGroupRedPoint != null)
            {
                List<ArmyGroupRedPointEnum> redPoints = GamePlayerInfoManager.Instance.redPointInfo.armyGroupRedPoint.pointType;
                for (int i = 0; i < redPoints.Count; i++)
                {
                    // Each server type goes through CheckIfGroupFeatureGetRedPoint so that a type
                    // suppressed by its login persistence option does not count; the first type
                    // that is not suppressed returns true.
                    if (CheckIfGroupFeatureGetRedPoint(redPoints[i])) 
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>判断某种黑耀石子系统的红点</summary>
        public static bool CheckIfGroupFeatureGetRedPoint(ArmyGroupRedPointEnum featureType)
        {
            // 需求名称: 黑耀石玩法 - “选择阵营”红点需求
            // 本地持久化红点消除
            if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption(featureType.ToString()))
            {
                // The option key is the enum member's name from ToString, so renaming an enum
                // member changes which stored option suppresses it.
                return false;
            }

            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.armyGroupRedPoint != null)
            {
                List<ArmyGroupRedPointEnum> redPoints = GamePlayerInfoManager.Instance.redPointInfo.armyGroupRedPoint.pointType;
                for (int i = 0; i < redPoints.Count; i++)
                {
                    // The snapshot list is scanned for the exact type; an absent type or an empty
                    // list returns false.
                    if (redPoints[i] == featureType) return true;
                }
            }
            return false;
        }

        #region 抽奖界面
        /// <summary>判断黑曜石的抽奖界面是否有红点(主要是抽奖和抽奇遇)</summary>
        public static bool HasAnyLotteryOfRecruitRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.recruitRedPoint != null)
            {
                // Any recruit type counts, with no gate or persistence option consulted.
                return GamePlayerInfoManager.Instance.redPointInfo.recruitRedPoint.pointType.Count > 0;
            }
            return false;
        }

        /// <summary>判断黑曜石的打造界面是否有红点(抽材料)</summary>
        public static bool HasAnyLotteryOfForgeRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.forgeRedPoint != null)
            {
                // Any forge type counts, with no gate or persistence option consulted.
                return GamePlayerInfoManager.Instance.redPointInfo.forgeRedPoint.pointType.Count > 0;
            }
            return false;
        }

        /// <summary>判断黑曜石的抽奖界面是否有红点(主要是抽奖和抽奇遇)的某种类型的红点</summary>
        public static bool CheckIfLotteryOfRecruitGetRedPoint(RecruitRedPointEnum expectedRedPointType)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.recruitRedPoint != null)
            {
                List<RecruitRedPointEnum> actualPointTypes = GamePlayerInfoManager.Instance.redPointInfo.recruitRedPoint.pointType;
                for (int i = 0; i < actualPointTypes.Count; i++)
                {
                    // Matches one recruit type exactly; an empty list returns false. The forge
                    // variant below follows the same rule.
                    if (actualPointTypes[i] == expectedRedPointType) return true;
                }
            }
            return false;
        }

        /// <summary>判断黑曜石的打造界面是否有红点(抽材料)的某种类型的红点</summary>
        public static bool CheckIfLotteryOfForgeGetRedPoint(ForgeRedPointEnum expectedRedPointType)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.forgeRedPoint != null)
            {
                List<ForgeRedPointEnum> actualPointTypes = GamePlayerInfoManager.Instance.redPointInfo.forgeRedPoint.pointType;
                for (int i = 0; i < actualPointTypes.Count; i++)
                {
                    if (actualPointTypes[i] == expectedRedPointType) return true;
                }
            }
            return false;
        }
        #endregion

        #region 机甲
        /// <summary>判断是否黑曜石的机甲界面有红点</summary>
        public static bool HasAnyMechaRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint != null)
            {
                // Counts mecha entries, not their point types, so an entry whose pointType list is
                // empty still lights this aggregate while CheckIfMechaItemGetRedPoint returns
                // false for that mecha.
                return GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint.MechaRedPointItem.Count > 0;
            }
            return false;
        }
        /// <summary>判断是否黑曜石的某个具体的机甲有红点</summary>
        public static bool CheckIfMechaItemGetRedPoint(int mechaId)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint != null)
            {
                List<MechaRedPointItem> mechaInfos = GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint.MechaRedPointItem;
                for (int i = 0; i < mechaInfos.Count; i++)
                {
                    MechaRedPointItem mechInfo = mechaInfos[i];
                    if (mechInfo.mechaId == mechaId)
                    {
                        // Returns on the first entry with a matching mechaId; later entries with
                        // the same id are never looked at.
                        return mechInfo.pointType.Count > 0;
                    }
                }
            }
            return false;
        }
        /// <summary>判断是否黑曜石的某个具体的机甲的某个具体的系统有红点</summary>
        public static bool CheckIfMechaItemFeatureGetRedPoint(int mechaId, MechaRedPointEnum mechaFeatureType)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint != null)
            {
                List<MechaRedPointItem> mechaInfos = GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint.MechaRedPointItem;
                for (int i = 0; i < mechaInfos.Count; i++)
                {
                    MechaRedPointItem mechInfo = mechaInfos[i];
                    if (mechaId == mechInfo.mechaId)
                    {
                        // Unlike the check above, a matching entry without the feature does not
                        // end the scan, so every entry with this mechaId is searched before
                        // returning false.
                        for (int j = 0; j < mechInfo.pointType.Count; j++)
                        {
                            if (mechaFeatureType == mechInfo.pointType[j]) return true;
                        }
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>判断是否某个机甲某个共振技能有红点</summary>
        public static bool CheckIfMechaResonantGetRedPoint(int relateMechId)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint != null)
            {
                List<MechaRedPointItem> mechaInfos = GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint.MechaRedPointItem;
                for (int i = 0; i < mechaInfos.Count; i++)
                {
                    if (relateMechId == mechaInfos[i].mechaId)
                    {
                        // Answers for the first matching mecha only; true means at least one
                        // resonant sequence is listed for it.
                        return mechaInfos[i].resonantSeq.Count > 0;
                    }
                }
            }
            return false;
        }
        /// <summary>判断是否某个机甲某个共振技能的某个选项有红点</summary>
        public static bool CheckIfMechaResonantItemGetRedPoint(int relateMechId, int resonantId)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint != null)
            {
                List<MechaRedPointItem> mechaInfos = GamePlayerInfoManager.Instance.redPointInfo.mechaRedPoint.MechaRedPointItem;
                for (int i = 0; i < mechaInfos.Count; i++)
                {
                    if (relateMechId == mechaInfos[i].mechaId)
                    {
                        for (int j = 0; j < mechaInfos[i].resonantSeq.Count; j++)
                        {
                            // Searches the resonant sequences of every entry with the given mecha
                            // id for resonantId.
                            if (resonantId == mechaInfos[i].resonantSeq[j]) return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region 机甲洗练
        /// <summary>
        /// Mecha wash point: gated by MECHA_WASH, then object types 1 and 2 are checked in that
        /// order, the second only when the first shows no point.
        /// </summary>
        public static bool CheckIfMechaWashGetRedPoint()
        {
            FeatureGateState state = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.MECHA_WASH);
            if (state != FeatureGateState.ShowFree)  return false;
            bool hasRedPointA = CheckIfMechaWashItemGetRedPoint(1);
            if (hasRedPointA) return hasRedPointA;
            return CheckIfMechaWashItemGetRedPoint(2);
        }
        public static bool CheckIfMechaWashItemGetRedPoint(int objectType)
        {
            // The object type selects one material pair from HeroGrowManager; the point shows when
            // the backpack count for its key reaches the paired count. No gate is applied at this
            // level.
            KeyValuePair<int, int> propSeqCount = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAptitudePolishMataterial(objectType);
            //根据配置表的道具序列号查询红点条件
            BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(propSeqCount.Key);
            return prop.itemCount >= propSeqCount.Value;
        }
        #endregion

        #region 活动
        /// <summary>判断玩家活动有没有一个可领取的</summary>
        public static bool HasAnyPlayerActivityRedPoint()
        {
            /*
            有活动次数阶段奖励未领取且达到领取条件(后台直接计算)。
            有每个副本中某个次数的礼包未领取。
             */
            List<TcommActivereward4Proto> phaseConfig = TcommActivereward4ProtoArrayCsvHelper.GetList();
            // Phase rewards come from the CSV config list and player progress from
            // UserInfoManager; without player data nothing is checked and the result is false.
            PlayerActivityArray playerData = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerActivityInfo();
            if (playerData != null)
            {
                for (int i = 0; i < phaseConfig.Count; i++)
                {
                    TcommActivereward4Proto phaseReward = phaseConfig[i];
                    // A phase is claimable when its threshold is reached and its box reward id is
                    // not among the picked ids. Example: needActiveValue 60 with totalRewardCount
                    // 80 and the box id not picked gives true; with a total of 50 the phase is
                    // skipped.
                    if (phaseReward.needActiveValue <= playerData.totalRewardCount && !playerData.pickedGiftpackIds.Contains(phaseConfig[i].boxRewardId))
                    {
                        return true;
                    }
                }
                for (int i = 0; i < playerData.activityItems.Count; i++)
                {
                    // If no phase is claimable, any activity item whose isPickUp equals 1 lights
                    // the point.
                    if (playerData.activityItems[i].isPickUp == 1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>判断奖励系统是否有一个可领取的</summary>
        public static bool HasAnyRewardSystemRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.rewardSystemRedPoint != null)
            {
                List<RewardSystemRedPointEnum> redPoints = GamePlayerInfoManager.Instance.redPointInfo.rewardSystemRedPoint.pointType;
                for (int i = 0; i < redPoints.Count; i++)
                {
                    // REWARDSYSTEM_FIGHT_VALUE and REWARDSYSTEM_LEVEL never light the aggregate
                    // point. Example: a list holding only those two gives false, and adding any
                    // other type gives true. Both still answer true in
                    // CheckIfRewardSysteGetRedPoint.
                    if (redPoints[i] != RewardSystemRedPointEnum.REWARDSYSTEM_FIGHT_VALUE && redPoints[i] != RewardSystemRedPointEnum.REWARDSYSTEM_LEVEL) return true;
                }
            }
            return false;
        }

        /// <summary>判断奖励系统是否红点状态</summary>
        public static bool CheckIfRewardSysteGetRedPoint(RewardSystemRedPointEnum itemType)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.rewardSystemRedPoint != null)
            {
                List<RewardSystemRedPointEnum> redPoints = GamePlayerInfoManager.Instance.redPointInfo.rewardSystemRedPoint.pointType;
                for (int i = 0; i < redPoints.Count; i++)
                {
                    // Exact match on the requested type, with no excluded types.
                    if (redPoints[i] == itemType) return true;
                }
            }
            return false;
        }
        #endregion 活动

        #region 7天登录
        /// <summary>判断是否有会活动的红点</summary>
        public static bool HasAnyActivityRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.activityRedPoint != null)
            {
                List<int> activityBackendIds = GamePlayerInfoManager.Instance.redPointInfo.activityRedPoint.activitySeq;
                // Any listed activity sequence lights the point; a single activity is checked with
                // CheckIfActivityGetRedPoint.
                if (activityBackendIds.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>判断是否有月卡领取的红点</summary>
        public static bool CheckIfMonthCardGetRedPoint()
        {
            // Without month card info from ActivityManager there is no point.
            MonthCardInfo monthCardInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetMonthCardInfo();
            if (monthCardInfo != null)
            {
                //还没购买有月卡或者永久卡，则红点
                if (monthCardInfo.isMonthCard == 0 && monthCardInfo.isPermanentCard == 0)
                {
                    //当月卡活动Tab上提示按钮被消除后，在下次登录游戏之前拥有红点状态；不影响该活动本身是否拥有领取奖励的红点
                    bool monthActivityRedPointRemoved= GamePlayerInfoManager.Instance.GetLoginPersistenceOption("MonthCardGetRedPoint");
                    // Only the not-bought branch is subject to this persistence option; the claim
                    // branches below ignore it.
                    if (monthActivityRedPointRemoved)
                    {
                        return false;
                    }
                    else return true;
                }
                else if(monthCardInfo.isMonthCard == 1 && monthCardInfo.isPickUpedMonthCard == 0)
                {
                    // Branches are tested in order and the first true one wins. Example: both
                    // cards owned, both card rewards picked and isPickUpedDoubleReward 0 fall
                    // through to the last branch and return true; an owned month card with its
                    // reward unpicked returns true here without looking further.
                    return true;
                }
                else if(monthCardInfo.isPermanentCard == 1 && monthCardInfo.isPickUpedPermanentCard == 0)
                {
                    return true;
                }
                else if(monthCardInfo.isMonthCard == 1 && monthCardInfo.isPermanentCard == 1 && monthCardInfo.isPickUpedDoubleReward == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>判断成长基金是否有红点</summary>
        public static bool CheckIfGrowFoundGetRedPoint()
        {
            // No grow fund info means no point.
            GrowFundInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetGrowFundInfo();
            if (info != null)
            {
                //当成长基金图标被消除后，在下次登录游戏之前拥有红点状态；不影响该活动本身是否拥有领取奖励的红点
                if (info.isBuyed == 0)
                {
                    // The persistence option only affects the not-bought case; once bought, the
                    // point depends on the finished flag and the reward list.
                    bool growFoundActivityRedPointRemoved = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("GrowFoundGetRedPoint");
                    if (growFoundActivityRedPointRemoved)
                    {
                        return false;
                    }
                    else return true;
                }
                else if(info.isFinished == 1)
                {
                    // A finished fund never shows a point, whatever its reward list holds.
                    return false;
                }
                else
                {
                    List<GiftPackInfo> rewards = info.reward;
                    for (int i = 0; i < rewards.Count; i++)
                    {
                        GiftPackInfo giftInfo = rewards[i];
                        // Any reward whose PickUpStatus equals 2 lights the point; other values
                        // and an empty list give false.
                        if (giftInfo.PickUpStatus == 2) return true;
                    }
                }
            }
            return false;
        }
        /// <summary>判断VIP活动是否有红点</summary>
        public static bool CheckIfVipActivityGetRedPoint()
        {
            //当Vip活动图标被消除后，在下次登录游戏之前拥有红点状态；不影响该活动本身是否拥有领取奖励的红点
            bool vipActivityRedPointRemoved = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("VipActivityGetRedPoint");
            // The option is checked first, so it hides the VIP point even while ShowVipActivity is
            // true.
            if (vipActivityRedPointRemoved)
            {
                return false;
            }
            if (GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ShowVipActivity)
            {
                return true;
            }
            return false;
        }
        /// <summary>需求名称: 每日活动达成 - 首进红点
        /// 判断是否某个活动有红点</summary>
        public static bool CheckIfActivityGetRedPoint(int activitySeq)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.activityRedPoint != null)
            {
                List<int> activityBackendIds = GamePlayerInfoManager.Instance.redPointInfo.activityRedPoint.activitySeq;
                // Membership test on the activity sequence list pushed by the server.
                if (activityBackendIds.Contains(activitySeq))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion 7天登录

        #region 新服庆典
        /// <summary>判断是否新服庆典有红点活动</summary>
        public static bool HasAny7DaysLoginRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                // sevenDayLogin is a counter; any positive value lights the point and zero does
                // not.
                return GamePlayerInfoManager.Instance.redPointInfo.sevenDayLogin > 0;
            }
            return false;
        }
        public static bool HasAnyBeginner7DaysLoginRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                // Same counter rule for the beginner seven-day login.
                return GamePlayerInfoManager.Instance.redPointInfo.beginnerSevenDayLogin > 0;
            }
            return false;
        }
        /// <summary>英雄光荣榜</summary>
        public static bool HasAnyHallOfFameRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                // Same counter rule for worshipRedPoint; the first charge check below follows it
                // too.
                return GamePlayerInfoManager.Instance.redPointInfo.worshipRedPoint > 0;
            }
            return false;
        }
        /// <summary>首充</summary>
        public static bool HasAnyFirstChargeRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                return GamePlayerInfoManager.Instance.redPointInfo.firstChargeRedPoint > 0;
            }
            return false;
        }
        /// <summary>超值充值</summary>
        public static bool HasAnyRechargeRedPoint()
        {
            // A set option wins over the server counter, so the point stays off while it is set
            // even when unChargedRedPoint is positive.
            bool hasOpenedWindow = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("RechargeWinRedPoint");
            if (hasOpenedWindow)
            {
                return false;
            }
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                return GamePlayerInfoManager.Instance.redPointInfo.unChargedRedPoint > 0;
            }
            return false;
        }
        /// <summary>开服庆典</summary>
        public static bool HasAnyServerOpenCarnivalRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                return GamePlayerInfoManager.Instance.redPointInfo.startUpRedPoint > 0;
            }
            return false;
        }
        /// <summary>某个具体的开服庆典天数选项卡有没有红点</summary>
        public static bool CheckIfServerOpenDayItemRedPoint(int day)
        {
            // Day tabs need both the local activity data and a positive server startUpRedPoint, so
            // the overall counter acts as a master switch for every day tab.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData != null && HasAnyServerOpenCarnivalRedPoint())
            {
                // Days are 1-based and capped at Today. Example: with Today 3, day 0 and day 5
                // both return false, while day 3 goes on to the label scan.
                if (day < 1 || day > GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData.Today)
                {
                    return false;
                }
                var labels = OpenServerUtil.GetUnlockLabelTypeByDay(day);
                for (var i = 0; i < labels.Length; i++)
                {
                    // Labels of type 2 are skipped in the day check, matching
                    // CheckIfServerOpenDayTabItemRedPoint, which rejects tab type 2 outright.
                    if (labels[i].labelType == 2) continue;
                    var serverOpenData = OpenServerUtil.GetRewards(labels[i].conditionIds);
                    for (var j = 0; j < serverOpenData.Length; j++)
                    {
                        var status =GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData.GetReceiveStatus(serverOpenData[j].id);
                        // A reward whose receive status equals 2 lights the point; labels and
                        // rewards are scanned until one is found.
                        if (status == 2)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>某个具体的开服庆典的某个选项卡有没有红点</summary>
        public static bool CheckIfServerOpenDayTabItemRedPoint(int day, int tabType)
        {
            // Tab type 2 never shows a point. Unlike the day check, this method does not test day
            // against Today.
            if (tabType == 2) return false;
            if (GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData != null && HasAnyServerOpenCarnivalRedPoint())
            {
                var labels = OpenServerUtil.GetUnlockLabelTypeByDay(day);
                for (var i = 0; i < labels.Length; i++)
                {
                    // Only labels of the requested tab type are inspected.
                    if (labels[i].labelType != tabType) continue;
                    var serverOpenData = OpenServerUtil.GetRewards(labels[i].conditionIds);
                    for (var j = 0; j < serverOpenData.Length; j++)
                    {
                        var status = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData.GetReceiveStatus(serverOpenData[j].id);
                        if (status == 2)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>判断新手开服庆典是否有红点活动</summary>
        public static bool HasAnyBeginnerOpenServerCarnivalRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                return GamePlayerInfoManager.Instance.redPointInfo.beginnerStartUpRedPoint > 0;
            }
            return false;
        }
        /// <summary>某个具体的新手开服庆典的某个选项卡有没有红点</summary>
        public static bool CheckIfBeginnerOpenServerDayTabItemRedPoint(int day, int tabType)
        {
            // Mirrors CheckIfServerOpenDayTabItemRedPoint but reads BeginnerManager.moduleCache,
            // BeginnerActivityUtil and the beginnerStartUpRedPoint counter.
            if (tabType == 2) return false;
            if (GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache != null && HasAnyBeginnerOpenServerCarnivalRedPoint())
            {
                var labels = BeginnerActivityUtil.GetUnlockLabelTypeByDay(day);
                for (var i = 0; i < labels.Length; i++)
                {
                    if (labels[i].labelType != tabType) continue;
                    var serverOpenData = BeginnerActivityUtil.GetRewards(labels[i].conditionIds);
                    for (var j = 0; j < serverOpenData.Length; j++)
                    {
                        var status =GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache.GetReceiveStatus(serverOpenData[j].id);
                        if (status == 2)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>某个具体的新手开服庆典的天数选项卡有没有红点</summary>
        public static bool CheckIfBeginnerOpenServerDayItemRedPoint(int day)
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache != null && HasAnyBeginnerOpenServerCarnivalRedPoint())
            {
                // Same 1-to-Today day range as the regular carnival day check, using the beginner
                // cache's Today.
                if (day < 1 || day > GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache.Today)
                {
                    return false;
                }
                var labels = BeginnerActivityUtil.GetUnlockLabelTypeByDay(day);
                for (var i = 0; i < labels.Length; i++)
                {
                    if (labels[i].labelType == 2) continue;
                    var serverOpenData = BeginnerActivityUtil.GetRewards(labels[i].conditionIds);
                    for (var j = 0; j < serverOpenData.Length; j++)
                    {
                        var status =GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache.GetReceiveStatus(serverOpenData[j].id);
                        if (status == 2)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion 新服庆典
        #region 进驻
        /// <summary>判断是否有基地进驻的红点</summary>
        public static bool HasAnyStationRedPoint() 
        {
            // A non-empty server station list is enough; otherwise the locally computed team check
            // decides.
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.stationRedPoint != null 
                && GamePlayerInfoManager.Instance.redPointInfo.stationRedPoint.stationRedPointItem.Count > 0) return true;
            return HasStationTeamRedPoint();
        }

        /// <summary>判断是否能上阵列表有提示,满足返回true,不满足返回false</summary>
        public static bool HasStationTeamRedPoint()
        {
            //1.界面仅发生向右滑屏操作后当次再打开，该图标拥有亮起状态。
            bool hasOpenedWindow = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("StationTeamRedPoint");
            // A set option hides the team point before any PVE data is read.
            if (hasOpenedWindow)
            {
                return false;
            }
            //2.可上阵驻军槽位>当前上阵驻军数量，且未达到驻军数量上限
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance != null && GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray() != null)
            {
                int canStationCount = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetCanStationLevelCount();
                int stationCount = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray().stationedLevels.Count ;
                // There must be room on both sides. Example: 3 stationable slots, 2 stationed and
                // a limit of 5 give true; a limit of 2 gives false, and 3 stationed gives false.
                return stationCount < canStationCount && stationCount < GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.StationNumberLimit;
            }
            return false;
        }
        #endregion

        #region 守卫基地红点
        public static bool HasAnyGuardBaseRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                // guardBaseRedPoint counter; any positive value lights the point.
                return GamePlayerInfoManager.Instance.redPointInfo.guardBaseRedPoint > 0;
            }
            return false;
        }
        #endregion

        #region 极限挑战
        /// <summary>boss关卡-极限挑战
        /// 需求名称: 黑曜石boss挑战 - 极限挑战 本地持久化红点消除</summary>
        public static bool CheckIfChallengeOfExtremityRedPoint()
        {
            //首次进入游戏则红点，向右滑动主菜单或点击极限挑战按钮后，红点消失；
            //且消除UI上红点表达后，在下次游戏登录之前仍然保持红点状态。
            bool hasOpenedWindow = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("ChallengeOfExtremityRedPoint");
            // Persistence option first, then the server trialRedPoint counter; a missing snapshot
            // gives false.
            if (hasOpenedWindow)
            {
                return false;
            }
            //按GamePlayerInfo.trialRedPoint判断是否有未击败过的boss关卡(通关，一次性)，显示红点
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.trialRedPoint > 0)
            {
                return true;
            }
            return false;
        }
        #endregion 极限挑战

        #region 机甲换装
        /// <summary>机甲换装的探索红点
        /// 需求名称: 机甲换装玩法 - 机甲探索红点需求 探索中，探索挖掘</summary>
        public static bool CheckIfMechaReformResRedPoint()
        {
            //未发现或在发现中
            BlackCrystalInfoArray arr = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetBlackCrystalInfo();
            //发现
            TroleadvancedExplore4Proto config = MechaReformUtil.GetMineExploreConfig();
            // Both the crystal info and the explore config must exist, otherwise no point.
            if (arr != null && config != null)
            {
                // Fewer discovered mines than exploreNumber lights the point. Example:
                // exploreNumber 3 with 2 discovered gives true before diggedMine is read.
                if (arr.discoveredBlackCrystalMine.Count < config.exploreNumber)
                {
                    return true;
                }
                //探索挖掘
                for (int i = 0; i < arr.diggedMine.Count; i++)
                {
                    long time = arr.diggedMine[i];
                    // Otherwise any diggedMine value above 0 lights the point; zero and negative
                    // values are ignored.
                    if (time > 0)
                    {
                        return true;
                    }
                }
			}
            return false;
        }
        #endregion 机甲换装

        #region 竞技场
        /// <summary>判断竞技场是否有红点</summary>
        public static bool HasAnyArenicRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.arenaRedPoint != null)
            {
                List<ArenaRedPointEnum> redPointTypes = GamePlayerInfoManager.Instance.redPointInfo.arenaRedPoint.pointType;
                for (int i = 0; i < redPointTypes.Count; i++)
                {
                    // Each type passes through CheckIfArenicItemRedPoint, so a type hidden by its
                    // persistence option is ignored.
                    if (CheckIfArenicItemRedPoint(redPointTypes[i])) return true;
                }
            }
            // When no server type counts, the lucky rank check decides, and it is true whenever
            // its option is unset; so this aggregate is true with an empty or missing arena list
            // unless arena_lucky_rank_redpoint is set.
            return HasArenaLuckyRankRedPoint();
        }
        /// <summary>判断幸运排名是否有红点</summary>
        public static bool HasArenaLuckyRankRedPoint()
        {
            //界面仅发生向右滑屏操作后当次再打开，该图标拥有消失状态，下次登陆游戏后，又拥有亮起状态。
            bool hasOpenedWindow = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("arena_lucky_rank_redpoint");
            if (hasOpenedWindow)
            {
                return false;
            }
            // No server data is consulted; only the option decides.
            return true;
        }

        /// <summary>判断竞技场的指定项目是否有红点</summary>
        public static bool CheckIfArenicItemRedPoint(ArenaRedPointEnum arenaItem)
        {
            //类型1判断是否拥有红点
            //某个功能点的红点需求满足后，UI上的该功能点位置会显示红点表现，但是在登录游戏只后，只要点开过一次这个功能点，红点表现就会消除。
            //且消除UI上红点表达后，在下次游戏登录之前仍然保持红点状态。
            if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption(arenaItem.ToString()))
            {
                // The option key is the enum member's name, as in CheckIfGroupFeatureGetRedPoint.
                return false;
            }
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.arenaRedPoint != null)
            {
                List<ArenaRedPointEnum> redPointTypes = GamePlayerInfoManager.Instance.redPointInfo.arenaRedPoint.pointType;
                for (int i = 0; i < redPointTypes.Count; i++)
                {
                    if (redPointTypes[i] == arenaItem)  return true;
                }
            }
            return false;
        }
        #endregion 竞技场
        #region 兵起红点
        /// <summary>兵起</summary>
        /// <returns></returns>
        public static bool HasAnyStarCraftRedPointRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.starCraftRedPoint != null)
            {
                // Any star craft type counts, with no persistence option consulted.
                return GamePlayerInfoManager.Instance.redPointInfo.starCraftRedPoint.pointType.Count > 0;
            }
            return false;
        }
        /// <summary>判断是否兵起的指定项目是否有红点</summary>
        public static bool CheckIfStarCraftItemRedPoint(StarCraftRedPointEnum startcraftItem)
        {
            //类型1判断是否拥有红点
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.starCraftRedPoint != null)
            {
                List<StarCraftRedPointEnum> redPointTypes = GamePlayerInfoManager.Instance.redPointInfo.starCraftRedPoint.pointType;
                for (int i = 0; i < redPointTypes.Count; i++)
                {
                    // Exact match on the requested type; an empty list returns false.
                    if (redPointTypes[i] == startcraftItem)  return true;
                }
            }
            return false;
        }
        #endregion 兵起红点
        #region PVE挑战boss
        /// <summary>boss挑战红点</summary>
        public static bool CheckIfBossTrialRedPoint()
        {
            //每次登陆时判定有新的boss关开启时（解锁）会处于一个红点状态。
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.imBossRedPoint > 0)
            {
                // imBossRedPoint is a server counter with no persistence option, unlike the
                // extremity check.
                return true;
            }
            return false;
        }
        #endregion PVE
        #region PVE太空远征
        /// <summary>太空远征的Boss关卡红点</summary>
        public static bool CheckIfSpaceExpeditionRedPoint()
        {
            // expeditionRedPoint counter; any positive value lights the point.
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.expeditionRedPoint > 0)
            {
                return true;
            }
            return false;
        }
        #endregion PVE

        #region 跨服战
        /// <summary>
        /// 跨服战-红点 [menu_button_btn]按钮显示红点
        /// ①：《军团战入口按钮》，【功能产出红点】[agtwar_panel_oslayout]领地争夺-派兵备战【动态条目】可派兵备战状态
        /// ②：同上【功能产出红点】《军团战入口按钮》上阵【动态条目】协防成功的防守日志【show new黄色叹号】
        /// ③：同上【功能产出红点】《军团战入口按钮》[agtwar_panel_oslayout]军团战 [btn_28]积分奖励的通用红点
        /// ④：同上【功能产出红点】《军团战入口按钮》[agtwar_panel_oslayout]军团战 [btn_30]排名奖励的通用红点
        /// </summary>
        public static bool HasAnyCrossServerWarRedPoint()
        {
            // All four checks run before the OR, so every manager query happens on each call even
            // when an earlier one is already true.
            bool hasOccupyFightRedPoint = CheckIfCrossServerWarOccupyFightRedPoint();
            bool hasBossFightRedPoint = CheckIfCrossServerWarBossFightRedPoint();
            bool hasRewardRewardRedPoint = CheckIfCrossServerWarRewardRedPoint();
            bool hasGuardLogRedPoint = CheckIfCrossServerWarGuardLogRedPoint();
            return hasOccupyFightRedPoint || hasBossFightRedPoint || hasRewardRewardRedPoint || hasGuardLogRedPoint;
        }
        /// <summary>
        /// 跨服战-领地争奇-派兵备战-动态条目
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfCrossServerWarOccupyFightRedPoint()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsOccupyFightNotify();
        }
        /// <summary>
        /// 跨服战-入口按钮-宇宙boss【动态条目】右下角state防区图标【状态】可派兵备战
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfCrossServerWarBossFightRedPoint()
        {
            // The boss point needs both the notify flag and remaining challenge times; either one
            // missing gives false.
            return GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsBossFightNotify()&&
                GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.HasBossFightChallengeTimesRest();
        }
        /// <summary>
        /// 跨服战-入口按钮-领取积分奖励红点
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfCrossServerWarRewardRedPoint()
        {
            // Both reward checks are evaluated and then combined with OR.
            bool hasScoreRewardRedPoint = CheckIfCrossServerWarScoreRewardRedPoint();
            bool hasRankingRewardRedPoint = CheckIfCrossServerWarRankingRewardRedPoint();
            return hasScoreRewardRedPoint||hasRankingRewardRedPoint;
        }
        /// <summary>
        /// 跨服战-积分奖励-领取
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfCrossServerWarScoreRewardRedPoint()
        {
            // An already picked score reward ends the check before any score or config lookup.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsScoreRewardPickedUp())
            {
                return false;
            }
            int myScore = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetMyScore();
            // A config target must exist for the current score and CanPickUpReward must allow
            // claiming; either failing gives false.
            TcrossserverwarExpreward4Proto target = CrossServerWarUtil.GetTargetScoreRewardConfig(myScore);
            if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CanPickUpReward() && target != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 跨服战-排名奖励-领取
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfCrossServerWarRankingRewardRedPoint()
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsRankingRewardPickedUped())
            {
                return false;
            }
            int myRank = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetMyRank();
            // Same pattern using the rank and the ranking reward config; CanPickUpReward is shared
            // with the score check.
            TcrossserverwarRankreward4Proto target = CrossServerWarUtil.GetTargetRankingRewardConfig(myRank);
            if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CanPickUpReward() && target != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 跨服战-入口按钮-领地争夺-防守日志【show new黄色叹号】
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfCrossServerWarGuardLogRedPoint()
        {
            // The guard log point comes straight from CrossServerWarManager.HasNewGuardLog.
            return GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.HasNewGuardLog();
        }
        #endregion

        #region 副本队伍相关的红点
        public static bool HasAnyTeamRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint != null)
            {
                // Any team raid union id counts, with no config lookup or open check.
                return GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint.raidUnionId.Count > 0;
            }
            return false;
        }
        /// <summary>是否显示资源副本的红点</summary>
        public static bool CheckIfResourceRaidItemRedPoint(RaidType raidType)
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint != null)
            {
                List<int> subRaidIds = GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint.raidUnionId;
                for (int i = 0; i < subRaidIds.Count; i++)
                {
                    // Ids with no sub-raid config, or whose config has no belongRaidConfig, are
                    // skipped rather than counted.
                    SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(subRaidIds[i]);
                    if (subRaidConfig != null && subRaidConfig.belongRaidConfig != null && subRaidConfig.belongRaidConfig.raidType == raidType)
                    {
                        return true;
                    }
                }    
            }
            return false;
        }
        /// <summary>是否显示资源副本的红点</summary>
        public static bool CheckIfResourceRaidRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint != null)
            {
                List<int> subRaidIds = GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint.raidUnionId;
                for (int i = 0; i < subRaidIds.Count; i++)
                {
                    // Unlike the per-type check, this one also requires IsRaidFeatureOpen for the
                    // raid's type and leaves out PurgatotyRaid, which CheckIfPurgatoryRaidRedPoint
                    // covers.
                    SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(subRaidIds[i]);
                    //判断重要程序，否则会让界面lua程序发生错误，显示不出入口按钮，这种情况非常危险！
                    if (subRaidConfig != null && subRaidConfig.belongRaidConfig != null && GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsRaidFeatureOpen(subRaidConfig.belongRaidConfig.raidType) && subRaidConfig.belongRaidConfig.raidType != RaidType.PurgatotyRaid)
                    {
                        return true;
                    }
                }    
            }
            return false;
        }

        /// <summary>是否显示炼狱副本的红点</summary>
        public static bool CheckIfPurgatoryRaidRedPoint()
        {
            if (GamePlayerInfoManager.Instance.redPointInfo != null && GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint != null)
            {
                List<int> subRaidIds = GamePlayerInfoManager.Instance.redPointInfo.teamRedPoint.raidUnionId;
                for (int i = 0; i < subRaidIds.Count; i++)
                {
                    SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(subRaidIds[i]);
                    // Only PurgatotyRaid ids count here, and no IsRaidFeatureOpen check is made.
                    if (subRaidConfig != null && subRaidConfig.belongRaidConfig != null && subRaidConfig.belongRaidConfig.raidType == RaidType.PurgatotyRaid)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion 副本队伍相关的红点

        #region 小助手
        /// <summary>某个具体小助手某个类型的唤醒按钮是否有红点; assistantId小助手Id；redPointType唤醒按钮类型</summary>
        public static bool CheckIfAssistantTabRedPoint(int assistantId, AssistantTabRedPointType redPointType)
        {
            // Each tab type maps to one AssistantManager query; any other value returns false.
            switch (redPointType)
            {
                case AssistantTabRedPointType.LevelUp:
                    return GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.CanAssistantLevelUp(assistantId);
                case AssistantTabRedPointType.StarUp:
                    return GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.CanAssistantStarUpOrAdvance(assistantId);
                case AssistantTabRedPointType.Aptitude:
                    return GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.CanAssistantWashAptitude(assistantId);
                default:
                    return false;
            }
        }
        /// <summary>某个具体小助手的换卡按钮是否有红点</summary>
        public static bool CheckIfAssistantChooseCardRedPoint(int assistantId)
        {
            // An inactive assistant never shows this point.
            bool isActive = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(assistantId);
            if (!isActive)
            {
                return false;
            }
            // Only the level-up and star-up tabs feed this point; the aptitude tab does not.
            return CheckIfAssistantTabRedPoint(assistantId, AssistantTabRedPointType.LevelUp)
                                    || CheckIfAssistantTabRedPoint(assistantId, AssistantTabRedPointType.StarUp);
        }
        /// <summary>是否小助手系统有红点</summary>
        public static bool CheckIfAssistantMainRedPoint()
        {
            //功能开启状态
            FeatureGateState state = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.ASSISTANT);
            // A closed ASSISTANT gate hides the whole system before any assistant is queried.
            if (state != FeatureGateState.ShowFree)  return false;
            //子系统是否有红点
            List<int> assistantIds = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAllAssistantIds();
            for (int i = 0; i < assistantIds.Count; i++)
            {
                int assistantId = assistantIds[i];
                // For each assistant, being activatable or having a choose-card point is enough;
                // the scan stops at the first hit and an empty id list gives false.
                if (GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.CanAssistantActivate(assistantId))
                {
                    return true;
                }
                if (CheckIfAssistantChooseCardRedPoint(assistantId))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>某个具体小助手槽位是否有红点</summary>
        public static bool CheckIfAssistantSlotRedPoint(int slotId)
        {
            //1.当前可选的技能卡槽数大于0
            int canSelectSkillCount = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetCanSelectSkillCount();
            // With a selectable skill count of zero or less, no slot shows a point.
            if (canSelectSkillCount <= 0)
            {
                return false;
            }
            //2.某个具体小助手槽位可使用，且有一个小助手未上阵
            int activeSlotCount = 0;
            // slotId is 1-based; the padding below appends zeros to this list until index slotId -
            // 1 exists, so a slot past the chosen list counts as empty. A slotId of 0 or less
            // matches no index and gives false.
            List<int> chooseAssistantIds = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetChooseAssistantIds();
            //补齐槽位
            while (slotId > chooseAssistantIds.Count)
            {
                chooseAssistantIds.Add(0);
            }
            for (int i = 0; i < chooseAssistantIds.Count; i++)
            {
                if (chooseAssistantIds[i] <= 0)
                {
                    //第i个槽是空的、且下标i与slotId匹配、且之前的空槽数量小于可选技能卡槽数
                    if (slotId - 1 == i && activeSlotCount < canSelectSkillCount)
                    {
                        return true;
                    }
                    // Counting happens after the match test, so the current slot is not counted
                    // against itself. Example: ids [5, 0, 0] with canSelectSkillCount 1: slot 2
                    // returns true, while slot 3 sees one earlier empty slot and returns false.
                    activeSlotCount++;
                }
            }

            return false;
        }
        #endregion

        #region 音效
        /// <summary>是否拥有某种特权物品</summary>
        public static bool IsContainsPropType(PropType prop)
        {      
            // Delegates to PackageManager; no red point data is involved.
            return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.IsContainsPropType(prop);
        }
        #endregion
    }
}
