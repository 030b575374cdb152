/*
 * State whose enter, update and exit callbacks all have empty bodies. Dispatching this state
 * through a BLGpuStateMachine has no side effect, and the normalized time and length passed in are
 * ignored.
 */
using Telderix.NewPk.View;
using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using net.telderix.gecaoshoulie.effects;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.NewPk;

public class BLGpuBeijituiAnimState : BLGpuAnimState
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
