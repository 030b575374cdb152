/*
 * Animation-state callbacks for an attack state that track whether the state is currently entered.
 * Enter sets the active flag and keeps the state machine, exit clears the flag, and OnDisable also
 * clears it. When logging is on, OnDisable logs the machine's name and whether the state had been
 * entered.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

public class Attack01AnimState : CaltariaAnimState {
	private Vector3 cachedPosition;
	private TmusicVolume4Proto tvp;

	#region implemented abstract members of CaltariaAnimState

	bool _active = false;
	protected CaltariaStateMachine _stateMachine;


	/// <summary>
	/// _active is true only between an enter and the matching exit or disable, which is how
	/// OnDisable tells an entered state from one never entered.
	/// </summary>
	public override void OnCaltariaStateEnter(CaltariaStateMachine stateMachine, string stateName, float normalizedTime, float length) {
		_active = true;
		_stateMachine = stateMachine;
	}

	public override void OnCaltariaStateUpdate(CaltariaStateMachine stateMachine, string stateName, float deltaTime, float normalizedTime, float length) {
	}

	private void OnStateExited(float normailizedTime) {
	}

	public override void OnCaltariaStateExit(CaltariaStateMachine stateMachine, string stateName, float normalizedTime, float length) {
		_active = false;
		OnStateExited(normalizedTime);
	}

	private void OnDisable() {
		if (BLDebug.isLogEnabled)
			BLDebug.Log("被禁用了" + this + "|" + (_stateMachine != null ? _stateMachine.name : "unnkow"));
		if (_active) {
			_active = false;
		}
		else if (BLDebug.isLogEnabled)
			BLDebug.Log("根本还没进入过该状态，即使强行隐藏也没关系");
	}
	#endregion
}
