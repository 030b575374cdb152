/*
 * Base for reward-hall red points: a subclass only names a RewardSystemRedPointEnum, and the
 * sealed Verify asks RedPointUtility whether that reward system has a red point.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;


namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// RewardHall系统节点红点 
    /// </summary>
    public abstract class AbstractHallItemRedPoint : UIRedPoint
    {
        protected abstract RewardSystemRedPointEnum GetRewardHallItemType();

        protected sealed override bool Verify()
        {
            return RedPointUtility.CheckIfRewardSysteGetRedPoint(GetRewardHallItemType());
        }
    }
}
