/*
 * Adds or removes BLMoveGuideTargetView entries in PkViewManager's moveGuideTargetViews list,
 * keyed by a BLMoveGuideTarget. NewEvent clears target and role on the manager-held event. It does
 * not reset type, so type keeps its previous value unless the caller sets it.
 */
using System.Collections.Generic;
using Telderix.NewPk;
using UnityEngine;



namespace Telderix.NewPk
{
	public enum MoveGuideTargetViewEventType{
		Add = 0,
		Remove = 1,
		Touch = 2,
	}
	public class MoveGuideTargetViewEvent: ViewEvent
	{
		public MoveGuideTargetViewEventType type;
		public Core.Role role;
		public Core.BLMoveGuideTarget target;
		public MoveGuideTargetViewEvent()
		{
		}
		
		public static MoveGuideTargetViewEvent NewEvent()
		{
			MoveGuideTargetViewEvent evt = PKViewEventManager.Instance.moveGuideTargetViewEvent;
			evt.target = null;
			evt.role = null;
			return evt;
		}
		
		public void OnMoveGuideTargetEventCallBack(MoveGuideTargetViewEvent evt)
		{
			switch (evt.type) {
			case MoveGuideTargetViewEventType.Add:
				View.PkViewManager.GetInstance().moveGuideTargetViews.Add(new View.BLMoveGuideTargetView(evt.target));
				break;
			case MoveGuideTargetViewEventType.Remove:
				List<View.BLMoveGuideTargetView> views = View.PkViewManager.GetInstance().moveGuideTargetViews;
				// Views are matched to the target by reference. Only the first match is destroyed
				// and removed, so a target added twice leaves one view in the list.
				for (int i = 0; i < views.Count; i++) {
					View.BLMoveGuideTargetView targetView = views[i];
					if(targetView.target == evt.target){
						targetView.OnDestroy();
						views.RemoveAt(i);
						break;
					}
				}
				break;
			case MoveGuideTargetViewEventType.Touch:
				break;
			default:
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("不应该走到这里，肯定有参数填错了| evt.type=" + evt.type);
				}
				break;
			}
			
		}
	}
}
