/*
 * Resolves movement of collision bodies in the XZ plane against a registry of capsule and circle
 * colliders. Colliders are registered with AddCollider and RemoveCollider. Each MoveVector2 call
 * narrows them by layer mask once, then runs up to the body's maxIteration passes. Each pass
 * prunes candidates by AABB, sweeps the body's core capsule along the remaining move, and then
 * pushes out of an overlap, advances and slides along a contact, or moves freely to the target.
 * SweepTestAll picks the deepest overlap or nearest contact from SweepTestOne, which first calls
 * OverlapTest and otherwise ray-casts the body's center against inflated capsules. All buffers,
 * scratch capsules and contact objects are instance fields reused on every call, so a returned
 * contact is overwritten by the next test.
 */
using UnityEngine;

namespace Telderix.NewPk.Core {
    public class PkCollisionManager {

        /// <summary>
        /// Extra gap added beyond the measured penetration when pushing a body out, so it ends just
        /// clear of the other collider instead of exactly touching: a depth of 0.05 becomes a push
        /// of 0.051.
        /// </summary>
        private const float overlapOffset = 0.001f;

        /// <summary>
        /// Numbers of live entries in the three arrays below; slots past each count hold leftovers
        /// from earlier calls and are never read.
        /// </summary>
        private int cachedAllColliderCount;
        private int cachedLayerColliderCount;
        private int cachedFilteredColliderCount;

        /// <summary>
        /// Fixed-size buffers for, in order, all registered colliders, those passing the layer mask
        /// for the current move, and those passing the AABB test for the current pass. They are
        /// rebuilt in place, not allocated per move.
        /// </summary>
        private BLCollider[] cachedAllBlColliders = new BLCollider[1024];
        private BLCollider[] cachedLayerBlColliders = new BLCollider[1024];
        private BLCollider[] cachedFilteredColliders = new BLCollider[256];

        /// <summary>
        /// Scratch capsules that SweepTestOne fills with the inflated shapes it ray-casts against;
        /// their contents only matter during one call.
        /// </summary>
        private readonly Capsule cachedCapsule1 = new Capsule();
        private readonly Capsule cachedCapsule2 = new Capsule();
        private readonly Capsule cachedCapsule3 = new Capsule();
        private readonly Capsule cachedCapsule4 = new Capsule();

        /// <summary>
        /// The body's segment shifted to the sweep hit point, used to find the hit normal.
        /// </summary>
        private readonly Segment cachedMovedSegment = new Segment();
        /// <summary>
        /// Shared result objects: SweepTestAll returns cachedSweepAllContact, while OverlapTest and
        /// SweepTestOne both fill and return cachedSweepOneContact, so each result must be read
        /// before the next test rewrites it.
        /// </summary>
        private readonly SweepContact cachedSweepAllContact = new SweepContact();
        private readonly SweepContact cachedSweepOneContact = new SweepContact();

        /// <summary>
        /// Circle placed at another collider's center, swapped in by OverlapTest when only that
        /// center point should block the sweep; it is rewritten on each use.
        /// </summary>
        private readonly Capsule fixedOtherCapsule = new Capsule() {
            isCircle = true
        };

        /// <summary>
        /// Returns the instance owned by PkLogicManager's instance instead of keeping a static of
        /// its own.
        /// </summary>
        public static PkCollisionManager GetInstance() {
            return PkLogicManager.GetInstance().pkCollisionManager;
        }

        //移动角色，返回修正后的目标位置
        public Vector3 MoveRoleVector3(Role currentRole, Vector3 targetPosition, CollisionLayer layer = CollisionLayer.Everything) {
            // Movement is solved in 2D: the target is flattened with ToXZ and the corrected 2D
            // result is expanded back with ToX0Z.
            return MoveRoleVector2(currentRole, targetPosition.ToXZ(), layer).ToX0Z();
        }

        //移动角色，返回修正后的目标位置
        public Vector2 MoveRoleVector2(Role currentRole, Vector2 targetPosition, CollisionLayer layer = CollisionLayer.Everything) {
            // Starts from the role's current position and forward; the forward is only passed on
            // for rebuilding the body's capsule after each step.
            return MoveVector2(currentRole.CollisionBody, currentRole.GetPosition().ToXZ(), currentRole.GetForward().ToXZ(), targetPosition, layer);
        }

