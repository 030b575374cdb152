/*
 * Marks its red point as seen once when shown, and its one button jumps to the location given by
 * FixedJumpPointUtil's jump code.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// Activity da sheng gui lai panel.
    /// </summary>
	public class ActivityDaShengGuiLaiPanel : UIPanel
	{
		private GameObject facebookFollow;
	
		public override void InitUI()
		{
			
			facebookFollow = tran.Find("Content/Button").gameObject;
			tran.GetChildComponent<ButtonSimple>("Content/Button").AppendClick(OnClickJumpVip);
		}

		public override void ClearContent()
		{

		}

		public override void RefreshContent()
		{

		}
		
		public override void SetContent(object data)
		{
			// The option is set true and a red point change is broadcast only the first time,
			// while the option is still false.
			if(!GamePlayerInfoManager.Instance.GetLoginPersistenceOption("VipActivityGetRedPoint"))
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("VipActivityGetRedPoint",true);
				CaltariaUnityEventManager.Send("OnDataNotifyRedPointInfoChanged",new net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRedPointInfoChanged());
			}

		}

		private void OnClickJumpVip()
		{
            // The jump code comes from FixedJumpPointUtil, not from activity data.
            string fixedJumpCode = FixedJumpPointUtil.GetActivityDaShengGuiLaiToVipJumpCode();
            GecaoshoulieGameManager.JumpTo(fixedJumpCode);
		}
	}
}
