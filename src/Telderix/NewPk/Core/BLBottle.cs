/*
 * Base class for droppable bottles. DropBottle places the bottle at a point with y forced to the
 * height field, TouchBottle tests pickup range, and subclasses supply drinking, per-frame update
 * and type.
 */
using UnityEngine;
namespace Telderix.NewPk.Core {
    public abstract class BLBottle {
        public float value;
        public Vector3 Position => bottlePosition;
        protected Vector3 bottlePosition;
        public float height;
        public virtual void DropBottle(Vector3 position) {
            bottlePosition = position;
            bottlePosition.y = height;
        }
        public virtual bool TouchBottle(Role role, float offset) {
            float sqrRadius = 0;
            if (IsFlying()) {
                sqrRadius = ConfigData.GetInstance().bottleSet.pkBottle_sqrRadius_flying;
            } else {
                // Energy packs double the squared radius, so with pkBottle_sqrRadius 4 the limit
                // is 8; flying bottles use their own setting without doubling.
                float rate = GetBottleType() == BottleType.EnergyPack ? 2 : 1;
                sqrRadius = ConfigData.GetInstance().bottleSet.pkBottle_sqrRadius * rate;
            }
            var rolePosition = role.GetPosition();
            // offset is squared and added to the squared radius: sqrRadius 4 with offset 1 accepts
            // squared distances up to 5, not 9.
            return Vector3.SqrMagnitude((bottlePosition - rolePosition).ZeroY()) <= (sqrRadius + (offset * offset));
        }
        public abstract void DrinkBottle(Role role);
        public abstract void OnUpdate(float deltaTime);
        public abstract float GetHeight();
        public abstract bool IsFlying();
        public abstract BottleType GetBottleType();
        public abstract string GetResourceName();
    }
}
