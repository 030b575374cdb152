/*
 * Animator callback for the attack05 state. On entry it finds the owning BLCharacter and tells its
 * hideWeapon to run the attack05 task for the state's length. It also tracks through _active
 * whether the state was entered but not yet exited: OnStateEnter sets the flag, OnStateExit clears
 * it, and OnDisable clears it if no exit arrived.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using Telderix.NewPk.View;
namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
    public class Attack05MotionStateMachineBehaviour : StateMachineBehaviour
    {
        Vector3 cachedPosition;
        private float timer1;
        private float timer2;
        private BLCharacter character;
        private TmusicVolume4Proto tvp;
        private bool _active;
        protected Animator _animator;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            this._active = true;
            this._animator = animator;
            // The parent lookup runs only while character is null, so once found, the component is
            // reused on every later entry.
            if (character == null) character = animator.gameObject.GetComponentInParent<BLCharacter>();
            if (character != null)
            {
                string characterName = character.thisRole.role.name;
                // stateInfo.length is the state's duration in seconds. For example, a 2.0-second
                // state gives SetTask("attack05", 2.0).
                character.thisRole.hideWeapon.SetTask("attack05", stateInfo.length);
            }
            else
            {
                // Without a character no task is set, but _active stays true until exit or
                // disable.
                BLDebug.LogError("animator 缺失对应的BLCharacter脚本");
            }
        }

        override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        private void OnStateExited(float normailizedTime)
        {
           
        }

        override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            this._active = false; //无论如何离开了该动画，就置位这个字段为false
            this.OnStateExited(stateInfo.normalizedTime);
        }

        private void OnDisable()
        {
            if (BLDebug.isLogEnabled) BLDebug.Log("被禁用了" + this + "|" + (this._animator != null ? this._animator.name : "unnkow"));
            //理应能通过这个字段来判断进入过该动画没有
            //如果该字段被置为true，证明是曾经进入过该动画，却没有离开；真正离开了的话在OnStateExit方法中，已经会置为false了
            if (this._active) //无论如何离开了该动画，就置位这个字段为false
            {
                this._active = false;
            } else {
                if (BLDebug.isLogEnabled) BLDebug.Log("根本还没进入过该状态，即使强行隐藏也没关系");
            }
        }
    }
}
