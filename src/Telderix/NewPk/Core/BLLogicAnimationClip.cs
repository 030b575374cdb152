/*
 * A logic-side animation clip whose timer, length and name come from an animation-length table
 * row, and which decides per role whether root motion applies. OnEnter clears the exit flag and
 * calls the subclass hook. OnExit runs its hook only once per entry, so OnEnter must come before
 * each OnExit. ApplyRootMotion takes the root-motion curve delta between two timer values,
 * combines it with the role's position and forward, and moves the role through Mover. Events and
 * the default switcher fire when their time falls in the half-open window [timer01, timer02), so
 * each fires once as the caller steps the timer across it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.GameBean;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public abstract class BLLogicAnimationClip
    {
        protected Role thisRole;
        private string _name;
        protected float _timer = 0;

        /// <summary>
        /// Only a starting value; the constructor overwrites it with proto.animationLength.
        /// </summary>
        private float _length = 1;
        protected bool _applyRootMotion = true;

        public bool disallowRotation = false;

        protected List<BLLogicAnimationEvent> events = new List<BLLogicAnimationEvent>();

        protected BLLogicAnimationDefaultSwitcher defaultSwitcher;
        protected bool exitRuned;
        public bool ignoreRoles = false;
        private BLLogicAnimationRootMotion rootMotion;

        public BLLogicAnimationClip(Role role, TblskillAnimationlength4Proto proto)
        {
            this.thisRole = role;
            _name = proto.actionName;
            _length = proto.animationLength;

            // Monsters and big monsters never get root motion, whatever their clip type.
            if (role.GetRoleType() == RoleType.Monster || role.GetRoleType() == RoleType.BigMonster)
            {

                applyRootMotion = false;
                rootMotion = BLLogicAnimationRootMotion.NoRootMotion;
            }
            else
            {

                // The type test checks the runtime object, so it already sees the subclass while
                // the base constructor runs; these two clip types get no root motion either.
                if (this is ShoujiAnimationClip || this is QishenAnimationClip)
                {
                    applyRootMotion = false;
                    rootMotion = BLLogicAnimationRootMotion.NoRootMotion;
                }
                else
                {
                    applyRootMotion = true;
                    rootMotion = new BLLogicAnimationRootMotion(proto);
                }
                
            }

        }

        public string name { get { return _name; } }

        public float length { get { return _length; } }

        public float timer { get { return _timer; } }

        public abstract void OnSubEnter();
        public abstract void OnUpdate(float deltaTime);
        public abstract void OnSubExit();

        /// <summary>
        /// The clip's progress, from 0 to 1. Example: a timer of 0.5 on a 2 s clip gives 0.25.
        /// Float division means a length of 0 yields infinity or NaN.
        /// </summary>
        public float normalizedTime { get { return _timer / length; } }

        public bool applyRootMotion { get { return _applyRootMotion; } set { _applyRootMotion = value; } }

        /// <summary>
        /// Only the timer is moved, for example Reset(0.2f) starts the clip 0.2 s in. Registered
        /// events and the switcher stay as they are.
        /// </summary>
        public void Reset(float timeOffset = 0)
        {
            _timer = timeOffset;
        }

        public void OnEnter()
        {
            // Cleared here so that the next OnExit is allowed to run.
            exitRuned = false;
            OnSubEnter();
        }

        public void OnExit()
        {
            // A second OnExit without an OnEnter in between only logs an error and returns, and
            // OnSubExit is not called again.
            if (exitRuned)
            {                
                if (BLDebug.isLogErrorEnabled)            
                    BLDebug.LogError("推出只能执行一次");
                
                return;
            }
            exitRuned = true;
            
            OnSubExit();
        }

        /// <summary>
        /// Example: with timer01 0.2 and timer02 0.25, only the curve's change over that 0.05 s
        /// moves the role. The ignoreRoles parameter hides the field of the same name, so the
        /// caller's value goes to Mover.
        /// </summary>
        public void ApplyRootMotion(float timer01, float timer02, bool ignoreRoles = false)
        {
            Vector3 transitvector01 = rootMotion.EvaluatePosition(timer01);
            Vector3 transitvector02 = rootMotion.EvaluatePosition(timer02);

            Vector3 transitvector = transitvector02 - transitvector01;

            Vector3 motion = LogicUtils.TransformPoint(thisRole.GetPosition(), thisRole.GetForward(), transitvector);

            Vector3 intialMotion = Mover.Move(thisRole, motion, ignoreRoles);
            thisRole.SetPosition(intialMotion);
        }

        /// <summary>
        /// nTime is normalized and becomes seconds using the length at registration time. Example:
        /// 0.5 on a 2 s clip gives an event at 1 s.
        /// </summary>
        public void RegisterEvent(float nTime, Action<string> callback)
        {
            BLLogicAnimationEvent animationEvent = new BLLogicAnimationEvent(name, nTime * length, callback);
            events.Add(animationEvent);
        }

        public void SetDefaultSwitcher(string nextAnimationName, float normalizedTime)
        {
            // Normalized time becomes seconds here, as in RegisterEvent. Each call replaces any
            // earlier switcher.
            defaultSwitcher = new BLLogicAnimationDefaultSwitcher(thisRole, nextAnimationName, normalizedTime * length);
        }
    }

    /// <summary>
    /// Moves the role to a named next animation once the clip's timer passes a set time.
    /// </summary>
    public class BLLogicAnimationDefaultSwitcher
    {
        private Role thisRole;
        private string _nextName;
        private float _time;

        public BLLogicAnimationDefaultSwitcher(Role role, string nextAnimation, float time)
        {
            thisRole = role;
            _nextName = nextAnimation;
            _time = time;
        }

        public float time { get { return _time; } }

        public void OnUpdate(float timer01, float timer02)
        {
            // Half-open test: a step ending exactly on _time does not fire, and the next step,
            // which starts there, does.
            if (timer01 <= _time && _time < timer02)
            {
                // Nothing switches unless the state machine accepts the END trigger.
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END))
                {                    
                    if (thisRole.logicAnimator.Contains(_nextName))
                    {
                        thisRole.logicAnimator.SetTrigger(_nextName);
                    }
                    else
                    {
                        // When the animator has no clip of that name, END is tried again, an error
                        // is logged, and the role falls back to "idle".
                        if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END))
                        {
                            if (BLDebug.isLogErrorEnabled)                        
                                BLDebug.LogError(thisRole.name + "|没有对应动作, 缺省改为Idle|" + _nextName);
                            
                            thisRole.logicAnimator.SetTrigger("idle");
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// A callback tied to a time in seconds on one clip. It receives that clip's name when it
    /// fires.
    /// </summary>
    public class BLLogicAnimationEvent
    {
        private float _time;
        private Action<string> _callback;
        private string _animationName;
        public BLLogicAnimationEvent(string name, float time, Action<string> callback)
        {
            _animationName = name;
            _time = time;
            _callback = callback;
        }

        public void OnUpdate(float time01, float time02)
        {
            if (time01 <= _time && _time < time02)
            {
                // A null callback makes the event do nothing.
                if (_callback != null)
                {
                    _callback.Invoke(_animationName);
                }
            }
        }
    }
}