        //移动碰撞体，返回修正后的目标位置
        public Vector2 MoveVector2(CollisionBody currentCollisionBody, Vector2 currentPosition, Vector2 currentForward, Vector2 targetPosition, CollisionLayer layer = CollisionLayer.Everything) {
            // Layer filtering is done once per move because it does not depend on position; only
            // the AABB pruning is redone each pass.
            FindLayerColliders(currentCollisionBody.blCollider, layer);
            float currentSkin = currentCollisionBody.skin;
            // The pre-decrement runs the loop exactly maxIteration times: 3 gives passes with 2, 1
            // and 0 remaining, and 0 or less returns the start position unchanged. If the passes
            // run out while still blocked, the last reached position is returned, not the target.
            int remainIterations = currentCollisionBody.maxIteration;
            while (--remainIterations >= 0) {
                Vector2 unitDirection;
                unitDirection.x = targetPosition.x - currentPosition.x;
                unitDirection.y = targetPosition.y - currentPosition.y;
                float length = unitDirection.magnitude;
                // Stops once the remaining move is negligible, which also ends the loop when a
                // slide has put the target on the current position.
                if (length < 0.0001f) {
                    break;
                }
                unitDirection.Normalize();
                // The body is tested by its coreCapsule while other colliders are tested by their
                // capsule; UpdateCollisionCapsule is called after every position change below so
                // the next pass sweeps from the new place.
                Capsule currentCapsule = currentCollisionBody.blCollider.coreCapsule;
                AABBTest(currentCapsule, currentSkin, unitDirection, length);

                SweepContact contact = SweepTestAll(currentCapsule, unitDirection, currentCollisionBody.blCollider.layer, cachedFilteredColliders, cachedFilteredColliderCount);
                // Already overlapping: distance is the signed gap, negative when penetrating, so
                // -distance + overlapOffset along the normal, which points from the other collider
                // toward this body, puts it just clear. No progress toward the target is made in
                // this pass; the next pass re-aims from the pushed position. Coinciding centers
                // give a zero normal, which Normalize leaves zero, so no push happens.
                if (contact.isOverlap) {
                    contact.hitNormal.Normalize();
                    float normalDelta = -contact.distance + overlapOffset;
                    Vector2 moveNormalVector;
                    moveNormalVector.x = contact.hitNormal.x * normalDelta;
                    moveNormalVector.y = contact.hitNormal.y * normalDelta;
                    currentPosition.x += moveNormalVector.x;
                    currentPosition.y += moveNormalVector.y;
                    currentCollisionBody.UpdateCollisionCapsule(currentPosition, currentForward);
                } else if (contact.isContacted && contact.distance < length + currentSkin) {
                    contact.hitNormal.Normalize();
                    // A contact counts only if it lies within the move plus the skin. With length
                    // 2 and skin 0.05, a hit at 1.5 advances 1.45 and then slides, a hit at 0.03
                    // slides without advancing, and a hit at 2.1 falls through to the free move
                    // below.
                    if (contact.distance > currentSkin) {
                        float allowableAdvanceDistance = contact.distance - currentSkin;
                        Vector2 moveVector;
                        moveVector.x = unitDirection.x * allowableAdvanceDistance;
                        moveVector.y = unitDirection.y * allowableAdvanceDistance;
                        currentPosition.x += moveVector.x;
                        currentPosition.y += moveVector.y;
                        currentCollisionBody.UpdateCollisionCapsule(currentPosition, currentForward);
                    }
                    //碰撞响应
                    targetPosition = CollisionResponse(currentPosition, targetPosition, unitDirection, contact.hitNormal);
                } else {
                    // Nothing blocks the remaining move, so the target is reached in full.
                    currentPosition = targetPosition;
                    break;
                }
            }
            return currentPosition;
        }

        //添加碰撞体
        public void AddCollider(BLCollider blCollider) {
            // Appends without a duplicate check; adding one collider twice stores it twice, and
            // RemoveCollider then drops only the first copy.
            cachedAllBlColliders[cachedAllColliderCount++] = blCollider;
        }

