/*
 * Energy bottle that only a boss role can drink; it restores MP from the boss attribute row for
 * that boss's level after a configured delay. InitBottle must run before DropBottle, since the
 * drop schedules the Disable event with the duration InitBottle stores. The energyColumn role
 * stands as the source in the PiaoziViewEvent.
 */
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLEnergyBottle : BLBottle {
        private Role _energyColumn;
        private string _name;
        private float _duration;
        private float dropTime;
        private bool used = false;
        public BLEnergyBottle() {
        }
        public void InitBottle(Role father, float duration) {
            _energyColumn = father;
            _duration = duration;
            used = false;
        }
        public override float GetHeight() {
            return ConfigData.GetInstance().bottleSet.energyBottle_float_height;
        }
        public override void DrinkBottle(Role role) {
            if (used) {
                return;
            }
            // Non-boss roles leave the bottle untouched and unused, so a boss can still drink it
            // later.
            if (role.GetRoleType() == RoleType.BOSS) {
                role.statisticsFightData.AddPickUpElement(GetBottleType());
                used = true;
                var evt = BottleViewEvent.NewEvent();
                evt.user = role;
                evt.bottle = this;
                evt.type = BottleViewEventType.Drink;
                PKViewEventManager.Send(evt);
                // MP is added only after energyBall_apply_delay. The level lookup happens then,
                // and with no matching bossLevel row nothing is added, though the bottle is
                // already spent.
                LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().bottleSet.energyBall_apply_delay, () => {
                    var bossAttribute = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossattribute4ProtoArrayCsvHelper
                        .GetBy(_table => {
                            return role.GetRoleLevel() == _table.bossLevel;
                        });
                    if (bossAttribute != null) {
                        role.GetMPValue().crtValue += bossAttribute.ballReplyPoint;
                        if (BLDebug.isLogErrorEnabled) {
                            BLDebug.LogError("drink bottle |" + bossAttribute.ballReplyPoint + "|" + ConfigData.GetInstance().bottleSet.energyBall_apply_delay);
                        }
                        var pzEvt = PiaoziViewEvent.NewEvent(_energyColumn, role, shanghaiLeixing: 1,
                            shanghai: bossAttribute.ballReplyPoint,
                            bloodType: BloodType.RoleEnergyAdding);
                        PKViewEventManager.Send(pzEvt);
                    }
                });
            }
        }
        /// <summary>
        /// Energy rather than EnergyPack, so the base TouchBottle uses the undoubled radius for
        /// this bottle.
        /// </summary>
        public override BottleType GetBottleType() {
            return BottleType.Energy;
        }
        public override bool IsFlying() {
            return false;
        }
        public override void OnUpdate(float deltaTime) {
            if (used) {
                return;
            }
        }
        public override void DropBottle(Vector3 position) {
            base.DropBottle(position);
            dropTime = LogicTime.GetCurrent().time;
            used = false;
            var evt = BottleViewEvent.NewEvent();
            evt.bottle = this;
            evt.type = BottleViewEventType.Drop;
            PKViewEventManager.Send(evt);
            // After _duration the bottle is marked used and a Disable view event is sent, whether
            // or not it was already drunk.
            LogicTime.GetCurrent().DelayRunByTime(_duration, () => {
                used = true;
                var evt1 = BottleViewEvent.NewEvent();
                evt1.bottle = this;
                evt1.type = BottleViewEventType.Disable;
                PKViewEventManager.Send(evt1);
            });
        }
        public override string GetResourceName() {
            return "effect_feedBack_energyBall_014";
        }
    }
}
