/*
 * Loads one fixed effect prefab onto the character of the event's role through its viewer's
 * pkEffectNode. NewEvent clears role on the manager-held event, so the caller sets it afterward.
 */
using Telderix.Common;
using UnityEngine;

namespace Telderix.NewPk
{
	public class QieruViewEvent: ViewEvent
	{
		public Core.Role role;
		public QieruViewEvent()
		{
		}
		public static QieruViewEvent NewEvent()
		{
			QieruViewEvent evt = PKViewEventManager.Instance.qieruViewEvent;
			evt.role = null;
			return evt;
		}
		
		public void OnQieruViewEvent(QieruViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
			if(viewer == null)
			{
				return;
			}
			string qieruPath = "effect_feedback_qieru_014";
			viewer.pkEffectNode.loadPrefabToGameObject(viewer.character.gameObject, qieruPath, qieruPath,EffectTag.Normal);
		}
	}
}
