/*
 * Runs a single energy-pack bottle for a ranked match: after an initial delay it drops the bottle
 * at a set position, waits for a main role of either camp to touch it, then restores MP to that
 * role and starts counting toward the next drop. OnUpdate drives the timers and the touch checks,
 * and DrinkBottle consumes the pack. The used flag is the shared state that switches between
 * waiting to drop and waiting to be picked up. Each change is reported to the view through bottle
 * view events.
 */
using UnityEngine;

namespace Telderix.NewPk.Core {
    public class BLRankedGameBottle : BLBottle {
        public int id;
        public float delay;
        private float _interval;

        public BLRankedGameBottle() 
        {
        }

        /// <summary>
        /// Setting the interval also fills intervalTimer, so the first drop comes one update after
        /// the delay has passed rather than a whole interval later.
        /// </summary>
        public float interval {
            set {
                _interval = value;
                intervalTimer = value;
            }
        }

        private float dropTime;

        private float delayTimer;

        private float intervalTimer;

        private bool first = false;

        /// <summary>
        /// Starts true so that no touch checks run before the first drop; OnUpdate clears it just
        /// before DropBottle, and DrinkBottle sets it again.
        /// </summary>
        private bool used = true;

        public override void OnUpdate(float deltaTime) {
            // On the first update only, the view is told to show the initial cooldown lasting
            // delay.
            if (!first) {
                first = true;
                var ev = BottleViewEvent.NewEvent();
                ev.user = null;
                ev.bottle = this;
                ev.type = BottleViewEventType.CdEffect;
                ev.duration = delay;
                PKViewEventManager.Send(ev);
            }
            // The drop timer only runs once the delay has elapsed and while no bottle is on the
            // ground. intervalTimer is checked before it is advanced, so with interval 5 a drop
            // happens on the first update where it already exceeds 5.
            if (delay < delayTimer && used)
            {
                if(_interval < intervalTimer)
                {
                    used = false;
                    DropBottle(bottlePosition);  
                    intervalTimer = 0;                 
                }   
                intervalTimer += deltaTime;
            }
            delayTimer += deltaTime;
            // While the bottle is on the ground, each Camp01 or Camp02 collection's main role is
            // tested for contact; DrinkBottle's used check stops a second role in the same update
            // from drinking it too.
            if (!used) {
                var length = PkLogicManager.GetInstance().GetRoleCollectionCount();
                for (var i = 0; i < length; i++) {
                    var collection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                    if (collection.collectionType == RoleCollectionType.Camp01
                        || collection.collectionType == RoleCollectionType.Camp02)
                    {
                        var role = collection.GetMainRole();
                        if(role != null && TouchBottle(role, role.GetRadius())) {
                            DrinkBottle(role);
                        }
                    }               
                }
            }
        }

        public void SetPosition(Vector3 position) {
            bottlePosition = position;
        }

        public override bool IsFlying() {
            return false;
        }

        public override BottleType GetBottleType() {
            return BottleType.EnergyPack;
        }

        public override float GetHeight() {
            return height;
        }

        public override void DrinkBottle(Role role) {
            // Calls after the bottle is taken do nothing, so each drop is consumed once.
            if (used)
            {
                return;
            }
            used = true;
            role.statisticsFightData.AddPickUpElement(this.GetBottleType(), id);
            {
                var ev = BottleViewEvent.NewEvent();
                ev.user = role;
                ev.bottle = this;
                ev.type = BottleViewEventType.Drink;
                PKViewEventManager.Send(ev);
            }
            {
                var ev = BottleViewEvent.NewEvent();
                ev.user = null;
                ev.bottle = this;
                ev.type = BottleViewEventType.CdEffect;
                ev.duration = _interval;
                PKViewEventManager.Send(ev);
            }
            // The MP gain is applied after the configured delay and skipped if the role has no HP
            // left by then.
            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().bottleSet.mpBottle_apply_delay, () =>
                {
                    if (role.hpValue.crtValue <= 0)
                        return;
                    MPValue mpValue = role.GetMPValue();
                    float crtValue = mpValue.crtValue;
                    mpValue.crtValue += value;
                });
        }

        public override void DropBottle(Vector3 position) {
            base.DropBottle(position);
            var ev = BottleViewEvent.NewEvent();
            ev.bottle = this;
            ev.type = BottleViewEventType.Drop;
            PKViewEventManager.Send(ev);
        }

        public override string GetResourceName() {
            return "effect_feedback_daoju_mp_005";
        }
    }
}
