/*
 * Routes scene changes to PkViewManager's sceneViewer by type. GenChuansongmen passes an id,
 * points and a forward vector. Show and hide call ActiveChuansongmen with the event's
 * roleCollection and true or false. AddRoleCollection links a collection. BeginnerGuideArrow
 * passes points.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk
{
	public enum SceneViewEventType{
		GenChuansongmen = 0,//生成传送门
		ShowChuansongmen = 1,
		HideChuansongmen = 2,
		AddRoleCollection = 3,
		BeginnerGuideArrow = 4,
	}
	
	
	public class SceneViewEvent: ViewEvent
	{
		public int id;
		public RoleCollection roleCollection;
		public Vector3 forward;
		public System.Collections.Generic.List<Vector3> points;
		public SceneViewEventType type;
		public SceneViewEvent()
		{
		}
		
		public static SceneViewEvent NewEvent()
		{
			// Only roleCollection is cleared, so id, points, forward and type keep the
			// manager-held object's earlier values until the caller sets them.
			SceneViewEvent evt = PKViewEventManager.Instance.sceneViewEvent;
			evt.roleCollection = null;
			return evt;
		}
		
		public void OnSceneViewEvent(SceneViewEvent evt)
		{
			switch (evt.type) {
			case SceneViewEventType.GenChuansongmen:
				View.PkViewManager.GetInstance().sceneViewer.AddChuansongmen(evt.id, evt.points, evt.forward);
				break;
			case SceneViewEventType.ShowChuansongmen:
				View.PkViewManager.GetInstance().sceneViewer.ActiveChuansongmen(evt.roleCollection,true);
				break;
			case SceneViewEventType.HideChuansongmen:
				View.PkViewManager.GetInstance().sceneViewer.ActiveChuansongmen(evt.roleCollection,false);
				break;
			case SceneViewEventType.AddRoleCollection:
				// This case takes id from the instance the handler runs on, while every other case
				// reads from evt.
				View.PkViewManager.GetInstance().sceneViewer.AddRoleCollection3Chuansongmen(id, evt.roleCollection);
				break;
			case SceneViewEventType.BeginnerGuideArrow:
				View.PkViewManager.GetInstance().sceneViewer.GenBeginnerGuideArrow(evt.points);
				break;
			default:
				break;
			}
		}
	}
}
