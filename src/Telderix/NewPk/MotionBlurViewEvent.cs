/*
 * Moves the current player's character onto the MotionBlur layer and enables the MotionBlurNew
 * component on the main camera. Before that, a skill camera whose real camera is enabled is
 * interrupted through PkDazhaoTexiaoManager and then ended. NewEvent only sets duration on the
 * manager-held event.
 */
using Telderix.Common;
using UnityEngine;

namespace Telderix.NewPk
{
	public class MotionBlurViewEvent: ViewEvent
	{
		public float duration = 1.5f;
		public MotionBlurViewEvent()
		{
		}

		public static MotionBlurViewEvent NewEvent(float durationTime)
		{
			MotionBlurViewEvent evt = PKViewEventManager.Instance.motionBlurViewEvent;
			evt.duration = durationTime;
			return evt;
		}
		
		public void OnMotionBlurViewEvent(MotionBlurViewEvent evt)
		{
			// The handler acts on the current role viewer, not on a role carried by the event.
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetCrtRoleViewer();
			if(viewer == null)
			{
				return;
			}
			viewer.character.SetLayer("MotionBlur");
			if(viewer.skillCamera != null && viewer.skillCamera.realCamera != null && viewer.skillCamera.realCamera.enabled)
			{
				PkDazhaoTexiaoManager.GetInstance().Interrupt();
				viewer.skillCamera.EndPlay();
			}
			MotionBlurNew blur = View.PkCameraManager.GetInstance().mainCamera.GetComponent<MotionBlurNew>();
			blur.enabled=true;
		}
	}
}
