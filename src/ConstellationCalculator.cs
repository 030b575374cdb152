/*
 * Builds a level-scaled stat preview for one constellation: its table row supplies seven attribute
 * type and amount columns, each amount is multiplied by a level-derived factor, and the pairs come
 * back sorted.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class ConstellationCalculator
{
	public static List<KeyValuePair<MechaAttributeType, long>> GetPreviewStats(int constellationId, int level)
	{
		List<KeyValuePair<MechaAttributeType, long>> list = new List<KeyValuePair<MechaAttributeType, long>>();
		TconstellationConstellationslist4Proto byId = TconstellationConstellationslist4ProtoArrayCsvHelper.GetById(constellationId);
		// An unknown id returns an empty list, not null.
		if (byId == null)
		{
			return list;
		}
		int[] array = new int[7]
		{
			byId.propType1,
			byId.propType2,
			byId.propType3,
			byId.propType4,
			byId.propType5,
			byId.propType6,
			byId.propType7
		};
		long[] array2 = new long[7]
		{
			byId.propNum1,
			byId.propNum2,
			byId.propNum3,
			byId.propNum4,
			byId.propNum5,
			byId.propNum6,
			byId.propNum7
		};
		for (int i = 0; i < array.Length; i++)
		{
			// Slot i pairs propTypeN with propNumN; e.g. an amount of 5 and a GetLevel result of 3
			// give 15.
			KeyValuePair<MechaAttributeType, long> item = new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)array[i], array2[i] * LevelCalculator.GetLevel(level));
			list.Add(item);
		}
		StatsSorter.SortCommanderStats<long>(list);
		return list;
	}
}
