/*
 * Loads the prefab named by effectName onto the event role's character through its pkEffectNode.
 * When the viewer has no effect node, it logs the role name and type instead. NewEvent returns the
 * manager-held event unchanged, so the caller sets role and effectName.
 */
using Telderix.Common;
using UnityEngine;

namespace Telderix.NewPk
{
	public class ShanbiQianghuaViewEvent: ViewEvent
	{
		public Core.Role role;
		public string effectName = string.Empty;

		public ShanbiQianghuaViewEvent()
		{
		}
		
		public static ShanbiQianghuaViewEvent NewEvent()
		{
			return PKViewEventManager.Instance.shanbiQianghuaViewEvent;
		}

		public void OnShanbiQianghuaViewEvent(ShanbiQianghuaViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
			if(viewer == null)
			{
				return;
			}

			if (viewer.pkEffectNode != null) {
				viewer.pkEffectNode.loadPrefabToGameObject(viewer.character.gameObject, evt.effectName, evt.effectName,EffectTag.Normal);				
			} else {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("roleViewer"+viewer.role.name+"|type"+viewer.role.GetRoleType());
				}
			}
		}
	}
}
