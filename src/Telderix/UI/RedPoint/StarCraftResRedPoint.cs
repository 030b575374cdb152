/*
 * Red point for the StarCraft resource point at the index given to SetIndex, which stores the
 * index and refreshes at once.
 */
using UnityEngine;
using net.telderix.common;
using Telderix.UI;
using net.telderix.gecaoshoulie.proto.platform;

namespace Telderix.UI.RedPoint
{
    public class StarCraftResRedPoint : UIRedPoint
    {
        int mIndex;

        public void SetIndex(int index)
        {
            mIndex = index;
            SetContent();
        }

        protected override bool Verify()
        {
            // Instance is used only after InstanceWithNotCreate is non-null, so a missing manager
            // or entity simply yields false.
            if (StarCraftManager.InstanceWithNotCreate != null)
            {
                ClientResPointEntity entity = StarCraftManager.Instance.GetResourcePoint(mIndex);
                if (entity != null)
                {
                    if (entity.pointState == StarCraftPointState.MyLigeance)
                    {
                        // An owned point lights only when its stock exactly equals 24 times its
                        // rate: at rate 5, a total of 120 shows it and 119 does not.
                        if (entity.totalRutile == entity.rutileProductionRate * 24)
                        {
                            return true;
                        }
                    }
                    else if (entity.pointState == StarCraftPointState.LevelOkButUnlock)
                    {
                        // A point that is ready but still locked lights once the StarcraftPoint
                        // currency covers the unlock cost, for example 300 required against 300
                        // held.
                        if (entity.requiredUnlockRutile <= CurrencyManager.Instance.GetCurrencyValue(CurrencyType.StarcraftPoint))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
