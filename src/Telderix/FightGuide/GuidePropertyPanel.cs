/*
 * A UIPanel subclass whose four lifecycle overrides are all empty, so showing it adds no behavior
 * of its own.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.UI;
using Telderix.NewPk.Core;

namespace Telderix.FightGuide
{
	public  class GuidePropertyPanel : UIPanel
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
