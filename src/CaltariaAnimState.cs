using UnityEngine;


/// <summary>
/// Enter, update and exit callbacks for one named state in an CaltariaStateMachine. Each subclass
/// must implement all three.
/// </summary>
public abstract class CaltariaAnimState {
	public abstract void OnCaltariaStateEnter(CaltariaStateMachine stateMachine, string stateName, float normalizedTime, float length);
	public abstract void OnCaltariaStateUpdate(CaltariaStateMachine stateMachine, string stateName, float deltaTime, float normalizedTime, float length);
	public abstract void OnCaltariaStateExit(CaltariaStateMachine stateMachine, string stateName, float normalizedTime, float length);

}
