/*
 * Static helpers that turn config-table rows and live player state into values the mecha growth
 * screens show: names, titles, sprites, skill texts, star and level costs, crystal inlay rules,
 * resonance conditions and aptitude grades. Each helper looks up one table by id or by a predicate
 * and reads fields from the matching row. When the row is missing, most helpers log an error while
 * BLDebug error logging is enabled and return a fallback such as an empty string, 0, int.MaxValue,
 * true or a default sprite. Some helpers build on others: GetAttributeTitleEx uses
 * IsPhysicDamageType, CanEnchatCrystal uses GetCrystalMaxEnchantLevel, and
 * GetTotalAptitudeWeightValue chains GetAptitudeQuality with GetMechaBaptizationWeightValue. Live
 * state comes only from the HeroGrowManager and PackageManager singletons.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
	/// <summary>
	/// Holds no fields, so calls need no set order beyond the tables and singletons being loaded
	/// first; the crystal extension method GetAttributeTitle also lives here.
	/// </summary>
	public static class HeroGrowUtil {
		/// <summary>
		/// Gate for mecha actions: an active mecha returns true with no side effect, and any other
		/// id shows a localized tip and returns false, so the caller only needs to bail out.
		/// </summary>
		public static bool CheckIfMechaActivatedThenShowWarningMessage(int mechaId) {
			var isActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(mechaId);
			if (isActive) {
				return true;
			}
			Toast.ShowTip(Localization.GetTextByKey("ji_jia_shang_wei_ji_huo"));
			return false;
		}
		public static net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo CloneMechaInfo(net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo cloneTarget) {
			return net.telderix.common.util.ProtoBufUtil.ProtoBufClone(cloneTarget);
		}
		/// <summary>
		/// Takes the last row of the commander level table as the cap and returns true for any
		/// level at or above that row's commanderLevel; the table must hold at least one row.
		/// </summary>
		public static bool IsMechaReachCommanderMaxLevel(int level) {
			var allCommanderLevels = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetList();
			var maxLevel = allCommanderLevels[allCommanderLevels.Count - 1];
			return level >= maxLevel.commanderLevel;
		}
		/// <summary>
		/// Missing config logs and returns an empty string; otherwise the last character of
		/// mechaTitle is dropped.
		/// </summary>
		public static string GetMechaTitle(int mechaId) {
			var config = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != config) {
				// 最后一个字符是小标号，可以把最后一个字符去掉，当做标题了
				return config.mechaTitle.Substring(0, config.mechaTitle.Length - 1);
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaTitle|机甲配置找不到|MechaId=" + mechaId);
			}
			return string.Empty;
		}
		/// <summary>
		/// Star levels run in bands of five, each band one Quality step: levels 1 to 5 give
		/// (0..4)/5+1 = 1, and level 7 gives 6/5+1 = 2.
		/// </summary>
		public static Quality GetStarQualityOfMecha(net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo mechaInfo) {
			var mechaStarLevel = mechaInfo.starLevel;
			return (Quality)((mechaStarLevel - 1) / 5 + 1);
		}
		/// <summary>
		/// Star count within the current band: level 5 gives 4%5+1 = 5 and level 6 wraps back to 1,
		/// matching GetStarQualityOfMecha.
		/// </summary>
		public static int GetStarCountOfMecha(net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo mechaInfo) {
			var mechaStarLevel = mechaInfo.starLevel;
			return (mechaStarLevel - 1) % 5 + 1;
		}
		/// <summary>
		/// Same band formula as GetStarCountOfMecha, for a bare star level.
		/// </summary>
		public static int StarLevelToCount(int starLevel) {
			return (starLevel - 1) % 5 + 1;
		}
		/// <summary>
		/// Same band formula as GetStarQualityOfMecha, for a bare star level.
		/// </summary>
		public static Quality StarLevelToQuality(int starLevel) {
			return (Quality)((starLevel - 1) / 5 + 1);
		}
		/// <summary>
		/// The level table is keyed by the level being reached, so level 10 first reads row 11; if
		/// that is absent, the loop steps down through rows 10, 9 and so on until one exists.
		/// </summary>
		public static long GetMaxExpOfMachaByCurrentLevel(int level) {
			var nextLevel = level + 1; //每升一级，需要消耗本级的经验到下一级
			var found = TtransformerLevelinfo4ProtoArrayCsvHelper.GetById(nextLevel);
			// Trace with level 10 and no row 11: row 10 is read and level drops to 9; if row 10
			// exists, its maxExp is returned. With level 0 the loop never runs.
			while (level > 0 && null == found) {
				found = TtransformerLevelinfo4ProtoArrayCsvHelper.GetById(level);
				level--;
			}
			// When no row is found, the log shows the decremented level, and int.MaxValue makes
			// any current experience fall short of the cap.
			if (null == found) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat("GetMaxExpOfMachaByCurrentLevel|配置找不到|level=" + level);
				}
				return int.MaxValue;
			}
			return found.maxExp;
		}
		public static string GetDiscriptionOfFinder(int mechaId) {
			var config = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != config) {
				return config.outputDesc;
			}

			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetDiscriptionOfFinder|配置找不到|mechaId=" + mechaId);
			}
			return string.Empty;
		}
		public static string GetMechaName(int mechaId) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				return mechaConfig.mechaName;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaName|机甲配置找不到|MechaId=" + mechaId);
			}
			return string.Empty;
		}
		/// <summary>
		/// A mecha without config maps to ElementType.All instead of one element.
		/// </summary>
		public static ElementType GetMechaElementType(int mechaId) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				return (ElementType)mechaConfig.propType;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaElementType|机甲配置不存在,读取不了属性|MechaId=" + mechaId);
			}
			return ElementType.All;
		}
		/// <summary>
		/// Only shanghaiType 1 counts as physical; a missing config also returns true, so such
		/// mechas take the physical branch in GetAttributeTitleEx and similar callers.
		/// </summary>
		public static bool IsPhysicDamageType(int mechaId) {//是否是物理伤害类型
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				return mechaConfig.shanghaiType == 1;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("IsPhysicDamageType|机甲配置不存在|MechaId=" + mechaId);
			}
			return true;
		}
		/// <summary>
		/// Returns only the sprite name with no logging; unlike GetMechaHeadIcon, a configured name
		/// is returned even if no sprite exists for it.
		/// </summary>
		public static string GetMechaHeadIconName(int mechaId) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				return mechaConfig.headIcon;
			} else {
				return "ui_head_jiedi";
			}
		}
		/// <summary>
		/// Falls back to the default head sprite both when the config is missing and when
		/// SpriteManager finds no sprite for the configured name, and logs in both cases.
		/// </summary>
		public static Sprite GetMechaHeadIcon(int mechaId) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				var mechaHeadIcon = SpriteManager.GetSprite(mechaConfig.headIcon, SpriteModule.MechaHead);
				if (null != mechaHeadIcon) {
					return mechaHeadIcon;
				}

			}
			var defautIcon = SpriteManager.GetSprite("ui_head_jiedi", SpriteModule.MechaHead);
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaHeadIcon|请求的机甲头像不存在|MechaId=" + mechaId);
			}
			return defautIcon;
		}
		/// <summary>
		/// Same fallback pattern as GetMechaHeadIcon, reading the resource field from the MechaBust
		/// sprite module.
		/// </summary>
		public static Sprite GetMechaBrustIcon(int mechaId) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				var brustIcon = SpriteManager.GetSprite(mechaConfig.resource, SpriteModule.MechaBust);
				if (null != brustIcon) {
					return brustIcon;
				}
			}
			var defaultIcon = SpriteManager.GetSprite("ui_banshenxiang_jiedi", SpriteModule.MechaBust);
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaBrust|请求的机甲半身像不存在|MechaId=" + mechaId);
			}
			return defaultIcon;
		}
		/// <summary>
		/// Same fallback pattern, reading resource1 from the MechaWholeBody module.
		/// </summary>
		public static Sprite GetMechaHoldBodyIcon(int mechaId) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != mechaConfig) {
				var icon = SpriteManager.GetSprite(mechaConfig.resource1, SpriteModule.MechaWholeBody);
				if (null != icon) {
					return icon;
				}
			}
			var defaultIcon = SpriteManager.GetSprite("ui_quanshenxiang_jiedi", SpriteModule.MechaWholeBody);
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaHoldBodyIcon|请求的机甲全身像不存在|MechaId=" + mechaId);
			}
			return defaultIcon;
		}
		/// <summary>
		/// Reads the shared config key and uses 120 * 1000 = 120000 when the key is absent.
		/// </summary>
		public static long GetSkillResumePeriod() {
			return CommonConfManager.getLong("skill_point_cd_period", 120 * 1000);
		}
		/// <summary>
		/// Falls back to a fixed skill sprite when either the skill config or its jinengtubiao
		/// sprite is missing.
		/// </summary>
		public static Sprite GetSkillIcon(int skillId) {
			var config = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
			if (null != config) {
				var icon = SpriteManager.GetSprite(config.jinengtubiao, SpriteModule.SkillIcon);
				if (null != icon) {
					return icon;
				}
			}
			var defaultIcon = SpriteManager.GetSprite("ui_skill_hushou_jineng1", SpriteModule.SkillIcon);
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaHoldBodyIcon|技能配置或者图片不存在|skillId=" + skillId);
			}
			return defaultIcon;
		}

		/// <summary>
		/// Frame name starts at the level-1 frame, so a missing config or any skillLevel other than
		/// 1, 2 or 3 keeps that frame.
		/// </summary>
		public static Sprite GetAssitantSkillBgImage(int skillId) {
			var spriteName = "ui_assistantskill_kuang_diji";
			var config = TassistantSkillscore4ProtoArrayCsvHelper.GetById(skillId);
			if (null != config) {
				switch (config.skillLevel) {
				case 1:
					spriteName = "ui_assistantskill_kuang_diji";
					break;
				case 2:
					spriteName = "ui_assistantskill_kuang_zhongji";
					break;
				case 3:
					spriteName = "ui_assistantskill_kuang_gaoji";
					break;
				}
			} else {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("GetSkillBgImage|找不到配置|skillId=" + skillId);
				}
			}
			return SpriteManager.GetSprite(spriteName, SpriteModule.SkillIcon);
		}
		public static string GetSkillName(int skillId) {
			var config = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
			if (null != config) {
				return config.mingcheng;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetSkillName|技能配置不存在|skillId=" + skillId);
			}
			return string.Empty;
		}
		public static string GetSkillDescription(int skillId) {
			var config = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
			if (null != config) {
				return config.miaoshu;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetSkillName|技能配置不存在|skillId=" + skillId);
			}
			return string.Empty;
		}
		/// <summary>
		/// A missing skill config is treated as SkillType.Normal, so
		/// GetSkillTypeOfLocationText(int) then shows the normal-type text.
		/// </summary>
		public static SkillType GetSkillType(int skillId) {
			var config = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
			if (null != config) {
				return (SkillType)config.jinengleixing;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetSkillName|技能配置不存在|skillId=" + skillId);
			}
			return SkillType.Normal;
		}
		public static string GetSkillTypeOfLocationText(int skillId) {
			var skillType = GetSkillType(skillId);
			return GetSkillTypeOfLocationText(skillType);
		}
		/// <summary>
		/// SkillType.Skill and any value not listed share one key, so new enum values still get a
		/// text.
		/// </summary>
		public static string GetSkillTypeOfLocationText(SkillType type) {
			var key = string.Empty;
			switch (type) {
			case SkillType.Normal:
				key = "pu_tong";
				break;
			case SkillType.Unique:
				key = "da_zhao";
				break;
			case SkillType.Passive:
				key = "bei_dong";
				break;
			case SkillType.Halo:
				key = "guang_huan";
				break;
			case SkillType.Skill:
				key = "skill_type_ji_neng";
				break;
			default:
				key = "skill_type_ji_neng";
				break;
			}
			return Localization.GetTextByKey(key);
		}
		/// <summary>
		/// 技能是否未解锁
		/// </summary>
		public static bool IsSkillLocked(net.telderix.gecaoshoulie.mgameproto.herogrow.MechaSkillInfo skillInfo) {
			//技能等级小于0的时候是未解锁的
			return skillInfo.skillLevel < 0;
		}
		/// <summary>
		/// skillIndex is 1-based: 1 selects column set 1 and 7 or more selects set 7, while values
		/// below 1 clamp to set 1. The target level is skillLevel+1, capped at the last row's
		/// levelId; the table must hold at least one row.
		/// </summary>
		public static long GetSkillUpPrice(int skillLevel, int skillIndex) {
			var prices = TtransformerLevelinfo4ProtoArrayCsvHelper.GetList();
			var maxLevelIndex = prices.Count - 1;
			var nextSkillLevel = Mathf.Min(skillLevel + 1, prices[maxLevelIndex].levelId);
			skillIndex = Mathf.Clamp(skillIndex - 1, 0, 6);
			var price = 0L;
			var foundIndex = 0;
			// Each case finds the first row whose maxSkillLevelN equals the target level and reads
			// that row's expendMoneyN. Example: skillLevel 3, skillIndex 2 gives target 4, case 1,
			// and the row with maxSkillLevel2 == 4 supplies expendMoney2.
			switch (skillIndex) {
			case 0: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel1;
					});
					// A target level that no row lists falls back to row 0's price instead of
					// failing.
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney1;
				}
				break;
			case 1: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel2;
					});
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney2;
				}
				break;
			case 2: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel3;
					});
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney3;
				}
				break;
			case 3: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel4;
					});
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney4;
				}
				break;
			case 4: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel5;
					});
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney5;
				}
				break;
			case 5: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel6;
					});
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney6;
				}
				break;
			default: {
					foundIndex = prices.FindIndex((obj) => {
						return nextSkillLevel == obj.maxSkillLevel7;
					});
					foundIndex = foundIndex == -1 ? 0 : foundIndex;
					price = prices[foundIndex].expendMoney7;
				}
				break;
			}
			return price;
		}
		/// <summary>
		/// Looks up the first trigger row for this mecha and 1-based-or-not skillSeq as stored;
		/// crystalClass 0 yields the auto-unlock text, otherwise the class number is formatted into
		/// the unlock text.
		/// </summary>
		public static string GetSkillTriggerInfoCrystalUnlockText(int mechaId, int skillIndex) {
			var config = TtransformerSkilltriggerinfo4ProtoArrayCsvHelper.GetBy((TtransformerSkilltriggerinfo4Proto tcp) => {
				return null != tcp && tcp.skillSeq == skillIndex && tcp.mechaId == mechaId;
			});
			if (null != config) {
				//@hard_code
				if (config.crystalClass == 0) {
					return Localization.GetTextByKey("ji_jia_ji_huo_shi_zi_dong_jie_suo");
				}
				return Localization.GetTextFormatEx("jing_ti_jie_hou_jie_suo", config.crystalClass);
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetSkillTriggerInfoCrystalUnlockText|配置不存在|mechaId=" + mechaId + "|skillIndex" + skillIndex);
			}
			return string.Empty;
		}
		/// <summary>
		/// Same lookup as the crystal variant; mechaStar 0 yields the auto-unlock text, otherwise
		/// MechaStarInfo renders the star requirement into the formatted text.
		/// </summary>
		public static string GetSkillTriggerInfoMecahStarUnlockText(int mechaId, int skillIndex) {
			var config = TtransformerSkilltriggerinfo4ProtoArrayCsvHelper.GetBy((TtransformerSkilltriggerinfo4Proto tcp) => {
				return null != tcp && tcp.skillSeq == skillIndex && tcp.mechaId == mechaId;
			});
			if (null != config) {
				//@hard_code
				if (config.mechaStar == 0) {
					return Localization.GetTextByKey("ji_jia_ji_huo_shi_zi_dong_jie_suo");
				}
				var info = new MechaStarInfo(config.mechaStar);
				return Localization.GetTextFormatEx("hero_grow_util_jie_suo", info.GetDesc());
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetSkillTriggerInfoCrystalUnlockText|配置不存在|mechaId=" + mechaId + "|skillIndex" + skillIndex);
			}
			return string.Empty;
		}
		/// <summary>
		/// Returns the raw numeric template for a skill; GetNumberDescritionOfSkill feeds it
		/// through ConvertFightExpresionToFinalResult.
		/// </summary>
		public static string GetNumberDescFt(int skillId) {
			var config = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
			if (null != config) {
				return config.shuzhimiaoshu;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetSkillName|技能配置不存在|skillId=" + skillId);
			}
			return string.Empty;
		}
		public static string GetNumberDescritionOfSkill(int skill, int skillLevel) {
			var ft = GetNumberDescFt(skill);
			return ConvertFightExpresionToFinalResult(skillLevel, ft);
		}
		/// <summary>
		/// Skill levels below 1 are raised to 1, so level 0 or negative yields the base value
		/// alone; level 6 adds five growth steps.
		/// </summary>
		public static float GetSkillBaseParam(float baseValue, float grewValue, float skillLevel) {
			return baseValue + grewValue * (Mathf.Max(skillLevel, 1) - 1);
		}
		private static string ConvertFightExpresionToFinalResult(int skillLevel, string inputTxt) {
			//2147,50
			//计算过程是这样的2147 + 50 * 5 = 2397
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[\\[.*,.*\\]]");
			// The pattern is one character class, so the text splits on every single '[', '.',
			// '*', ',' or ']' and these characters are dropped from the output; a decimal point
			// therefore also splits a number.
			var splits = regex.Split(inputTxt);
			var sb = new System.Text.StringBuilder();
			var i = 0;
			// Walks adjacent pieces: when IsInteger accepts both, they become base and growth, are
			// scaled and appended as one number, and both are consumed. Example: "hit [2147,50]
			// dmg" at level 6 splits to "hit ", "2147", "50", " dmg", and (2147+250)/100 = 23.97
			// rounds to 24, giving "hit 24 dmg".
			for (var j = 1; i < splits.Length && j < splits.Length; i++, j++) {
				if (net.telderix.utils.StringUtil.IsInteger(splits[i]) && net.telderix.utils.StringUtil.IsInteger(splits[j])) {
					var by = GetSkillBaseParam(float.Parse(splits[i]), float.Parse(splits[j]), skillLevel);
					by = by / 100f;
					sb.Append(Mathf.RoundToInt(by));
					// Jumps past the growth piece; with the loop's own increment the next check
					// starts at the piece after it.
					i = j;
					j = i + 1;
				} else {
					sb.Append(splits[i]);
				}
			}
			// The pair loop stops once j runs off the end, so the final unpaired piece (" dmg" in
			// the example) is appended here.
			for (; i < splits.Length; i++) {
				sb.Append(splits[i]);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Collects up to six (type, cap) pairs from the level row, in slot order, skipping slots
		/// whose type is 0 or negative; the row for level must exist.
		/// </summary>
		public static List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> GetCultureMaxLimit(int level) {
			var found = TtransformerLevelinfo4ProtoArrayCsvHelper.GetById(level);
			var list = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
			if (found.trainPropType1 > 0) {
				var one = new net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo { attrType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)found.trainPropType1, attrValue = found.trainMaxPropNum1 };
				list.Add(one);
			}
			if (found.trainPropType2 > 0) {
				var one = new net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo { attrType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)found.trainPropType2, attrValue = found.trainMaxPropNum2 };
				list.Add(one);
			}
			if (found.trainPropType3 > 0) {
				var one = new net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo { attrType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)found.trainPropType3, attrValue = found.trainMaxPropNum3 };
				list.Add(one);
			}
			if (found.trainPropType4 > 0) {
				var one = new net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo { attrType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)found.trainPropType4, attrValue = found.trainMaxPropNum4 };
				list.Add(one);
			}
			if (found.trainPropType5 > 0) {
				var one = new net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo { attrType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)found.trainPropType5, attrValue = found.trainMaxPropNum5 };
				list.Add(one);
			}
			if (found.trainPropType6 > 0) {
				var one = new net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo { attrType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)found.trainPropType6, attrValue = found.trainMaxPropNum6 };
				list.Add(one);
			}

			return list;
		}

		/// <summary>
		/// Uses the first train row with trainType 1 and its slot-1 currency and amount; the
		/// advanced variant below reads trainType 2 with slot-2 fields.
		/// </summary>
		public static KeyValuePair<CurrencyType, long> GetNormalCultureCost() {
			var found = TlegionTrain4ProtoArrayCsvHelper.GetBy((obj) => { return obj.trainType == 1; });
			return new KeyValuePair<CurrencyType, long>((CurrencyType)found.expendMoneyType1, found.expendMoneyNum1);
		}

		public static KeyValuePair<CurrencyType, long> GetAdvanceCultureCost() {
			var found = TlegionTrain4ProtoArrayCsvHelper.GetBy((obj) => { return obj.trainType == 2; });
			return new KeyValuePair<CurrencyType, long>((CurrencyType)found.expendMoneyType2, found.expendMoneyNum2);
		}

		/// <summary>
		/// Top level means a row exists for the current star and none for the next; if both are
		/// missing, the result is false.
		/// </summary>
		public static bool IsMechaStarIsTopLevel(int mechaId, int starLevel) {
			var nextLevel = starLevel + 1;
			var currentConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId && starLevel == starObj.starLevel;
			});
			var nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId
					&& nextLevel == starObj.starLevel;
			});
			if (null != nextConfig) {
				return false;
			}
			if (null != currentConfig) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// The star-up helpers share one rule: prefer the next star's row, fall back to the current
		/// row at the top star, and return 0 when neither exists. Here the field is expendNum2.
		/// </summary>
		public static int GetMechaBreakMaterialCount(int mechaId, int starLevel) {
			var nextLevel = starLevel + 1;
			var currentConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId && starLevel == starObj.starLevel;
			});
			var nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId
					&& nextLevel == starObj.starLevel;
			});
			if (null != nextConfig) {
				return nextConfig.expendNum2;
			}
			if (null != currentConfig) {
				return currentConfig.expendNum2;
			}
			return 0;
		}

		/// <summary>
		/// Same next-then-current rule, reading objectId2.
		/// </summary>
		public static int GetMechaBreakMaterialId(int mechaId, int starLevel) {
			var nextLevel = starLevel + 1;
			var currentConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId && starLevel == starObj.starLevel;
			});
			var nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId
					&& nextLevel == starObj.starLevel;
			});
			if (null != nextConfig) {
				return nextConfig.objectId2;
			}
			if (null != currentConfig) {
				return currentConfig.objectId2;
			}
			return 0;
		}
		/// <summary>
		/// Same next-then-current rule, reading expendNum1.
		/// </summary>
		public static int GetMechaMaterialCountForStarUp(int mechaId, int starLevel) {
			var nextLevel = starLevel + 1;
			var currentConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId && starLevel == starObj.starLevel;
			});
			var nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId
					&& nextLevel == starObj.starLevel;
			});
			if (null != nextConfig) {
				return nextConfig.expendNum1;
			}
			if (null != currentConfig) {
				return currentConfig.expendNum1;
			}
			return 0;
		}
		/// <summary>
		/// Same next-then-current rule, reading objectId1.
		/// </summary>
		public static int GetMechaStarMaterialId(int mechaId, int starLevel) {
			var nextLevel = starLevel + 1;
			var currentConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId && starLevel == starObj.starLevel;
			});
			var nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId
					&& nextLevel == starObj.starLevel;
			});
			if (null != nextConfig) {
				return nextConfig.objectId1;
			}
			if (null != currentConfig) {
				return currentConfig.objectId1;
			}
			return 0;
		}
		/// <summary>
		/// Scans every item-param row whose paramConvertIds contains materialId and returns true on
		/// the first such item the player holds; no match or none held gives false.
		/// </summary>
		public static bool HasOmnipotentObjectItem(int materialId) {
			var found = TbackpackItemparam4ProtoArrayCsvHelper.GetList();
			for (int i = 0; i < found.Count; i++) {
				var tbp = found[i];
				if (tbp.paramConvertIds.Exists((int id) => {
					return id == materialId;
				})) {
					var hasItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.IsContain(tbp.itemId);
					if (hasItem) {
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Same next-then-current rule as the other star helpers, but a mecha and star with no row
		/// at all is not guarded and reaches expendMoney on a null row.
		/// </summary>
		public static long GetStarUpCostValue(int mechaId, int starLevel) {
			var nextLevel = starLevel + 1;
			var nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
				return starObj.mechaId == mechaId
					&& nextLevel == starObj.starLevel;
			});
			if (null == nextConfig) {
				nextConfig = TtransformerStarinfo4ProtoArrayCsvHelper.GetBy(starObj => {
					return starObj.mechaId == mechaId
					       && starLevel == starObj.starLevel;
				});
			}
			return nextConfig.expendMoney;
		}
		public static int GetMechaMaterialId(int mechaId) {
			var found = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != found) {
				return found.expendId;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetMechaMaterialId|配置不存在|MechaId=" + mechaId);
			}
			return 0;
		}
		/// <summary>
		/// int.MaxValue on missing config means a required-count check against any owned amount
		/// fails.
		/// </summary>
		public static int GetMechaMaterialRequiredCountForActivatingMecha(int mechaId) {
			var found = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			if (null != found) {
				return found.num;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetRequiredCountForActivatingMecha|机甲配置不存在|MechaId=" + mechaId);
			}
			return int.MaxValue;
		}
		/// <summary>
		/// Takes the last row's crystalClass as the maximum, returning 0 for an empty table.
		/// </summary>
		public static int GetMaxCrystalClass() {
			var total = 0;
			var list = TtransformerCrystalinlay4ProtoArrayCsvHelper.GetList();
			if (list.Count > 0) {
				total = list[list.Count - 1].crystalClass;
			}
			return total;
		}
		/// <summary>
		/// Slots 0 and 1 depend on the mecha: each field is parsed as pairs, and the first pair
		/// whose first value equals the mecha's shanghaiType (slot 0) or propType (slot 1) gives
		/// the material id. Slots 2 to 5 read fixed columns.
		/// </summary>
		public static int GetCrystalMaterialIdBySequence(int mechaId, int crystalClass, int sequence) {
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			var found = TtransformerCrystalinlay4ProtoArrayCsvHelper.GetById(crystalClass);
			if (null != found) {
				if (sequence == 0) {
					var pairs = net.telderix.utils.StringUtil.ToInt32Array2d(found.crystalShanghai);
					for (int i = 0; i < pairs.Length; i++) {
						var pair = pairs[i];
						if (pair[0] == mechaConfig.shanghaiType) {
							return pair[1];
						}
					}
				} else if (sequence == 1) {
					var pairs = net.telderix.utils.StringUtil.ToInt32Array2d(found.crystalProp);
					for (int i = 0; i < pairs.Length; i++) {
						var pair = pairs[i];
						if (pair[0] == mechaConfig.propType) {
							return pair[1];
						}
					}
				} else if (sequence == 2) {
					return found.crystalId3;
				} else if (sequence == 3) {
					return found.crystalId4;
				} else if (sequence == 4) {
					return found.crystalId5;
				} else if (sequence == 5) {
					return found.crystalId6;
				}
			}
			// Reached for a missing crystal row, a sequence outside 0..5, or when no pair matches,
			// and all of these return 0.
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("Get1thCrystalMaterialId|配置不存在|crystalLevel=" + crystalClass + "|Seq=" + sequence);
			}
			return 0;
		}
		/// <summary>
		/// Sequence 0..5 maps to expendNum1..expendNum6 of the crystal class row; anything else
		/// logs and returns 0.
		/// </summary>
		public static int GetCrystalMaterialMountMaxCount(int crystalClass, int sequence) {
			var found = TtransformerCrystalinlay4ProtoArrayCsvHelper.GetById(crystalClass);
			if (null != found) {
				if (sequence == 0) {
					return found.expendNum1;
				} else if (sequence == 1) {
					return found.expendNum2;
				} else if (sequence == 2) {
					return found.expendNum3;
				} else if (sequence == 3) {
					return found.expendNum4;
				} else if (sequence == 4) {
					return found.expendNum5;
				} else if (sequence == 5) {
					return found.expendNum6;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("Get1thCrystalMaterialId|配置不存在|crystalLevel=" + crystalClass + "|Seq=" + sequence);
			}
			return 0;
		}

		/// <summary>
		/// int.MaxValue on missing config means no mecha level meets the requirement.
		/// </summary>
		public static int GetCrystalWearOnMinLevel(int crystalMaterialId) {
			var found = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(crystalMaterialId);
			if (null != found) {
				return found.minInlayLevel;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetCrystalWearOnMinLevel|配置不存在|crystalMaterialId=" + crystalMaterialId);
			}
			return int.MaxValue;
		}
		public static int GetCrystalMaxEnchantLevel(int crystalMaterialId) {
			var found = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(crystalMaterialId);
			if (null != found) {
				return found.maxEnchantLevel;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetCrystalMaxEnchantLevell|配置不存在|crystalMaterialId=" + crystalMaterialId);
			}
			return 0;
		}
		/// <summary>
		/// Returns up to two (type, value) pairs, skipping slots whose type is 0; the material row
		/// must exist.
		/// </summary>
		public static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>> GetCrystalAttributeBonus(int crystalId) {
			var material = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(crystalId);
			var bonus = new List<System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>>();
			if (material.propType1 != 0) {
				bonus.Add(new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>((net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)material.propType1, material.propNum1));
			}
			if (material.propType2 != 0) {
				bonus.Add(new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>((net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)material.propType2, material.propNum2));
			}
			return bonus;
		}

		/// <summary>
		/// Enchanting is allowed only when the maximum enchant level is above 0, so a missing
		/// config (which returns 0) also reports false.
		/// </summary>
		public static bool CanEnchatCrystal(int crystalMaterialId) {
			var min = GetCrystalMaxEnchantLevel(crystalMaterialId);
			return min > 0;
		}

		/// <summary>
		/// Wearable when the owned count meets the amount the class and slot require and the mecha
		/// level is at least minInlayLevel. Example: need 3, own 3, level 20 against min 20 gives
		/// true.
		/// </summary>
		public static bool CanCrystalWearOnBody(int crystalMaterialId, int crystalClass, int mechaLevel, int sequence) {
			var materialConfig = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(crystalMaterialId);
			if (null != materialConfig) {
				var materialRequiredCount = GetCrystalMaterialMountMaxCount(crystalClass, sequence);
				var itemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(crystalMaterialId);
				var materialCount = itemInfo.itemCount;
				var minLevel = materialConfig.minInlayLevel;
				var result0 = materialCount >= materialRequiredCount;
				var result1 = !(mechaLevel < minLevel);
				return result0 && result1;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("CanCrystalWearOnBody|配置不存在|crystalLevel=" + crystalClass + "|Seq=" + sequence + "|crystalMaterialId=" + crystalMaterialId);
			}
			return false;
		}

		/// <summary>
		/// Matches both sequence and main mecha and returns the first such row, or null after
		/// logging, so callers must check for null.
		/// </summary>
		public static TtransformerResonantinfo4Proto GetResonantConfig(int mechaId, int resonateSeq) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetBy((net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerResonantinfo4Proto c) => {
				return c.resonanceSeq == resonateSeq && c.resonanceMainMechaId == mechaId;
			});
			if (null == found) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat("GetResonateConfig|配置不存在|mechaId=" + mechaId + "|resonateSeq=" + resonateSeq);
				}
			}
			return found;
		}
		/// <summary>
		/// Matches on sequence alone, so the name comes from the first row with that sequence,
		/// whatever its main mecha.
		/// </summary>
		public static string GetResonantName(int resonateSeq) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetBy((net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerResonantinfo4Proto c) => {
				return c.resonanceSeq == resonateSeq;
			});
			if (null == found) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat("GetResonantName|配置不存在|resonateSeq=" + resonateSeq);
				}
				return string.Empty;
			}
			return found.resonanceName;
		}
		/// <summary>
		/// Lists (sequence, name) for every row whose main mecha is mechaId, in table order; an
		/// unknown id gives an empty list.
		/// </summary>
		public static List<System.Collections.Generic.KeyValuePair<int, string>> GetResonantNamesAndSequences(int mechaId) {
			var pairs = new List<System.Collections.Generic.KeyValuePair<int, string>>();
			var list = TtransformerResonantinfo4ProtoArrayCsvHelper.GetList();
			for (int i = 0; i < list.Count; i++) {
				if (list[i].resonanceMainMechaId == mechaId) {
					var one = new System.Collections.Generic.KeyValuePair<int, string>(list[i].resonanceSeq, list[i].resonanceName);
					pairs.Add(one);
				}
			}
			return pairs;
		}
		/// <summary>
		/// Condition indices are 1-based, 1 to 3; any other index or a missing row logs and returns
		/// an empty string.
		/// </summary>
		public static string GetResonantConditionTitleByIndex(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			if (null != found) {
				if (indexOfCondition == 1) {
					return found.conditionDesc1;
				} else if (indexOfCondition == 2) {
					return found.conditionDesc2;
				} else if (indexOfCondition == 3) {
					return found.conditionDesc3;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetResonantConditionTitleByIndex|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return string.Empty;
		}

		/// <summary>
		/// A condition value of 0 counts as available; an unknown index or missing row returns
		/// false.
		/// </summary>
		public static bool IsResonantConditionAvailable(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			if (null != found) {
				if (indexOfCondition == 1) {
					return found.condition1 == 0;
				} else if (indexOfCondition == 2) {
					return found.condition2 == 0;
				} else if (indexOfCondition == 3) {
					return found.condition3 == 0;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("IsResonantConditionAvailable|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return false;
		}
		public static int GetCondtionRequiredValue(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			if (null != found) {
				if (indexOfCondition == 1) {
					return found.condition1;
				} else if (indexOfCondition == 2) {
					return found.condition2;
				} else if (indexOfCondition == 3) {
					return found.condition3;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("IsResonantConditionAvailable|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return 0;
		}

		/// <summary>
		/// Missing row or index outside 1..3 returns the enum value 0.
		/// </summary>
		public static ResonanceConditionType GetResonantConditionType(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			if (null != found) {
				if (indexOfCondition == 1) {
					return (ResonanceConditionType)found.conditionType1;
				} else if (indexOfCondition == 2) {
					return (ResonanceConditionType)found.conditionType2;
				} else if (indexOfCondition == 3) {
					return (ResonanceConditionType)found.conditionType3;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetResonantConditionType|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return 0;
		}

		/// <summary>
		/// Flat bonuses come first as integer strings, then percentage bonuses, whose stored value
		/// is divided by 10000 before ToPercent; for example 1500 becomes 0.15. Each array is
		/// parsed as (type, amount) pairs.
		/// </summary>
		public static List<System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>> GetAttributeBonusKeyValues(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			var bonus = new List<System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>>();
			if (null != found) {
				if (indexOfCondition == 1) {
					var ns = net.telderix.utils.StringUtil.ToInt32Array2d(found.propNumArr1);
					foreach (var n in ns) {
						var type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)n[0];
						var howmuch = n[1];
						var pair = new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>(type, howmuch.ToString());
						bonus.Add(pair);
					}
					var hts = net.telderix.utils.StringUtil.ToInt32Array2d(found.propHousandtimesArr1);
					foreach (var n in hts) {
						var type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)n[0];
						var howmuch = n[1] / 10000f;
						var pair = new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>(type, howmuch.ToPercent());
						bonus.Add(pair);
					}
				} else if (indexOfCondition == 2) {
					var ns = net.telderix.utils.StringUtil.ToInt32Array2d(found.propNumArr2);
					foreach (var n in ns) {
						var type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)n[0];
						var howmuch = n[1];
						var pair = new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>(type, howmuch.ToString());
						bonus.Add(pair);
					}
					var hts = net.telderix.utils.StringUtil.ToInt32Array2d(found.propHousandtimesArr2);
					foreach (var n in hts) {
						var type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)n[0];
						var howmuch = n[1] / 10000f;
						var pair = new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>(type, howmuch.ToPercent());
						bonus.Add(pair);
					}
				} else if (indexOfCondition == 3) {
					var ns = net.telderix.utils.StringUtil.ToInt32Array2d(found.propNumArr3);
					foreach (var n in ns) {
						var type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)n[0];
						var howmuch = n[1];
						var pair = new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>(type, howmuch.ToString());
						bonus.Add(pair);
					}
					var hts = net.telderix.utils.StringUtil.ToInt32Array2d(found.propHousandtimesArr3);
					foreach (var n in hts) {
						var type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)n[0];
						var howmuch = n[1] / 10000f;
						var pair = new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, string>(type, howmuch.ToPercent());
						bonus.Add(pair);
					}
				}
			}
			// An index outside 1..3 with an existing row returns an empty list without logging;
			// only a missing row logs.
			if (null == found && BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetAttributeBonusKeyValues|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return bonus;
		}
		/// <summary>
		/// For MechaCount conditions the required count is the condition value itself; every other
		/// type reads the matching numN column. Example: index 2 with type MechaCount returns
		/// condition2.
		/// </summary>
		public static int GetResonantConditionRequiredCountByIndex(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			var type = GetResonantConditionType(resonanceId, indexOfCondition);
			if (null != found) {
				if (indexOfCondition == 1) {
					return type == ResonanceConditionType.MechaCount ? found.condition1 : found.num1;
				} else if (indexOfCondition == 2) {
					return type == ResonanceConditionType.MechaCount ? found.condition2 : found.num2;
				} else if (indexOfCondition == 3) {
					return type == ResonanceConditionType.MechaCount ? found.condition3 : found.num3;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetResonantConditionRequiredCountByIndex|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return 0;
		}

		/// <summary>
		/// A sub-condition is open when its type is nonzero, so the total runs from 0 to 3.
		/// </summary>
		public static int GetTotalCountOfOpenSubCondition(int resonanceId) {
			var total = 0;
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			if (null != found) {
				if (found.conditionType1 != 0) {
					total++;
				}
				if (found.conditionType2 != 0) {
					total++;
				}
				if (found.conditionType3 != 0) {
					total++;
				}
			}
			if (null == found && BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetResonantConditionRequiredCountByIndex|配置不存在|resonanceId=" + resonanceId);
			}
			return total;
		}
		public static bool IsSubConditionOpen(int resonanceId, int indexOfCondition) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			if (null != found) {
				if (indexOfCondition == 1) {
					return found.conditionType1 != 0;
				}
				if (indexOfCondition == 2) {
					return found.conditionType2 != 0;
				}
				if (indexOfCondition == 3) {
					return found.conditionType3 != 0;
				}
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetResonantConditionRequiredCountByIndex|配置不存在|resonanceId=" + resonanceId + "|indexOfCondition=" + indexOfCondition);
			}
			return false;
		}
		/// <summary>
		/// Key is the main mecha id and value lists the positive partner ids in slot order; a
		/// missing row gives key 0 and an empty list.
		/// </summary>
		public static System.Collections.Generic.KeyValuePair<int, List<int>> GetResonantMechaIds(int resonanceId) {
			var found = TtransformerResonantinfo4ProtoArrayCsvHelper.GetById(resonanceId);
			var mechas = new List<int>();
			if (null != found) {
				if (found.resonanceMechaId1 > 0) {
					mechas.Add(found.resonanceMechaId1);
				}
				if (found.resonanceMechaId2 > 0) {
					mechas.Add(found.resonanceMechaId2);
				}
				if (found.resonanceMechaId3 > 0) {
					mechas.Add(found.resonanceMechaId3);
				}
				return new System.Collections.Generic.KeyValuePair<int, List<int>>(found.resonanceMainMechaId, mechas);
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetResonantMechaIds|配置不存在|resonanceId=" + resonanceId);
			}
			return new KeyValuePair<int, List<int>>(0, mechas);
		}
		/// <summary>
		/// Only visible == 1 counts; a missing config hides the attribute.
		/// </summary>
		public static bool IsAttributeVisible(net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType mechaAttributeType) {
			var found = TcommMechaattribute4ProtoArrayCsvHelper.GetById((int)mechaAttributeType);
			if (null != found) {
				return found.visible == 1;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("IsAttributeVisible|配置不存在|mechaAttributeType=" + mechaAttributeType);
			}
			return false;
		}

		public static List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> GetSortedMechaAtrributeInfos(List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> targetAttributeInfos) {
			var ret = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
			ret.AddRange(targetAttributeInfos);
			// This sorts a copy by the configured sortOrder, and the input list stays untouched.
			// Types that lack config sort after the configured ones and compare equal to each
			// other.
			ret.Sort((net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo a, net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo b) => {
				var cfgA = TcommMechaattribute4ProtoArrayCsvHelper.GetById((int)a.attrType);
				var cfgB = TcommMechaattribute4ProtoArrayCsvHelper.GetById((int)b.attrType);
				if (null != cfgA && null != cfgB) {
					return cfgA.sortOrder.CompareTo(cfgB.sortOrder);
				}
				if (null == cfgA && null == cfgB) {
					return 0;
				}
				return null == cfgA ? 1 : -1;
			});
			return ret;
		}
		/// <summary>
		/// Extension method on the attribute type; a missing config returns a localized fallback
		/// instead of an empty string.
		/// </summary>
		public static string GetAttributeTitle(this net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType mechaAttributeType) {
			var found = TcommMechaattribute4ProtoArrayCsvHelper.GetById((int)mechaAttributeType);
			if (null != found) {
				return found.attrName;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat("GetAttributeTitle|配置不存在|mechaAttributeType=" + mechaAttributeType);
			}
			return Localization.GetTextByKey("wei_zhi_shu_xing");
		}
		//根据机甲是物理类型还是能量类型来显示是攻击还是魔法名字，
		public static string GetAttributeTitleEx(int attrTypeId, int mechaId) {
			net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType mechaAttributeType;
			// Attribute ids with a mapping row are replaced by the physical or energy mapping,
			// chosen by the mecha's damage type; ids without a mapping are used as they are.
			var attrMappingConfig = TcommAttrmapping4ProtoArrayCsvHelper.GetById(attrTypeId);
			if (null == attrMappingConfig) {
				mechaAttributeType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)attrTypeId;
			} else {
				mechaAttributeType = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)(IsPhysicDamageType(mechaId) ? attrMappingConfig.wuliyingshe : attrMappingConfig.nengliangyingshe);
			}
			return GetAttributeTitle(mechaAttributeType);
		}
		/// <summary>
		/// 获取洗练属性的质量
		/// </summary>
		public static PropQuality GetAptitudeQuality(int mechaId, net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType attributeType, long attributeValue, out int per) {
			// Thresholds always come from baptize row 1. per4x is the value relative to the
			// mecha's initial aptitude in parts per ten thousand: value 250 against initial 200
			// gives 12500.
			var config = TbaptizationBaptizeaptitude4ProtoArrayCsvHelper.GetById(1);
			var mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			var init = GetAptitudeInitialValue(mechaConfig, attributeType);
			var per4x = Mathf.RoundToInt((attributeValue * 1f / init) * 10000);
			// per rescales per4x against aptitudeMax5 as a whole-number percentage: 12500 against
			// aptitudeMax5 25000 gives 50.
			per = Mathf.RoundToInt(per4x * 1f / config.aptitudeMax5 * 100);
			// The grades are checked in rising order, and each aptitudeMaxN is an inclusive upper
			// bound; anything above aptitudeMax4 is Orange.
			if (per4x <= config.aptitudeMax1) {
				return PropQuality.White;
			}
			if (per4x <= config.aptitudeMax2 && per4x > config.aptitudeMax1) {
				return PropQuality.Green;
			}
			if (per4x <= config.aptitudeMax3 && per4x > config.aptitudeMax2) {
				return PropQuality.Blue;
			}
			if (per4x <= config.aptitudeMax4 && per4x > config.aptitudeMax3) {
				return PropQuality.Purple;
			}
			return PropQuality.Orange;
		}
		/// <summary>
		/// Only the six aptitude types have initial values; a null config or any other type logs
		/// and returns 0.
		/// </summary>
		public static long GetAptitudeInitialValue(TtransformerPropertyinfo4Proto config, net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType type) {
			if (null == config) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("GetAptitudeInitVal|Config=NULL|type=" + type);
				}
				return 0;
			}
			switch (type) {
			case net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType.ATTR_SHENGMINGZIZHI:
				return config.attrShengmingzizhi;
			case net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType.ATTR_GONGJIZIZHI:
				return config.attrGongjizizhi;
			case net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType.ATTR_CHUANTOUZIZHI:
				return config.attrChuantouzizhi;
			case net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType.ATTR_FANGYUZIZHI:
				return config.attrFangyuzizhi;
			case net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType.ATTR_BAOJIZIZHI:
				return config.attrBaojizizhi;
			case net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType.ATTR_BAOSHANGZIZHI:
				return config.attrBaoshangzizhi;
			default:
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("GetAptitudeInitValue没有定义的类型|type=" + type);
				}
				break;
			}
			return 0;
		}
		/// <summary>
		/// Builds one entry per suit row, in table order, with the per-ten-thousand value converted
		/// through ToPercent.
		/// </summary>
		public static AptitudeAttachmentAttr[] GetAptitudePolishAttachAttr() {
			var list = TbaptizationAptitudesuit4ProtoArrayCsvHelper.GetList();
			var attrs = new AptitudeAttachmentAttr[list.Count];
			for (int i = 0; i < attrs.Length; i++) {
				var config = list[i];
				attrs[i] = new AptitudeAttachmentAttr {
					count = config.colorNum,
					type = (net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType)config.propType,
					value = config.propNum,
					quality = (PropQuality)config.colorType,
					percent = (config.propHousandtimes / 10000f).ToPercent()
				};
			}
			return attrs;
		}
		/// <summary>
		/// Level-up materials are the items with positive paramSaleMecahExp, returned in table
		/// order.
		/// </summary>
		public static List<int> GetMechaLevelUpMaterialIds() {
			var ids = new List<int>();
			var list = TbackpackItemparam4ProtoArrayCsvHelper.GetList();
			for (int i = 0; i < list.Count; i++) {
				if (list[i].paramSaleMecahExp > 0) {
					ids.Add(list[i].itemId);
				}
			}
			return ids;
		}
		public static long GetMechaLevelUpMaterialExpAddValue(int materialId) {
			var config = TbackpackItemparam4ProtoArrayCsvHelper.GetById(materialId);
			if (null != config) {
				return config.paramSaleMecahExp;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError("GetMechaLevelUpMaterialExpAddValue|找不到配置|materialId=" + materialId);
			}
			return 0;
		}
		/// <summary>
		/// Each new attribute is matched to the first old one of the same type and reported as the
		/// difference; a type absent from the old list reports its full new value, and types only
		/// in the old list are left out. Example: new attack 120 against old 100 gives 20.
		/// </summary>
		public static List<System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>> GetMechaAttributeDifference(List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> newAttributes, List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> oldAttributes) {
			var ret = new List<System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>>();
			ret.Clear();
			for (int i = 0; i < newAttributes.Count; i++) {
				long val = newAttributes[i].attrValue;
				for (int j = 0; j < oldAttributes.Count; j++) {
					if (newAttributes[i].attrType == oldAttributes[j].attrType) {
						val = newAttributes[i].attrValue - oldAttributes[j].attrValue;
						break;
					}
				}
				ret.Add(
					new System.Collections.Generic.KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>(newAttributes[i].attrType, val)
				);
			}
			return ret;
		}
		/// <summary>
		/// Sums fightValue plus fightValueBonus over every mecha; an empty list gives 0.
		/// </summary>
		public static long GetMechaTeamTotalFightValue(List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas) {
			long total = 0;
			for (int i = 0; i < mechas.Count; i++) {
				total += (mechas[i].fightValue + mechas[i].fightValueBonus);
			}
			return total;
		}
		/// <summary>
		/// Grades each aptitude through GetAptitudeQuality, discards the percentage, and adds that
		/// grade's configured weight.
		/// </summary>
		public static int GetTotalAptitudeWeightValue(int mechaId, List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> aptitudes) {
			int total = 0;
			for (int i = 0; i < aptitudes.Count; i++) {
				var p = aptitudes[i];
				int d;
				var quality = GetAptitudeQuality(mechaId, p.attrType, p.attrValue, out d);
				total += GetMechaBaptizationWeightValue(quality);
			}
			return total;
		}
		/// <summary>
		/// Weights are keyed by the PropQuality value as an integer; a grade without config adds 0.
		/// </summary>
		public static int GetMechaBaptizationWeightValue(PropQuality quality) {
			var cfg = TbaptizationAttributeweight4ProtoArrayCsvHelper.GetById((int)quality);
			if (null != cfg) {
				return cfg.value;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError("GetMechaBaptizationWeightValue|找不到配置|quality=" + quality);
			}
			return 0;
		}
	}
}
