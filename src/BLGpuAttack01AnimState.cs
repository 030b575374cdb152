/*
 * Attack state that records the owning state machine on entry. Only while a PkSceneManager
 * instance exists does it also find the BLCharacter above that machine in the hierarchy. Exit
 * clears the active flag and runs the exit hook, and update calls do nothing.
 */
using Telderix.NewPk.View;
using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using net.telderix.utils;
using Telderix.NewPk;
using Telderix.NewPk.Emit;
using Telderix.App;

public class BLGpuAttack01AnimState : BLGpuAnimState
{
    #region 参数
    protected BLGpuStateMachine _stateMachine;
    private bool _active;

    private Vector3 cachedPosition;
    #endregion

    #region 方法    

    private BLCharacter character;
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicVolume4Proto tvp;

    public BLGpuAttack01AnimState()
    {

    }

    public override void OnStateEnter(BLGpuStateMachine stateMachine, string stateName, float normalizedTime, float length)
    {
        _active = true;

        this._stateMachine = stateMachine;
        // The character lookup runs only when the scene manager instance is non-null; otherwise
        // entry ends after storing the state machine and setting the flag.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            // The found character stays in the field, so later entries on this object skip the
            // GetComponentInParent search.
            if (character == null)
            {
                character = _stateMachine.GetComponentInParent<Telderix.NewPk.View.BLCharacter>();
            }
            if (character == null)
            {
                return;
            }
        }
    }

    public override void OnStateExit(BLGpuStateMachine stateMachine, string stateName, float normalizedTime, float length)
    {
        this._active = false;

        // 动作结束逻辑
        OnStateExited(normalizedTime);
    }

    public override void OnStateUpdate(BLGpuStateMachine stateMachine, string stateName, float deltaTime, float normalizedTime, float length)
    {
    }

    void OnStateExited(float normailizedTime)
    {
    
    }
    #endregion
}
