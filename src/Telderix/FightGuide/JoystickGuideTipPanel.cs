/*
 * A UIPanel with empty lifecycle overrides. FightGuideFingerCursor attaches it, with null data, to
 * a cloned target for JoystickCircle tips.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;
using Telderix.GameGuide;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Telderix.UI;

namespace Telderix.FightGuide
{
	public  class JoystickGuideTipPanel : UIPanel
	{
		#region implemented abstract members of UIPanel

		public override void InitUI ()
		{
		}

		public override void SetContent (object data)
		{
		}

		public override void RefreshContent ()
		{
		}

		public override void ClearContent ()
		{
		}
		#endregion
	}
}
