/*
 * Scene-scoped manager for the legion hall of fame. ReqOpenWindow asks LegionHallOfFameNet, which
 * is built with this manager, for worship info. ResOpenWindow then refreshes the window if it is
 * already open, or shows it with the received list. The two reward helpers look up the commander
 * level config and pick the first, second or third reward currency by rank.
 */
using Telderix.Net;
using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.armygroup;

namespace Telderix.UI
{
	public class LegionHallOfFameManager : GecaoMonoBehaviourSingleton4UnityScene<LegionHallOfFameManager>
	{
		public LegionHallOfFameNet net
		{
			get;
			private set;
		}
		protected override void Init()
		{
			net = new LegionHallOfFameNet(this);

		}
		public void ReqOpenWindow()
		{
			net.ReqInfos();
		}
		public void ResOpenWindow(List<PlayerArmyGroupWorshipInfo> infos)
		{
			// Refreshing an open window avoids showing a second one; otherwise Show receives the
			// list as its argument.
			if(CaltariaWinManager.Instance.IsWindowOpend(typeof(LegionHallOfFameWindow).Name))
			{
				LegionHallOfFameWindow window = CaltariaWinManager.GetWindow<LegionHallOfFameWindow>();
				window.SetContent(infos);
			}
			else
				CaltariaWinManager.Show<LegionHallOfFameWindow>(infos);	
		}

		public CurrencyType GetTopedPlayerCurrencuType(int pLv,int rank)
		{
			TcommanderCommanderlevel4Proto pLvConfig = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(pLv);
			if(pLvConfig == null)
			{
				if(BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("TcommanderCommanderlevel level = {0} out of range",pLv);
				}
				return CurrencyType.None;
			}
			// Only ranks 1 to 3 have a currency field. Any other rank, or a level missing from the
			// table, is logged and gives CurrencyType.None.
			if(rank == 1)
			{
				return (CurrencyType)pLvConfig.firstRewardCurrencyStye;
			}
			else if(rank == 2)
			{
				return (CurrencyType)pLvConfig.secondRewardCurrencyStye;
			}
			else if(rank == 3)
			{
				return (CurrencyType)pLvConfig.thirdRewardCurrencyStye;	
			}
			else
			{
				if(BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("rank = {0} is error type",rank);
				}
			}
			return CurrencyType.None;
		}
		public long GetWorshipOfRankBonusMoneyValue(int playerLevel,int rank,List<int> ids,List<long> values)
		{
			TcommanderCommanderlevel4Proto pLvConfig = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(playerLevel);
			if(pLvConfig == null)
			{
				if(BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("TcommanderCommanderlevel level = {0} out of range",playerLevel);
				}
				return 0;
			}
			// Gold is kept when rank is outside 1 to 3, and no error is logged, unlike in
			// GetTopedPlayerCurrencuType.
			CurrencyType cyType = CurrencyType.Gold;
			if(rank == 1)
			{
				cyType = (CurrencyType)pLvConfig.firstRewardCurrencyStye;
			}
			else if(rank == 2)
			{
				cyType = (CurrencyType)pLvConfig.secondRewardCurrencyStye;
			}
			else if(rank == 3)
			{
				cyType = (CurrencyType)pLvConfig.thirdRewardCurrencyStye;	
			}
			// ids and values are parallel lists: the first id equal to the currency's int value
			// picks the value at the same index. For example, ids [3, 7] with values [50, 90] and
			// currency 7 returns 90. A missing value or no match gives 0.
			for(int i = 0; i < ids.Count;++i)
			{
				if(ids[i] == (int)cyType)
				{
					if(i < values.Count)
						return values[i]; 
					else
						return 0;
				}
			}
			return 0;
		}
	}
}
