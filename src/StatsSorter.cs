/*
 * Orders attribute lists in place by the sortOrder configured for each MechaAttributeType, with
 * smaller values first. Both public methods use the same comparison, which looks up each key in
 * the attribute table through GetSortOrder.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class StatsSorter
{
	public static void SortCommanderStats<T>(List<KeyValuePair<MechaAttributeType, T>> statsVal)
	{
		// Ascending by sortOrder. Equal orders compare as 0, and because List.Sort is not stable,
		// the relative order of tied entries can change.
		statsVal.Sort(delegate(KeyValuePair<MechaAttributeType, T> a, KeyValuePair<MechaAttributeType, T> b)
		{
			int sortOrder = StatsSorter.GetSortOrder((int)a.Key);
			int sortOrder2 = StatsSorter.GetSortOrder((int)b.Key);
			int result;
			if (sortOrder < sortOrder2)
			{
				result = -1;
			}
			else if (sortOrder > sortOrder2)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		});
	}

	/// <summary>
	/// Same ordering as SortCommanderStats, fixed to long values.
	/// </summary>
	public static void SortMechaStats(List<KeyValuePair<MechaAttributeType, long>> statsVal)
	{
		statsVal.Sort(delegate(KeyValuePair<MechaAttributeType, long> a, KeyValuePair<MechaAttributeType, long> b)
		{
			int sortOrder = StatsSorter.GetSortOrder((int)a.Key);
			int sortOrder2 = StatsSorter.GetSortOrder((int)b.Key);
			int result;
			if (sortOrder < sortOrder2)
			{
				result = -1;
			}
			else if (sortOrder > sortOrder2)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		});
	}

	/// <summary>
	/// A type with no table row sorts as 0, which places it alongside any types whose configured
	/// order is 0.
	/// </summary>
	private static int GetSortOrder(int statsType)
	{
		TcommMechaattribute4Proto byId = TcommMechaattribute4ProtoArrayCsvHelper.GetById(statsType);
		if (byId != null)
		{
			return byId.sortOrder;
		}
		return 0;
	}
}
