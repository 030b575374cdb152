/*
 * Red point for one tab of the assistant main window. redPointType picks the tab, and the
 * assistant id is read from the AssistantMainWindow parent on every check.
 */
using net.telderix.common;
using net.telderix.common.ui;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class AssistantTabRedPoint : UIRedPoint
    {
        public AssistantTabRedPointType redPointType;

        /// <summary>
        /// Listens for DisplayAssistantChanged while enabled, because switching the shown assistant
        /// changes the id that Verify reads.
        /// </summary>
        protected override void OnSunEnable()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener("DisplayAssistantChanged", OnDisplayAssistantChanged);
        }

        protected override void OnSubDisable()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener("DisplayAssistantChanged", OnDisplayAssistantChanged);

        }

        private void OnDisplayAssistantChanged()
        {
            SetContent();
        }

        protected override bool Verify()
        {
            AssistantMainWindow _assistantSlot = GetComponentInParent<AssistantMainWindow>();
            if (_assistantSlot != null)
            {
                int _assistantId = _assistantSlot.GetCurrentAssistantId();
                // A missing window, or an id of zero or less, yields false.
                if (_assistantId > 0)
                {
                    return RedPointUtility.CheckIfAssistantTabRedPoint(_assistantId, redPointType);
                }
            }

            return false;
        }
    }
}
