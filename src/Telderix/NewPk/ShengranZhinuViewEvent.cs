/*
 * Shows or hides one fixed buff effect on a role's character, keeping at most one BLEffecting
 * record for it in the viewer's effectingFlags. Show reactivates an existing record, or loads the
 * prefab and records it. Hide only clears activeSelf on the first matching record and leaves that
 * record in the list.
 */
using Telderix.Common;
using UnityEngine;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
	public enum ShengranZhinuViewEventType
	{
		Show,
		Hide
	}
	public class ShengranZhinuViewEvent : ViewEvent
	{
		public ShengranZhinuViewEventType type;
		public Core.Role role;

		public ShengranZhinuViewEvent ()
		{
		}

		public static ShengranZhinuViewEvent NewEvent ()
		{
			return PKViewEventManager.Instance.shengranZhinuViewEvent;
		}

		public void OnShengranZhinuViewEvent (ShengranZhinuViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance ().GetRoleViewerBy (evt.role);
			if (viewer == null) {
				return;
			}

			switch (evt.type) {
			case ShengranZhinuViewEventType.Show:
			{
				BLEffecting repeatEffect = null;
				for (int i = 0; i < viewer.effectingFlags.Count; i++) {
					BLEffecting effect = viewer.effectingFlags[i];
					if (effect.effectName == "effect_anheitianshi_buff03") {
						repeatEffect = effect;
						break;
					}
				}

				// Matching by effectName lets repeated Show events reuse the already loaded effect
				// rather than loading a second copy.
				if (repeatEffect != null) {
					repeatEffect.activeSelf=true;
				} else {
					GameObject effectGo = viewer.pkEffectNode.loadPrefabToGameObjectWithReturn (viewer.character.gameObject, "effect_anheitianshi_buff03", "effect_anheitianshi_buff03");
					// If loading returns null, no record is added, so the next Show tries to load
					// the prefab again.
					if (effectGo != null) {
						BLEffecting effecting = new BLEffecting ();
						effecting.activeSelf = true;
						effecting.effectGo = effectGo;
						effecting.effectName = "effect_anheitianshi_buff03";
						effecting.roleViewer = viewer;
						viewer.effectingFlags.Add (effecting);
					}
				}
			}
				break;
			case ShengranZhinuViewEventType.Hide:
				for (int i = 0; i < viewer.effectingFlags.Count; i++) {
					BLEffecting effect = viewer.effectingFlags [i];
					if (effect.effectName == "effect_anheitianshi_buff03") {
						effect.activeSelf = false;
						break;
					}
				}

				break;
			default:
				break;
			}

		}
	}
}
