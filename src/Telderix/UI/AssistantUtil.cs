/*
 * Static lookups that turn assistant ids, levels, star levels and lock counts into display data
 * and numbers, read from the CSV-backed config tables through each table's helper (GetById,
 * GetList or GetBy). The methods share no state and need no call order; each one reads the tables
 * again on every call. When a lookup finds no row, the method logs an error if error logging is
 * on. It then returns a fallback value instead of throwing: null, an empty string, 0, -1,
 * int.MaxValue, the lowest quality tier, or the last row of a table, depending on the method.
 */
namespace Telderix.UI
{
    using System;
    using System.Collections.Generic;

    using UnityEngine;

    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.utils;
    using Telderix.Common;

    public static class AssistantUtil
    {
        /// <summary>
        /// Looks up the assistant row and loads its head-icon sprite from the object-icon sprite
        /// module; returns null and logs when the id has no row.
        /// </summary>
        public static Sprite GetAssistantIcon(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return SpriteManager.GetSprite(assistantConfig.assisHead, SpriteModule.ObjectIcon);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantIcon|找不到配置|assistantId=" + assistantId);
            }

            return null;
        }

        /// <summary>
        /// Loads the bust image named in the assistant row from the bust sprite module; null when
        /// the row is missing.
        /// </summary>
        public static Sprite GetAssistantBust(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return SpriteManager.GetSprite(assistantConfig.assisImage, SpriteModule.AssistantBust);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantBust|找不到配置|assistantId=" + assistantId);
            }

