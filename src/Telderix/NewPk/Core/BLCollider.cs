/*
 * Keeps a capsule shape, its collision layer, a zero-length "core" capsule at the capsule's
 * midpoint and a cached axis-aligned bound, and registers itself with PkCollisionManager while
 * enabled. UpdateCapsule and ChangeRadius both change the capsule, then rebuild the core capsule,
 * then recompute the bound from the main capsule, so the three values stay consistent. Enable and
 * Disable use the enabled flag so that repeated calls do nothing.
 */
using UnityEngine;

namespace Telderix.NewPk.Core {
    /// <summary>
    /// 碰撞体
    /// </summary>
    public class BLCollider {
        /// <summary>
        /// 碰撞体形状
        /// </summary>
        public Capsule capsule;
        /// <summary>
        /// 碰撞层
        /// </summary>
        public CollisionLayer layer;
        /// <summary>
        /// 核心圆是否可以碰撞
        /// </summary>
        public bool canCollideWithCoreSphere;
        /// <summary>
        /// 碰撞核心
        /// </summary>
        public Capsule coreCapsule;
        /// <summary>
        /// Derived from the main capsule, not the core one. It is refreshed only by the
        /// constructor, UpdateCapsule and ChangeRadius, so writing capsule fields directly leaves
        /// it out of date.
        /// </summary>
        public AABBBound bound;
        /// <summary>
        /// 是否生效中
        /// </summary>
        public bool enabled;

        public BLCollider(Capsule capsule,CollisionLayer layer,bool canCollideWithCoreSphere){
            this.capsule = capsule;
            this.layer = layer;
            this.canCollideWithCoreSphere = canCollideWithCoreSphere;
            // The core capsule is its own object. It is flagged as a circle because
            // UpdateCoreCapsule always puts both of its endpoints on the same point.
            coreCapsule = new Capsule();
            coreCapsule.isCircle=true;
            // UpdateCoreCapsule reads capsule, so the capsule must be assigned before this call.
            UpdateCoreCapsule();
            this.bound = PhysicsMathUtil.ComputeAABBBound(capsule);
        }

        public void UpdateCapsule(Vector2 p0,Vector2 p1){
            // Endpoints are written into the existing Segment object, so any holder of the same
            // Capsule instance sees the new position.
            capsule.segment.p0 = p0;
            capsule.segment.p1 = p1;

            UpdateCoreCapsule();

            this.bound = PhysicsMathUtil.ComputeAABBBound(capsule);
        }

        private void UpdateCoreCapsule()
        {
            Vector2 midPoint;
            // Example: p0 (0,1) and p1 (2,3) give midpoint (1,2). The core becomes a circle of the
            // capsule's radius centred there.
            midPoint.x=(capsule.segment.p0.x+capsule.segment.p1.x)*0.5f;
            midPoint.y=(capsule.segment.p0.y+capsule.segment.p1.y)*0.5f;
            this.coreCapsule.segment.p0 = midPoint;
            this.coreCapsule.segment.p1 = midPoint;
            // The radius is copied as a value, so every radius change must run this method again,
            // as ChangeRadius does.
            this.coreCapsule.radius = this.capsule.radius;
        }

        public void ChangeRadius(float newRadius)
        {
            this.capsule.radius = newRadius;
            UpdateCoreCapsule();
            this.bound = PhysicsMathUtil.ComputeAABBBound(capsule);
        }

        /// <summary>
        /// 激活碰撞体.把碰撞体加入管理器.
        /// </summary>
        public void Enable(){
            // Without this guard, a second Enable would hand the same collider to the manager
            // twice.
            if(!enabled){
                PkCollisionManager.GetInstance().AddCollider(this);
                enabled = true;
            }
        }
        
        /// <summary>
        /// 失活碰撞体.把碰撞体从管理器中拿走.
        /// </summary>
        public void Disable(){
            // Only colliders that Enable added are removed, so calling Disable twice, or calling
            // it before Enable, never reaches the manager.
            if(enabled){
                PkCollisionManager.GetInstance().RemoveCollider(this);
                enabled = false;
            }
        }


    }
}
