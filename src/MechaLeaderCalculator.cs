/*
 * Builds preview lists for equipment resonance at a given level or star level.
 * GetAllEquipmentStats sums every property of every equipped item per attribute type. The two
 * Stats methods scale those totals by the resonance row's conditionType and a coefficient read
 * from config. The two BonusStats methods give one and the same value to every attribute key from
 * UserInfoManager. Each method returns an empty list when no row exists for the requested id.
 * Otherwise it sorts the list with StatsSorter before returning it.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using Telderix.Gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.equip;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

public class MechaLeaderCalculator
{
	public MechaLeaderCalculator()
	{
	}

	/// <summary>
	/// Two equipped items that carry the same attribute at 10 and 5 produce one entry of 15. With
	/// nothing equipped, the dictionary is empty.
	/// </summary>
	private static Dictionary<MechaAttributeType, long> GetAllEquipmentStats()
	{
		Dictionary<MechaAttributeType, long> dictionary = new Dictionary<MechaAttributeType, long>();
		List<EquipmentInfo> localEquippedList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
		for (int i = 0; i < localEquippedList.Count; i++)
		{
			EquipmentInfo equipmentInfo = localEquippedList[i];
			for (int j = 0; j < equipmentInfo.propInfos.Count; j++)
			{
				StatsUtil.AddStatsVal(dictionary, equipmentInfo.propInfos[j].attrType, equipmentInfo.propInfos[j].attrValue);
			}
		}
		return dictionary;
	}

	public static List<KeyValuePair<MechaAttributeType, long>> GetPreviewResonanceLevelStats(int level)
	{
		List<KeyValuePair<MechaAttributeType, long>> list = new List<KeyValuePair<MechaAttributeType, long>>();
		TequipResonancelevel4Proto byId = TequipResonancelevel4ProtoArrayCsvHelper.GetById(level);
		if (byId == null)
		{
			return list;
		}
		// If the key is missing, the coefficient defaults to 0, and every scaled value below
		// becomes 0.
		int @int = CommonConfManager.getInt("dengjigongmingxishu", 0);
		float num = @int / FightConst.BASE_RATIO;
		Dictionary<MechaAttributeType, long> allEquipmentStats = MechaLeaderCalculator.GetAllEquipmentStats();
		using (Dictionary<MechaAttributeType, long>.Enumerator enumerator = allEquipmentStats.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<MechaAttributeType, long> current = enumerator.Current;
				// Example: an equipment total of 200, conditionType 3 and a coefficient of 0.05
				// give 30. The product is computed in float and then truncated to long.
				long value = (long)((float)current.Value * byId.conditionType * num);
				list.Add(new KeyValuePair<MechaAttributeType, long>(current.Key, value));
			}
		}
		// The order of the dictionary enumeration is not relied on, because the list is re-sorted
		// by the configured attribute order.
		StatsSorter.SortCommanderStats<long>(list);
		return list;
	}

	public static List<KeyValuePair<MechaAttributeType, float>> GetPreviewResonanceLevelBonusStats(int level)
	{
		List<KeyValuePair<MechaAttributeType, float>> list = new List<KeyValuePair<MechaAttributeType, float>>();
		TequipResonancelevel4Proto byId = TequipResonancelevel4ProtoArrayCsvHelper.GetById(level);
		if (byId == null)
		{
			return list;
		}
		int @int = CommonConfManager.getInt("dengjigongmingxishu", 0);
		float num = @int / FightConst.BASE_RATIO;
		KeyValuePair<MechaAttributeType, long>[] attrInfosKVList = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetAttrInfosKVList();
		for (int i = 0; i < attrInfosKVList.Length; i++)
		{
			// This value depends only on the row and the coefficient, not on the attribute, and it
			// is multiplied by 100. Only the keys vary across the list.
			float value = byId.conditionType * num * 100f;
			list.Add(new KeyValuePair<MechaAttributeType, float>(attrInfosKVList[i].Key, value));
		}
		StatsSorter.SortCommanderStats<float>(list);
		return list;
	}

	/// <summary>
	/// Same computation as GetPreviewResonanceLevelStats, but it reads the star-level table and the
	/// "xingjigongmingxishu" coefficient.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, long>> GetPreviewResonanceStarStats(int level)
	{
		List<KeyValuePair<MechaAttributeType, long>> list = new List<KeyValuePair<MechaAttributeType, long>>();
		TequipResonancestarlevel4Proto byId = TequipResonancestarlevel4ProtoArrayCsvHelper.GetById(level);
		if (byId == null)
		{
			return list;
		}
		int @int = CommonConfManager.getInt("xingjigongmingxishu", 0);
		float num = @int / FightConst.BASE_RATIO;
		Dictionary<MechaAttributeType, long> allEquipmentStats = MechaLeaderCalculator.GetAllEquipmentStats();
		using (Dictionary<MechaAttributeType, long>.Enumerator enumerator = allEquipmentStats.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<MechaAttributeType, long> current = enumerator.Current;
				long value = (long)((float)current.Value * byId.conditionType * num);
				list.Add(new KeyValuePair<MechaAttributeType, long>(current.Key, value));
			}
		}
		StatsSorter.SortCommanderStats<long>(list);
		return list;
	}

	/// <summary>
	/// Star-level counterpart of GetPreviewResonanceLevelBonusStats. Every key gets conditionType
	/// times the star coefficient times 100.
	/// </summary>
	public static List<KeyValuePair<MechaAttributeType, float>> GetPreviewResonanceStarBonusStats(int level)
	{
		List<KeyValuePair<MechaAttributeType, float>> list = new List<KeyValuePair<MechaAttributeType, float>>();
		TequipResonancestarlevel4Proto byId = TequipResonancestarlevel4ProtoArrayCsvHelper.GetById(level);
		if (byId == null)
		{
			return list;
		}
		int @int = CommonConfManager.getInt("xingjigongmingxishu", 0);
		float num = @int / FightConst.BASE_RATIO;
		KeyValuePair<MechaAttributeType, long>[] attrInfosKVList = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetAttrInfosKVList();
		for (int i = 0; i < attrInfosKVList.Length; i++)
		{
			float value = byId.conditionType * num * 100f;
			list.Add(new KeyValuePair<MechaAttributeType, float>(attrInfosKVList[i].Key, value));
		}
		StatsSorter.SortCommanderStats<float>(list);
		return list;
	}
}
