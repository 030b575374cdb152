/*
 * Red point for one assistant skill slot, chosen by slotId in the inspector. It is checked again
 * whenever a DataNotifyAssistantChooseChanged event arrives, and it listens only while enabled.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.common.ui;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class AssistantSkillSlotRedPoint : UIRedPoint
    {
        [Tooltip("从1开始")]
        public int slotId;



        /// <summary>
        /// This registration must match the removal in OnSubDisable, with the same event name and
        /// handler, or the handler keeps firing after the component is disabled.
        /// </summary>
        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyAssistantChooseChanged>("OnDataNotifyAssistantChooseChanged", OnDataNotifyAssistantChooseChanged);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantChooseChanged>("OnDataNotifyAssistantChooseChanged", OnDataNotifyAssistantChooseChanged);

        }

        private void OnDataNotifyAssistantChooseChanged(DataNotifyAssistantChooseChanged changed)
        {
            SetContent();
        }

        protected override bool Verify()
        {
            return RedPointUtility.CheckIfAssistantSlotRedPoint(slotId);
        }
    }
}
