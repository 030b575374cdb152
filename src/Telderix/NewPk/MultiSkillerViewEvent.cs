/*
 * Asks the PK window to switch a skill sprite for a role, reusing one event instance held by the
 * view event manager.
 */
using UnityEngine;

using net.telderix.common;
using net.telderix.common.sync;

using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	public class MultiSkillerViewEvent : ViewEvent {
		public Role role;
        public int index = -1;

		public MultiSkillerViewEvent() {}

		public static MultiSkillerViewEvent NewEvent() {
			MultiSkillerViewEvent evt = net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.multiSkillerViewEvent;
            // The shared instance is reused, so index is reset to -1; the handler ignores negative
            // indexes unless the caller sets one.
            evt.index = -1;
            return evt;
		}

		public void OnMultiSkillerViewEvent(MultiSkillerViewEvent evt) {
            if (0 <= evt.index) {
    			var roleViewer = View.PkViewManager.GetInstance().GetCrtRoleViewer();
                // Skips roles other than the one currently viewed.
                if (roleViewer != null && roleViewer.role == evt.role) {
                    View.PkUIManager.GetInstance().pkWindow.SwitchSkillSprite(roleViewer, evt.index);
                }
            }
		}
	}
}
