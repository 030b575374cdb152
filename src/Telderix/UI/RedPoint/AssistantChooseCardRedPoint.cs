/*
 * Red point for an assistant choose card. It takes the assistant id from the nearest
 * AssistantChooseCell above it in the hierarchy on every check.
 */
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class AssistantChooseCardRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            AssistantChooseCell _assistantChooseCell = GetComponentInParent<AssistantChooseCell>();
            if (_assistantChooseCell != null)
            {
                int _assistantId = _assistantChooseCell.GetAssistantId();
                // A missing cell, or an id of zero or less, counts as no assistant and shows
                // nothing.
                if (_assistantId > 0)
                {
                    return RedPointUtility.CheckIfAssistantChooseCardRedPoint(_assistantId);
                }
            }

            return false;
        }
    }
}