        //移除碰撞体
        public void RemoveCollider(BLCollider blCollider) {
            // Linear search for the first matching entry; when none matches, index ends equal to
            // the count and both later steps do nothing.
            int index = 0;
            for (; index < cachedAllColliderCount; index++) {
                if (cachedAllBlColliders[index] == blCollider) {
                    break;
                }
            }
            if (index < cachedAllColliderCount) {
                cachedAllColliderCount--;
            }
            // Shifts every later entry left one slot, keeping registration order; index + 1 stays
            // below the old count, so the read is in range.
            for (; index < cachedAllColliderCount; index++) {
                cachedAllBlColliders[index] = cachedAllBlColliders[index + 1];
            }
        }

        //画辅助线框
        public void DrawGizmos() {
            for (int i = 0; i < cachedAllColliderCount; i++) {
                BLCollider blCollider = cachedAllBlColliders[i];
                // Draws each registered collider's capsule, not its coreCapsule.
                GizmosUtil.DrawCollisionCapsule(blCollider.capsule.segment.p0, blCollider.capsule.segment.p1, blCollider.capsule.radius, Color.green, Color.red);
            }
        }

        //查找指定层上的碰撞体列表
        private void FindLayerColliders(BLCollider self, CollisionLayer layer) {
            // Rebuilds the layer list from scratch. The moving body's own collider and any
            // collider on the Ignore layer are skipped. Every other collider passes if its layer
            // shares a bit with the mask, and one whose layer value is 0 passes whatever mask is
            // given.
            cachedLayerColliderCount = 0;
            for (int i = 0; i < cachedAllColliderCount; i++) {
                BLCollider blCollider = cachedAllBlColliders[i];
                if (blCollider == self) {
                    continue;
                }
                if (blCollider.layer == CollisionLayer.Ignore) {
                    continue;
                }
                if (blCollider.layer == 0 || (blCollider.layer & layer) != 0) {
                    cachedLayerBlColliders[cachedLayerColliderCount++] = blCollider;
                }
            }
        }

        //AABB粗测
        private void AABBTest(Capsule capsule, float skin, Vector2 unitDirection, float length) {
            cachedFilteredColliderCount = 0;
            // The query box covers the capsule padded by skin plus 0.1 and is given the full sweep
            // vector, so colliders the sweep could reach in this pass are kept.
            AABBBound bound = PhysicsMathUtil.ComputeAABBBound(capsule, skin + 0.1f, unitDirection * length);
            for (int i = 0; i < cachedLayerColliderCount; i++) {
                BLCollider blCollider = cachedLayerBlColliders[i];
                AABBBound otherBound = blCollider.bound;
                // Interval test: the boxes are disjoint only if they are separated on x or on y,
                // so boxes that merely touch are kept. Each collider's stored bound is used as is.
                if (bound.min.x > otherBound.max.x || bound.max.x < otherBound.min.x
                        || bound.min.y > otherBound.max.y || bound.max.y < otherBound.min.y) {
                    continue;
                }
                cachedFilteredColliders[cachedFilteredColliderCount++] = blCollider;
            }
        }

        //扫掠（全体）
        private SweepContact SweepTestAll(Capsule capsule, Vector2 direction, CollisionLayer currentColliderLayer, BLCollider[] otherBlColliders, int otherCollisionDataCount) {
            // Reset to no hit: callers see both flags false, distance float.MaxValue and a default
            // normal of (0, 1) when nothing is found.
            cachedSweepAllContact.isContacted = false;
            cachedSweepAllContact.isOverlap = false;
            cachedSweepAllContact.distance = float.MaxValue;
            cachedSweepAllContact.hitNormal.x = 0.0f;
            cachedSweepAllContact.hitNormal.y = 1.0f;
            for (int i = 0; i < otherCollisionDataCount; i++) {
                SweepContact contact = SweepTestOne(capsule, direction, otherBlColliders[i]);
                // An overlap is kept unless the layer pair allows overlapping and it is deeper
                // than 0.001; for an allowed pair, -0.0005 still counts while -0.2 is ignored. The
                // smallest distance, the deepest penetration, wins. An ignored overlap is not
                // considered as a contact either.
                if (contact.isOverlap) {
                    if (!CollisionOverlapMapping.AllowOverlap(currentColliderLayer, otherBlColliders[i].layer) || contact.distance > -0.001f) {
                        if (contact.distance < cachedSweepAllContact.distance) {
                            cachedSweepAllContact.isContacted = false;
                            cachedSweepAllContact.isOverlap = true;
                            cachedSweepAllContact.distance = contact.distance;
                            cachedSweepAllContact.hitNormal = contact.hitNormal;
                        }
                    }
                } else if (!cachedSweepAllContact.isOverlap && contact.isContacted) {
                    // Contacts are collected only while no overlap has been recorded, and the
                    // nearest one wins; an earlier contact is replaced by a later overlap only
                    // when the overlap's distance is smaller.
                    if (contact.distance < cachedSweepAllContact.distance) {
                        cachedSweepAllContact.isContacted = true;
                        cachedSweepAllContact.isOverlap = false;
                        cachedSweepAllContact.distance = contact.distance;
                        cachedSweepAllContact.hitNormal = contact.hitNormal;
                    }
                }
            }
            return cachedSweepAllContact;
        }

