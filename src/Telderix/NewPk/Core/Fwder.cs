/*
 * Turns a role toward a target facing a step at a time on each update. SetForward stores a
 * normalized target and an optional one-shot callback. OnUpdate acts only when the role is not
 * freezing and is idle, running, attacking or skilling. It turns an idle role toward its
 * auto-facing enemy, finishes at once if the role already faces the target, and otherwise rotates
 * at a speed chosen by role type and state. The callback runs once, when the facing is reached.
 * Interrupt replaces the target with the given direction and drops the callback without running
 * it.
 */
using UnityEngine;

namespace Telderix.NewPk.Core {
    public class Fwder {

        private Role thisRole;
        //目标朝向
        private Vector3 targetForward;
        private System.Action callback;

        public Fwder(Role role) {
            this.thisRole = role;
        }

        

        /// <summary>
        /// 打断加法器，旋转方向无缝衔接.在updateKey中再次设置要旋转的方向.
        /// </summary>
        /// <param name="crtForward">Crt forward.当前的方向.</param>
        public void Interrupt(Vector3 crtForward)
        {
            // Stored without normalizing, unlike SetForward, so callers pass the current facing as
            // it is.
            targetForward = crtForward;
            callback = null;
        }
        
        /// <summary>
        /// 设置朝向
        /// </summary>
        /// <param name="forward">Forward.目标朝向</param>
        /// <param name="cb">Cb.回调方法</param>
        public void SetForward(Vector3 forward, System.Action cb = null) {
            if (PkLogicManager.isLog2FileForceEnable) {
                PkLogicManager.Log2FileForce(this.thisRole.getRoleIdStr() + "|" + "Fwder.SetForward" + "|" + forward);
            }

            // A zero vector normalizes to zero in Unity, which makes the stored target zero as
            // well.
            targetForward = forward.normalized;
            callback = cb;
        }

        private bool IsForwardChangable() {
            // Freezing is checked first and blocks turning in every state.
            if (this.thisRole.IsFreezing()) {
                return false;
            }
            if (this.thisRole.stateMachine.IsIdling() || this.thisRole.stateMachine.IsRunning() || this.thisRole.stateMachine.IsAttacking() || this.thisRole.stateMachine.IsSkilling()) {
                return true;
            }

            return false;
        }

        public void OnUpdate(float deltaTime) {

            ProfileSample.BeginSample("Fwder.OnUpdate");

            if (!IsForwardChangable()) {
                ProfileSample.EndSample();
                return;
            }

            if (this.thisRole.stateMachine.IsIdling()) {
                Role autoFwdEnemy = this.thisRole.GetAutoFwder();
                if (autoFwdEnemy != null) {
                    // The direction to the enemy with y removed replaces any target set by
                    // SetForward while idle. A zero result leaves the previous target in place.
                    Vector3 autoFwdEnemyForward = (autoFwdEnemy.GetPosition() - this.thisRole.GetPosition()).ZeroYNormal();
                    if (autoFwdEnemyForward != Vector3.zero) {
                        targetForward = autoFwdEnemyForward;
                    }
                }
            }

            // Y is ignored with a 0.0001 tolerance. OnFinished runs every frame while the facing
            // matches, but the callback fires only once because OnFinished clears it.
            if (LogicUtils.Vector3EqualsIgnoreY(thisRole.GetForward(), this.targetForward, 0.0001f)) {
                OnFinished();
                ProfileSample.EndSample();
                return;
            }

            // Speed selection: BOSS has separate run and skill speeds, and Mecha and SmallBoss use
            // the mecha pair. Monster and BigMonster turn only while idle or running, so they keep
            // their facing while attacking or skilling. All other types always use the mecha run
            // speed.
            if (thisRole.GetRoleType() == RoleType.BOSS) {
                if (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning()) {
                    Rotate(ConfigData.GetInstance().forwarderSet.bossRotateSpeed_Run, deltaTime);
                } else {
                    Rotate(ConfigData.GetInstance().forwarderSet.bossRotateSpeed_Skill, deltaTime);
                }
            } else if (thisRole.GetRoleType() == RoleType.Mecha || thisRole.GetRoleType() == RoleType.SmallBoss) {
                if (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning()) {
                    Rotate(ConfigData.GetInstance().forwarderSet.mechaRotateSpeed_Run, deltaTime);
                } else {
                    Rotate(ConfigData.GetInstance().forwarderSet.mechaRotateSpeed_Skill, deltaTime);
                }
            } else if (thisRole.GetRoleType() == RoleType.Monster || thisRole.GetRoleType() == RoleType.BigMonster) {
                if (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning()) {
                    Rotate(ConfigData.GetInstance().forwarderSet.mechaRotateSpeed_Run, deltaTime);
                }
            } else {
                Rotate(ConfigData.GetInstance().forwarderSet.mechaRotateSpeed_Run, deltaTime);
            }

            ProfileSample.EndSample();
        }

        private void Rotate(float speed ,float deltaTime)
        {
            // The step scales with frame time. Example: speed 360 and deltaTime 0.05 give a step
            // of 18.
            float degrees = speed * deltaTime;

            // A maxMagnitudeDelta of 0 keeps the length of the current forward and only changes
            // its direction.
            Vector3 tempForward = Vector3.RotateTowards(thisRole.GetForward(), this.targetForward, degrees, 0f);

            thisRole.SetForward(tempForward,true);
            if (PkLogicManager.isLog2FileForceEnable) {
                PkLogicManager.Log2FileForce(this.thisRole.getRoleIdStr() + "|" + "Fwder.Rotate" + "|" + tempForward);
            }

            // Once the remaining angle fits within one step, the role snaps exactly to the target
            // so that no small residual angle remains. Then the callback runs.
            if (Vector3.Angle(tempForward, this.targetForward) <= degrees) {

                thisRole.SetForward(this.targetForward,true);
                OnFinished();
                if (PkLogicManager.isLog2FileForceEnable) {
                    PkLogicManager.Log2FileForce(this.thisRole.getRoleIdStr() + "|" + "Fwder.Rotate.OnFinished" + "|" + tempForward);
                }

                return;
            }            
        }
        
        private void OnFinished() {
            if (this.callback != null) {
                // The callback is cleared before it is invoked, so it can call SetForward with a
                // new callback without that new one being wiped.
                System.Action cb = this.callback;
                this.callback = null;
                cb();
            }
        }

        public override string ToString()
        {
            return string.Format("[Fwder: targetForward={0}]", this.targetForward);
        }

    }
}
