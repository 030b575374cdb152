/*
 * Dispatches trap display changes by type. Warnning goes to PkViewManager's traperView. Effect,
 * StopEffect and ScaleEffect go to PkTrapViewManager with the trap area, height or scale. Battery
 * types show or hide for the receiver. BulletDamage loads effectName onto the receiver's
 * character.
 */
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;

namespace Telderix.NewPk
{
	public class SingleTrapViewEvent : ViewEvent
	{
		public SingleTrapViewEventType type;
		public SingleTrap singleTrap;
		public TraperArea trapArea;
		public Vector3 position;
		public Vector3 forward;
		public float effectScale = 1f;
		public float height = 0f;
		public string effectName = string.Empty;
		public Core.Role receiver;

		public SingleTrapViewEvent ()
		{
		}

		/// <summary>
		/// Resets the trap, the area, the scale to 1 and the height to 0. Type, position, forward,
		/// effectName and receiver keep earlier values, so callers set the ones their type needs.
		/// </summary>
		public static SingleTrapViewEvent NewEvent ()
		{
			SingleTrapViewEvent evt = PKViewEventManager.Instance.singleTrapViewEvent;
			evt.singleTrap = null;
			evt.trapArea = null;
			evt.effectScale = 1f;
			evt.height = 0f;
			return evt;
		}

		public void OnSingleTrapViewEvent (SingleTrapViewEvent evt)
		{
			switch (evt.type) {
			case SingleTrapViewEventType.Warnning:
				//沙漏图标显示
				PkViewManager.GetInstance().traperView.ShowTraper(evt.trapArea);
				break;
			case SingleTrapViewEventType.Effect:
				PkTrapViewManager.GetInstance ().ShowSingleTrapObject (evt.trapArea, evt.height);
				break;
			case SingleTrapViewEventType.StopEffect:
				PkTrapViewManager.GetInstance ().StopShowSingleTrapObject (evt.singleTrap, evt.trapArea);
				break;
			case SingleTrapViewEventType.ScaleEffect:
				PkTrapViewManager.GetInstance ().ScaleShowSingleTrapObject (evt.singleTrap, evt.trapArea, evt.effectScale);
				break;
			case SingleTrapViewEventType.BatteryShow:
				PkTrapViewManager.GetInstance ().ShowBattery (evt.receiver);
				break;
			case SingleTrapViewEventType.BatteryHide:
				PkTrapViewManager.GetInstance ().HideBattery (evt.receiver);
				break;
			case SingleTrapViewEventType.BulletDamage:
				RoleViewer viewer = PkViewManager.GetInstance ().GetRoleViewerBy (evt.receiver);
				// BulletDamage is the only case that looks up a viewer, and a receiver without one
				// is skipped.
				if (viewer != null) {
					viewer.pkEffectNode.loadPrefabToGameObject (viewer.character.gameObject, evt.effectName, evt.effectName, EffectTag.Normal);
				}
				break;
			default:
				break;
			}

		}
	}
}
