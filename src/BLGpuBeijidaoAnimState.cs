/// <summary>
/// Empty implementation of BLGpuAnimState. Its enter, update and exit callbacks return at once and
/// ignore the state machine and timing arguments.
/// </summary>
public class BLGpuBeijidaoAnimState : BLGpuAnimState
{
    public override void OnStateEnter(BLGpuStateMachine stateMachine, string stateName, float normalizedTime, float length)
    {
    }

    public override void OnStateExit(BLGpuStateMachine stateMachine, string stateName, float normalizedTime, float length)
    {
    }

    public override void OnStateUpdate(BLGpuStateMachine stateMachine, string stateName, float deltaTime, float normalizedTime, float length)
    {
    }
}
