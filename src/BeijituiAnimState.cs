/// <summary>
/// Animation-state handler for BeijituiAnimState. All three CaltariaAnimState callbacks (enter,
/// exit, update) are empty overrides, so the state machine's calls into it run no code.
/// </summary>
public class BeijituiAnimState : CaltariaAnimState {
	#region implemented abstract members of CaltariaAnimState

	public override void OnCaltariaStateEnter(CaltariaStateMachine stateMachine, string stateName, float normalizedTime, float length) {
	}

	public override void OnCaltariaStateExit(CaltariaStateMachine stateMachine, string stateName, float normalizedTime, float length) {
	}

	public override void OnCaltariaStateUpdate(CaltariaStateMachine stateMachine, string stateName, float deltaTime, float normalizedTime, float length) {
	}
	#endregion
}
