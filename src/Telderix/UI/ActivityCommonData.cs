/*
 * Holds client-side state for activity reward cells and for a recharge activity, and ranks cells:
 * unclaimed before claimed, completed before incomplete among unclaimed, and the lower id first
 * within the same group.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.activity;

namespace Telderix.UI
{
    public struct PreRechargeActivityServeData
    {
        public List<int> receivedRewards;
        public long startTime;
        public long endTime;
        public int rechargeDays;
        public bool todayIsRecharged;
        public bool todayReceived;
        public int activityDay;

        public bool Received(int id)
        {
            // Linear search of receivedRewards. The list must be assigned, because a default
            // struct leaves it null.
            return this.receivedRewards.Exists(obj => { return obj == id; });
        }
    }


    public class ActivityCellCommonData
    {
        public ActivityCommonModel data;
        public int type;
        public bool received;
        public int[] progress;

        private bool Complete
        {
            // Complete only when each progress entry reaches the matching needNums entry. Progress
            // entries beyond the length of needNums are logged and otherwise ignored. Example:
            // progress {3,5} with needNums {3,4} gives true.
            get
            {
                bool complete = true;
                for (int i = 0; i < progress.Length; i++)
                {
                    if (i < data.needNums.Length)
                    {
                        if (progress[i] < data.needNums[i])
                        {
                            complete = false;
                        }
                    }
                    else
                    {
                        Debug.LogError("活动错误：| 活动类型" + type + "活动id ： " + data.id + "活动描述：" + data.desc);
                    }
                }

                return complete;
            }
        }


        //返回判断本对象是否大于other,理论上本对象是新数据，other是旧数据
        public bool Compare(ActivityCellCommonData other)
        {
            if (!received && other.received) return true;
            if (received && other.received) return data.id < other.data.id;
            if (!received && !other.received)
            {
                bool c1 = Complete;
                bool c2 = other.Complete;
                // When both have the same completeness, the lower id ranks higher. Otherwise the
                // complete cell ranks higher.
                if ((c1 && c2) || (!c1 && !c2)) return (data.id < other.data.id);

                return c1;
            }

            return false;
        }
    }
}
