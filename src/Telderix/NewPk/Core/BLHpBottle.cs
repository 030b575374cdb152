/*
 * HP bottle that rests where it is dropped, then flies to the Camp01 main role and heals that role
 * and its living teammates when picked up. DropBottle resets all flight state and sends the Drop
 * view event. OnUpdate first waits for the fight's fly permission and hpBottle_fly_delay. It then
 * locks onto Camp01 and chases the main role each frame until TouchBottle passes and DrinkBottle
 * runs.
 */
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLHpBottle : BLBottle {
        private Vector3 flySpeed = Vector3.zero;
        private float dropTime;
        private bool used;
        private RoleCollection flyTarget;
        private Vector3 rolepositionrecorder;
        /// <summary>
        /// Eased flight height returned by GetHeight; it starts at 0 and rises toward a share of
        /// the target's body height.
        /// </summary>
        private float height;
        private float hSpeed;
        public override void OnUpdate(float deltaTime) {
            if (used) {
                return;
            }
            // While grounded, all three gates must pass in one update before a target is locked;
            // otherwise the check repeats next frame.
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
                // Shifting the bottle by the role's movement since last frame keeps it from
                // lagging behind a running role; SmoothDamp with 0.1 smooth time then closes the
                // remaining gap.
                bottlePosition += (mainRole.GetPosition() - rolepositionrecorder);
                bottlePosition = Vector3.SmoothDamp(bottlePosition, mainRole.GetPosition(), ref flySpeed, 0.1f, float.MaxValue, deltaTime);
                rolepositionrecorder = mainRole.GetPosition();

                if (TouchBottle(mainRole, 0)) {
                    DrinkBottle(mainRole);
                }
            }
        }
        public override bool IsFlying() {
            return flyTarget != null;
        }
        public override BottleType GetBottleType() {
            return BottleType.Hp;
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
            // Healing waits hpBottle_apply_delay and is skipped if the drinker is dead by then;
            // used is already set, so the bottle is spent either way.
            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().bottleSet.hpBottle_apply_delay, () => {
                if (role.hpValue.crtValue <= 0) {
                    return;
                }
                long before = role.hpValue.crtValue;
                // The heal is value times max HP, truncated to long: max HP 20000 with value 0.1
                // adds 2000.
                float hpValue = role.hpValue.maxValue * value;
                role.hpValue.crtValue += (long)hpValue;
                PiaoziViewEvent pzEvt = PiaoziViewEvent.NewEvent(role, role, 0, (long)hpValue, BloodType.RoleBloodAdding);
                PKViewEventManager.Send(pzEvt);
                var rc = role.roleCollection;
                var roleCount = rc.GetRoleCount();
                for (var i = 0; i < roleCount; ++i) {
                    var friend = rc.GetRoleByIndex(i);
                    // Teammates in the drinker's collection get the same fraction of their own max
                    // HP. Dead teammates are skipped, and no PiaoziViewEvent is sent for any
                    // teammate.
                    if (friend != role) {
                        if (0 < friend.hpValue.crtValue) {
                            friend.hpValue.crtValue += (long)(friend.hpValue.maxValue * value);
                        }
                    }
                }
            });
        }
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
        public override float GetHeight() {
            return height;
        }
        public override string GetResourceName() {
            return "effect_feedback_daoju_hp_004";
        }
    }
}
