/*
 * Red point for one day of the beginner open-server activity. day is set on the component, and the
 * check runs again each time OnBeginnerServerActivityReceiveReward fires while the component is
 * enabled.
 */
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.UI.RedPoint
{
    public class BeginnerOpenServerDayItemRedPoint : UIRedPoint
    {
        public int day = 0;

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
        
        /// <summary>
        /// sealed stops subclasses from replacing this day check.
        /// </summary>
        protected sealed override bool Verify()
        {
            return RedPointUtility.CheckIfBeginnerOpenServerDayItemRedPoint(day);
        }
    }
}
