/*
 * Loads one fixed effect prefab onto the character of the role carried by the event, through that
 * role viewer's pkEffectNode. NewEvent fills the event object held by PKViewEventManager.Instance
 * instead of allocating a new one.
 */
using Telderix.Common;
using UnityEngine;


namespace Telderix.NewPk
{
	public class MonsterDeadViewEvent: ViewEvent
	{
		public Core.Role role;
		public MonsterDeadViewEvent()
		{
		}

		public static MonsterDeadViewEvent NewEvent(Core.Role role)
		{
			MonsterDeadViewEvent evt = PKViewEventManager.Instance.monsterDeadViewEvent;
			evt.role = role;
			return evt;
		}


		public void OnMonsterDeadViewEvent(MonsterDeadViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
			// A role with no viewer in PkViewManager is skipped without loading anything.
			if (viewer == null)
			{
				return;
			}
			string fenjiePath = "effect_feedback_siwang_fenjie_007";
			viewer.pkEffectNode.loadPrefabToGameObject( viewer.character.gameObject, fenjiePath, fenjiePath, EffectTag.Normal);
		}
	}
}
