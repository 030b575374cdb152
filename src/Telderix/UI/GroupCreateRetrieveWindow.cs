/*
 * Entry dialog for groups. Only InitUI does work: it wires the header close button and localizes
 * the labels of three menu toggles. The open, close, refresh and clear hooks are empty.
 */
using Telderix.Common;
using UnityEngine.UI;

namespace Telderix.UI
{
    // 军团入口窗口
	public class GroupCreateRetrieveWindow : Dialog
	{
		protected override void InitUI()
		{
			this.tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            Text text1 = this.tran.GetChildComponent<Text>("Content/Menu/Toggle (1)/Label");
		    text1.SetLocalizationEx(key:"jia_ru_jun_tuan");
            Text text2 = this.tran.GetChildComponent<Text>("Content/Menu/Toggle (2)/Label");
            text2.SetLocalizationEx(key:"chuang_jian_jun_tuan");
		    Text text3 = this.tran.GetChildComponent<Text>("Content/Menu/Toggle (3)/Label");
		    text3.SetLocalizationEx(key:"cha_zhao_jun_tuan");
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		/// <summary>
		/// Ignores the passed data and returns the window itself, so showing it with any payload,
		/// including null, leaves the content unchanged.
		/// </summary>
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
