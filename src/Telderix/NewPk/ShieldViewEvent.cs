/*
 * Loads the effect named in hudunposui onto the character of the role carried by the event. In PVE
 * fights it also calls the PK window's ShowBatijipo and shakes the camera using the time and power
 * from ConfigData's cameraSet. NewEvent clears role on the manager-held event.
 */
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.NewPk
{
	public class ShieldViewEvent: ViewEvent
	{
		public Core.Role role;
		private string hudunposui = "effect_feedback_hudun_posui_009";

		public ShieldViewEvent()
		{
		}
		public static ShieldViewEvent NewEvent()
		{
			ShieldViewEvent evt = PKViewEventManager.Instance.shieldViewEvent;
			evt.role = null;
			return evt;
		}
		
		public void OnShieldViewEvent(ShieldViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
			if(viewer == null)
			{
				return;
			}
			// Other fight types get only the effect, with no window call and no camera shake.
			if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.PVE) {
				PkUIManager.GetInstance().pkWindow.ShowBatijipo ();
				BLPKCamera.GetInstance ().ShakeMe(ConfigData.GetInstance().cameraSet.curve_shake_time,ConfigData.GetInstance().cameraSet.curve_shake_power);
			}

			viewer.pkEffectNode.loadPrefabToGameObject(viewer.character.gameObject, hudunposui, hudunposui,EffectTag.Normal);
		}
	}
}
