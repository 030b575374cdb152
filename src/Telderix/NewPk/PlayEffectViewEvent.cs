/*
 * Forwards a role's state enter or exit to its viewer's pkEffectNode, passing the character's game
 * object and the state name to OnStateEnter or OnStateExit. NewEvent sets role, state name and
 * direction on the manager-held event.
 */
using System;
using Telderix.Common;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class PlayEffectViewEvent : ViewEvent
	{
		public Role role;
		public String stateName;
		public Boolean enterState;

		public PlayEffectViewEvent ()
		{
		}

		public static PlayEffectViewEvent NewEvent (Role role, String stateName, Boolean enterState)
		{
			PlayEffectViewEvent evt = PKViewEventManager.Instance.playEffectViewEvent;
			evt.role = role;
			evt.stateName = stateName;
			evt.enterState = enterState;
			return evt;
		}

		public void OnPlayEffectViewEvent (PlayEffectViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance ().GetRoleViewerBy (evt.role);
			if (viewer == null) {
				return;
			}
			// In both directions, a viewer without a pkEffectNode is not forwarded. When error
			// logging is enabled, its role name and type are logged instead.
			if (evt.enterState) {
				if (viewer.pkEffectNode != null) {
					viewer.pkEffectNode.OnStateEnter (viewer.character.gameObject, evt.stateName);
				} else {
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("roleViewer" + viewer.role.name + "|type" + viewer.role.GetRoleType ());
					}
				}
			} else {
				if (viewer.pkEffectNode != null) {
					viewer.pkEffectNode.OnStateExit (viewer.character.gameObject, evt.stateName);
				} else {
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("roleViewer" + viewer.role.name + "|type" + viewer.role.GetRoleType ());
					}
				}
			}
		}
	}
}