            return null;
        }
        /// <summary>
        /// Loads the background sprite named in the assistant row from the background sprite
        /// module; null when the row is missing.
        /// </summary>
        public static Sprite GetAssistantBgImage(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return SpriteManager.GetSprite(assistantConfig.assisBg, SpriteModule.AssistantBg);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantBgImage|找不到配置|assistantId=" + assistantId);
            }

            return null;
        }

        /// <summary>
        /// Returns the 3D model resource name stored in the assistant row, or an empty string when
        /// the row is missing, so callers should check for empty before loading.
        /// </summary>
        public static string GetAssistant3DModelResourceName(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return assistantConfig.assis3D;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistant3DModelResourceName|找不到配置|assistantId=" + assistantId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the configured display name as plain text; see GetAssistantNameWtihRichText for
        /// the colored form.
        /// </summary>
        public static string GetAssistantName(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return assistantConfig.assisName;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantName|找不到配置|assistantId=" + assistantId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Takes the id of whichever row comes first in the table's list order, for example as a
        /// default selection; returns -1 when the table is empty.
        /// </summary>
        public static int GetFirstAssistantIdOfConfigs()
        {
            var configs = TassistantAssistant4ProtoArrayCsvHelper.GetList();

            if (configs.Count > 0)
            {
                return configs[0].assisId;
            }
            
            return -1;
        }

        /// <summary>
        /// Picks one of the five configured daily greeting columns at random.
        /// </summary>
        public static string GetDailyRandomWords(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                // Unity's integer Random.Range excludes the upper bound, so this yields 1 to 5
                // inclusive, one value per greeting column; for example, a roll of 3 returns
                // dailyGreetings3.
                int randomIndex = UnityEngine.Random.Range(1, 6);
                switch (randomIndex)
                {
                    case 1:
                        return assistantConfig.dailyGreetings1;
                    case 2:
                        return assistantConfig.dailyGreetings2;
                    case 3:
                        return assistantConfig.dailyGreetings3;
                    case 4:
                        return assistantConfig.dailyGreetings4;
                    case 5:
                        return assistantConfig.dailyGreetings5;
                }
            }

            // Only reached when the row lookup failed, because every value the range can produce
            // returns inside the switch.
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetDailyRandomWords|找不到配置|assistantId=" + assistantId);
            return string.Empty;
        }

        /// <summary>
        /// Builds a Unity rich-text string that colors the name with the row's assisColor value.
        /// </summary>
        public static string GetAssistantNameWtihRichText(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                // Activation state comes from the global AssistantManager singleton, so this
                // method needs that manager to exist when it is called.
                var isActiveAssistant = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(assistantId);
                if (isActiveAssistant)
                {
                    return string.Format("<color={0}>{1}</color>", assistantConfig.assisColor, assistantConfig.assisName);
                }
                else
                {
                    // An inactive assistant gets a localized suffix in parentheses inside the same
                    // color tag, giving the form <color=C>Name (suffix)</color>.
                    return string.Format("<color={0}>{1} ({2})</color>", assistantConfig.assisColor, assistantConfig.assisName,Localization.GetTextByKey("wei_ji_huo"));
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantNameWtihRichText|找不到配置|assistantId=" + assistantId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the item id stored in the assistant row, the item that
        /// GetActivateAssistantReqruiedCount counts; 0 when the row is missing.
        /// </summary>
        public static int GetAssistantBackItemId(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return assistantConfig.itemId;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantBackItemId|找不到配置|assistantId=" + assistantId);
            }

            return 0;
        }

        /// <summary>
        /// Returns the number of the row's item needed to activate the assistant.
        /// </summary>
        public static int GetActivateAssistantReqruiedCount(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistantConfig != null)
            {
                return assistantConfig.itemNum;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetActivateAssistantReqruiedCount|找不到配置|assistantId=" + assistantId);
            }

            // A missing row yields int.MaxValue, so any 'owned >= required' comparison against it
            // stays false.
            return int.MaxValue;
        }

        /// <summary>
        /// Reads the assistant-experience value of a backpack item row, meaning how much experience
        /// one unit of that material grants; 0 when the item has no row.
        /// </summary>
        public static long GetAssistantLevelUpMaterialExpAddValue(int materialId)
        {
            var materialConfig = TbackpackItemparam4ProtoArrayCsvHelper.GetById(materialId);
            if (materialConfig != null)
            {
                return materialConfig.assisExp;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantLevelUpMaterialExpAddValue|找不到配置|materialId=" + materialId);
            }

            return 0;
        }

        /// <summary>
        /// Returns the experience needed to finish the given level, which is stored on the row of
        /// the next level.
        /// </summary>
        public static int GetMaxExpOfLevel(int level)
        {
            var configList = TassistantLevel4ProtoArrayCsvHelper.GetList();
            // Treats the last entry in list order as the top level, so the level table's list must
            // end with its highest level.
            var maxLevelConfig = configList[configList.Count - 1];
            // At or above the top level there is no next row, so the top level's own levelExp is
            // reused as the cap.
            if (level >= maxLevelConfig.level)
            {
                return maxLevelConfig.levelExp;
            }

            // Example: for level 3 with a top level of 10, the row with id 4 is read and its
            // levelExp is returned.
            var config = TassistantLevel4ProtoArrayCsvHelper.GetById(level + 1);
            if (config != null)
            {
                return config.levelExp;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetMaxExpOfLevel|找不到配置|level=" + level);
            }

            // If an intermediate level row is missing, the method falls back to the top level's
            // requirement instead of 0.
            return maxLevelConfig.levelExp;
        }

        /// <summary>
        /// Returns the greeting text stored on the assistant row for the activation dialog; an
        /// empty string when the row is missing.
        /// </summary>
        public static string GetActivateDialogWords(int assistantId)
        {
            var config = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (config != null)
            {
                return config.assisGreetings;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetActivateDialogWords|找不到配置|assistantId=" + assistantId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps an aptitude value to a localized tier label using the five [min, max] bands in the
        /// qualification row with the assistant's id.
        /// </summary>
        public static string GetAssistantQualityScoringNote(int assistantId, long aptitudValue)
        {
            var config = TassistantQualification4ProtoArrayCsvHelper.GetById(assistantId);
            if (config != null)
            {
                // Bands are tested in order from 1 to 5 with inclusive bounds, and the first match
                // wins, so if bands overlap the lower tier is chosen. Example: with band 2 set to
                // 101–200, a value of 150 gets the band-2 label.
                if (config.aptitudeMin1 <= aptitudValue && aptitudValue <= config.aptitudeMax1)
                {
                    return Localization.GetTextByKey("pu_tong");
                }
                else if (config.aptitudeMin2 <= aptitudValue && aptitudValue <= config.aptitudeMax2)
                {
                    return Localization.GetTextByKey("you_xiu");
                }
                else if (config.aptitudeMin3 <= aptitudValue && aptitudValue <= config.aptitudeMax3)
                {
                    return Localization.GetTextByKey("jie_chu_prominent");
                }
                else if (config.aptitudeMin4 <= aptitudValue && aptitudValue <= config.aptitudeMax4)
                {
                    return Localization.GetTextByKey("zhuo_yue");
                }
                else if (config.aptitudeMin5 <= aptitudValue && aptitudValue <= config.aptitudeMax5)
                {
                    return Localization.GetTextByKey("wan_mei");
                }
                else
                {
                    // A value outside all five bands gets the same label as band 1.
                    return Localization.GetTextByKey("pu_tong");
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantQualityScoringNote|找不到配置|assistantId=" + assistantId + "|aptitudValue=" + aptitudValue);
            }

            return Localization.GetTextByKey("pu_tong");
        }

        /// <summary>
        /// Uses the same band test as GetAssistantQualityScoringNote but returns a PropQuality tier
        /// from White to Orange; the two methods must keep the same band order to agree.
        /// </summary>
        public static PropQuality GetAssistantQuality(int assistantId, long aptitudValue)
        {
            var config = TassistantQualification4ProtoArrayCsvHelper.GetById(assistantId);
            if (config != null)
            {
                if (config.aptitudeMin1 <= aptitudValue && aptitudValue <= config.aptitudeMax1)
                {
                    return PropQuality.White;
                }
                else if (config.aptitudeMin2 <= aptitudValue && aptitudValue <= config.aptitudeMax2)
                {
                    return PropQuality.Green;
                }
                else if (config.aptitudeMin3 <= aptitudValue && aptitudValue <= config.aptitudeMax3)
                {
                    return PropQuality.Blue;
                }
                else if (config.aptitudeMin4 <= aptitudValue && aptitudValue <= config.aptitudeMax4)
                {
                    return PropQuality.Purple;
                }
                else if (config.aptitudeMin5 <= aptitudValue && aptitudValue <= config.aptitudeMax5)
                {
                    return PropQuality.Orange;
                }
                else
                {
                    // A value outside every band, or a missing row, falls back to White, the
                    // band-1 tier.
                    return PropQuality.White;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantQuality|找不到配置|assistantId=" + assistantId + "|aptitudValue=" + aptitudValue);
            }

            return PropQuality.White;
        }

        /// <summary>
        /// Returns band 5's maximum as the highest reachable aptitude for the assistant; the
        /// aptitude argument is only written to the log.
        /// </summary>
        public static int GetAssistantAptitudeUpperValue(int assistantId, long aptitudValue)
        {
            var config = TassistantQualification4ProtoArrayCsvHelper.GetById(assistantId);
            if (config != null)
            {
                return config.aptitudeMax5;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAssistantQuality|找不到配置|assistantId=" + assistantId + "|aptitudValue=" + aptitudValue);
            }

            // A missing row gives int.MaxValue, so a progress ratio computed against it comes out
            // close to zero.
            return int.MaxValue;
        }

        /// <summary>
        /// Scans the star table in order for the first row matching both the assistant id and the
        /// star level, and returns that row's material item id; 0 when none matches.
        /// </summary>
        public static int GetStarUpMaterialItemId(int assistantId, int assistantStarLevel)
        {
            var configList = TassistantStar4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId && config.assisStar == assistantStarLevel)
                {
                    return config.itemId;
                }
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetStarMaterialItemId|找不到配置|assistantId=" + assistantId + "|assistantStarLevel=" + assistantStarLevel);
            return 0;
        }

        /// <summary>
        /// Uses the same first-match scan on assistant id and star level but returns itemNum1, the
        /// count of the item from GetStarUpMaterialItemId.
        /// </summary>
        public static int GetStarUpMaterialRequiredCount(int assistantId, int assistantStarLevel)
        {
            var configList = TassistantStar4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId && config.assisStar == assistantStarLevel)
                {
                    return config.itemNum1;
                }
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetStarMaterialItemId|找不到配置|assistantId=" + assistantId + "|assistantStarLevel=" + assistantStarLevel);
            return 0;
        }

        /// <summary>
        /// Uses the same first-match scan but returns the itemNum2 column; 0 when no row matches.
        /// </summary>
        public static int GetStarAdvancedMaterialRequiredCount(int assistantId, int assistantStarLevel)
        {
            var configList = TassistantStar4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId && config.assisStar == assistantStarLevel)
                {
                    return config.itemNum2;
                }
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetStarMaterialItemId|找不到配置|assistantId=" + assistantId + "|assistantStarLevel=" + assistantStarLevel);
            return 0;
        }

        /// <summary>
        /// Matches on the assistant id alone, so the item id comes from that assistant's first star
        /// row in list order, whatever its star level.
        /// </summary>
        public static int GetDefaultInitialStarMaterialItemId(int assistantId)
        {
            var configList = TassistantStar4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId)
                {
                    return config.itemId;
                }
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetDefaultInitialStarMaterialItemId|找不到配置|assistantId=" + assistantId);
            return 0;
        }

        /// <summary>
        /// Collects the attribute bonuses in one of the seven property columns of the star row for
        /// this assistant and star level.
        /// </summary>
        public static List<KeyValuePair<MechaAttributeType, long>> GetStarBonusProperty(int assistantId, int assistantStarLevel, int position)
        {
            var  configList = TassistantStar4ProtoArrayCsvHelper.GetList();
            List<KeyValuePair<MechaAttributeType, long>> retValue = new List<KeyValuePair<MechaAttributeType, long>>();

            // The scan does not stop at the first match, so duplicate rows for the same id and
            // star level add their bonuses one after another into the result.
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId && config.assisStar == assistantStarLevel)
                {
                    string propString = string.Empty;

                    // Positions from 1 to 7 pick property1 to property7; any other position leaves
                    // the string empty, so the row adds nothing.
                    switch (position)
                    {
                        case 1:
                            propString = config.property1;
                            break;

                        case 2:
                            propString = config.property2;
                            break;

                        case 3:
                            propString = config.property3;
                            break;

                        case 4:
                            propString = config.property4;
                            break;

                        case 5:
                            propString = config.property5;
                            break;

                        case 6:
                            propString = config.property6;
                            break;

                        case 7:
                            propString = config.property7;
                            break;
                    }

                    if (!string.IsNullOrEmpty(propString))
                    {
                        // Each inner array is read as a pair of attribute type and value. Example:
                        // the pair {3, 50} becomes (MechaAttributeType 3, 50), so one inner array
                        // adds one entry.
                        var propIntArray = StringUtil.ToInt64Array2d(propString);
                        for (int j = 0; j < propIntArray.Length; j++)
                        {
                            MechaAttributeType propType = (MechaAttributeType)propIntArray[j][0];
                            long propValue = propIntArray[j][1];
                            var newPropKV = new KeyValuePair<MechaAttributeType, long>(propType, propValue);
                            retValue.Add(newPropKV);
                        }
                    }
                }
            }

            // An empty result is logged but still returned as an empty list rather than null.
            if (retValue.Count == 0)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetStarBonusProperty|没有数据|assistantId=" + assistantId + "|assistantStarLevel=" + assistantStarLevel + "|position=" + position);
            }

            return retValue;
        }

        /// <summary>
        /// 根据助手机甲获取特性，再根据特性找到对应技能Id组
        /// 然后在技能组配置中找到对应的技能Id
        /// </summary>
        /// <returns>The assistant skill identifiers.</returns>
        /// <param name="assistantId">Assistant identifier.</param>
        public static List<int> GetAssistantPassiveSkillIds(int assistantId)
        {
            var retValue = new List<int>();
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);

            if (assistantConfig != null)
            {
                //1.根据特性找到对应技能组
                var skillGroupIdList = new List<int>();
                // First stage: every passive-skill row whose perks value equals the assistant's
                // perks gives its skill group id, so one assistant can map to several groups.
                var skillGroupConfigList = TassistantPassiveskill4ProtoArrayCsvHelper.GetList();
                for(int i = 0; i < skillGroupConfigList.Count; i++)
                {
                    if (skillGroupConfigList[i].perks == assistantConfig.perks)
                    {
                        skillGroupIdList.Add(skillGroupConfigList[i].skillGroup);
                    }
                }

                //2.根据技能组Id找到对应的技能Id
                var skillConfigList = TassistantSkillgroup4ProtoArrayCsvHelper.GetList();
                // Second stage: each group id is joined against all skill-group rows, and every
                // matching row adds its three skill id columns in order.
                for (int i = 0; i < skillGroupIdList.Count; i++)
                {
                    for (int j = 0; j < skillConfigList.Count; j++)
                    {
                        var config = skillConfigList[j];
                        if (skillGroupIdList[i] == config.groupId)
                        {
                            // Example: perks matching groups 10 and 11, with one row each, yields
                            // six ids: the three from group 10 followed by the three from group
                            // 11. Repeated ids are kept.
                            retValue.Add(config.skillId1);
                            retValue.Add(config.skillId2);
                            retValue.Add(config.skillId3);
                        }
                    }
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetActivateDialogWords|找不到配置|assistantId=" + assistantId);
            }

            return retValue;
        }

        /// <summary>
        /// Decides from the first unlock row matching both the assistant and the slot whether the
        /// slot is open.
        /// </summary>
        public static bool IsSatisfiedUnLockCondition(int assistantId, int passiveSkillSlot,int level,int starLevel)
        {
            var configList = TassistantPassiveskillunlock4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId && config.skillSlot == passiveSkillSlot)
                {
                    // Both thresholds are inclusive and both must hold. Example: level 20 and star
                    // 2 against a row needing level 20 and star 3 returns false.
                    bool levelCondition = level >= config.assisLevel;
                    bool starCondtion = starLevel >= config.assisStar;

                    return levelCondition && starCondtion;
                }
            }

            // A slot with no unlock row is reported as locked.
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("IsSatisfiedUnLockCondition|找不到配置|assistantId=" + assistantId + "|passiveSkillSlot=" + passiveSkillSlot);
            return false;
        }

        /// <summary>
        /// Formats the unlock requirement text from the same row IsSatisfiedUnLockCondition checks,
        /// passing the level first and the star second to the format key.
        /// </summary>
        public static string GetPassiveSkillLockReason(int assistantId,int passiveSkillSlot)
        {
            var configList = TassistantPassiveskillunlock4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configList.Count; i++)
            {
                var config = configList[i];
                if (config.assisId == assistantId && config.skillSlot == passiveSkillSlot)
                {
                    return Localization.GetTextFormatEx("assitant_skill_lock_reason_format", config.assisLevel, config.assisStar);
                }
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetPassiveSkillLockReason|找不到配置|assistantId=" + assistantId + "|passiveSkillSlot=" + passiveSkillSlot);
            // With no matching row, a generic localized text is returned in place of the formatted
            // requirement.
            return Localization.GetTextByKey("shang_wei_jie_suo");
        }

        /// <summary>
        /// Returns the two extra-attribute conditions as pairs of type and required number, in
        /// column order 1 then 2.
        /// </summary>
        public static List<KeyValuePair<ExtraAttributeType,int>> GetExtraAttributeBonusConditions(int assistantId)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            List<KeyValuePair<ExtraAttributeType, int>> retValue = new List<KeyValuePair<ExtraAttributeType, int>>();

            if (assistantConfig != null)
            {
                // Column 1 fills the first entry and column 2 the second; GetExtraAttributeBonus
                // uses the same numbering for its conditionIndex, so list position 0 pairs with
                // index 1.
                KeyValuePair<ExtraAttributeType, int> extraAttr1 = new KeyValuePair<ExtraAttributeType, int>((ExtraAttributeType)assistantConfig.exAttrCond1, assistantConfig.exAttrCondNum1);
                KeyValuePair<ExtraAttributeType, int> extraAttr2 = new KeyValuePair<ExtraAttributeType, int>((ExtraAttributeType)assistantConfig.exAttrCond2, assistantConfig.exAttrCondNum2);

                retValue.Add(extraAttr1);
                retValue.Add(extraAttr2);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetExtraAttributeBonusConditions|找不到配置|assistantId=" + assistantId);
            }

            return retValue;
        }

        /// <summary>
        /// Parses the bonus attribute list tied to extra-attribute condition 1 or 2 of the
        /// assistant row.
        /// </summary>
        public static List<KeyValuePair<MechaAttributeType, long>> GetExtraAttributeBonus(int assistantId,int conditionIndex)
        {
            var assistantConfig = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            List<KeyValuePair<MechaAttributeType, long>> retValue = new List<KeyValuePair<MechaAttributeType, long>>();

            if (assistantConfig != null)
            {
                long[][] extrsAttributeBonus = null;
                if (conditionIndex == 1)
                {
                    extrsAttributeBonus = StringUtil.ToInt64Array2d(assistantConfig.exAttr1);
                }
                else if(conditionIndex == 2)
                {
                    extrsAttributeBonus = StringUtil.ToInt64Array2d(assistantConfig.exAttr2);
                }

                // Each parsed inner array gives one entry, with the attribute type at index 0 and
                // the value at index 1, in the order the config lists them.
                for (int i = 0; i < extrsAttributeBonus.Length; i++)
                {
                    var attrtypr = (MechaAttributeType)extrsAttributeBonus[i][0];
                    var attributeValue = extrsAttributeBonus[i][1];

                    var kv = new KeyValuePair<MechaAttributeType, long>(attrtypr, attributeValue);
                    retValue.Add(kv);
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetExtraAttributeBonus|找不到配置|assistantId=" + assistantId);
            }

            return retValue;
        }

        /// <summary>
        /// Returns the item id and item count for an aptitude wash with the given number of locked
        /// entries, found by matching the lockNum column.
        /// </summary>
        public static KeyValuePair<int, int> GetAptitudeWashMaterailCost(int lockCount)
        {
            var config = TassistantBaptizecost4ProtoArrayCsvHelper.GetBy((c) => { return c.lockNum == lockCount; });
            if (config != null)
            {
                return new KeyValuePair<int, int>(config.itemId, config.itemNum);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAptitudeWashMaterailCost|找不到配置|lockCount=" + lockCount);
            }

            // Fallback: an unmatched lock count uses the last row in list order, for example the
            // highest lock count if the table lists them in ascending order. An empty table leaves
            // no last row to read.
            var configList = TassistantBaptizecost4ProtoArrayCsvHelper.GetList();
            var lastConfig = configList[configList.Count - 1];
            return new KeyValuePair<int, int>(lastConfig.itemId, lastConfig.itemNum);
        }

        /// <summary>
        /// Looks up the row for the luck level and returns the localized text named by its lockText
        /// column.
        /// </summary>
        public static string GetOverflowMaxLockItemWarning(int luckLevel)
        {
            var config = TassistantBaptizeodds4ProtoArrayCsvHelper.GetById(luckLevel);
            if (config != null)
            {
                return Localization.GetTextByKey(config.lockText);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetOverflowMaxLockItemWarning|找不到配置|luckLevel=" + luckLevel);
            }

            // A missing luck-level row falls back to the generic warning format key filled with 0.
            return Localization.GetTextFormatEx("max_assistant_lock_item_count_warning_format", 0);
        }

        /// <summary>
        /// Returns how many entries can be locked at this luck level; 0 when the row is missing,
        /// which allows no locks.
        /// </summary>
        public static int GetMaxLockItemCount(int luckLevel)
        {
            var config = TassistantBaptizeodds4ProtoArrayCsvHelper.GetById(luckLevel);
            if (config != null)
            {
                return config.lockMaxNum;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetMaxLockItemCount|找不到配置|luckLevel=" + luckLevel);
            }

            return 0;
        }

        /// <summary>
        /// Mirrors GetAptitudeWashMaterailCost with the same lockNum match and the same fallback to
        /// the last row, but returns the currency type and amount instead of the item pair.
        /// </summary>
        public static KeyValuePair<int, int> GetAptitudeWashCurrencyCost(int lockCount)
        {
            var config = TassistantBaptizecost4ProtoArrayCsvHelper.GetBy((c) => { return c.lockNum == lockCount; });
            if (config != null)
            {
                return new KeyValuePair<int, int>(config.currency, config.cost);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetAptitudeWashMaterailCost|找不到配置|lockCount=" + lockCount);
            }

            var configList = TassistantBaptizecost4ProtoArrayCsvHelper.GetList();
            var lastConfig = configList[configList.Count - 1];
            return new KeyValuePair<int, int>(lastConfig.currency, lastConfig.cost);
        }

        /// <summary>
        /// Returns the experience that fills the given luck level, widened to float, presumably so
        /// callers can compute a fill ratio.
        /// </summary>
        public static float GetLuckMaxExpValueOfLevel(int luckLevel)
        {
            var config = TassistantBaptizeodds4ProtoArrayCsvHelper.GetById(luckLevel);
            if (config != null)
            {
                return config.levelExp;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetLuckMaxExpValueOfLevel|找不到配置|luckLevel=" + luckLevel);
            }

            // A missing row returns int.MaxValue converted to float, which keeps a ratio against
            // it close to zero.
            return int.MaxValue;
        }

        /// <summary>
        /// Maps the skill-score row's skillLevel from 1 to 3 onto three quality text colors; any
        /// other level, or a missing row, uses the level-1 color.
        /// </summary>
        public static CaltariaTextColor GetSkillLevelColor(int skillId)
        {
            var config = TassistantSkillscore4ProtoArrayCsvHelper.GetById(skillId);
            if (config != null)
            {
                switch (config.skillLevel)
                {
                    case 1:
                        return CaltariaTextColor.PIN_ZHI_LAN;

                    case 2:
                        return CaltariaTextColor.PIN_ZHI_ZI;

                    case 3:
                        return CaltariaTextColor.PIN_ZHI_CHENG;

                    default:
                        return CaltariaTextColor.PIN_ZHI_LAN;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetSkillLevelString|找不到配置|skillId=" + skillId);
            }

            return CaltariaTextColor.PIN_ZHI_LAN;
        }

        /// <summary>
        /// Maps the same skillLevel values 1 to 3 to localized grade labels; unlike
        /// GetSkillLevelColor, an unknown level returns an empty string rather than the level-1
        /// value.
        /// </summary>
        public static string GetSkillLevelString(int skillId)
        {
            var config = TassistantSkillscore4ProtoArrayCsvHelper.GetById(skillId);
            if (config != null)
            {
                switch (config.skillLevel)
                {
                    case 1:
                        return Localization.GetTextByKey("di_ji");

                    case 2:
                        return Localization.GetTextByKey("zhong_ji_intermediate");

                    case 3:
                        return Localization.GetTextByKey("gao_ji");

                    default:
                        return string.Empty;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetSkillLevelString|找不到配置|skillId=" + skillId);
            }

            return string.Empty;
        }


        /// <summary>
        /// Returns the raw skillLevel, with 1 when the row is missing, which matches the default of
        /// GetSkillLevelColor.
        /// </summary>
        public static int GetSkillLevelQuality(int skillId)
        {
            var config = TassistantSkillscore4ProtoArrayCsvHelper.GetById(skillId);
            if (config != null)
            {
                return config.skillLevel;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetSkillLevelQuality|找不到配置|skillId=" + skillId);
            }

            return 1;
        }



    }
}
