/*
 * A cell whose content is a page of items, shown by filling its child "Cell" template vertically.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class UIPageCell : UICell
    {
        private UICell cellTemplate;

        public UIPageCell()
        {
        }

        protected override void Init()
        {
            cellTemplate = transform.GetChildComponent<UICell>("Cell");
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a List<object>; any other type throws InvalidCastException.
            List<object> cellDataList = (List<object>)args[0];
            cellTemplate.ClearAndFillVertical(cellDataList, null);
        }
    }
}
