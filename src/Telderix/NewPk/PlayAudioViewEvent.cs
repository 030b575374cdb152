/*
 * Forwards a role's state change to its viewer's audio. Entering a state calls StartPlayAudio with
 * the state name, and leaving it calls EndPlayAudio. NewEvent sets all three fields on the event
 * object held by PKViewEventManager.Instance.
 */
using System;
using Telderix.Common;
using Telderix.NewPk.Core;



namespace Telderix.NewPk
{
	public class PlayAudioViewEvent: ViewEvent
	{
		public Role role;
		public String stateName;
		public Boolean enterState;
		public PlayAudioViewEvent()
		{
		}

		public static PlayAudioViewEvent NewEvent(Role role, String stateName, Boolean enterState)
		{
			PlayAudioViewEvent evt = PKViewEventManager.Instance.playAudioViewEvent;
			evt.role = role;
			evt.stateName = stateName;
			evt.enterState = enterState;
			return evt;
		}
		
		public void OnPlayAudioViewEvent(PlayAudioViewEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
			if(viewer == null)
			{
				return;
			}
			if(evt.enterState){
				viewer.StartPlayAudio(evt.stateName);
			}else{
				viewer.EndPlayAudio(evt.stateName);
			}
		}
	}
}
