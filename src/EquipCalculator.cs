/*
 * Computes an equipment's attribute stats for preview panels and its fight value ("战力") scores,
 * using the equipment and quality config tables. Every stat preview funnels through
 * GetPreviewStats, which scales two configured base values by a level factor and a quality ratio.
 * GetEquipStarStats then layers star scaling on top of that preview. The fight-value methods add
 * the equipment's own props, star stats, polish affixes and suit bonuses into one dictionary, then
 * hand it to FightValCalculator. The "WithMecha" variants first weight each stat by the aptitude
 * of every active mecha that carries the matching attribute.
 */
using System.Collections.Generic;
using Telderix.Gecaoshoulie;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

public class EquipCalculator
{
	/// <summary>
	/// Preview type 1 keeps the current grade and config but replaces the equipment's own level
	/// with the level passed in.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, long>> GetLevelUpPreviewStats(EquipmentInfo equipment, int level)
	{
		return GetPreviewStats(equipment, 1, level, true);
	}

	/// <summary>
	/// Preview type 4 reads the config row named by qualityEquipId and raises the grade by one. The
	/// result is empty if that row is missing.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, long>> GetBreakPreviewStats(EquipmentInfo equipment)
	{
		return GetPreviewStats(equipment, 4, 0, true);
	}

	/// <summary>
	/// Preview type 3 keeps the same config and level and only raises the grade by one.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, long>> GetAdvancePreviewStats(EquipmentInfo equipment)
	{
		return GetPreviewStats(equipment, 3, 0, true);
	}

