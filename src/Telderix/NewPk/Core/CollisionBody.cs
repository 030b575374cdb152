/*
 * Describes a role's collision capsule in its own frame: a segment of the given length, rotated by
 * the given angle and centred on the origin. It owns a BLCollider whose capsule is moved into
 * world space each time UpdateCollisionCapsule is called with a position and forward direction.
 * Radius changes go to both the local capsule and the collider so that they match. The layer
 * setters map a camp to a collision layer on the collider.
 */
using UnityEngine;

namespace Telderix.NewPk.Core {
    /// <summary>
    /// 碰撞体
    /// </summary>
    public class CollisionBody {
        public Vector2 offset;
        /// <summary>
        /// Local-space shape. Its endpoints are fixed at construction and only its radius changes
        /// later.
        /// </summary>
        private readonly Capsule localCapsule;
        
        
        public readonly BLCollider blCollider;

        //碰撞最大迭代次数
        public int maxIteration=10;
        //核心球碰撞检测的容差值
        public float skin=0.1f;

        /// <summary>
        /// 构造碰撞体
        /// </summary>
        /// <param name="length">矩形碰撞体的长度</param>
        /// <param name="radius">矩形碰撞体的半径</param>
        /// <param name="angle">矩形碰撞体的角度</param>
        /// <param name="offset">碰碰撞体的偏移量</param>
        public CollisionBody(float length, float radius, float angle, Vector2 offset)
        {

            // The segment lies on the local y axis, centred on the origin. Example: length 4 gives
            // (0,2) and (0,-2) before rotation.
            Vector2 p0 = new Vector2(0f, (float)(length * 0.5f));
            Vector2 p1 = new Vector2(0f, (float)(-length * 0.5f));

            p0 = PhysicsMathUtil.RotateVector(p0, angle);
            p1 = PhysicsMathUtil.RotateVector(p1, angle);

            this.offset = offset;
            this.localCapsule = new Capsule(p0,p1,radius);

            // The collider gets a separate Capsule with only radius and isCircle copied. Its
            // endpoints stay at zero until the first UpdateCollisionCapsule.
            Capsule blCollCapsule =new Capsule();
            blCollCapsule.radius=localCapsule.radius;
            blCollCapsule.isCircle=localCapsule.isCircle;
            // The collider starts on the Default layer with core-sphere collision switched on.
            blCollider = new BLCollider(blCollCapsule,CollisionLayer.Default,true);
        }



        public void SetLayer(RoleCollectionType roleCollectionType){
            // Any camp other than the three handled below keeps the Default layer.
            CollisionLayer layer=CollisionLayer.Default;
            if(roleCollectionType == RoleCollectionType.Camp01){
                layer = CollisionLayer.BlueRole;
            }
            else if(roleCollectionType == RoleCollectionType.Camp02){
                layer = CollisionLayer.RedRole;
            }
            else if(roleCollectionType == RoleCollectionType.Static){
                layer = CollisionLayer.SpecialRole;
            }
            blCollider.layer=layer;
        }

        public void SetLayer(CollisionLayer layer){
            this.blCollider.layer=layer;
        }

        /// <summary>
        /// Gets the radius.
        /// </summary>
        /// <returns>The radius.</returns>
        public float GetRadius() {
            return blCollider.capsule.radius;
        }

        /// <summary>
        /// 改半径
        /// </summary>
        /// <param name="newRadius">New radius.</param>
        public void ChangeRadius(float newRadius) {
            // Both copies are updated because GetRadius reads the collider, while
            // UpdateCollisionCapsule reads only the local endpoints.
            this.localCapsule.radius=newRadius;  
            blCollider.ChangeRadius(newRadius); 
        }

        /// <summary>
        /// 更新碰撞体
        /// </summary>
        /// <returns></returns>
        /// <param name="position">Position.</param>
        /// <param name="forward">Forward.</param>
        public BLCollider UpdateCollisionCapsule(Vector2 position, Vector2 forward) {
            // Rotates the local point so that local +y points along forward, then adds position.
            // With forward (0,1) the point only moves by position. With forward (1,0), local (0,2)
            // becomes (2,0) plus position. Forward is expected to be unit length, because any
            // other length scales the segment.
            Vector2 p0 =new Vector2(localCapsule.segment.p0.x * forward.y + localCapsule.segment.p0.y * forward.x + position.x, localCapsule.segment.p0.x*-forward.x + localCapsule.segment.p0.y*forward.y + position.y);
            Vector2 p1=new Vector2(localCapsule.segment.p1.x*forward.y + localCapsule.segment.p1.y*forward.x + position.x, localCapsule.segment.p1.x*-forward.x + localCapsule.segment.p1.y*forward.y + position.y);
            blCollider.UpdateCapsule(p0,p1);
            // The same collider instance is returned on every call, now holding the new world
            // endpoints.
            return blCollider;
        }

    }
}
