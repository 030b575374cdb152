/// <summary>
/// Abstract callback contract for one GPU animation state. Subclasses receive enter, update and
/// exit calls, each with the owning BLGpuStateMachine, the state name, the normalized time and the
/// length.
/// </summary>
public abstract class BLGpuAnimState
{
    protected BLGpuAnimState()
    {
    }

    public abstract void OnStateEnter(BLGpuStateMachine stateMachine, string stateName, float normalizedTime, float length);

    public abstract void OnStateUpdate(BLGpuStateMachine stateMachine, string stateName, float deltaTime, float normalizedTime, float length);

    public abstract void OnStateExit(BLGpuStateMachine stateMachine, string stateName, float normalizedTime, float length);
}