	/// <summary>
	/// Works from a config id alone, with no owned equipment: the level is fixed at 1 and the
	/// config's pinji is used as the quality grade. An unknown id yields an empty list.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, long>> GetBasePreviewStats(int equipmentId)
	{
		List<KeyValuePair<MechaAttributeType, long>> stats = new List<KeyValuePair<MechaAttributeType, long>>();
		TequipTequip4Proto equipConf = TequipTequip4ProtoArrayCsvHelper.GetById(equipmentId);
		if (equipConf == null)
		{
			return stats;
		}
		int baseLevel = 1;
		int quality = equipConf.pinji;
		TequipEquipquality4Proto qualityConf = TequipEquipquality4ProtoArrayCsvHelper.GetById(quality);
		// The ratio is stored as an integer over 10000. For example, a pinjixishuWfb of 12500
		// gives 1.25.
		float qualityRatio = qualityConf.pinjixishuWfb / 10000f;
		// The product is computed in float and truncated toward zero by the long cast. With
		// propNum1 = 100, a level factor of 2 and a ratio of 1.25, the result is 250.
		long value1 = (long)((float)equipConf.propNum1 * LevelCalculator.GetLevel(baseLevel) * qualityRatio);
		long value2 = (long)((float)equipConf.propNum2 * LevelCalculator.GetLevel(baseLevel) * qualityRatio);
		stats.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)equipConf.propType1, value1));
		stats.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)equipConf.propType2, value2));
		StatsSorter.SortCommanderStats(stats);
		return stats;
	}

	/// <summary>
	/// previewType selects the case. 1 overrides the level, 3 raises the grade, 4 switches to the
	/// upgraded config and raises the grade, and any other value (0 here) uses the equipment as it
	/// is. The sortAfterAdded flag is turned off by callers that rely on the entries keeping config
	/// order.
	/// </summary>
	private static List<KeyValuePair<MechaAttributeType, long>> GetPreviewStats(EquipmentInfo equipment, int previewType, int level, bool sortAfterAdded = true)
	{
		List<KeyValuePair<MechaAttributeType, long>> stats = new List<KeyValuePair<MechaAttributeType, long>>();
		TequipTequip4Proto equipConf = TequipTequip4ProtoArrayCsvHelper.GetById(equipment.equipId);
		if (equipConf == null)
		{
			return stats;
		}
		int equipLevel = equipment.level;
		// For every type except 1, the level parameter is ignored.
		if (previewType == 1)
		{
			equipLevel = level;
		}
		int grade = equipment.grade;
		if (previewType == 3)
		{
			grade++;
		}
		if (previewType == 4)
		{
			// After this swap, propNum and propType come from the upgraded row, while the level
			// still comes from the equipment.
			int qualityEquipId = equipConf.qualityEquipId;
			equipConf = TequipTequip4ProtoArrayCsvHelper.GetById(qualityEquipId);
			if (equipConf == null)
			{
				return stats;
			}
			grade++;
		}
		// The grade, possibly raised by one, is used directly as the quality-table id.
		TequipEquipquality4Proto qualityConf = TequipEquipquality4ProtoArrayCsvHelper.GetById(grade);
		float qualityRatio = qualityConf.pinjixishuWfb / 10000f;
		long value1 = (long)((float)equipConf.propNum1 * LevelCalculator.GetLevel(equipLevel) * qualityRatio);
		long value2 = (long)((float)equipConf.propNum2 * LevelCalculator.GetLevel(equipLevel) * qualityRatio);
		stats.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)equipConf.propType1, value1));
		stats.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)equipConf.propType2, value2));
		// When the list is left unsorted, index 0 holds propType1 and index 1 holds propType2.
		// GetEquipStarStats depends on this order.
		if (sortAfterAdded)
		{
			StatsSorter.SortCommanderStats(stats);
		}
		return stats;
	}

	/// <summary>
	/// Builds star-scaled stats on top of the current preview. With isPreview set, the stats are
	/// computed one star higher than the slot's current starLevel.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, long>> GetEquipStarStats(EquipmentInfo equipment, bool isPreview = false)
	{
		// Sorting is disabled here so each index still lines up with propType1 or propType2 for
		// the flat star bonus below.
		List<KeyValuePair<MechaAttributeType, long>> previewStats = GetPreviewStats(equipment, 0, 0, false);
		MechaEquipSlotInfo slotInfoOfEquipment = EquipmentUtil.GetSlotInfoOfEquipment(equipment);
		// Both values are read from common config with a default of 0 and divided by
		// FightConst.BASE_RATIO. If both keys are missing, the multiplier is 0 and every scaled
		// value becomes 0.
		float starRatio = CommonConfManager.getInt("xingjixishu", 0) / FightConst.BASE_RATIO;
		float starBase = CommonConfManager.getInt("xingjijishu", 0) / FightConst.BASE_RATIO;
		int starLevel = slotInfoOfEquipment.starLevel;
		if (isPreview)
		{
			starLevel++;
		}
		// The multiplier is linear in the star count. For example, starRatio 0.1, starBase 1.0 and
		// starLevel 2 give 1.2, so a preview value of 250 becomes 300.
		float multiplier = starLevel * starRatio + starBase;
		List<KeyValuePair<MechaAttributeType, long>> stats = new List<KeyValuePair<MechaAttributeType, long>>();
		// This is the same row GetPreviewStats read for type 0, so the propType checks below
		// compare against that row.
		TequipTequip4Proto equipConf = TequipTequip4ProtoArrayCsvHelper.GetById(equipment.equipId);
		for (int i = 0; i < previewStats.Count; i++)
		{
			MechaAttributeType key = previewStats[i].Key;
			long value = (long)(previewStats[i].Value * multiplier);
			// On top of the scaled value, the flat per-star amount is added only when the entry
			// sits at its config position and its key still matches. Continuing the example, 300 +
			// propStarNum1 × 2.
			if (equipConf != null && i == 0 && (int)key == equipConf.propType1)
			{
				value += equipConf.propStarNum1 * starLevel;
			}
			else if (equipConf != null && i == 1 && (int)key == equipConf.propType2)
			{
				value += equipConf.propStarNum2 * starLevel;
			}
			stats.Add(new KeyValuePair<MechaAttributeType, long>(key, value));
		}
		StatsSorter.SortCommanderStats(stats);
		return stats;
	}

	//装备战力
	public static long CalcFightVal(EquipmentInfo equipment, CommanderPolishEntity polishSlot, List<SuitEntity> suitStats, int suitCount)
	{
		// The fixed list of eleven C-prefixed types is the set of stats FightValCalculator scores.
		// Values stored under any other type still go into the dictionary but are not in this
		// list.
		List<MechaAttributeType> statTypes = new List<MechaAttributeType>
		{
			MechaAttributeType.ATTR_CSHENGMINGSHANGXIAN,
			MechaAttributeType.ATTR_CWULIGONGJI,
			MechaAttributeType.ATTR_CNENGLIANGGONGJI,
			MechaAttributeType.ATTR_CWULIFANGYU,
			MechaAttributeType.ATTR_CNENGLIANGFANGYU,
			MechaAttributeType.ATTR_CWULICHUANTOU,
			MechaAttributeType.ATTR_CNENGLIANGCHUANTOU,
			MechaAttributeType.ATTR_CBAOJI,
			MechaAttributeType.ATTR_CBAOJISHANGHAI,
			MechaAttributeType.ATTR_CBAOJIDIKANG,
			MechaAttributeType.ATTR_CBAOSHANGJIANMIAN
		};
		Dictionary<MechaAttributeType, long> statValues = new Dictionary<MechaAttributeType, long>();
		// The loop condition doubles as a null guard, so null propInfos add nothing.
		for (int j = 0; equipment.propInfos != null && j < equipment.propInfos.Count; j++)
		{
			MechaAttributeType attrType = equipment.propInfos[j].attrType;
			FightValCalculator.AddStatsVal(statValues, attrType, equipment.propInfos[j].attrValue);
		}
		// The star stats include the level and quality scaling from GetPreviewStats, and they sit
		// alongside the raw propInfos values.
		List<KeyValuePair<MechaAttributeType, long>> equipStarStats = GetEquipStarStats(equipment, false);
		for (int j = 0; j < equipStarStats.Count; j++)
		{
			MechaAttributeType key = equipStarStats[j].Key;
			FightValCalculator.AddStatsVal(statValues, key, equipStarStats[j].Value);
		}
		// Polish attributes count only when an affix is set (affixId > 0). Otherwise the slot adds
		// nothing.
		for (int j = 0; polishSlot.affixId > 0 && j < polishSlot.attributes.Length; j++)
		{
			MechaAttributeType polishType = polishSlot.attributes[j].Key;
			FightValCalculator.AddStatsVal(statValues, polishType, polishSlot.attributes[j].Value);
		}
		for (int j = 0; suitStats != null && j < suitStats.Count; j++)
		{
			// A suit bonus applies only once the number of equipped suit pieces reaches its
			// needNum. For example, suitCount 3 unlocks the 2-piece and 3-piece entries but not a
			// 4-piece one.
			if (suitCount >= suitStats[j].needNum)
			{
				MechaAttributeType suitType = suitStats[j].attribute.Key;
				FightValCalculator.AddStatsVal(statValues, suitType, suitStats[j].attribute.Value);
			}
		}
		return FightValCalculator.CalcFightVal(statTypes, statValues);
	}

	//装备战力(使用英雄资质)
	public static long CalcFightValWithMecha(EquipmentInfo equipment, CommanderPolishEntity polishSlot, List<SuitEntity> suitStats, int suitCount)
	{
		// The four sources are summed exactly as in CalcFightVal, but the scored types come from
		// FightValCalculator.GetFightValStatType. Each stat is then aptitude-weighted before
		// scoring.
		List<MechaAttributeType> fightValStatType = FightValCalculator.GetFightValStatType();
		Dictionary<MechaAttributeType, long> statValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; equipment.propInfos != null && i < equipment.propInfos.Count; i++)
		{
			MechaAttributeType attrType = equipment.propInfos[i].attrType;
			FightValCalculator.AddStatsVal(statValues, attrType, equipment.propInfos[i].attrValue);
		}
		List<KeyValuePair<MechaAttributeType, long>> equipStarStats = GetEquipStarStats(equipment, false);
		for (int i = 0; i < equipStarStats.Count; i++)
		{
			MechaAttributeType key = equipStarStats[i].Key;
			FightValCalculator.AddStatsVal(statValues, key, equipStarStats[i].Value);
		}
		for (int i = 0; polishSlot.affixId > 0 && i < polishSlot.attributes.Length; i++)
		{
			MechaAttributeType polishType = polishSlot.attributes[i].Key;
			FightValCalculator.AddStatsVal(statValues, polishType, polishSlot.attributes[i].Value);
		}
		for (int i = 0; suitStats != null && i < suitStats.Count; i++)
		{
			if (suitCount >= suitStats[i].needNum)
			{
				MechaAttributeType suitType = suitStats[i].attribute.Key;
				FightValCalculator.AddStatsVal(statValues, suitType, suitStats[i].attribute.Value);
			}
		}
		// This divisor normalises aptitude. A stat value of 1000 with aptitude 120 and a divisor
		// of 100 contributes 1200.
		float globalFightParam = TSkill_FightData.GetGlobalFightParam(GlobalFightParam.zizhixishu);
		Dictionary<MechaAttributeType, long> weightedValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; i < fightValStatType.Count; i++)
		{
			MechaAttributeType statType = fightValStatType[i];
			MechaAttributeType mechaAttrType = GetMechaAttrType(fightValStatType[i]);
			// A stat type with no summed value is skipped. This also ensures the
			// statValues[statType] lookup below always finds its key.
			if (!statValues.ContainsKey(statType))
			{
				continue;
			}
			List<MechaInfo> allMechaInfos = HeroGrowManager.Instance.GetAllMechaInfos();
			for (int j = 0; j < allMechaInfos.Count; j++)
			{
				MechaInfo mechaInfo = allMechaInfos[j];
				// Inactive mechas contribute nothing.
				bool isActive = HeroGrowManager.Instance.IsActiveMecha(mechaInfo.mechaId);
				if (!isActive)
				{
					continue;
				}
				for (int k = 0; k < mechaInfo.attrInfos.Count; k++)
				{
					// Each matching attrInfo on each active mecha adds its own weighted copy of
					// the stat. With two active mechas that both carry the attribute, the 1200
					// from the example becomes 2400.
					if (mechaInfo.attrInfos[k].attrType == mechaAttrType)
					{
						long value = statValues[statType];
						long aptitudeVal = GetAptitudeVal(mechaInfo.attrQualificationInfos, statType);
						// The value is converted to float, multiplied by the aptitude, divided,
						// and truncated. An aptitude of 0 from GetAptitudeVal makes the
						// contribution 0.
						FightValCalculator.AddStatsVal(weightedValues, statType, (long)(value * (float)aptitudeVal / globalFightParam));
					}
				}
			}
		}
		return FightValCalculator.CalcFightVal(fightValStatType, weightedValues);
	}

	//装备战力(使用英雄资质_V2)
	public static long CalcFightValWithMechaV2(EquipmentInfo equipment, EquipWashInfo polishSlot, List<SuitEntity> suitStats, int suitCount)
	{
		// The flow matches CalcFightValWithMecha, except the polish data comes from an
		// EquipWashInfo and its washPropInfos list.
		List<MechaAttributeType> fightValStatType = FightValCalculator.GetFightValStatType();
		Dictionary<MechaAttributeType, long> statValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; equipment.propInfos != null && i < equipment.propInfos.Count; i++)
		{
			MechaAttributeType attrType = equipment.propInfos[i].attrType;
			FightValCalculator.AddStatsVal(statValues, attrType, equipment.propInfos[i].attrValue);
		}
		List<KeyValuePair<MechaAttributeType, long>> equipStarStats = GetEquipStarStats(equipment, false);
		for (int i = 0; i < equipStarStats.Count; i++)
		{
			MechaAttributeType key = equipStarStats[i].Key;
			FightValCalculator.AddStatsVal(statValues, key, equipStarStats[i].Value);
		}
		// Here a null polishSlot is allowed and simply adds nothing, as does an affixId of 0 or
		// less.
		for (int i = 0; polishSlot != null && polishSlot.affixId > 0 && i < polishSlot.washPropInfos.Count; i++)
		{
			MechaAttributeType polishType = polishSlot.washPropInfos[i].attrType;
			FightValCalculator.AddStatsVal(statValues, polishType, polishSlot.washPropInfos[i].attrValue);
		}
		for (int i = 0; suitStats != null && i < suitStats.Count; i++)
		{
			if (suitCount >= suitStats[i].needNum)
			{
				MechaAttributeType suitType = suitStats[i].attribute.Key;
				FightValCalculator.AddStatsVal(statValues, suitType, suitStats[i].attribute.Value);
			}
		}
		float globalFightParam = TSkill_FightData.GetGlobalFightParam(GlobalFightParam.zizhixishu);
		Dictionary<MechaAttributeType, long> weightedValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; i < fightValStatType.Count; i++)
		{
			MechaAttributeType statType = fightValStatType[i];
			MechaAttributeType mechaAttrType = GetMechaAttrType(fightValStatType[i]);
			if (!statValues.ContainsKey(statType))
			{
				continue;
			}
			List<MechaInfo> allMechaInfos = HeroGrowManager.Instance.GetAllMechaInfos();
			for (int j = 0; j < allMechaInfos.Count; j++)
			{
				MechaInfo mechaInfo = allMechaInfos[j];
				bool isActive = HeroGrowManager.Instance.IsActiveMecha(mechaInfo.mechaId);
				if (!isActive)
				{
					continue;
				}
				for (int k = 0; k < mechaInfo.attrInfos.Count; k++)
				{
					if (mechaInfo.attrInfos[k].attrType == mechaAttrType)
					{
						long value = statValues[statType];
						long aptitudeVal = GetAptitudeVal(mechaInfo.attrQualificationInfos, statType);
						FightValCalculator.AddStatsVal(weightedValues, statType, (long)(value * (float)aptitudeVal / globalFightParam));
					}
				}
			}
		}
		return FightValCalculator.CalcFightVal(fightValStatType, weightedValues);
	}

	/// <summary>
	/// Scores polish attributes on their own. When affixId is not positive, an empty dictionary is
	/// scored.
	/// </summary>
	public static long CalcSlotFightVal(CommanderPolishEntity polishSlot)
	{
		List<MechaAttributeType> fightValStatType = FightValCalculator.GetFightValStatType();
		Dictionary<MechaAttributeType, long> statValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; polishSlot.affixId > 0 && i < polishSlot.attributes.Length; i++)
		{
			MechaAttributeType key = polishSlot.attributes[i].Key;
			FightValCalculator.AddStatsVal(statValues, key, polishSlot.attributes[i].Value);
		}
		return FightValCalculator.CalcFightVal(fightValStatType, statValues);
	}

	/// <summary>
	/// Scores only the suit bonuses whose needNum is reached by suitCount. A null list scores an
	/// empty dictionary.
	/// </summary>
	public static long CalcSuitFightVal(List<SuitEntity> suitStats, int suitCount)
	{
		List<MechaAttributeType> fightValStatType = FightValCalculator.GetFightValStatType();
		Dictionary<MechaAttributeType, long> statValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; suitStats != null && i < suitStats.Count; i++)
		{
			if (suitCount >= suitStats[i].needNum)
			{
				MechaAttributeType key = suitStats[i].attribute.Key;
				FightValCalculator.AddStatsVal(statValues, key, suitStats[i].attribute.Value);
			}
		}
		return FightValCalculator.CalcFightVal(fightValStatType, statValues);
	}

	/// <summary>
	/// There is no suitCount check here, so every suit entry in the list is counted, whatever its
	/// needNum. The values are then aptitude-weighted across active mechas as in the other
	/// WithMecha methods.
	/// </summary>
	public static long CalcSuitFightValWithMecha(List<SuitEntity> suitStats)
	{
		List<MechaAttributeType> fightValStatType = FightValCalculator.GetFightValStatType();
		Dictionary<MechaAttributeType, long> statValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; suitStats != null && i < suitStats.Count; i++)
		{
			MechaAttributeType key = suitStats[i].attribute.Key;
			FightValCalculator.AddStatsVal(statValues, key, suitStats[i].attribute.Value);
		}
		float globalFightParam = TSkill_FightData.GetGlobalFightParam(GlobalFightParam.zizhixishu);
		Dictionary<MechaAttributeType, long> weightedValues = new Dictionary<MechaAttributeType, long>();
		for (int i = 0; i < fightValStatType.Count; i++)
		{
			MechaAttributeType statType = fightValStatType[i];
			MechaAttributeType mechaAttrType = GetMechaAttrType(fightValStatType[i]);
			if (!statValues.ContainsKey(statType))
			{
				continue;
			}
			List<MechaInfo> allMechaInfos = HeroGrowManager.Instance.GetAllMechaInfos();
			for (int j = 0; j < allMechaInfos.Count; j++)
			{
				MechaInfo mechaInfo = allMechaInfos[j];
				bool isActive = HeroGrowManager.Instance.IsActiveMecha(mechaInfo.mechaId);
				if (!isActive)
				{
					continue;
				}
				for (int k = 0; k < mechaInfo.attrInfos.Count; k++)
				{
					if (mechaInfo.attrInfos[k].attrType == mechaAttrType)
					{
						long value = statValues[statType];
						long aptitudeVal = GetAptitudeVal(mechaInfo.attrQualificationInfos, statType);
						FightValCalculator.AddStatsVal(weightedValues, statType, (long)(value * (float)aptitudeVal / globalFightParam));
					}
				}
			}
		}
		return FightValCalculator.CalcFightVal(fightValStatType, weightedValues);
	}

	/// <summary>
	/// Folds each C-prefixed stat onto its plain counterpart, which is the type matched against a
	/// mecha's attrInfos. Plain types map to themselves, and any type not listed is returned
	/// unchanged.
	/// </summary>
	private static MechaAttributeType GetMechaAttrType(MechaAttributeType type)
	{
		switch (type)
		{
		case MechaAttributeType.ATTR_SHENGMINGSHANGXIAN:
		case MechaAttributeType.ATTR_CSHENGMINGSHANGXIAN:
			return MechaAttributeType.ATTR_SHENGMINGSHANGXIAN;
		case MechaAttributeType.ATTR_WULIGONGJI:
		case MechaAttributeType.ATTR_CWULIGONGJI:
			return MechaAttributeType.ATTR_WULIGONGJI;
		case MechaAttributeType.ATTR_NENGLIANGGONGJI:
		case MechaAttributeType.ATTR_CNENGLIANGGONGJI:
			return MechaAttributeType.ATTR_NENGLIANGGONGJI;
		case MechaAttributeType.ATTR_WULIFANGYU:
		case MechaAttributeType.ATTR_CWULIFANGYU:
			return MechaAttributeType.ATTR_WULIFANGYU;
		case MechaAttributeType.ATTR_NENGLIANGFANGYU:
		case MechaAttributeType.ATTR_CNENGLIANGFANGYU:
			return MechaAttributeType.ATTR_NENGLIANGFANGYU;
		case MechaAttributeType.ATTR_WULICHUANTOU:
		case MechaAttributeType.ATTR_CWULICHUANTOU:
			return MechaAttributeType.ATTR_WULICHUANTOU;
		case MechaAttributeType.ATTR_NENGLIANGCHUANTOU:
		case MechaAttributeType.ATTR_CNENGLIANGCHUANTOU:
			return MechaAttributeType.ATTR_NENGLIANGCHUANTOU;
		case MechaAttributeType.ATTR_BAOJI:
		case MechaAttributeType.ATTR_CBAOJI:
			return MechaAttributeType.ATTR_BAOJI;
		case MechaAttributeType.ATTR_BAOJISHANGHAI:
		case MechaAttributeType.ATTR_CBAOJISHANGHAI:
			return MechaAttributeType.ATTR_BAOJISHANGHAI;
		case MechaAttributeType.ATTR_BAOJIDIKANG:
		case MechaAttributeType.ATTR_CBAOJIDIKANG:
			return MechaAttributeType.ATTR_BAOJIDIKANG;
		case MechaAttributeType.ATTR_BAOSHANGJIANMIAN:
		case MechaAttributeType.ATTR_CBAOSHANGJIANMIAN:
			return MechaAttributeType.ATTR_BAOSHANGJIANMIAN;
		default:
			return type;
		}
	}

	/// <summary>
	/// Returns the mecha's aptitude value for the group a stat belongs to. It returns 0 when the
	/// stat has no group or the mecha lacks that aptitude, logging an error in both cases when
	/// logging is enabled.
	/// </summary>
	private static long GetAptitudeVal(List<MechaAttributeInfo> aptitudes, MechaAttributeType mechaAttrType)
	{
		// Several stats share one aptitude group. For example, ATTR_WULIGONGJI,
		// ATTR_NENGLIANGGONGJI and their C-prefixed forms all map to ATTR_GONGJIZIZHI.
		switch (mechaAttrType)
		{
		case MechaAttributeType.ATTR_SHENGMINGSHANGXIAN:
		case MechaAttributeType.ATTR_CSHENGMINGSHANGXIAN:
			mechaAttrType = MechaAttributeType.ATTR_SHENGMINGZIZHI;
			break;
		case MechaAttributeType.ATTR_WULIGONGJI:
		case MechaAttributeType.ATTR_NENGLIANGGONGJI:
		case MechaAttributeType.ATTR_CWULIGONGJI:
		case MechaAttributeType.ATTR_CNENGLIANGGONGJI:
			mechaAttrType = MechaAttributeType.ATTR_GONGJIZIZHI;
			break;
		case MechaAttributeType.ATTR_WULICHUANTOU:
		case MechaAttributeType.ATTR_NENGLIANGCHUANTOU:
		case MechaAttributeType.ATTR_CWULICHUANTOU:
		case MechaAttributeType.ATTR_CNENGLIANGCHUANTOU:
			mechaAttrType = MechaAttributeType.ATTR_CHUANTOUZIZHI;
			break;
		case MechaAttributeType.ATTR_WULIFANGYU:
		case MechaAttributeType.ATTR_NENGLIANGFANGYU:
		case MechaAttributeType.ATTR_CWULIFANGYU:
		case MechaAttributeType.ATTR_CNENGLIANGFANGYU:
			mechaAttrType = MechaAttributeType.ATTR_FANGYUZIZHI;
			break;
		case MechaAttributeType.ATTR_BAOJI:
		case MechaAttributeType.ATTR_BAOJIDIKANG:
		case MechaAttributeType.ATTR_CBAOJI:
		case MechaAttributeType.ATTR_CBAOJIDIKANG:
			mechaAttrType = MechaAttributeType.ATTR_BAOJIZIZHI;
			break;
		case MechaAttributeType.ATTR_BAOJISHANGHAI:
		case MechaAttributeType.ATTR_BAOSHANGJIANMIAN:
		case MechaAttributeType.ATTR_CBAOJISHANGHAI:
		case MechaAttributeType.ATTR_CBAOSHANGJIANMIAN:
			mechaAttrType = MechaAttributeType.ATTR_BAOSHANGZIZHI;
			break;
		default:
			// An unmapped stat returns before the search, so its weighted contribution is 0.
			if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("没有对应的属性-资质映射|mechaAttrType=" + mechaAttrType);
			}
			return 0L;
		}
		// If several entries share the group type, the first one wins.
		for (int i = 0; i < aptitudes.Count; i++)
		{
			if (aptitudes[i].attrType == mechaAttrType)
			{
				return aptitudes[i].attrValue;
			}
		}
		if (BLDebug.isLogErrorEnabled)
		{
			BLDebug.LogError("没有找到对应资质|mechaAttrType=" + mechaAttrType);
		}
		return 0L;
	}
}
