/*
 * Looks up a mecha's stored base fight value in the initial mecha list that HeroGrowManager
 * provides.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.common;
using Telderix.UI;

public class MechaAttrCalculator
{
	public MechaAttrCalculator()
	{
	}

	public static long GetBaseFightValue(int mechaId)
	{
		List<MechaInfo> initMechaInfos = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetInitMechaInfos();
		// Linear search where the first matching mechaId wins. Returns 0 when no entry matches.
		for (int i = 0; i < initMechaInfos.Count; i++)
		{
			if (initMechaInfos[i].mechaId == mechaId)
			{
				return initMechaInfos[i].fightValue;
			}
		}
		return 0L;
	}
}