        //扫掠（个体）
        private SweepContact SweepTestOne(Capsule currentCapsule, Vector2 unitDirection, BLCollider otherBlCollider) {
            Capsule otherCapsule = otherBlCollider.capsule;
            float radiusSum = currentCapsule.radius + otherCapsule.radius;

            //取中心点（如果是圆形碰撞体，只有一个中心点；否则取两个端点的中点）
            Vector2 currentCenter;
            if (currentCapsule.isCircle) {
                currentCenter = currentCapsule.segment.p0;
            } else {
                currentCenter.x = (currentCapsule.segment.p0.x + currentCapsule.segment.p1.x) * 0.5f;
                currentCenter.y = (currentCapsule.segment.p0.y + currentCapsule.segment.p1.y) * 0.5f;
            }

            //提前碰撞计算
            SweepContact overlapContact = OverlapTest(currentCapsule, ref otherCapsule, otherBlCollider.canCollideWithCoreSphere, currentCenter, radiusSum);
            if (overlapContact.isOverlap) {
                return overlapContact;
            }

            //扫掠碰撞
            bool isHit = false;
            float minDistance = float.MaxValue;
            // Circle body: growing the other capsule's radius by the body's radius shrinks the
            // body to a point, so a plain ray from its center is enough.
            if (currentCapsule.isCircle) {
                //只调整目标对象，设置目标胶囊体p0=p1，半径=胶囊体半径和
                cachedCapsule1.segment.p0 = otherCapsule.segment.p0;
                cachedCapsule1.segment.p1 = otherCapsule.segment.p1;
                cachedCapsule1.radius = radiusSum;
                RaycastResult raycastResult1 = PhysicsMathUtil.RaycastCapsule(currentCenter, unitDirection, cachedCapsule1);
                if (raycastResult1.isHit && raycastResult1.distance >= 0.0f && raycastResult1.distance < minDistance) {
                    isHit = true;
                    minDistance = raycastResult1.distance;
                }
            } else if (otherCapsule.isCircle) {
                //调整扫掠路径，将当前碰撞体的p0和p1同时移动到中点上
                Vector2 halfCapsuleVector;
                // Segment body against a circle: the body touches when its center is within
                // radiusSum of a segment through the circle's center that extends the body's
                // half-length to each side. A body from (0,0) to (2,0) against a circle at (5,3)
                // gives a segment from (4,3) to (6,3).
                halfCapsuleVector.x = (currentCapsule.segment.p1.x - currentCapsule.segment.p0.x) * 0.5f;
                halfCapsuleVector.y = (currentCapsule.segment.p1.y - currentCapsule.segment.p0.y) * 0.5f;
                Vector2 p0;
                p0.x = otherCapsule.segment.p0.x - halfCapsuleVector.x;
                p0.y = otherCapsule.segment.p0.y - halfCapsuleVector.y;
                Vector2 p1;
                p1.x = otherCapsule.segment.p0.x + halfCapsuleVector.x;
                p1.y = otherCapsule.segment.p0.y + halfCapsuleVector.y;
                cachedCapsule1.segment.p0 = p0;
                cachedCapsule1.segment.p1 = p1;
                cachedCapsule1.radius = radiusSum;
                RaycastResult raycastResult1 = PhysicsMathUtil.RaycastCapsule(currentCenter, unitDirection, cachedCapsule1);
                if (raycastResult1.isHit && raycastResult1.distance >= 0.0f && raycastResult1.distance < minDistance) {
                    isHit = true;
                    minDistance = raycastResult1.distance;
                }
            } else {
                //增加目标对象，生成长方体、放置到目标线条旁边
                Vector2 halfCapsuleVector;
                // Two segments: the positions of the body's center at which the segments touch
                // form a parallelogram, with corners at the other segment's ends plus and minus
                // the body's half-vector. Its four edges are cast against as capsules of radius
                // radiusSum, and the nearest hit is kept.
                halfCapsuleVector.x = (currentCapsule.segment.p1.x - currentCapsule.segment.p0.x) * 0.5f;
                halfCapsuleVector.y = (currentCapsule.segment.p1.y - currentCapsule.segment.p0.y) * 0.5f;
                Vector2 point1;
                point1.x = otherCapsule.segment.p0.x - halfCapsuleVector.x;
                point1.y = otherCapsule.segment.p0.y - halfCapsuleVector.y;
                Vector2 point2;
                point2.x = otherCapsule.segment.p1.x - halfCapsuleVector.x;
                point2.y = otherCapsule.segment.p1.y - halfCapsuleVector.y;
                Vector2 point3;
                point3.x = otherCapsule.segment.p0.x + halfCapsuleVector.x;
                point3.y = otherCapsule.segment.p0.y + halfCapsuleVector.y;
                Vector2 point4;
                point4.x = otherCapsule.segment.p1.x + halfCapsuleVector.x;
                point4.y = otherCapsule.segment.p1.y + halfCapsuleVector.y;
                cachedCapsule1.segment.p0 = point1;
                cachedCapsule1.segment.p1 = point2;
                cachedCapsule1.radius = radiusSum;
                cachedCapsule2.segment.p0 = point2;
                cachedCapsule2.segment.p1 = point4;
                cachedCapsule2.radius = radiusSum;
                cachedCapsule3.segment.p0 = point4;
                cachedCapsule3.segment.p1 = point3;
                cachedCapsule3.radius = radiusSum;
                cachedCapsule4.segment.p0 = point1;
                cachedCapsule4.segment.p1 = point3;
                cachedCapsule4.radius = radiusSum;
                //射线四次测试
                RaycastResult raycastResult = PhysicsMathUtil.RaycastCapsule(currentCenter, unitDirection, cachedCapsule1);
                if (raycastResult.isHit && raycastResult.distance >= 0.0f && raycastResult.distance < minDistance) {
                    isHit = true;
                    minDistance = raycastResult.distance;
                }
                raycastResult = PhysicsMathUtil.RaycastCapsule(currentCenter, unitDirection, cachedCapsule2);
                if (raycastResult.isHit && raycastResult.distance >= 0.0f && raycastResult.distance < minDistance) {
                    isHit = true;
                    minDistance = raycastResult.distance;
                }
                raycastResult = PhysicsMathUtil.RaycastCapsule(currentCenter, unitDirection, cachedCapsule3);
                if (raycastResult.isHit && raycastResult.distance >= 0.0f && raycastResult.distance < minDistance) {
                    isHit = true;
                    minDistance = raycastResult.distance;
                }
                raycastResult = PhysicsMathUtil.RaycastCapsule(currentCenter, unitDirection, cachedCapsule4);
                if (raycastResult.isHit && raycastResult.distance >= 0.0f && raycastResult.distance < minDistance) {
                    isHit = true;
                    minDistance = raycastResult.distance;
                }
            }

            //射线方向向量
            Vector2 hitNormal = unitDirection;
            if (isHit) {
                //将当前碰撞体的p0和p1按照命中的距离进行移动
                cachedMovedSegment.p0.x = currentCapsule.segment.p0.x + unitDirection.x * minDistance;
                cachedMovedSegment.p0.y = currentCapsule.segment.p0.y + unitDirection.y * minDistance;
                cachedMovedSegment.p1.x = currentCapsule.segment.p1.x + unitDirection.x * minDistance;
                cachedMovedSegment.p1.y = currentCapsule.segment.p1.y + unitDirection.y * minDistance;
                //计算最小距离
                DistanceResult2 distanceResult = PhysicsMathUtil.ComputeDistanceSquared(cachedMovedSegment, otherCapsule.segment);
                //计算位置向量
                Vector2 movedPosition;
                movedPosition.x = (1f - distanceResult.factor1) * cachedMovedSegment.p0.x + distanceResult.factor1 * cachedMovedSegment.p1.x;
                movedPosition.y = (1f - distanceResult.factor1) * cachedMovedSegment.p0.y + distanceResult.factor1 * cachedMovedSegment.p1.y;
                Vector2 targetPosition;
                targetPosition.x = (1f - distanceResult.factor2) * otherCapsule.segment.p0.x + distanceResult.factor2 * otherCapsule.segment.p1.x;
                targetPosition.y = (1f - distanceResult.factor2) * otherCapsule.segment.p0.y + distanceResult.factor2 * otherCapsule.segment.p1.y;
                //计算方向向量
                hitNormal.x = movedPosition.x - targetPosition.x;
                hitNormal.y = movedPosition.y - targetPosition.y;
            }

            //输出距离和方向
            cachedSweepOneContact.isOverlap = false;
            cachedSweepOneContact.isContacted = isHit;
            cachedSweepOneContact.distance = minDistance;
            cachedSweepOneContact.hitNormal = hitNormal;
            return cachedSweepOneContact;
        }

