/*
 * Turns attribute totals into one combat-power number. Callers gather per-attribute values into a
 * dictionary, optionally with AddStatsVal, then pass it to CalcFightVal with a type list, usually
 * the one from GetFightValStatType. CalcFightVal adds up the listed values and scales the sum by a
 * skill factor and two global fight parameters. All members are static, and the class keeps no
 * state.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Gecaoshoulie;
using net.telderix.common;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

public class FightValCalculator
{
	public FightValCalculator()
	{
	}

	/// <summary>
	/// Types in calcStats that are missing from statsVal are skipped. A type listed twice is
	/// counted twice. For example, {A:100, B:50} with [A, B, C] sums to 150. If the factor and both
	/// parameters multiply to 2, the result is 300. The cast to long truncates any fraction.
	/// </summary>
	public static long CalcFightVal(List<MechaAttributeType> calcStats, Dictionary<MechaAttributeType, long> statsVal, float skillFightValFactor = 1f)
	{
		long num = 0L;
		for (int i = 0; i < calcStats.Count; i++)
		{
			MechaAttributeType key = calcStats[i];
			if (statsVal.ContainsKey(key))
			{
				num += statsVal[key];
			}
		}
		return (long)(num * skillFightValFactor * TSkill_FightData.GetGlobalFightParam(GlobalFightParam.shuxingjiazhi) * TSkill_FightData.GetGlobalFightParam(GlobalFightParam.zhanlisuofangxishu));
	}

	/// <summary>
	/// Adds val to the running total for type, or inserts it if the type has no entry yet. It
	/// behaves the same as StatsUtil.AddStatsVal.
	/// </summary>
	public static void AddStatsVal(Dictionary<MechaAttributeType, long> statsVal, MechaAttributeType type, long val)
	{
		if (statsVal.ContainsKey(type))
		{
			Dictionary<MechaAttributeType, long> obj = statsVal;
			obj[type] += val;
		}
		else
		{
			statsVal.Add(type, val);
		}
	}

	/// <summary>
	/// Builds a new list on every call, so a caller may change it freely. It holds 22 types: each
	/// attribute appears in a C-prefixed form and a plain form.
	/// </summary>
	public static List<MechaAttributeType> GetFightValStatType()
	{
		return new List<MechaAttributeType>
		{
			MechaAttributeType.ATTR_CSHENGMINGSHANGXIAN,
			MechaAttributeType.ATTR_SHENGMINGSHANGXIAN,
			MechaAttributeType.ATTR_CWULIGONGJI,
			MechaAttributeType.ATTR_WULIGONGJI,
			MechaAttributeType.ATTR_CNENGLIANGGONGJI,
			MechaAttributeType.ATTR_NENGLIANGGONGJI,
			MechaAttributeType.ATTR_CWULIFANGYU,
			MechaAttributeType.ATTR_WULIFANGYU,
			MechaAttributeType.ATTR_CNENGLIANGFANGYU,
			MechaAttributeType.ATTR_NENGLIANGFANGYU,
			MechaAttributeType.ATTR_CWULICHUANTOU,
			MechaAttributeType.ATTR_WULICHUANTOU,
			MechaAttributeType.ATTR_CNENGLIANGCHUANTOU,
			MechaAttributeType.ATTR_NENGLIANGCHUANTOU,
			MechaAttributeType.ATTR_CBAOJI,
			MechaAttributeType.ATTR_BAOJI,
			MechaAttributeType.ATTR_CBAOJISHANGHAI,
			MechaAttributeType.ATTR_BAOJISHANGHAI,
			MechaAttributeType.ATTR_CBAOJIDIKANG,
			MechaAttributeType.ATTR_BAOJIDIKANG,
			MechaAttributeType.ATTR_CBAOSHANGJIANMIAN,
			MechaAttributeType.ATTR_BAOSHANGJIANMIAN
		};
	}
}
