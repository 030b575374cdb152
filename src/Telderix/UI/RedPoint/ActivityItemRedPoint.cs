/*
 * Decides this activity entry's red point from the two values stored by SetActivityType. Negative
 * sequence numbers go to their own RedPointUtility checks. Otherwise the activity type picks
 * either an ActivityManager flag or a check by sequence number.
 */
using UnityEngine;
using net.telderix.common;
using net.telderix.common.ui;

namespace Telderix.UI.RedPoint
{
    public class ActivityItemRedPoint : UIRedPoint
    {
        private int activitySeq = 0;
        private int activityType = 0;

        public void SetActivityType(int pActivitySeq,int pActivityType)
        {
            activitySeq = pActivitySeq;
            activityType = pActivityType;
        }

        protected sealed override bool Verify()
        {
            // The sequence number is tested first, so for -1, -2 or -3 the activity type is
            // ignored.
            if (activitySeq == -1)
                return RedPointUtility.CheckIfGrowFoundGetRedPoint();
            if (activitySeq == -2)
                return RedPointUtility.CheckIfMonthCardGetRedPoint();
            if (activitySeq == -3)
                return RedPointUtility.CheckIfVipActivityGetRedPoint();

            // Types 1, 2 and 21 read stored ActivityManager values; any other type, including the
            // default 0, is checked by sequence number.
            if (activityType == 1)
                return ActivityManager.Instance.ChongZhiYouLiRedPointStatus;
            else if (activityType == 2)
                return ActivityManager.Instance.XiaoFeiYouLiRedPointStatus;
            else if (activityType == 21)
                return ActivityManager.Instance.GetTeHuiLiBaoRedPoint;
            else
                return RedPointUtility.CheckIfActivityGetRedPoint(activitySeq);


        }
    }
}
