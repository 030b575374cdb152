/*
 * A trigger volume that adds itself to SceneTriggerManager on Awake. When a collider enters, it
 * runs its callback only if the manager has activated its id.
 */
using UnityEngine;
using System;

using net.telderix.common;

public class SceneTrigger : MonoBehaviour{
	public Transform transRef;
	public Animator animRef;

	public string stateName = string.Empty;

	public int orderNum=0;
	public int rankNum = 0;

	public TriggerType type ;

	public Action<SceneTrigger,Collider> callback;

    /// <summary>
    /// Index into the manager's trigger and flag lists, assigned in Awake.
    /// </summary>
    int id = 0;

	public enum TriggerType{
		MeetBoss,
		OpenDoor,
		CloseDoor,
		Elevator,
	}

	public void OnTriggerEnter(Collider collier)
	{
        if (GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.IsActive(id) && callback != null)
        {
            BLDebug.LogWarning("actived : " + collier.name);
			callback(this,collier);
        }
	}
	
	void Awake(){
        id = GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.AddSceneTrigger(this);

        // Only this object and transRef's own object move to the Ignore Raycast layer; their
        // children keep their layers.
        this.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
		if(transRef){
			transRef.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
		}
	}
	
	void Update () {
	}

	public void DisplayAnimationCilpRef(){
		if (animRef && !string.IsNullOrEmpty(stateName)) {
			BLDebug.LogError(stateName);
			animRef.Play(stateName);
		}
	}
}
