/*
 * Dialog shown while a search runs; its title is its only content.
 */
using net.telderix.common;
using net.telderix.common.TextLogic;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StarCraftSearchWindow : Dialog
    {
        Text searchTipsText;

        protected override void InitUI()
        {
            searchTipsText = tran.GetChildComponent<Text>("Banner/Title");
        }


        protected override void OnOpened()
        {

		}

        protected override void OnClosed()
        {
		}

		public override void ClearContent()
		{

		}

		public override void RefreshContent()
		{

		}

		protected override UIWindow SetInnerContent(object data)
        {

			// Null data, which the plunder search passes, shows the opponent-search text; any
			// non-null value shows the other search text.
			if (data==null)
			{
				searchTipsText.text=Telderix.Common.Localization.GetTextByKey("sou_suo_dui_shou_zhong");
			}
			else
			{
				searchTipsText.text=Telderix.Common.Localization.GetTextByKey("huo_xing_tan_suo_zhong");
			}
            return this;
        }
	}
}
