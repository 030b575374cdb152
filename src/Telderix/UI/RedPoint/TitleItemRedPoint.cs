/*
 * Red point for one title cell, using the id of the nearest UITitleCell parent.
 */
using net.telderix.utils;
using net.telderix.common.ui;

namespace Telderix.UI.RedPoint
{
    public class TitleItemRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            UITitleCell _titleCell = GetComponentInParent<UITitleCell>();
            if (_titleCell != null)
            {
                return RedPointUtility.CheckIfTitleItemOfCommanderGetRedPoint(_titleCell.GetId());
            }

            return false;
        }

        protected override void OnRedPointDisplayed()
        {
            // Moving to the last sibling makes Unity UI draw the point above the cell's other
            // children.
            tran.SetAsLastSibling();
        }
    }
}
