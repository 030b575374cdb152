/*
 * Sets up a close button and localizes two menu toggle labels once in InitUI; its open, close and
 * content hooks do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class GroupRecruitWindow : Dialog
	{
		private Button closeBtnButton;
		public GroupRecruitWindow()
		{

		}

		protected override void InitUI()
		{
			closeBtnButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeBtnButton.AppendClick(Close);

			// The toggle paths must match the hierarchy names exactly, including the space and the
			// bracketed number.
			tran.GetChildComponent<Text>("Content/Menu/Toggle (1)/Label").SetLocalizationEx("shen_qing_shen_pi");
			tran.GetChildComponent<Text>("Content/Menu/Toggle (2)/Label").SetLocalizationEx("ru_tuan_shen_qing");
		}

		protected override void OnOpened()
		{  
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}
	}
}