        //重叠测试
        private SweepContact OverlapTest(Capsule currentCapsule, ref Capsule otherCapsule, bool otherCanCollideWithCoreSphere, Vector2 currentCenter, float radiusSum) {
            //测试距离
            float distanceSquared = 0f;
            //测试初始化（最大距离允许0.0001的微小差值）
            float maxTestDistanceSquared = (radiusSum + 0.0001f + 0.0001f) * (radiusSum + 0.0001f + 0.0001f);
            //碰撞结果初始化
            cachedSweepOneContact.isContacted = false;

            //取中心点（如果是圆形碰撞体，只有一个中心点；否则取两个端点的中点）
            Vector2 otherCenter;
            // Checks whether the body already touches the other collider, allowing 0.0002 beyond
            // radiusSum. On a hit it fills the shared contact with the signed gap, the measured
            // distance minus radiusSum: negative when penetrating and at most about 0.0002
            // otherwise. The normal runs from the other collider toward the body. A circle's
            // center is segment.p0, a capsule's center is its segment midpoint.
            if (otherCapsule.isCircle) {
                otherCenter = otherCapsule.segment.p0;
            } else {
                otherCenter.x = (otherCapsule.segment.p0.x + otherCapsule.segment.p1.x) * 0.5f;
                otherCenter.y = (otherCapsule.segment.p0.y + otherCapsule.segment.p1.y) * 0.5f;
            }

            //检测重叠
            if (currentCapsule.isCircle && otherCapsule.isCircle) {
                //圆形碰撞体，示例：玩家和皮卡
                Vector2 diff;
                // Two circles: centers 1 apart with radii 0.5 and 0.7 give distance 1 - 1.2 =
                // -0.2, a 0.2 penetration, and the normal is the body's center minus the other's.
                diff.x = currentCenter.x - otherCenter.x;
                diff.y = currentCenter.y - otherCenter.y;
                distanceSquared = diff.x * diff.x + diff.y * diff.y;
                if (distanceSquared < maxTestDistanceSquared) {
                    cachedSweepOneContact.isOverlap = true;
                    cachedSweepOneContact.distance = Mathf.Sqrt(distanceSquared) - radiusSum;
                    cachedSweepOneContact.hitNormal = diff;
                    return cachedSweepOneContact;
                }
            } else if (currentCapsule.isCircle) {
                //圆形碰撞体和多边形碰撞体，示例：玩家和罐子
                DistanceResult1 result = PhysicsMathUtil.ComputeDistanceSquared(currentCenter, otherCapsule.segment);
                distanceSquared = result.distanceSquared;
                if (distanceSquared < maxTestDistanceSquared) {
                    // For a collider with canCollideWithCoreSphere, being near its segment is not
                    // enough: the body must be near its center. If it is not, no overlap is
                    // reported and the collider is reduced to a circle of the same radius at its
                    // center for the sweep that follows.
                    if (otherCanCollideWithCoreSphere) {
                        //如果允许碰撞核心球体，那么增加对核心球体的测试
                        Vector2 diff;
                        diff.x = currentCenter.x - otherCenter.x;
                        diff.y = currentCenter.y - otherCenter.y;
                        distanceSquared = diff.x * diff.x + diff.y * diff.y;
                        if (distanceSquared < maxTestDistanceSquared) {
                            cachedSweepOneContact.isOverlap = true;
                            cachedSweepOneContact.distance = Mathf.Sqrt(distanceSquared) - radiusSum;
                            cachedSweepOneContact.hitNormal = diff;
                            return cachedSweepOneContact;
                        } else {
                            //替换另一方胶囊体为{核心点, 核心点}
                            fixedOtherCapsule.segment.p0 = otherCenter;
                            fixedOtherCapsule.segment.p1 = otherCenter;
                            fixedOtherCapsule.radius = otherCapsule.radius;
                            otherCapsule = fixedOtherCapsule;
                        }
                    } else {
                        // Otherwise the normal runs from the nearest point on the other segment,
                        // at parameter factor along it, to the body's center.
                        cachedSweepOneContact.isOverlap = true;
                        cachedSweepOneContact.distance = Mathf.Sqrt(distanceSquared) - radiusSum;
                        Vector2 nearPoint;
                        nearPoint.x = (1f - result.factor) * otherCapsule.segment.p0.x + result.factor * otherCapsule.segment.p1.x;
                        nearPoint.y = (1f - result.factor) * otherCapsule.segment.p0.y + result.factor * otherCapsule.segment.p1.y;
                        cachedSweepOneContact.hitNormal.x = currentCenter.x - nearPoint.x;
                        cachedSweepOneContact.hitNormal.y = currentCenter.y - nearPoint.y;
                        return cachedSweepOneContact;
                    }
                }
            } else if (otherCapsule.isCircle) {
                //多边形碰撞体和圆形碰撞体，示例：罐子和玩家
                DistanceResult1 result = PhysicsMathUtil.ComputeDistanceSquared(otherCenter, currentCapsule.segment);
                distanceSquared = result.distanceSquared;
                if (distanceSquared < maxTestDistanceSquared) {
                    cachedSweepOneContact.isOverlap = true;
                    cachedSweepOneContact.distance = Mathf.Sqrt(distanceSquared) - radiusSum;
                    //计算最近的点
                    Vector2 otherNearPoint;
                    otherNearPoint.x = (1f - result.factor) * currentCapsule.segment.p0.x + result.factor * currentCapsule.segment.p1.x;
                    otherNearPoint.y = (1f - result.factor) * currentCapsule.segment.p0.y + result.factor * currentCapsule.segment.p1.y;
                    cachedSweepOneContact.hitNormal.x = otherNearPoint.x - otherCenter.x;
                    cachedSweepOneContact.hitNormal.y = otherNearPoint.y - otherCenter.y;
                    return cachedSweepOneContact;
                }
            } else {
                //两个多边形碰撞体
                DistanceResult2 result = PhysicsMathUtil.ComputeDistanceSquared(currentCapsule.segment, otherCapsule.segment);
                distanceSquared = result.distanceSquared;
                if (distanceSquared < maxTestDistanceSquared) {
                    // Core-sphere rule for two segments: the distance is measured again from the
                    // other collider's center to the body's segment, and any overlap is reported
                    // against that center.
                    if (otherCanCollideWithCoreSphere) {
                        //如果允许碰撞核心球体，那么增加对核心球体的测试
                        DistanceResult1 result1 = PhysicsMathUtil.ComputeDistanceSquared(otherCenter, currentCapsule.segment);
                        distanceSquared = result1.distanceSquared;
                        if (distanceSquared < maxTestDistanceSquared) {
                            Vector2 currentNearPoint;
                            currentNearPoint.x = (1f - result1.factor) * currentCapsule.segment.p0.x + result1.factor * currentCapsule.segment.p1.x;
                            currentNearPoint.y = (1f - result1.factor) * currentCapsule.segment.p0.y + result1.factor * currentCapsule.segment.p1.y;
                            Vector2 diff;
                            diff.x = currentNearPoint.x - otherCenter.x;
                            diff.y = currentNearPoint.y - otherCenter.y;
                            distanceSquared = diff.x * diff.x + diff.y * diff.y;
                            if (distanceSquared < maxTestDistanceSquared) {
                                cachedSweepOneContact.isOverlap = true;
                                cachedSweepOneContact.distance = Mathf.Sqrt(distanceSquared) - radiusSum;
                                cachedSweepOneContact.hitNormal = diff;
                                return cachedSweepOneContact;
                            }
                        } else {
                            //替换另一方胶囊体为{核心点, 核心点}
                            fixedOtherCapsule.segment.p0 = otherCenter;
                            fixedOtherCapsule.segment.p1 = otherCenter;
                            fixedOtherCapsule.radius = otherCapsule.radius;
                            otherCapsule = fixedOtherCapsule;
                        }
                    } else {
                        //计算最近的点
                        cachedSweepOneContact.isOverlap = true;
                        cachedSweepOneContact.distance = Mathf.Sqrt(distanceSquared) - radiusSum;
                        Vector2 currentNearPoint;
                        currentNearPoint.x = (1f - result.factor1) * currentCapsule.segment.p0.x + result.factor1 * currentCapsule.segment.p1.x;
                        currentNearPoint.y = (1f - result.factor1) * currentCapsule.segment.p0.y + result.factor1 * currentCapsule.segment.p1.y;
                        Vector2 otherNearPoint;
                        otherNearPoint.x = (1f - result.factor2) * otherCapsule.segment.p0.x + result.factor2 * otherCapsule.segment.p1.x;
                        otherNearPoint.y = (1f - result.factor2) * otherCapsule.segment.p0.y + result.factor2 * otherCapsule.segment.p1.y;
                        cachedSweepOneContact.hitNormal.x = currentNearPoint.x - otherNearPoint.x;
                        cachedSweepOneContact.hitNormal.y = currentNearPoint.y - otherNearPoint.y;
                        return cachedSweepOneContact;
                    }
                }
            }

            // No overlap: clears the flag, which would otherwise keep its value from the previous
            // test on this shared object.
            cachedSweepOneContact.isOverlap = false;
            return cachedSweepOneContact;
        }

