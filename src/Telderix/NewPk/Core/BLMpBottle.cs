/*
 * MP bottle that rests where it is dropped, then flies to the Camp01 main role and restores its MP
 * on pickup. It follows the same drop, wait, lock-on and chase steps as BLHpBottle, with the fly
 * delay read from the same hpBottle_fly_delay setting. Unlike the HP bottle, only the drinker
 * gains anything.
 */
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLMpBottle : BLBottle {
        private Vector3 flySpeed = Vector3.zero;
        private float dropTime;
        private bool used;
        private RoleCollection flyTarget;
        private Vector3 rolepositionrecorder;
        private float height;
        private float hSpeed;
        public override void OnUpdate(float deltaTime) {
            if (used) {
                return;
            }
            // No target is locked until flying is allowed, the delay since DropBottle has passed,
            // and Camp01's main role is active and fightable.
            if (flyTarget == null) {
                if (!PkLogicManager.GetInstance().fightClass.IsBottleFlyable()) {
                    return;
                }
                if ((LogicTime.GetCurrent().time - dropTime) < ConfigData.GetInstance().bottleSet.hpBottle_fly_delay) {
                    return;
                }
                var roleCamp01 = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp01);
                if (roleCamp01 != null && roleCamp01.stateMachine.IsActived()) {
                    var mainRole = roleCamp01.GetMainRole();
                    if (mainRole != null && mainRole.stateMachine.IsFightable()) {
                        flyTarget = roleCamp01;
                        rolepositionrecorder = mainRole.GetPosition();
                    }
                }
            } else {
                var mainRole = flyTarget.GetMainRole();
                height = Mathf.SmoothDamp(height, mainRole.GetBodyHeight() * ConfigData.GetInstance().bottleSet.pkBottle_fly_height_percent, ref hSpeed, 0.1f, float.MaxValue, deltaTime);
                // The role's movement since last frame is added first so the bottle rides along;
                // SmoothDamp with 0.1 smooth time then pulls it onto the role.
                bottlePosition += (mainRole.GetPosition() - rolepositionrecorder);
                bottlePosition = Vector3.SmoothDamp(bottlePosition, mainRole.GetPosition(), ref flySpeed, 0.1f, float.MaxValue, deltaTime);
                rolepositionrecorder = mainRole.GetPosition();

                // Flying bottles are tested against pkBottle_sqrRadius_flying in the base
                // TouchBottle.
                if (TouchBottle(mainRole, 0)) {
                    DrinkBottle(mainRole);
                }
            }
        }
        public override bool IsFlying() {
            return flyTarget != null;
        }
        public override BottleType GetBottleType() {
            return BottleType.Mp;
        }
        public override float GetHeight() {
            return height;
        }
        public override void DrinkBottle(Role role) {
            if (used) {
                return;
            }
            used = true;
            role.statisticsFightData.AddPickUpElement(GetBottleType());
            var evt = BottleViewEvent.NewEvent();
            evt.user = role;
            evt.bottle = this;
            evt.type = BottleViewEventType.Drink;
            PKViewEventManager.Send(evt);
            // MP is applied after mpBottle_apply_delay, and only if the drinker's HP is still
            // above zero; the bottle counts as used either way.
            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().bottleSet.mpBottle_apply_delay, () => {
                if (role.hpValue.crtValue <= 0) {
                    return;
                }
                var mpValue = role.GetMPValue();
                var beforevalue = mpValue.crtValue;
                // Adds value times max MP, so max MP 100 with value 0.2 adds 20.
                mpValue.crtValue += mpValue.maxValue * value;
            });
        }
        /// <summary>
        /// Resetting the flight fields here means each drop starts grounded with no carried
        /// velocity.
        /// </summary>
        public override void DropBottle(Vector3 position) {
            base.DropBottle(position);
            dropTime = LogicTime.GetCurrent().time;
            flyTarget = null;
            used = false;
            flySpeed = Vector3.zero;
            rolepositionrecorder = Vector3.zero;
            hSpeed = 0;
            var evt = BottleViewEvent.NewEvent();
            evt.bottle = this;
            evt.type = BottleViewEventType.Drop;
            PKViewEventManager.Send(evt);
        }
        public override string GetResourceName() {
            return "effect_feedback_daoju_mp_005";
        }
    }
}
