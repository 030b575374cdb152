/*
 * Red point for one tab inside a day of the open-server activity. SetDay stores the day and tab
 * type and refreshes immediately. After that, OnServerActivityReceiveReward triggers each new
 * check while the component is enabled.
 */
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.businesstype2;
using UnityEngine;
using net.telderix.common.ui;

namespace Telderix.UI.RedPoint
{
    public class ServerOpenDaySubTypeItemRedPoint : UIRedPoint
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
            CaltariaUnityEventManager.AddListener("OnServerActivityReceiveReward", OnServerActivityReceiveReward);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnServerActivityReceiveReward", OnServerActivityReceiveReward);

        }

        private void OnServerActivityReceiveReward()
        {
            SetContent();
        }


        protected override bool Verify()
        {
            // A zero day or tab type means SetDay has not supplied values yet, so the point stays
            // off without asking RedPointUtility.
            if (day == 0 || tabType == 0)
                return false;

            return RedPointUtility.CheckIfServerOpenDayTabItemRedPoint(day,tabType);
        }
    }
}