        //碰撞响应
        private Vector2 CollisionResponse(Vector2 currentPosition, Vector2 targetPosition, Vector2 currentDirection, Vector2 hitNormal) {
            // Turns a blocked move into a slide. The vector from ComputeReflectionVector is
            // normalized and its component along the unit hitNormal is removed, leaving only the
            // part along the surface. For example, if that vector is (0.707, 0.707) with normal
            // (0, 1) and 2 units remain, the projection is (0, 0.707) and the target moves 1.414
            // along x. A vector parallel to the normal puts the target on the current position.
            Vector2 reflectionVector = PhysicsMathUtil.ComputeReflectionVector(currentDirection, hitNormal);
            reflectionVector.Normalize();
            Vector2 projectionVector = hitNormal * Vector2.Dot(reflectionVector, hitNormal);
            Vector2 finalDirection = reflectionVector - projectionVector;
            // The full remaining distance is kept, but the slide direction has length at most 1,
            // so the slide never covers more than the remaining distance.
            float moveRemainDistance = (targetPosition - currentPosition).magnitude;
            targetPosition = currentPosition + finalDirection * moveRemainDistance;
            return targetPosition;
        }

        /// <summary>
        /// Result of an overlap or sweep test, shared and overwritten between calls.
        /// </summary>
        private class SweepContact {

            /// <summary>
            /// True when the sweep hit the other shape ahead of the body.
            /// </summary>
            public bool isContacted;

            /// <summary>
            /// True when the shapes already touch or overlap; SweepTestAll ranks it above
            /// isContacted.
            /// </summary>
            public bool isOverlap;

            /// <summary>
            /// Signed gap for overlaps, negative for penetration; travel distance along the
            /// direction for contacts; float.MaxValue when nothing is hit.
            /// </summary>
            public float distance;

            /// <summary>
            /// Not necessarily unit length; it points from the other collider toward the body, and
            /// MoveVector2 normalizes it before use.
            /// </summary>
            public Vector2 hitNormal;
        }
    }
}
