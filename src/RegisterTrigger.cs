/*
 * At Start, walks every trigger the scene's SceneTriggerManager holds and attaches a one-shot
 * callback chosen by type. Boss triggers play an animation, open-door triggers slide a door down
 * or play its animation, and close-door triggers slide the door back up and make it solid. Each
 * SceneTrigger adds itself to the manager in its own Awake, which Unity runs before any Start for
 * objects loaded with the scene. The callbacks fire only after the manager marks a trigger active.
 */
using UnityEngine;
using DG.Tweening;
using net.telderix.common;
using System.Collections.Generic;
using GlobalVariableProvide = NewModeHelper.GlobalVariableProvide;
using DataAccessHelper = NewModeHelper.DataAccessHelper;

public class RegisterTrigger : MonoBehaviour {

    static System.Action<SceneTrigger, Collider> clf;

	// Use this for initialization
	void Start () {
		
        List<SceneTrigger> allTriggers = GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.sceneTriggers;
        for (int i = 0; i < allTriggers.Count; i++)
        {
            SetTrigger(allTriggers[i]);
        }
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}

    void SetTrigger(SceneTrigger sceneTrigger)
    {
        switch (sceneTrigger.type)
        {
            case SceneTrigger.TriggerType.OpenDoor:
                SetOpenDoorTrigger(sceneTrigger);
                break;
			case SceneTrigger.TriggerType.CloseDoor:
				SetCloseDoorTrigger(sceneTrigger);
				break;
			case SceneTrigger.TriggerType.MeetBoss:
				SetMeetBossTrigger(sceneTrigger);
				break;
			case SceneTrigger.TriggerType.Elevator:
				SetElevatorTrigger(sceneTrigger);
				break;
            // Other trigger types get no callback.
            default:
                break;
        }
    }

	void SetElevatorTrigger(SceneTrigger sceneTrigger){
		Transform lift = sceneTrigger.transRef;
	}
	void SetMeetBossTrigger(SceneTrigger sceneTrigger){
		GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.RegisterTriggerEvent (sceneTrigger, delegate(SceneTrigger st,Collider triCollider) {
			// Clearing the callback makes the boss trigger fire only once.
			st.callback = null;
			st.DisplayAnimationCilpRef();
		});
	}
	void SetOpenDoorTrigger(SceneTrigger sceneTrigger){

		GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.RegisterTriggerEvent (sceneTrigger, OpenDoorTriggerCallback);
	}
	void SetCloseDoorTrigger(SceneTrigger sceneTrigger){
		GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.RegisterTriggerEvent (sceneTrigger, CloseDoorTriggerCallBack);
	}

	void OpenDoorTriggerCallback(SceneTrigger st,Collider triCollider){
		// Clearing the callback first makes the trigger one-shot, even when a step below returns
		// early.
		st.callback = null;
		
		BoxCollider triBoc = st.GetComponent("BoxCollider") as BoxCollider;
		
		if (!triBoc) {
			BLDebug.LogError (this + "|没有找到BoxCollider|");	
			return;
		}
		if (!st.animRef) {
			if (st.transRef) {
				Transform door = st.transRef;
				BoxCollider doorCollider = door.GetComponentInChildren<BoxCollider> ();
				
				if (!doorCollider) {
					BLDebug.LogError (door + "|没有找到BoxCollider|");
					return;
				}
				
				Vector3 originPos = door.position;
				
				if (door != null && triBoc.isTrigger) {
					// Slides the door down by its collider height over 0.8s, computed as door
					// scale y × collider object scale y × size.y; for example, 2 × 1.5 × 3 = 9
					// units along -door.up. This happens only when the trigger's own BoxCollider
					// is a trigger.
					door.DOMove (originPos + door.up * -(door.localScale.y * doorCollider.transform.localScale.y * doorCollider.size.y), 0.8f);
				}
			}
		}else{
			// Animated doors disable every collider under transRef so the player can pass;
			// without transRef there is none to disable.
			st.animRef.Play(st.stateName);	
			
			Collider[] collders = st.transRef ? st.transRef.GetComponentsInChildren<Collider>() : new Collider[0];
			for( int index =0 ; index < collders.Length ; index ++){
				collders[index].enabled = false;
			}
		}
	}
	
	void CloseDoorTriggerCallBack(SceneTrigger st,Collider triCollider){
		
		st.callback = null;
		
		BoxCollider triBoc = st.GetComponent("BoxCollider") as BoxCollider;
		if (!triBoc) {
			BLDebug.LogError (this + "|没有找到BoxCollider|");	
			return;
		}
		
		// A trigger without a door has nothing to close.
		Transform door = st.transRef;
		if (!door) {
			return;
		}
		BoxCollider doorCollider = door.GetComponentInChildren<BoxCollider> ();
		
		if (!doorCollider) {
			BLDebug.LogError (door + "|没有找到BoxCollider|");
			return;
		}
		
		if (door != null ) {
			// Moves the door up by the same height, relative to wherever it is now rather than to
			// its pre-open position.
			door.DOMove (door.position + door.up * (door.localScale.y * doorCollider.transform.localScale.y * doorCollider.size.y), 0.8f);
		}
		
		// Making the door collider solid blocks passage once the door is closed.
		doorCollider.isTrigger = false;
		
	}
}
