/*
 * Answers reform UI questions from the reform-level rows of
 * TroleadvancedReformadvanced4ProtoArrayCsvHelper: level and stage names, cumulative and
 * single-level attributes, stage progress, bulk-upgrade costs and the four passive skill slots of
 * a mecha. Several methods walk the whole row list in order and stop at the first row whose id,
 * orderId, orderLevel or realityLevel rises, so their results hold only when rows are sorted
 * ascending by those fields. The mine, dig and reset helpers read the reform resource activity
 * from ActivityManager first and fall back to the static tables or fixed numbers. No state is kept
 * between calls.
 */
namespace Telderix.UI
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using System;
    using System.Collections.Generic;

    public static class MechaReformUtil
    {
        /// <summary>
        /// Takes the id of the last row as the highest level, so rows must end with the largest id;
        /// returns 0 for an empty table.
        /// </summary>
        public static int GetMaxReformLevel()
        {
            List<TroleadvancedReformadvanced4Proto> list = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            if (list.Count > 0)
            {
                return list[list.Count - 1].id;
            }

            return 0;
        }

        public static TroleadvancedReformadvanced4Proto GetReformLevelConfig(int reformLv)
        {
            return TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
        }

        /// <summary>
        /// Looks the row up by its id; with split set, the name is cut at the first '-' by
        /// StrSplit, and an unknown level gives an empty string.
        /// </summary>
        public static string GetStageName(int reformLv, bool split = false)
        {
            TroleadvancedReformadvanced4Proto info = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            if (info != null)
            {
                return split ? StrSplit(info.orderName) : info.orderName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Compares orderId only on rows at indexes 0, 90, 180 and so on, returning the first
        /// match's name (cut by StrSplit when split is set) or an empty string.
        /// </summary>
        public static string GetBigStageName(int stageId, bool split = false)
        {
            List<TroleadvancedReformadvanced4Proto> list = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < list.Count; i += 90)
            {
                TroleadvancedReformadvanced4Proto info = list[i];
                if (info.orderId == stageId)
                {
                    return split ? StrSplit(info.orderName) : info.orderName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the row for reformLv + 1, the level the next upgrade reaches; when that row is
        /// missing, the lists come back null and cost 0.
        /// </summary>
        public static void GetNextReformInfo(int reformLv, out List<int> attrId, out List<int> attrValue, out List<int> attrPercent, out int cost)
        {
            TroleadvancedReformadvanced4Proto info = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv + 1);
            if (info != null)
            {
                attrId = info.attributeId;
                attrValue = info.additiveValue;
                attrPercent = info.additivePercentage;
                cost = info.consumeNumber;
            }
            else
            {
                attrId = null;
                attrValue = null;
                attrPercent = null;
                cost = 0;
            }
        }

        /// <summary>
        /// Builds cumulative flat and percentage bonuses for every level up to reformLv, keyed by
        /// attribute id.
        /// </summary>
        public static void GetAttributesByLevel(int reformLv, out Dictionary<int, int> attrsDic, out Dictionary<int, int> attrsPercentDic)
        {
            Dictionary<int, int> szA = new Dictionary<int, int>();
            Dictionary<int, int> szB = new Dictionary<int, int>();
            List<TroleadvancedReformadvanced4Proto> list = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            // 由于只显示八个属性，所以只需要遍历前面配置是指定属性
            List<int> tmpIds = new List<int>();
            bool bFind = false;
            // First pass seeds both dictionaries with 0 for the first eight distinct attribute ids
            // met in row order, so these ids are present even when no row gets summed.
            for (int i = 0; i < list.Count; i++)
            {
                TroleadvancedReformadvanced4Proto info = list[i];
                for (int j = 0; j < info.attributeId.Count; j++)
                {
                    int id = info.attributeId[j];
                    if (!tmpIds.Contains(id))
                    {
                        szA.Add(id, 0);
                        szB.Add(id, 0);
                        tmpIds.Add(id);
                        if (tmpIds.Count >= 8)
                        {
                            bFind = true;
                            break;
                        }
                    }
                }

                if (bFind)
                    break;
            }
            // Second pass adds each row's bonuses until the first row with id above reformLv; for
            // example with reformLv 3, rows 1, 2 and 3 are summed and row 4 stops the loop.
            for (int i = 0; i < list.Count; i++)
            {
                TroleadvancedReformadvanced4Proto info = list[i];
                if (info.id > reformLv)
                {
                    break;
                }
                if (info.additiveValue.Count > 0)
                {
                    // Pairs attributeId and additiveValue by position and stops at the shorter
                    // list, so an extra id without a value is ignored.
                    for (int j = 0; j < info.attributeId.Count && j < info.additiveValue.Count; j++)
                    {
                        int attrid = info.attributeId[j];
                        if (szA.ContainsKey(attrid))
                        {
                            szA[attrid] += info.additiveValue[j];
                        }
                        else
                        {
                            // Ids beyond the eight seeded ones are still added here, so the
                            // dictionary can hold more than eight keys.
                            szA.Add(attrid, info.additiveValue[j]);
                        }
                    }
                }
                if (info.additivePercentage.Count > 0)
                {
                    for (int j = 0; j < info.attributeId.Count && j < info.additivePercentage.Count; j++)
                    {
                        int attrid = info.attributeId[j];
                        if (szB.ContainsKey(attrid))
                        {
                            szB[attrid] += info.additivePercentage[j];
                        }
                        else
                        {
                            szB.Add(attrid, info.additivePercentage[j]);
                        }
                    }
                }
            }

            attrsDic = szA;
            attrsPercentDic = szB;
        }

        /// <summary>
        /// Reports progress inside the current small stage as reformFrequency of the current row
        /// against that of the last row before orderLevel rises.
        /// </summary>
        public static void GetStageProgress(int reformLv, out int curProgress, out int maxProgress)
        {
            TroleadvancedReformadvanced4Proto reformInfo = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            List<TroleadvancedReformadvanced4Proto> list = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            // An id with no row falls back to the first row of the table.
            if (reformInfo == null && list.Count > 0)
            {
                reformInfo = list[0];
            }
            if (reformInfo != null)
            {
                TroleadvancedReformadvanced4Proto info = reformInfo;
                // Walks forward from the current row and stops at the first row whose orderLevel
                // exceeds the previous row's; for example rows with orderLevel 2, 2, 2, 3 starting
                // at the first give the third row as the end.
                for (int i = list.IndexOf(reformInfo) + 1; i < list.Count; i++)
                {
                    TroleadvancedReformadvanced4Proto tmp = list[i];
                    if (tmp.orderLevel > info.orderLevel)
                    {
                        break;
                    }
                    info = tmp;
                }
                curProgress = reformInfo.reformFrequency;
                maxProgress = info.reformFrequency;
            }
            else
            {
                // With an empty table the bar shows 0 of 10.
                curProgress = 0;
                maxProgress = 10;
            }
        }

        /// <summary>
        /// Finds the first row after reformLv whose realityLevel is higher than the current row's,
        /// returning its orderName and the summed consumeNumber of all rows from the next level up
        /// to and including that row.
        /// </summary>
        public static void GetOneKeyReformInfo1(int reformLv, out string nextStageName, out int cost)
        {
            List<TroleadvancedReformadvanced4Proto> list = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            TroleadvancedReformadvanced4Proto reformInfo = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            // Index is taken before the fallback below, so for an unknown level IndexOf returns
            // -1, index is 0 and summing starts at the first row.
            int index = list.IndexOf(reformInfo) + 1;
            if (reformInfo == null && list.Count > 0)
            {
                reformInfo = list[0];
            }
            if (reformInfo != null)
            {
                TroleadvancedReformadvanced4Proto info = null;
                int i = index;
                // If no row has a higher realityLevel, the loop ends with i equal to list.Count
                // and info on the last row, so the cost covers every remaining level.
                for (; i < list.Count; i++)
                {
                    info = list[i];
                    if (info.realityLevel > reformInfo.realityLevel)
                    {
                        break;
                    }
                }
                // info stays null only when index is already past the end, as when reformLv is the
                // last row.
                if (info == null)
                {
                    info = list[list.Count - 1];
                }

                int szC = 0;
                // Example: current row at index 3 and index 7 the first with higher realityLevel
                // gives cost = consumeNumber of rows 4, 5, 6 and 7.
                for (int k = index; k < list.Count && k <= i; k++)
                {
                    TroleadvancedReformadvanced4Proto tmp = list[k];
                    szC += tmp.consumeNumber;
                }

                nextStageName = info.orderName;
                cost = szC;
            }
            else
            {
                nextStageName = string.Empty;
                cost = 0;
            }
        }

        /// <summary>
        /// Same walk and cost sum as GetOneKeyReformInfo1, but the target is the first later row
        /// whose orderId, rather than realityLevel, is higher than the current row's.
        /// </summary>
        public static void GetOneKeyReformInfo2(int reformLv, out string nextStageName, out int cost)
        {
            List<TroleadvancedReformadvanced4Proto> list = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            TroleadvancedReformadvanced4Proto reformInfo = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            int index = list.IndexOf(reformInfo) + 1;
            if (reformInfo == null && list.Count > 0)
            {
                reformInfo = list[0];
            }
            if (reformInfo != null)
            {
                TroleadvancedReformadvanced4Proto info = null;
                int i = index;
                for (; i < list.Count; i++)
                {
                    info = list[i];
                    if (info.orderId > reformInfo.orderId)
                    {
                        break;
                    }
                }
                if (info == null)
                {
                    info = list[list.Count - 1];
                }

                int szC = 0;
                for (int k = index; k < list.Count && k <= i; k++)
                {
                    TroleadvancedReformadvanced4Proto tmp = list[k];
                    szC += tmp.consumeNumber;
                }

                nextStageName = info.orderName;
                cost = szC;
            }
            else
            {
                nextStageName = string.Empty;
                cost = 0;
            }
        }

        /// <summary>
        /// Builds the four passive skill slots of the mecha from the first passive-table row whose
        /// roleId matches, judged against the stage (orderId) of reformLv; a missing level counts
        /// as stage 0 and a mecha with no row gets an empty list.
        /// </summary>
        public static List<MechaReformSkill> GetReformSkills(int mechaId, int reformLv)
        {
            int reformStage = 0;
            TroleadvancedReformadvanced4Proto info = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            reformStage = info == null ? 0 : info.orderId;

            List<MechaReformSkill> list = new List<MechaReformSkill>();

            List<TroleadvancedRolepassive4Proto> protos = TroleadvancedRolepassive4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < protos.Count; i++)
            {
                TroleadvancedRolepassive4Proto info1 = protos[i];
                if (info1.roleId == mechaId)
                {
                    // Each slot pairs a base skill with its upgraded form: ids 1/2, 3/4, 5/6 and
                    // 7/8, each with its own unlock stage.
                    MechaReformSkill mechaReformSkill1 = GenReformSkill(reformStage, info1.passiveSkillId1, info1.passiveSkillId2, info1.unlockCondition1, info1.unlockCondition2);
                    MechaReformSkill mechaReformSkill2 = GenReformSkill(reformStage, info1.passiveSkillId3, info1.passiveSkillId4, info1.unlockCondition3, info1.unlockCondition4);
                    MechaReformSkill mechaReformSkill3 = GenReformSkill(reformStage, info1.passiveSkillId5, info1.passiveSkillId6, info1.unlockCondition5, info1.unlockCondition6);
                    MechaReformSkill mechaReformSkill4 = GenReformSkill(reformStage, info1.passiveSkillId7, info1.passiveSkillId8, info1.unlockCondition7, info1.unlockCondition8);

                    list.Add(mechaReformSkill1);
                    list.Add(mechaReformSkill2);
                    list.Add(mechaReformSkill3);
                    list.Add(mechaReformSkill4);
                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// Decides one slot's state from the stage: below unlockCondition1 it is locked and shows
        /// the base skill with its unlock stage; between the two conditions it is unlocked with the
        /// base skill and upgrade info; at or above unlockCondition2 it holds the upgraded skill.
        /// Example: conditions 2 and 5 with stage 3 give skillId passiveSkillId1, upgradeSkillId
        /// passiveSkillId2, upgradeLv 5.
        /// </summary>
        private static MechaReformSkill GenReformSkill(int reformStage, int passiveSkillId1, int passiveSkillId2, int unlockCondition1, int unlockCondition2)
        {
            MechaReformSkill skill = new MechaReformSkill();
            if (reformStage >= unlockCondition1)
            {
                skill.isUnlocked = true;
                if (reformStage >= unlockCondition2)
                {
                    skill.skillId = passiveSkillId2;
                }
                else
                {
                    skill.skillId = passiveSkillId1;
                    skill.upgradeSkillId = passiveSkillId2;
                    skill.upgradeLv = unlockCondition2;
                }
            }
            else
            {
                skill.isUnlocked = false;
                skill.skillId = passiveSkillId1;
                skill.unlockLv = unlockCondition1;
            }

            // unlockNow marks the exact stage at which the slot unlocks or upgrades, for instance
            // stage 5 with conditions 2 and 5.
            if (reformStage == unlockCondition1 || reformStage == unlockCondition2)
            {
                skill.unlockNow = true;
            }

            return skill;
        }

        /// <summary>
        /// Keeps only unlocked slots, each contributing its current skill id (base or upgraded), so
        /// the list has between zero and four entries.
        /// </summary>
        public static List<int> GetReformSkillsForFight(int mechaId, int reformLv)
        {
            List<int> skillIds = new List<int>();
            List<MechaReformSkill> skills = GetReformSkills(mechaId, reformLv);
            for (int i = 0; i < skills.Count; i++)
            {
                if (skills[i].isUnlocked)
                {
                    skillIds.Add(skills[i].skillId);
                }
            }
            return skillIds;
        }

        // 获取某个矿物的信息数据
        public static TroleadvancedMorion4Proto GetMineInfo(int mineId)
        {
            // Prefers the activity's morion entry matching morionTypeId; without the activity or a
            // match it loads the table row whose id is mineId.
            BlackCrystalMineInfoV2 info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetReformResActivityInfo();
            if (info != null)
            {
                TroleadvancedMorion4Proto morion = info.morion.Find((tmp) => { return tmp.morionTypeId == mineId; });
                if (morion != null)
                {
                    return morion;
                }
            }
            return TroleadvancedMorion4ProtoArrayCsvHelper.GetById(mineId);
        }

        // 获取矿石列表
        public static List<TroleadvancedMorion4Proto> GetMineInfoList()
        {
            // An activity with an empty morion list falls back to the full table.
            BlackCrystalMineInfoV2 info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetReformResActivityInfo();
            if (info != null)
            {
                if (info.morion.Count > 0)
                {
                    return info.morion;
                }
            }
            return TroleadvancedMorion4ProtoArrayCsvHelper.GetList();
        }

        // 是否展示遮罩
        public static bool WhetherShowMineEffect(int mineId)
        {
            // True when the mine is the last entry of the list from GetMineInfoList.
            TroleadvancedMorion4Proto info = GetMineInfo(mineId);
            List<TroleadvancedMorion4Proto> infos = GetMineInfoList();
            // A mine not found in the list gives IndexOf -1 and index 0, so the result is true
            // only if the list is empty.
            int index = infos.IndexOf(info) + 1;
            return index == infos.Count;
        }

        public static void GetReformResActivityInfo(out string desc, out long endTime)
        {
            // Requires both the activity record of type 27 and the reform resource info with at
            // least one explore row; otherwise returns an empty description and end time 0.
            ActivitiesInfo4Client info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(27);
            if (info != null)
            {
                BlackCrystalMineInfoV2 item = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetReformResActivityInfo();
                if (item != null && item.explore.Count > 0)
                {
                    TroleadvancedExplore4Proto explore = item.explore[0];
                    desc = explore.activityDesc;
                    endTime = info.endTime;
                }
                else
                {
                    desc = string.Empty;
                    endTime = 0;
                }
            }
            else
            {
                desc = string.Empty;
                endTime = 0;
            }
        }

        // 获取挖矿配置
        public static TroleadvancedExplore4Proto GetMineExploreConfig()
        {
            BlackCrystalMineInfoV2 info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetReformResActivityInfo();
            if (info != null && info.explore.Count > 0)
            {
                return info.explore[0];
            }

            // Without an activity explore row, the table row with id 1 is used.
            return TroleadvancedExplore4ProtoArrayCsvHelper.GetById(1);
        }

        // 获取锻造配置
        public static List<TroleadvancedForge4Proto> GetMineForgeConfigs()
        {
            // Unlike GetMineInfoList, an activity that is present always supplies its own forge
            // list, even when empty, instead of the table.
            BlackCrystalMineInfoV2 info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetReformResActivityInfo();
            if (info != null)
            {
                return info.forge;
            }

            return TroleadvancedForge4ProtoArrayCsvHelper.GetList();
        }

        // 获取挖矿信息
        public static void GetDigInfo(int digTimes, out int normalType, out int normalCost, out int normalMult, out int normalDiscount, out int perfectType, out int perfectCost, out int perfectMult, out int perfectDiscount)
        {
            TroleadvancedExplore4Proto explore = GetMineExploreConfig();
            List<TroleadvancedForge4Proto> forgeList = GetMineForgeConfigs();

            // The normal and perfect rows are matched on times == digTimes with forgeType 1 and 2
            // respectively.
            TroleadvancedForge4Proto normalForge = forgeList.Find((tmp) =>
            {
                return tmp.times == digTimes && tmp.forgeType == 1;
            });
            if (explore != null && normalForge != null)
            {
                normalType = normalForge.currencyType;
                normalCost = normalForge.price;
                normalMult = normalForge.multiple3;
                // A discount is reported only when ordinaryDiscount is 1; any other flag gives 0.
                normalDiscount = explore.ordinaryDiscount == 1 ? explore.ordinaryDiscountNumber : 0;
            }
            else
            {
                // Without an explore config or a matching forge row, fixed defaults are used; the
                // perfect branch below differs only in its multiplier of 4.
                normalType = 202;
                normalCost = 10;
                normalMult = 2;
                normalDiscount = 0;
            }

            TroleadvancedForge4Proto perfectForge = forgeList.Find((tmp) =>
            {
                return tmp.times == digTimes && tmp.forgeType == 2;
            });
            if (explore != null && perfectForge != null)
            {
                perfectType = perfectForge.currencyType;
                perfectCost = perfectForge.price;
                perfectMult = perfectForge.multiple3;
                perfectDiscount = explore.perfectDiscount == 1 ? explore.perfectDiscountNumber : 0;
            }
            else
            {
                perfectType = 202;
                perfectCost = 10;
                perfectMult = 4;
                perfectDiscount = 0;
            }
        }

        // 获取改装阶段
        public static int GetReformStage(int reformLv)
        {
            TroleadvancedReformadvanced4Proto info = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            if (info != null)
            {
                return info.orderId;
            }
            return 0;
        }

        // 是否需要显示升级弹窗
        public static bool WhetherShowPop(int reformLv)
        {
            // reformLv must have a row, since info2 is used without a null check.
            TroleadvancedReformadvanced4Proto info1 = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv - 1);
            TroleadvancedReformadvanced4Proto info2 = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            // Entering a new stage, or the first level with no previous row, always shows the
            // popup.
            if (info1 == null || info1.orderId != info2.orderId)
            {
                return true;
            }
            // A change of orderLevel inside the same stage shows it only when the explore config's
            // upgradePopup is 1; otherwise no popup.
            if (info1.orderLevel != info2.orderLevel)
            {
                TroleadvancedExplore4Proto explore = GetMineExploreConfig();
                return explore.upgradePopup == 1;
            }
            return false;
        }

        // 获取重置资源
        public static void GetResetRes(int reformLv, out Dictionary<int, int> resDic)
        {
            // Collects the resources returned when resetting from reformLv, merging duplicate
            // types; for example types [1, 1, 3] with amounts [5, 2, 4] give {1: 7, 3: 4}. An
            // unknown level gives an empty dictionary.
            Dictionary<int, int> szA = new Dictionary<int, int>();
            TroleadvancedReformadvanced4Proto info = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            if (info != null)
            {
                for (int j = 0; j < info.resetReturnType.Count && j < info.resetReturn.Count; j++)
                {
                    int id = info.resetReturnType[j];
                    int value = info.resetReturn[j];
                    if (szA.ContainsKey(id))
                    {
                        szA[id] += value;
                    }
                    else
                    {
                        szA.Add(id, value);
                    }
                }
            }
            resDic = szA;
        }

        // 重置代价
        public static void GetResetCost(out int moneyType, out int moneyNum)
        {
            TroleadvancedExplore4Proto config = GetMineExploreConfig();
            if (config != null)
            {
                moneyType = config.resetCostCurrency;
                moneyNum = config.resetCostNumber;
            }
            else
            {
                moneyType = 202;
                moneyNum = 100;
            }
        }

        // 购买资源配置
        public static void GetBuyResConfig(out int buyNum, out int propId)
        {
            TroleadvancedExplore4Proto config = GetMineExploreConfig();
            if (config != null)
            {
                // buyNum is 10000 in both branches; only propId depends on the config.
                buyNum = 10000;
                propId = config.userGoodsId;
            }
            else
            {
                buyNum = 10000;
                propId = 202;
            }
        }

        // 获取成功弹窗信息
        public static void GetReformSuccessInfo(int reformLv, out string stageName1, out string stageName2, out Dictionary<int, int> attrsDic, out Dictionary<int, int> attrsPercentDic)
        {
            Dictionary<int, int> szA = new Dictionary<int, int>();
            Dictionary<int, int> szB = new Dictionary<int, int>();
            // Unlike GetAttributesByLevel, only the row for reformLv itself is summed, giving the
            // gain of this one upgrade; that row must exist.
            TroleadvancedReformadvanced4Proto info1 = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv - 1);
            TroleadvancedReformadvanced4Proto info2 = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(reformLv);
            // 只加升级这一个等级的内容
            if (info2.additiveValue.Count > 0)
            {
                for (int j = 0; j < info2.attributeId.Count && j < info2.additiveValue.Count; j++)
                {
                    int attrid = info2.attributeId[j];
                    if (szA.ContainsKey(attrid))
                    {
                        szA[attrid] += info2.additiveValue[j];
                    }
                    else
                    {
                        szA.Add(attrid, info2.additiveValue[j]);
                    }
                }
            }
            if (info2.additivePercentage.Count > 0)
            {
                for (int j = 0; j < info2.attributeId.Count && j < info2.additivePercentage.Count; j++)
                {
                    int attrid = info2.attributeId[j];
                    if (szB.ContainsKey(attrid))
                    {
                        szB[attrid] += info2.additivePercentage[j];
                    }
                    else
                    {
                        szB.Add(attrid, info2.additivePercentage[j]);
                    }
                }
            }

            attrsDic = szA;
            attrsPercentDic = szB;
            // stageName1 is the previous level's name, empty for the first level, and stageName2
            // the new level's.
            stageName1 = info1 != null ? info1.orderName : string.Empty;
            stageName2 = info2.orderName;
        }

        // 获取选择界面的配置
        public static List<MechaReformStage> GetReformStageConfig(Action<MechaGrowthReformPreviewMenuCell> onClick)
        {
            // Emits one entry per distinct orderId, taken from the first row of that stage, so
            // reformLv is the stage's lowest level when rows are sorted by id.
            List<MechaReformStage> list = new List<MechaReformStage>();
            List<int> szA = new List<int>();
            List<TroleadvancedReformadvanced4Proto> configs = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configs.Count; i++)
            {
                TroleadvancedReformadvanced4Proto info = configs[i];
                if (!szA.Contains(info.orderId))
                {
                    szA.Add(info.orderId);
                    MechaReformStage stage = new MechaReformStage();
                    stage.reformLv = info.id;
                    stage.stageId = info.orderId;
                    stage.stageName = StrSplit(info.orderName);
                    stage.onClick = onClick;
                    list.Add(stage);
                }
            }

            return list;
        }

        private static string StrSplit(string src)
        {
            // Keeps the text before the first '-', so "A-3" becomes "A"; a string without '-' or
            // starting with it is returned whole.
            int index = src.IndexOf('-');
            return index > 0 ? src.Substring(0, index) : src;
        }

        public static void GetSmallStageNames(int reformLv, int stageId, out int curIndex, out List<string> stageNames)
        {
            List<string> list = new List<string>();
            List<int> szA = new List<int>();
            // A reformLv of 0 or less is treated as level 1 when locating the current name.
            int id = reformLv > 0 ? reformLv : 1;
            List<TroleadvancedReformadvanced4Proto> configs = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configs.Count; i++)
            {
                TroleadvancedReformadvanced4Proto info = configs[i];
                // Collects each distinct orderLevel's first orderName within stageId, stopping at
                // the first row of a later stage.
                if (info.orderId == stageId && !szA.Contains(info.orderLevel))
                {
                    szA.Add(info.orderLevel);
                    list.Add(info.orderName);
                }
                if (info.orderId > stageId)
                {
                    break;
                }
            }

            TroleadvancedReformadvanced4Proto info1 = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetById(id);
            // curIndex is -1 when the current level's name is not among this stage's names, for
            // example when reformLv lies in another stage; the level id must have a row.
            curIndex = list.IndexOf(info1.orderName);
            stageNames = list;
        }

        public static void GetPreviewInfo(int mechaId, int stageId, out string nextStageName, out MechaReformSkill nextSkill)
        {
            TroleadvancedReformadvanced4Proto info1 = null;
            TroleadvancedReformadvanced4Proto info2 = null;
            // Scans for the first row of stageId and of the next stage, stopping once both are
            // found.
            int id = stageId + 1;
            List<TroleadvancedReformadvanced4Proto> configs = TroleadvancedReformadvanced4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configs.Count; i++)
            {
                TroleadvancedReformadvanced4Proto info = configs[i];
                if (info.orderId == id && info2 == null)
                {
                    info2 = info;
                }
                if (info.orderId == stageId && info1 == null)
                {
                    info1 = info;
                }
                if (info1 != null && info2 != null)
                {
                    break;
                }
            }

            if (info2 == null)
            {
                nextStageName = string.Empty;
                nextSkill = null;
            }
            else
            {
                nextStageName = StrSplit(info2.orderName);
                // Skills are evaluated at the first level of stageId, so the chosen slot is the
                // first one whose unlock or upgrade stage equals stageId, or null if none; info1
                // must be found whenever info2 is.
                List<MechaReformSkill> skills1 = GetReformSkills(mechaId, info1.id);
                nextSkill = skills1.Find((tmp) => { return tmp.unlockNow; });
            }
        }

        public static int GetSingleBuyBlackCrystalMaxCount()
        {
            // Reads buyUpperLimit from the first explore row, or 50 when the table is empty.
            List<TroleadvancedExplore4Proto> szA = TroleadvancedExplore4ProtoArrayCsvHelper.GetList();
            if (szA.Count <= 0)
            {
                return 50;
            }
            return szA[0].buyUpperLimit;
        }
    }
}
