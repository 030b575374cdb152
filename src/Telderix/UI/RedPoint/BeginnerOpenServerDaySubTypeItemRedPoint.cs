/*
 * Red point for one tab within a day of the beginner open-server activity. SetDay stores the day
 * and tab type and refreshes at once. Later refreshes come from the beginner reward event while
 * the component is enabled.
 */
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.businesstype2;
using UnityEngine;
using net.telderix.common.ui;

namespace Telderix.UI.RedPoint
{
    public class BeginnerOpenServerDaySubTypeItemRedPoint : UIRedPoint
    {
        private int tabType = 0;
        private int day = 0;

        public void SetDay(int pDay,int pType)
        {
            day = pDay;
            tabType = pType;
            SetContent();  
        }


        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnBeginnerServerActivityReceiveReward", OnServerActivityReceiveReward);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnBeginnerServerActivityReceiveReward", OnServerActivityReceiveReward);

        }

        private void OnServerActivityReceiveReward()
        {
            SetContent();
        }


        protected override bool Verify()
        {
            // Both values start at 0, so the point stays off until SetDay is called with non-zero
            // values.
            if (day == 0 || tabType == 0)
                return false;

            return RedPointUtility.CheckIfBeginnerOpenServerDayTabItemRedPoint(day,tabType);
        }
    }
}
