/*
 * Red point covering all titles of one type, chosen by titleType, which defaults to Activity.
 */
using net.telderix.common;
using net.telderix.common.ui;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class TitleListByTypeRedPoint : UIRedPoint
    {
        public TitleType titleType = TitleType.Activity;
        protected override bool Verify()
        {
            TitleItem[] items = TitleManager.Instance.GetTitleInfosByType((int)titleType);

            // Stops at the first title that needs a red point; an empty list returns false.
            for(int i = 0; i < items.Length; i++)
            {
                bool show = RedPointUtility.CheckIfTitleItemOfCommanderGetRedPoint(items[i].titleId);
                if(show)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
