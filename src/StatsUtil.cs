/*
 * Accumulates attribute values in a dictionary: it adds to an existing total, or inserts the type
 * with the given value.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;

public class StatsUtil
{
	public StatsUtil()
	{
	}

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
}
