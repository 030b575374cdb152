/*
 * Red point for one day of the open-server activity. day is set on the component, and the check
 * runs again on each OnServerActivityReceiveReward event while the component is enabled.
 */
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.UI.RedPoint
{
    public class ServerOpenDayItemRedPoint : UIRedPoint
    {
        public int day = 0;

        protected override void OnSunEnable()
        {
            // This listens to the non-beginner reward event, so beginner activity claims do not
            // refresh it.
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
        
        protected sealed override bool Verify()
        {
            return RedPointUtility.CheckIfServerOpenDayItemRedPoint(day);
        }
    }
}
